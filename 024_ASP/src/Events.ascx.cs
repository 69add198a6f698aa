/*
 * Lets an administrator work with events grouped by event-type classification. The classification
 * dropdown is filled from a stored procedure. Choosing an entry filters the cached event table
 * into grdEvents. The new, save and delete buttons then act on the grid rows, and pnlEventEdit and
 * pnlEventsList are switched to show either the edit form or the list. The class is partial, so
 * these handlers share controls and helpers with the rest of Administration.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Xsl;
using System.DirectoryServices;
using System.DirectoryServices.Protocols;
using ExceptionManager;
using System.Data.SqlClient;

public partial class Administration : ResourcePage
{
    #region Event Handlers
    protected void btnNewEvent_OnClick(Object sender, EventArgs e)
    {
        lblUpdateStatus.Text = "";
        ClearEventFields();
        pnlEventEdit.Visible = true;
        pnlEventsList.Visible = false;
        // The button's label switches to the add text here, and ShowIncidentsListPanel sets it
        // back to the save text.
        btnSaveEvent.Text = GetLocalResourceObject("AddEventText").ToString();
    }

    protected void btnSaveEvent_OnClick(Object sender, EventArgs e)
    {
        // Rows whose id label reads "0" are taken as new rows. Their type dropdown is set to the
        // currently chosen classification before SaveEventsInDatabase runs.
        foreach (GridViewRow gvr in grdEvents.Rows)
        {
            string id = ((Label)gvr.FindControl("lblEventId")).Text;
            if (id == "0")
            {
                ((DropDownList)gvr.FindControl("ddlType")).SelectedValue = ddlEventTypeClassification.SelectedValue;
            }
        }
        SaveEventsInDatabase();
   }

    protected void btnDeleteEvent_OnClick(Object sender, EventArgs e)
    {
        // Each row whose chkDelete box is ticked is passed to DeleteEvent in grid order. Unticked
        // rows are left alone.
        foreach (GridViewRow gvr in grdEvents.Rows)
        {
            CheckBox chkBoxDelete = (CheckBox)gvr.FindControl("chkDelete");
            if (chkBoxDelete.Checked == true)
                DeleteEvent(gvr);
        }
    }
    #endregion Event Handlers

    #region Private Methods
    private bool FillClassificationDropdownPrefSetting()
    {
        // If the dropdown already has items, the method returns without querying the database
        // again.
        if (ddlEventTypeClassification.Items.Count > 0)
            return false;
       
        string sqlStatement = "spEventTypeClassificationGetAll";
        
        using (SqlConnection conn = new SqlConnection(ApplicationSettingsHelper.GetSupportCenterDatabaseConnection()))
        using (SqlDataAdapter dAdapter = new SqlDataAdapter(sqlStatement, conn))
        using (DataTable table = new DataTable())
        {
            // The command text is a procedure name, so the command type must be StoredProcedure or
            // it would be sent as plain SQL text.
            dAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            
            dAdapter.Fill(table);
            ddlEventTypeClassification.DataSource = table;
            // These names must match columns returned by the procedure, or DataBind throws.
            ddlEventTypeClassification.DataTextField = "EVENTTYPECLASSIFICATIONNAME";
            ddlEventTypeClassification.DataValueField = "EVENTTYPECLASSIFICATIONID";
            ddlEventTypeClassification.DataBind();
        }

        return false;
    }
    #endregion Private Methods



    #region Protected Methods
    protected void ShowSeeCloseProblemPanel()
    {
    }

    protected void ShowIncidentsListPanel()
    {
        pnlEventEdit.Visible = false;
        pnlEventsList.Visible = true;

        btnSaveEvent.Text = GetLocalResourceObject("SaveEventText").ToString();
    }
    #endregion Protected Methods

    protected void ddlEventTypeClassification_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        lblError.Text = "";
        OLAEvents events;
        Int32 iSearchedChanged = 0;

        // set the visibility of lblSavingEventClassification from invisible to visible 
        lblSavingEventClassification.Style.Remove("display");
        // The saving label is shown while the selection is handled, and each exit path below hides
        // it again.
        lblSavingEventClassification.Style.Add("display", "inline");

        if (ddlEventTypeClassification.SelectedValue != null)
        {
            // Convert.ToInt32 throws if the selected value is not numeric.
            iSearchedChanged = Convert.ToInt32(ddlEventTypeClassification.SelectedValue);
            events = IncidentModule.Module.EventsCache;
        }
        else
        {
                lblError.Text = (string)GetLocalResourceObject("NoEventsConfiguredText");
                lblSavingEventClassification.Style.Remove("display");
                lblSavingEventClassification.Style.Add("display", "none");
                return;
        }


        // The filter puts the number in quotes. For example, classification 3 gives
        // "EVENTTYPECLASSIFICATIONID = '3' ".
        DataRow[] drEventsFound = events.Tables[0].Select("EVENTTYPECLASSIFICATIONID = '" + iSearchedChanged + "' ");

        pnlEvents.Visible = true;
        pnlEventsList.Visible = false;
        // CopyToDataTable throws on an empty array. When nothing matches, the grid is bound to an
        // empty clone that keeps the table's columns.
        grdEvents.DataSource = drEventsFound.Length > 0 ? drEventsFound.CopyToDataTable() : events.Tables[0].Clone();
        grdEvents.DataBind();
 
        tableEventDetails.Visible = false;
        lblSavingEventClassification.Style.Remove("display");
        lblSavingEventClassification.Style.Add("display", "none");
        upEventsView.Update();
    }

    protected void ddlEventTypeClassification_OnDataBound(object sender, EventArgs e)
    {
        foreach (GridViewRow gvr in grdEvents.Rows)
        {
            // Rows without a chkDelete control are skipped. The others get a client-side onclick
            // that calls DeleteEventClicked.
            CheckBox chkBoxDelete = (CheckBox)gvr.FindControl("chkDelete");
            if (chkBoxDelete != null && chkBoxDelete is CheckBox)
                chkBoxDelete.Attributes["onclick"] = "DeleteEventClicked();";
        }
    }
}
