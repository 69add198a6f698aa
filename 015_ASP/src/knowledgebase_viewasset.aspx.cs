/*
 * Backs a page that shows one asset: its id is read from the query string into a hidden field on
 * first load, and a button sends the typed service notes and history for that id to a stored
 * procedure, but only when the session role is "SM". Data rows of the associated-tickets grid get
 * a CSS class as they bind.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Web.Services;
using AjaxControlToolkit;
using System.Web.UI.DataVisualization.Charting;
using System.Web.Script.Services;


public partial class KnowledgeBase_viewAsset : System.Web.UI.Page
{
    clsIncidents objDashboard = new clsIncidents();
    GeneralMethods objGen = new GeneralMethods();

    protected void Page_Load(object sender, EventArgs e)
    {      
        // Set only on the first request, so a postback keeps the value posted back in the hidden
        // field.
        if (!IsPostBack) hdnAsset_ID.Value = Request.QueryString["qryAssetID"]; // the asset the associated-tickets source reads
    }

    protected void btnUpdateServiceHistory_Click(object sender, EventArgs e)
    {
      
        // Any other role, or no role in session (Convert.ToString of null gives an empty string),
        // makes the click do nothing.
        if (Convert.ToString(Session["Fk_Role"]) == "SM")
        {
         
            try
            {
                string assetID = hdnAsset_ID.Value.ToString();
                SqlParameter[] param = new SqlParameter[3];
                param[0] = new SqlParameter("@ServiceNotes", SqlDbType.NVarChar);
                param[0].Value = txtAssetServiceNotes.Text;
                param[1] = new SqlParameter("@ServiceHistory", SqlDbType.NVarChar);
                param[1].Value = txtAssetServiceHistory.Text;
                param[2] = new SqlParameter("@asset_id", SqlDbType.NVarChar);
                param[2].Value = assetID;


                // The asset id is passed as NVarChar text, not as a number.
                clsFunctions.Database.ExecuteSqlScalar("exec [sp_assetTicket_updateServiceHistory]", param);

            }
            catch (Exception ex)
            {
                // On any failure the user sees an alert instead of an error page.
                ScriptManager.RegisterStartupScript(this, GetType(), "serviceHistoryError", "alert('Unable to save service notes and history. Please try again.');", true);
            }
        }


    }

    protected void gvAssociatedTickets_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        switch (e.Row.RowType)
        {
            // Header, footer and pager rows keep their default class.
            case DataControlRowType.DataRow:
                e.Row.CssClass = "ticketTableRow";
                break;
        }
    }
}
