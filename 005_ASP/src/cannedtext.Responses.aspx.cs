/*
 * Admin page for listing, editing, deleting and adding canned text responses, each optionally
 * linked to an event. The grid gives every row its own event dropdown, and the save and delete
 * buttons act only on rows whose checkbox is ticked. Each save, delete or add writes through
 * CannedText.Response and then calls LoadCT, which rebinds the grid from stored data and refreshes
 * its update panel. The event choices come from one static list that every request shares.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public partial class Administration_cannedtext : System.Web.UI.Page
{

    /// <summary>
    /// Static initializer runs once when the class is first used, so every user and request sees
    /// this same list; it is never reassigned, so later events only appear after the application
    /// restarts.
    /// </summary>
    public static List<SMEvent> lstevents = SMEvent.LoadAllEvents();

    protected void Page_Load(object sender, EventArgs e)
    {
        // Binding only on the first request matters because, on postback, view state restores the
        // grid and dropdown, and rebinding here would overwrite the user's edits and selection
        // before the button handlers read them.
        if (!Page.IsPostBack)
        {

        LoadCT();
        //bind Event drop down control
        ddlEventList.DataSource = lstevents;
        ddlEventList.DataTextField = "EventName";
        ddlEventList.DataValueField = "Event_ID";
        ddlEventList.DataBind();
        }
    }

    /// <summary>
    /// Fires once per grid row during the DataBind in LoadCT, filling that row's dropdown and
    /// preselecting its stored event.
    /// </summary>
    protected void grdCannedText_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            DropDownList ddlEventListRow = e.Row.FindControl("ddlCTEvent") as DropDownList;

            ddlEventListRow.DataSource = lstevents;
            ddlEventListRow.DataTextField = "EventName";
            ddlEventListRow.DataValueField = "Event_ID";
            ddlEventListRow.DataBind();
            // An empty hidden value means the response has no event, so the dropdown keeps its
            // default first item.
            if (((HiddenField)e.Row.FindControl("hdnEventID")).Value != string.Empty)
            {
                ddlEventListRow.SelectedValue = ((HiddenField)e.Row.FindControl("hdnEventID")).Value;
            }
        }
    }


    protected void btnSaveCannedText_Click(object sender, EventArgs e)
    {

        CheckBox cbSelect;
        CannedText.Response cannedResponse;
        string eventid;

        foreach (GridViewRow gvRow in grdCannedText.Rows)
        {
            cbSelect = gvRow.FindControl("cbSelect") as CheckBox;
            // Edits in unticked rows are ignored and lost when LoadCT rebinds the grid.
            if (cbSelect.Checked)
            {

                cannedResponse = new CannedText.Response();
                cannedResponse.id = Convert.ToInt32(((HiddenField)gvRow.FindControl("hdnCTID")).Value);
                cannedResponse.response = ((TextBox)gvRow.FindControl("txtCTResponse")).Text;
                cannedResponse.description = ((TextBox)gvRow.FindControl("txtCTDescription")).Text;
                cannedResponse.userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));  // new canned text updated by
                eventid = ((DropDownList)gvRow.FindControl("ddlCTEvent")).SelectedValue;
                // Empty selection maps to null, so "" stores no event while "7" stores event 7.
                if (eventid != string.Empty)
                    cannedResponse.eventid = Convert.ToInt32(eventid);
                else
                    cannedResponse.eventid = null;

                cannedResponse.Save(true);
            }

        }

        LoadCT();

    }
    public void LoadCT()
    {
        List<CannedText.Response> responses = new List<CannedText.Response>();
        responses.Load();
        // Select-all panel is shown only when at least one response exists.
        if (responses.Count == 0)
            panelSelectAll.Visible = false;
        else
            panelSelectAll.Visible = true;

        //bind GridView
        grdCannedText.DataSource = responses;
        grdCannedText.DataBind();
      
        upGV.Update();
    }

    protected void btnDeleteCannedText_Click(object sender, EventArgs e)
    {
        CheckBox cbSelect;
        CannedText.Response cannedResponse;

        foreach (GridViewRow gvRow in grdCannedText.Rows)
        {
            cbSelect = gvRow.FindControl("cbSelect") as CheckBox;
            if (cbSelect.Checked)
            {
                cannedResponse = new CannedText.Response();
                // The record is loaded by its hidden id before Delete is called on it.
                cannedResponse.Load(Convert.ToInt32(((HiddenField)gvRow.FindControl("hdnCTID")).Value));
                cannedResponse.Delete();
            }
        }

        LoadCT();
    }

    protected void btnAddCannedResponse_Click(object sender, EventArgs e)
    {
        CannedText.Response cannedResponse = new CannedText.Response();
        cannedResponse.response = txtResponse.Text;
        cannedResponse.description = txtDescription.Text;
        // Responses added here are always marked public.
        cannedResponse.isPublic = true;
        if (ddlEventList.SelectedValue != string.Empty)
            cannedResponse.eventid = Convert.ToInt32(ddlEventList.SelectedValue);
        else
            cannedResponse.eventid = null;
        cannedResponse.userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));  // new canned text updated by
        cannedResponse.Save(true);
        LoadCT();
    }
}
