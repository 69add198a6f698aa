/*
 * Code-behind for a ticket page that, on first load, decides which ticket to show and which tab to
 * open. A ticket id comes from the "ticketid" or "Pk_Ticket" query key and is kept in a hidden
 * field. The starting tab follows the current user's dashboard layout setting. The page then loads
 * that ticket, a new service ticket for an asset, or a blank new ticket.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Linq;
using System.Net.Mail;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using AjaxControlToolkit;
using System.Configuration.Provider;
using System.Net.Sockets;

using MDM;
using GarlaVoDashboard;
using UserSettings;


public partial class Ticketing_ticketDetails : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Page Event Handlers

    protected void Page_Init(object sender, EventArgs e)
    {
        // Runs on every request, postbacks included, before Page_Load.
        LoadCustomFields();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            string ticketIDString = Request.QueryString["ticketid"];
            int ticketID = -1;
            if (ticketIDString != null && ticketIDString != string.Empty)
            {
                // A failed parse leaves ticketID at 0, so text such as "abc" is treated as no id,
                // the same as -1.
                int.TryParse(ticketIDString, out ticketID);
                if (ticketID != -1 && ticketID != 0)
                {
                    hdnTicketID.Value = ticketID.ToString();
                }
            }          

            LoadPrintTemplates();
            int UserPK = System.Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
            int DefaultSetting = UserSettings.UserSettings.FetchDefaultSettingValue(UserPK, UserSettings.UserSettings.SettingID.DashboardDefaultLayoutSelection, Dashboard.DashboardType.TicketDashboard);

            // EventList_EventDetails_Customers and any unmatched setting open tab 1.
            // EventList_Details_Customers opens tab 2. The other three layouts open tab 0.
            switch (DefaultSetting)
            {
                case (int)Dashboard.DefaultSettingLayout.EventList:
                    TabContainer1.ActiveTabIndex = 0;
                    break;
                case (int)Dashboard.DefaultSettingLayout.EventList_EventDetails_Customers:
                    TabContainer1.ActiveTabIndex = 1;
                    break;
                case (int)Dashboard.DefaultSettingLayout.EventList_Details_Summary_FilterSidebar:
                    TabContainer1.ActiveTabIndex = 0;
                    break;
                case (int)Dashboard.DefaultSettingLayout.EventList_Details_Customers:
                    TabContainer1.ActiveTabIndex = 2;
                    break;
                case (int)Dashboard.DefaultSettingLayout.EventSummaryOnly:
                    TabContainer1.ActiveTabIndex = 0;
                    break;
                default:
                    TabContainer1.ActiveTabIndex = 1;
                    break;
            }


            if (ticketID != -1 && ticketID != 0)
            {
                LoadTicket();
            }
            else if ((System.Linq.Enumerable.Contains(Request.QueryString.AllKeys, "Pk_Ticket")) && (Request["Pk_Ticket"] != null))
            {
                // This value is stored as raw text with no integer parsing, unlike the "ticketid"
                // path.
                hdnTicketID.Value = Request["Pk_Ticket"].ToString();
                LoadTicket();
            }
            else
            {
                // Checked only when neither query key gave a usable ticket id.
                if ((System.Linq.Enumerable.Contains(Request.QueryString.AllKeys, "newserviceticket")) && (Request["newserviceticket"] != null))
                    CreateNewServiceTicket(Request["newserviceticket"]);
                else
                    LoadNewTicket();
            }
        }
    }
    #endregion
    #region TicketToolbarClickHandlers
    /// <summary>
    /// New Service Ticket Button
    /// </summary>
    protected void CreateNewServiceTicket(string assetid)
    {
        // The asset id is set before LoadNewTicket runs, so the hidden field already holds it when
        // the blank ticket loads.
        hdnNewServiceTicket.Value = assetid;
        LoadNewTicket();
    }
    #endregion
}
