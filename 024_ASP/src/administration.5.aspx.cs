/*
 * Runs the administration page's ticket reassignment and ticket template handlers. Reassign reads
 * both user dropdowns as integers, passes them to BAL_ReassignTickets, then shows the
 * changes-saved modal. Template dropdown changes copy the selected event name's text into the
 * description textbox.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using AjaxControlToolkit;
using Kent.Boogaart.KBCsv;
using DormeLix.omniBank.security;
using DalvaVo;
using System.Web.Services;
using DormeLix.omniBank.dataobjects.blocks;

public partial class Administration : System.Web.UI.Page
{
    #region Ticket Reassign

    protected void btnApplyTicketReassign_Click(object sender, EventArgs e)
    {
        BAL_ReassignTickets BAL_RT = new BAL_ReassignTickets();

        // Both selected values must be integer strings; Convert.ToInt32 throws FormatException
        // otherwise.
        int fromUserID = Convert.ToInt32(ddlReassignTicketsFromUser.SelectedValue);
        int toUserID = Convert.ToInt32(ddlReassignTicketsToUser.SelectedValue);

        BAL_RT.ReassignticketToUser(fromUserID, toUserID);

        // Runs only after ReassignticketToUser returns; the modal sits in UpdatePanel4, which
        // refreshes on this button's Click.
        ShowChangesSavedPopup();
    }
    #endregion

    #region Changes Saved popup
    /// <summary>
    /// Show Popup to indicate that changes were saved
    /// </summary>
    protected void ShowChangesSavedPopup()
    {
        mpeChangesSaved.Show();
    }
    #endregion

    #region Ticket Templates

    protected void btnCreateTicketTemplate_OnClick(object sender, EventArgs e)
    {
        ShowCreateTicketTemplatePopup();
    }

    protected void btnPopulateTicketTemplate_OnClick(object sender, EventArgs e)
    {
    }

    protected void ddlTemplateEventName_SelectedIndexChanged(object sender, EventArgs e)
    {
        // SetTicketTemplateDescription reads ddlTemplateEventName.SelectedItem, which is null when
        // that list is empty.
        SetTicketTemplateDescription();
    }


    protected void ddlTemplateEventArea_SelectedIndexChanged(object sender, EventArgs e)
    {
        // An area change also writes the event name's text, not the area's, into the description.
        SetTicketTemplateDescription();
    }


    /// <summary>
    /// Show Popups for Ticket Templates
    /// </summary>
    protected void ShowCreateTicketTemplatePopup()
    {
        mpeCreateTicketTemplate.Show();
    }



    /// <summary>
    /// Set the Ticket Template Description
    /// </summary>
    protected void SetTicketTemplateDescription()
    {
        //set text field
        txtTemplateDescription.Text = ddlTemplateEventName.SelectedItem.Text;
    }

    #endregion
}
