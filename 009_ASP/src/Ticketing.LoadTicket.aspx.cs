/*
 * Loads one ticket, named by the hidden ticket ID field, into the ticket edit panel of the page,
 * then swaps that panel in for the ticket list. LoadTicket reads the ticket's data row once and
 * fills the site, location, event, asset, customer, comment, checklist, distribution list,
 * reporter and custom field controls from it. The state it shares with the rest of the page is the
 * controls themselves, so a dropdown's change handler is called directly to refill the lists that
 * depend on it before their selection is set. Each UpdatePanel whose controls change is refreshed
 * by calling its Update method. btnLoadTicket_Click is the entry point, and
 * btnApplyNameFilter_Click reruns the asset filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Resources;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Security;

using System.DirectoryServices;
using System.IO.Compression;


using System.DirectoryServices.ActiveDirectory;




using System.Security.Principal;
using System.Web.Configuration;

public partial class Ticketing : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{

    protected void LoadTicket()
    {
        // Holds the ticket's primary key, which is separate from the ticket ID string. It is set
        // from GetTicketPKFromID and used for related tickets, history, attachments and associated
        // assets.
        int tPKID = -1;

        string iTicketID = hdnTicketID.Value;

        // An empty or "1" mobile flag sizes the tab container from the window height the client
        // sent. Convert.ToInt32 throws if that value is not numeric. The height attribute is added
        // to the first tab even when the value is empty.
        if (hdnIsMobile.Value == "" || hdnIsMobile.Value == "1")
        {
            if (windowheight.Value != string.Empty)
            {
                TabContainer1.Height = Convert.ToInt32(windowheight.Value);
            }
            TabContainer1.Tabs[0].Attributes.Add("height", windowheight.Value);
        }



        // Viewing Tickets

        btnExportTickets.Enabled = true;
        // Each Enabled flag is paired with a "kbButton-Enabled" CSS class so the buttons look
        // enabled as well as being enabled.
        btnExportTickets.CssClass = "kbButton-Enabled pull-left";
        btnUpdateTickets.Enabled = true;
        btnUpdateTickets.CssClass = "kbButton-Enabled pull-left hidden-sm-down";
        btnSettings.Enabled = true;
        btnSettings.CssClass = "kbButton-Enabled pull-right ";
        btnGenerateDashboard.Enabled = true;
        btnGenerateDashboard.CssClass = "kbButton-Enabled pull-left";
        btnCloseTickets.Enabled = true;
        btnCloseTickets.CssClass = "kbButton-Enabled pull-left hidden-sm-down";
        btnDeleteSelectedTickets.Enabled = true;
        btnDeleteSelectedTickets.CssClass = "kbButton-Enabled hidden-sm-down";

        // Name search depends on the directory, so the button is hidden when
        // DirectoryServicesHelper reports no directory.
        if (!GarlaVoDirectory.DirectoryServicesHelper.inDirectory())
        {
            btnSearchName.Visible = false;
        }

        // These panels wrap the action bar and filter controls, so they must be refreshed for the
        // partial postback to show the changed states.
        upActionBar.Update();
        upAssetFilter.Update();
        upAssetFilterReset.Update();
        upFilterSave.Update();
        upFilterDelete.Update();
        panelDeleteTickets.Visible = false;

        scrollarea.Visible = false;
        upTicketsMain.Update();

        // Clears out variables/fields prior to loading data
        ClearTicketForm();

        // Pulls Ticket Data from Ticket.cs
        DataRow dr = Ticket.FetchTicketInfo(iTicketID).Tables[0].Rows[0];
        // Rows[0] throws when FetchTicketInfo returns no rows, so the hidden ticket ID must name
        // an existing ticket.
        lblRequired.Text = string.Empty;



        // Site
        tPKID = Ticket.GetTicketPKFromID(iTicketID);
        // The Guid constructor throws a FormatException when Site_ID is not GUID text. A null
        // column reads as an empty string here and also throws.
        Guid siteID = new Guid(dr["Site_ID"].ToString());

        // When the ticket's site is missing from the dropdown, an item with its name is added, so
        // setting SelectedValue below does not throw.
        if (null == ddlTicket_Sites.Items.FindByValue(dr["Site_ID"].ToString()))
            ddlTicket_Sites.Items.Add(new ListItem(SMSite.GetSiteName(siteID), dr["Site_ID"].ToString()));
        ddlTicket_Sites.SelectedValue = dr["Site_ID"].ToString();
        // Runs the same code as a user changing the site, so whatever that handler fills is
        // rebuilt before location and event are selected.
        ddlTicket_Sites_SelectedIndexChanged(ddlTicket_Sites, new EventArgs());
        // Ticket ID
        lblSiteName.Text = ddlTicket_Sites.SelectedItem.Text;
        // The translated ticket-number template has "{0}" replaced by the ticket ID, followed by "
        // - " and the translated status. For example, ID "42" gives the template text with 42 in
        // it, then " - " and the status text.
        lblTicketID.Text = Resources.SMResources.TicketingPrevCommentsPopupLabelTicketNum.Replace("{0}", iTicketID) + " - " + Ticket.GetStatusTranslatedValue(dr["Status_ID"].ToString());

        // Location
        if (dr["Suggested_Location"] != DBNull.Value)
        {
            // The stored location ID is turned into text, and the dropdown is matched by that
            // text. A missing entry is added with its value found by the reverse lookup from the
            // text.
            string location = Location.GetLocationTextFromID(Convert.ToInt32(dr["Suggested_Location"].ToString()));
            if (null == ddlTicket_Location.Items.FindByText(location))
            {
                var slLoc = new ListItem(location, Location.GetLocationIDFromText(location).ToString());
                ddlTicket_Location.Items.Add(slLoc);
            }

            // Ungrouped / 0
            ddlTicket_Location.ClearSelection();
            // For the ungrouped location, an item with value "" is preferred, and "0" is tried
            // next. If neither exists, the exception is swallowed and the cleared selection stays.
            if (Resources.SMResources.UngroupedText == location)
            {
                bool chk = false;
                foreach (ListItem i in ddlTicket_Location.Items)
                    if (i.Value == "")
                    {
                        chk = true;
                        break;
                    }

                if (chk)
                {
                    ddlTicket_Location.SelectedValue = string.Empty;
                }
                else
                {
                    try
                    {
                        ddlTicket_Location.SelectedValue = "0";
                    }
                    catch (Exception ex)
                    {
                    }

                }
            }
            else
                ddlTicket_Location.Items.FindByText(location).Selected = true;
        }

        // After ClearSelection a DropDownList with items reports its first item as selected, so
        // this label still gets text when no location was chosen.
        lblLocationName.Text = ddlTicket_Location.SelectedItem.Text;

        // Event
        try
        {
            // Setting SelectedValue to a value not in the list throws, and the catch then adds the
            // translated event name as a new item. The event change handler runs only when the
            // value was already in the list.
            ddlTicket_EventType.SelectedValue = dr["Event_ID"].ToString();
            ddlTicket_EventType_SelectedIndexChanged(this, new EventArgs());
        }
        catch
        {
            ddlTicket_EventType.ClearSelection();
            ddlTicket_EventType.Items.Add(new ListItem(SMEvent.GetTranslatedTypeName(Convert.ToInt32(dr["Event_ID"].ToString())), dr["Event_ID"].ToString()));
            ddlTicket_EventType.Items.FindByValue(dr["Event_ID"].ToString()).Selected = true;
        }

        // An empty Event_Area_ID maps to "0", so the selection below targets a "0" item.
        string eventArea = "";
        if (dr["Event_Area_ID"].ToString() == string.Empty)
        {
            eventArea = "0";
        }
        else
        {
            eventArea = dr["Event_Area_ID"].ToString();
        }

        // An empty Event_Definition_ID is mapped to "0" in the same way as the area.
        string eventDefinition = "";
        if (dr["Event_Definition_ID"].ToString() == string.Empty)
        {
            eventDefinition = "0";
        }
        else
        {
            eventDefinition = dr["Event_Definition_ID"].ToString();
        }

        try
        {
            // If the area is not in the list, the catch adds it by its category name and refreshes
            // its panel.
            ddlTicketEventArea.SelectedValue = eventArea;
        }
        catch
        {
            ddlTicketEventArea.ClearSelection();
            ddlTicketEventArea.Items.Add(new ListItem(SMEvent.GetCategoryName(Convert.ToInt32(dr["Event_Area_ID"].ToString())), dr["Event_Area_ID"].ToString()));
            ddlTicketEventArea.Items.FindByValue(dr["Event_Area_ID"].ToString()).Selected = true;
            upEventArea.Update();
        }
        // Runs on both paths before the definition is selected, so the definition list matches the
        // chosen area.
        ddlTicketEventArea_OnSelectedIndexChanged(this, new EventArgs());

        try
        {
            // The definition uses the same fallback as the area: add the item by its category
            // name, select it and refresh its panel.
            ddlTicketEventDefinition.SelectedValue = eventDefinition;
        }
        catch
        {
            ddlTicketEventDefinition.ClearSelection();
            ddlTicketEventDefinition.Items.Add(new ListItem(SMEvent.GetCategoryName(Convert.ToInt32(dr["Event_Definition_ID"].ToString())), dr["Event_Definition_ID"].ToString()));
            ddlTicketEventDefinition.Items.FindByValue(dr["Event_Definition_ID"].ToString()).Selected = true;
            upEventDefinition.Update();
        }

        // Related tickets/History
        PopulateRelatedTickets(tPKID);
        PopulateTicketHistory(tPKID);
        PopulateAttachments(tPKID);


        // Assets
        txtTicket_AssetName.Text = dr["System_Name"].ToString();
        txtTicket_AssetIP.Text = dr["IP_Address"].ToString();
        txtTicket_Description.Text = dr["AssetDescription"].ToString();
        txtTicket_AssetNumber.Text = dr["AssetNumber"].ToString();
        txtTicket_SerialNumber.Text = dr["AsssetSerialNumber"].ToString();
        txtTicket_Location.Text = dr["AssetLocation"].ToString();
        txtTicket_Owner.Text = dr["AssetOwner"].ToString();

        // The " SN#" prefix is added only when the serial is non-empty. Serial "X1" with
        // description "Laptop" gives " SN#X1 Laptop", and an empty serial gives "  Laptop".
        lblAsset.Text = ((dr["AsssetSerialNumber"].ToString() != null && dr["AsssetSerialNumber"].ToString() != string.Empty) ? " SN#" : " ") + dr["AsssetSerialNumber"].ToString() + " " + dr["AssetDescription"].ToString();


        // Associated Assets
        PopulateTicketAssets(tPKID);
        // Asset history is keyed by the asset ID that GetAssetIDFromTicket finds for the row's
        // Pk_Ticket.
        PopulateAssetHistory(Ticket.GetAssetIDFromTicket(Convert.ToInt32(dr["Pk_Ticket"].ToString())));

        // A selected associated asset disables the asset search controls and enables Clear
        // Selection. With no selection the states are reversed.
        if (lbTicket_AssociatedAssets.SelectedIndex != -1)
        {
            btnClearSelection.Enabled = true;
            ddlSearchAssetType.Enabled = false;
            txtSearchAsset.Enabled = false;
            btnSearchAsset.Enabled = false;
            cbShowAllSystems.Enabled = false;
            cbShowCustomerSystems.Enabled = false;

        }
        else
        {
            btnClearSelection.Enabled = false;
            ddlSearchAssetType.Enabled = true;
            txtSearchAsset.Enabled = true;
            btnSearchAsset.Enabled = true;
            cbShowAllSystems.Enabled = true;
            cbShowCustomerSystems.Enabled = true;
        }

        GetSystemDetails(Convert.ToInt32(dr["Pk_Ticket"]));
        upAssociatedAssetsListbox.Update();
        upSearchAsset.Update();
        upCbsForAssetsList.Update();

        if (lbTicket_AssociatedAssets.Items.Count > 0 && lbTicket_AssociatedAssets.GetSelectedIndices().Length > 0)
        {
        }
        else
        {

            // When no associated asset is selected, the text boxes and asset history are set again
            // from the ticket row, so they show the ticket's own asset after GetSystemDetails has
            // run.
            txtTicket_AssetName.Text = dr["System_Name"].ToString();
            txtTicket_AssetIP.Text = dr["IP_Address"].ToString();
            txtTicket_Description.Text = dr["AssetDescription"].ToString();
            txtTicket_AssetNumber.Text = dr["AssetNumber"].ToString();
            txtTicket_SerialNumber.Text = dr["AsssetSerialNumber"].ToString();
            txtTicket_Location.Text = dr["AssetLocation"].ToString();
            txtTicket_Owner.Text = dr["AssetOwner"].ToString();

            PopulateAssetHistory(Ticket.GetAssetIDFromTicket(Convert.ToInt32(dr["Pk_Ticket"].ToString())));
        }

        // Every asset detail panel is refreshed, because each text box above sits in its own
        // UpdatePanel.
        upAssoicatedAssetsSerialNumber.Update();
        upAssociatedAssetsOwner.Update();
        upAssociatedAssetsLocation.Update();
        upAssociatedAssetsNumber.Update();
        upAssociatedAssetsName.Update();
        upAssociatedAssetsDescription.Update();
        upAssociatedAssetsIP.Update();
        upAssociatedAssetsNotes.Update();
        upAssociatedFinanceNotes.Update();
        upAssociatedAssetsServiceNotes.Update();


        // Summary
        // this is to keep consistent with other areas in the app that do not show new lines etc 
        txtTicket_Summary.Text = dr["Summary"].ToString();
        // The text box gets the raw summary. The Literal renders its text as markup, so it gets an
        // HTML-encoded copy.
        litDescription.Text = HttpUtility.HtmlEncode(dr["Summary"].ToString());


        // Estimated Completion Date
        if (dr["Est_Completion_Date"] != DBNull.Value)
        {
            // The format is a four-digit year, abbreviated month name, day and 12-hour time with
            // the current culture's AM/PM designator. The same string is kept in hdnEST.
            txtTicket_EstCompletionDate.Text = Convert.ToDateTime(dr["Est_Completion_Date"]).ToString("yyyy-MMM-dd hh:mm:ss tt", Thread.CurrentThread.CurrentCulture.DateTimeFormat);
            hdnEST.Value = (Convert.ToDateTime(dr["Est_Completion_Date"]).ToString("yyyy-MMM-dd hh:mm:ss tt", Thread.CurrentThread.CurrentCulture.DateTimeFormat));
        }

        // Priority
        ddlTicket_Priority.SelectedValue = dr["Priority_ID"].ToString();
        ddlTicket_Priority.Items.FindByValue(dr["Priority_ID"].ToString()).Selected = true;
        lblPriority.Text = ddlTicket_Priority.SelectedItem.Text;

        // Status
        litTicketStatus.Text = Ticket.GetStatusTranslatedValue(dr["Status_ID"].ToString());
        lblStatus.Text = Ticket.GetStatusTranslatedValue(dr["Status_ID"].ToString());
        upTicketPriority.Update();
        // Status "C" disables the form and Save, and shows Reopen instead of Close. Any other
        // status enables Save and shows Close.
        if (dr["Status_ID"].ToString() == "C")
        {
            EnableDisableForm(false);
            btnTicket_SaveTicket.Enabled = false;
            btnTicket_ReopenTicket.Visible = true;
            btnTicket_CloseTicket.Visible = false;
            upPanelTicketToolbar.Update();
        }
        else
        {
            btnTicket_SaveTicket.Enabled = true;
            btnTicket_ReopenTicket.Visible = false;
            btnTicket_CloseTicket.Visible = true;
            upPanelTicketToolbar.Update();
        }




        // Assigned Techs
        string assignee = dr["Assignee"].ToString().Split(',').GetValue(0).ToString();
        // The technician list is rebuilt for the ticket's site before any selection, so the
        // assignee matching below runs against that site's users.
        Guid tmpSiteID = new Guid(dr["Site_ID"].ToString());
        GetTechniciansForSite(tmpSiteID);
        string SelectedUsers = string.Empty;
        foreach (ListItem itm in lbTicket_Users.Items)
        {
            // Assignee is a comma-separated list of user values. Each list item whose value
            // appears in it is selected, and its text is gathered for the labels.
            if (dr["Assignee"].ToString().Split(',').Contains(itm.Value))
            {
                itm.Selected = true;
                SelectedUsers += itm.Text + ", ";
            }
        }
        // Removes the trailing ", ", so "A, B, " becomes "A, B". An empty string stays empty.
        if (SelectedUsers.Length > 2)
        {
            SelectedUsers = SelectedUsers.Remove(SelectedUsers.Length - 2);
        }
        lblAssignedTechs.Text = SelectedUsers;
        lblUsersAssigned.Text = SelectedUsers;
        updtpnlTicketUsers.Update();
        upAssignedTechsLabel.Update();


        // Customer Details
        txtCustName.Text = dr["Customer_Name"].ToString();
        txtCustEmail.Text = dr["Customer_Email"].ToString();
        txtCustPhone.Text = dr["Customer_Phone"].ToString();
        txtCustWinLogin.Text = dr["Customer_WinLogin"].ToString();

        // The labels get HTML-encoded copies of the customer fields, while the text boxes above
        // take the raw values.
        lblCustomerPhone.Text = HttpUtility.HtmlEncode(dr["Customer_Phone"].ToString());
        lblCustomerName.Text = HttpUtility.HtmlEncode(dr["Customer_Name"].ToString());
        lblCustomerEmail.Text = HttpUtility.HtmlEncode(dr["Customer_Email"].ToString());

        // Customer history is looked up by the customer name text, not by an ID.
        PopulateCustomerHistory(txtCustName.Text);

        pnCustFields.Update();

        txtRoomNumber.Text = dr["RoomNumber"].ToString();
        upRoomNum.Update();


        // Comments
        SqlDS_GvTicket_PrevComments.SelectParameters["TicketID"].DefaultValue = iTicketID;
        SqlDS_GvTicket_PrevComments_old.SelectParameters["TicketID"].DefaultValue = iTicketID;
        Comments.DataBind();
        upActivity.Update();

        hdnNumComments.Value = TicketExtensions.GetNumberofCommentsForTicket(iTicketID);
        // A count of "0" is stored as an empty string. Any other count is fetched again and
        // stored.
        if(hdnNumComments.Value == "0")
        {
            hdnNumComments.Value = string.Empty;
        }
        else
        {
            hdnNumComments.Value = TicketExtensions.GetNumberofCommentsForTicket(iTicketID);
        }

        StringBuilder sb = null;
        sb = new StringBuilder();
        // Builds the event path: the event name, plus the area and definition names when present,
        // joined with " - ". For example, event and area alone give "Event - Area". The result is
        // used by both litEvents and lblEventAreaDef.
        sb.Append(SMEvent.GetEventNameForEventID(Convert.ToInt32(dr["Event_ID"])));
        if (dr["Event_Area_ID"].ToString() != null && dr["Event_Area_ID"].ToString() != string.Empty)
        {
            sb.Append(" - " + SMEvent.GetCategoryName(Convert.ToInt32(dr["Event_Area_ID"])));
        }
        if (dr["Event_Definition_ID"].ToString() != null && dr["Event_Definition_ID"].ToString() != string.Empty)
        {
            sb.Append(" - " + SMEvent.GetCategoryName(Convert.ToInt32(dr["Event_Definition_ID"])));
        }
        litEvents.Text = sb.ToString();

        // The summary is encoded before newlines become <br />, so the inserted breaks stay as
        // markup while the user's text stays encoded.
        litSummary.Text = HttpUtility.HtmlEncode(dr["summary"].ToString()).Replace("\n", "<br />");
        litCustomer.Text = HttpUtility.HtmlEncode(dr["Customer_Name"].ToString());

        lblEventAreaDef.Text = sb.ToString();
        lblSummary.Text = HttpUtility.HtmlEncode(dr["summary"].ToString());

        var responses = new List<Portal.ChecklistResponse>();
        // Checklist responses for the ticket are loaded into the list. Each one renders as an icon
        // span carrying its id in data-checklistid.
        PortalExtensions.Load(responses, Convert.ToInt32(iTicketID));

        StringBuilder sbChecklist = new StringBuilder();
        foreach (var response in responses)
        {
            sbChecklist.Append("<span data-checklistid='" + response.id + "' class='checklist fa fa-file-text-o fa-3x'></span>");
        }
        litChecklist.Text = sbChecklist.ToString();

        // Additional Emails
        lbDistributionList.ClearSelection();
        // The distribution list is emptied first, so emails from an earlier ticket do not remain.
        lbDistributionList.Items.Clear();
        string emailStr = string.Empty;
        if (dr["AddlEmails"] != DBNull.Value)
        {
            // AddlEmails holds comma-separated email IDs, and each is resolved to an address. For
            // example, "3,7" gives two lookups and a label text of "addr3, addr7" once the
            // trailing ", " is removed.
            foreach (string email in dr["AddlEmails"].ToString().Split(','))
            {
                string strEmail = Ticket.GetEmailFromEmailId(email);
                lbDistributionList.Items.Add(strEmail);
                emailStr += strEmail + ", ";
            }
        }
        if (emailStr.Length > 2)
            emailStr = emailStr.Substring(0, emailStr.Length - 2);
        lblDistributionList.Text = emailStr;

        // The customer alert box is checked only when the customer email is non-empty and found by
        // text in the distribution list.
        if (txtCustEmail.Text != string.Empty && lbDistributionList.Items.FindByText(txtCustEmail.Text) != null)
        {
            cbAlertCustomerEmail.Checked = true;
        }
        else
        {
            cbAlertCustomerEmail.Checked = false;
        }


        // Reporter info

        lblReporterName.Text = "";
        // The reporter labels are cleared first. The panel is made visible only when a reporter
        // name exists, and email and phone are filled only when present.
        lblReporterEmail.Text = "";
        lblReporterPhone.Text = "";

        if (dr["ReportedByName"] != DBNull.Value)
        {
            pnReporter.Visible = true;
            lblReporterName.Text = HttpUtility.HtmlEncode(dr["ReportedByName"].ToString());
            if (dr["ReportedByEmail"] != DBNull.Value)
            {
                lblReporterEmail.Text = HttpUtility.HtmlEncode(dr["ReportedByEmail"].ToString());
            }
            if (dr["ReportedByPhone"] != DBNull.Value)
            {
                lblReporterPhone.Text = HttpUtility.HtmlEncode(dr["ReportedByPhone"].ToString());
            }
        }
        // Custom field definitions are loaded before the ticket's values are filled into them.
        LoadCustomFields();
        PopulateCustomFields(Convert.ToInt32(iTicketID));


        // Deafult tab and button state
        int int_TicketPage_UserPK = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        UserSettings.UserSettings.SettingID en_TicketPage_SettingToLoad = UserSettings.UserSettings.SettingID.Ticket_DefaultTab;
        GarlaVoDashboard.Dashboard.DashboardType en_TicketPage_DashboardToLoad = GarlaVoDashboard.Dashboard.DashboardType.Ticketing;
        int? int_TicketPageType = null;
        switch (UserSettings.UserSettings.FetchDefaultSettingValue(int_TicketPage_UserPK, en_TicketPage_SettingToLoad, en_TicketPage_DashboardToLoad, int_TicketPageType))
        {
            case 1:
                // Details
                TabContainer1.ActiveTabIndex = 0;
                break;
            case 2:
                // Activity
                TabContainer1.ActiveTabIndex = 1;
                break;
            case 3:
                // asset
                TabContainer1.ActiveTabIndex = 2;
                break;
            case 4:
                // community
                TabContainer1.ActiveTabIndex = 3;
                break;
            case 5:
                // popular answers
                TabContainer1.ActiveTabIndex = 4;
                break;
            default:
                // Activity
                TabContainer1.ActiveTabIndex = 1;
                break;
        }



        // The ticket ID is written back so later postbacks still know which ticket is open.
        hdnTicketID.Value = iTicketID;

        TabTicketComments.Visible = true;
        TabTicketParentChild.Visible = true;
        TabTicketAttachments.Visible = true;

        btnTicket_DeleteTicket.Enabled = true;
        btnResearch.Enabled = true;

        // The class is removed before it is added, so the edit panel ends with exactly
        // "panelCreateEditTicket". The ticket list gets "hide".
        Panel1.Attributes.Remove("class");
        Panel1.Attributes.Add("class", "panelCreateEditTicket");
        panelTickets.Attributes.Add("class", "hide");

        upPanelTickets.Update();
        panelCreateEditTicket.Update();
        upTabContainer.Update();
    }

    protected void btnLoadTicket_Click(object sender, EventArgs e)
    {
        // Loads the ticket whose ID the client already put in hdnTicketID.
        LoadTicket();
    }

    protected void btnApplyNameFilter_Click(object sender, EventArgs e)
    {
        // Reruns the asset filter with a null sender, then refreshes the main tickets panel so the
        // filtered result is shown.
        btnFilterAssets_OnClick(null, EventArgs.Empty);
        upTicketsMain.Update();
    }

    /// <summary>
    /// Holds one SQL clause string, a custom clause string and the SqlParameter that goes with
    /// them.
    /// </summary>
    public class FilteredReportClause
    {
        public string sqlClause { get; set; }
        public string sqlClauseCustom { get; set; }
        public SqlParameter param { get; set; }
    }
}
