/*
 * Server-side handlers for an administration page that edits self-service wording, ticket
 * attachment limits, parent-child ticket rules and ticket templates. The settings live in static
 * properties of TicketAttachmentSettings.AttachmentSettings and
 * TicketRelationships.TicketRelationships. GetTicketingSettings copies them into the controls, and
 * each OnSelectedIndexChanged or OnTextChanged handler writes one control's new state straight
 * back, so the controls and the properties must agree on item values and on the yes/no lists'
 * order (item 0 is yes, item 1 is no). Enable and colour changes on panelCascadeOptions and
 * panelCascadeFields reach the browser through upCascadeOptions and upCascadeFields. Clearing
 * custom text deletes the SelfServiceCustomText rows, blanks the hidden fields and nulls the
 * static text before calling GetSelfServiceCustomText. The template buttons use
 * hdnTicketTemplateID to choose between a blank form and one filled from a stored template.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Collections.Generic;
using AjaxControlToolkit;
using System.Drawing;
using TicketAttachmentSettings;
using TicketRelationships;
using CustomText;

public partial class Administration : System.Web.UI.Page
{
    /// <summary>
    /// Wipes the stored self-service wording in a fixed order: database rows, then hidden fields,
    /// then the static SelfServiceCustomText properties, and only then GetSelfServiceCustomText.
    /// That call therefore runs after all three places are empty. The tab and wizard indexes are
    /// set last, so the admin stays on the same tab at the wizard's first step.
    /// </summary>
    protected void btnClearSelfServiceCustomText_Click(object sender, System.EventArgs e)
    {
        // The using block disposes the connection even if ExecuteNonQuery throws. In that case the
        // method exits before any hidden field or static property below is cleared.
        using (SqlConnection scconn = new SqlConnection(Globals.ConnString))
        {
            // The DELETE has no WHERE clause, so every row goes. An already empty table deletes
            // zero rows and the method carries on normally.
            SqlCommand sccmdDelete = new SqlCommand("DELETE FROM SelfServiceCustomText", scconn);
            scconn.Open();
            sccmdDelete.ExecuteNonQuery();
            scconn.Close();
        }
        // Hidden field values travel back with the form on each postback, so blanking them here
        // stops the deleted wording from being posted back on the next round trip.
        hdnlblSelfServiceHeaderText.Value = System.String.Empty;
        hdnlblSelfServicePreviousTicketsHeading1.Value = System.String.Empty;
        hdnlblSelfServicePreviousTicketsHeading2.Value = System.String.Empty;
        hdnbtnCreateNewTicket.Value = System.String.Empty;
        hdnlblSelfServicePreviousTickets.Value = System.String.Empty;
        hdnlblWizardHeader.Value = System.String.Empty;
        hdnlblWizardIntro1.Value = System.String.Empty;
        hdnlblWizardIntro2.Value = System.String.Empty;
        hdnlblWizardIssueType.Value = System.String.Empty;
        hdnlblWizardProblemType.Value = System.String.Empty;
        hdnlblWizardProblemArea.Value = System.String.Empty;
        hdnlblWizardProblemDefinition.Value = System.String.Empty;
        hdnlblRadioComputer.Value = System.String.Empty;
        hdnlblRadioOther.Value = System.String.Empty;
        hdnlblRadioHardware.Value = System.String.Empty;
        hdnlblRadioSoftware.Value = System.String.Empty;
        hdnlblListOfAssetsOnlyInLocation.Value = System.String.Empty;
        hdnlblListOfComputersInLocation.Value = System.String.Empty;
        hdnlblListOfSoftwareApps.Value = System.String.Empty;
        hdnlblWizardIssueTitle.Value = System.String.Empty;
        hdnlblWizardIssueDescription.Value = System.String.Empty;
        hdnlblWizardYourName.Value = System.String.Empty;
        hdnlblWizardYourEmail.Value = System.String.Empty;
        hdnlblWizardProblemDescription.Value = System.String.Empty;
        hdnlblWizardReviewDescription.Value = System.String.Empty;
        hdnlblWizardSaved.Value = System.String.Empty;
        hdnlblWizardRoomNumber.Value = System.String.Empty;
        hdnlblWizardSiteName.Value = System.String.Empty;
        hdnlblWizardLocation.Value = System.String.Empty;
        hdnlblWizardAddAttachments.Value = System.String.Empty;
        hdnlblWizardReviewSummaryAttachments.Value = System.String.Empty;
        hdnlblWizardChecklist.Value = System.String.Empty;
        hdnlblShowMyAssets.Value = System.String.Empty;
        hdnlblWizardAssetChoice.Value = System.String.Empty;
        hdnlblWizardEnterAssetTag.Value = System.String.Empty;
        hdnlblWizardFilterBy.Value = System.String.Empty;
        hdnlblRDOMyAssets.Value = System.String.Empty;
        hdnlblWizardIssueAssign.Value = System.String.Empty;
        hdnlblWizardIssueAssignSummary.Value = System.String.Empty;
        hdnlblrdMyself.Value = System.String.Empty;
        hdnlblrdNotMyself.Value = System.String.Empty;
        hdnlblWizardIssueCustomerName.Value = System.String.Empty;
        hdnlblbtnFindAssignedPerson.Value = System.String.Empty;
        hdnlblWizardsIssueCustomerEmail.Value = System.String.Empty;
        hdnlblWizardsIssueCustomerPhone.Value = System.String.Empty;
        hdnlblWizardAddlEmails.Value = System.String.Empty;
        hdnlblWizardAddlEmailsDescription.Value = System.String.Empty;
        hdnlblbtnSearchForCustomer.Value = System.String.Empty;
        hdnlblbtnAddEmailToList.Value = System.String.Empty;
        hdnlblbtnRemoveEmails.Value = System.String.Empty;
        hdnlblWizardIssueSummary.Value = System.String.Empty;
        hdnlblWizardReviewDescription.Value = System.String.Empty;
        hdnlblWizardReviewSite.Value = System.String.Empty;
        hdnlblWizardSiteName.Value = System.String.Empty;
        hdnlblWizardLocation.Value = System.String.Empty;
        hdnlblWizardReviewRoomNumber.Value = System.String.Empty;
        hdnlblWizardReviewCustomer.Value = System.String.Empty;
        hdnlblWizardReviewSummaryIssueCust.Value = System.String.Empty;
        hdnlblWizardReviewSummaryIssueCustEmail.Value = System.String.Empty;
        hdnlblWizardReviewSummaryIssueCustPhone.Value = System.String.Empty;
        hdnlblWizardReviewIssue.Value = System.String.Empty;
        hdnlblWizardReviewSummaryIssueType.Value = System.String.Empty;
        hdnlblWizardReviewSummaryIssueArea.Value = System.String.Empty;
        hdnlblWizardReviewSummaryIssueDefinition.Value = System.String.Empty;
        hdnlblWizardReviewSummaryAffectedAsset.Value = System.String.Empty;
        hdnlblWizardSummaryAssetTag.Value = System.String.Empty;
        hdnlblWizardProblemDescription.Value = System.String.Empty;
        hdnlblWizardReviewSummaryAttachments.Value = System.String.Empty;
        hdnlblWizardReviewReportedBy.Value = System.String.Empty;
        hdnlblWizardReviewSummaryReportName.Value = System.String.Empty;
        hdnlblWizardReviewSummaryReportEmail.Value = System.String.Empty;
        hdnlblWizardReviewSummaryReportPhone.Value = System.String.Empty;
        hdnlblWizardReviewEmails.Value = System.String.Empty;
        hdnlblWizardReviewEDR.Value = System.String.Empty;
        // set Text to null
        SelfServiceCustomText.FormTitle = null;
        SelfServiceCustomText.FormDescription = null;
        SelfServiceCustomText.FormDescription2 = null;
        SelfServiceCustomText.Application = null;
        SelfServiceCustomText.Computer = null;
        SelfServiceCustomText.CreateText = null;
        SelfServiceCustomText.Device = null;
        SelfServiceCustomText.Email = null;
        SelfServiceCustomText.Hardware = null;
        SelfServiceCustomText.Intro1 = null;
        SelfServiceCustomText.Intro2 = null;
        SelfServiceCustomText.IssueDescription = null;
        SelfServiceCustomText.IssueSummary = null;
        SelfServiceCustomText.IssueTitle = null;
        SelfServiceCustomText.IssueType = null;
        SelfServiceCustomText.Name = null;
        SelfServiceCustomText.Other = null;
        SelfServiceCustomText.PreviousText = null;
        SelfServiceCustomText.ProblemDescription = null;
        SelfServiceCustomText.ProblemType = null;
        SelfServiceCustomText.EventArea = null;
        SelfServiceCustomText.EventDefinition = null;
        SelfServiceCustomText.Review = null;
        SelfServiceCustomText.RoomNumber = null;
        SelfServiceCustomText.Saved = null;
        SelfServiceCustomText.Software = null;
        SelfServiceCustomText.TypeComputer = null;
        SelfServiceCustomText.RoomNumber = null;
        SelfServiceCustomText.SiteName = null;
        SelfServiceCustomText.Location = null;
        SelfServiceCustomText.Attachments = null;
        SelfServiceCustomText.AddAttachments = null;
        SelfServiceCustomText.Checklist = null;
        SelfServiceCustomText.AssetFilterOwner = null;
        SelfServiceCustomText.AssetChoice = null;
        SelfServiceCustomText.AssetTag = null;
        SelfServiceCustomText.FilterBy = null;
        SelfServiceCustomText.MyAssets = null;
        SelfServiceCustomText.AssignTitle = null;
        SelfServiceCustomText.AssignDescription = null;
        SelfServiceCustomText.AssignMyself = null;
        SelfServiceCustomText.AssignSomeone = null;
        SelfServiceCustomText.AssignName = null;
        SelfServiceCustomText.AssignSearch = null;
        SelfServiceCustomText.AssignEmail = null;
        SelfServiceCustomText.AssignPhone = null;
        SelfServiceCustomText.NotifyTitle = null;
        SelfServiceCustomText.NotifyDescription = null;
        SelfServiceCustomText.NotifySearch = null;
        SelfServiceCustomText.NotifyAdd = null;
        SelfServiceCustomText.NotifyRemove = null;
        SelfServiceCustomText.IssueSummary = null;
        SelfServiceCustomText.Review = null;
        SelfServiceCustomText.SummarySiteTitle = null;
        SelfServiceCustomText.SiteName = null;
        SelfServiceCustomText.Location = null;
        SelfServiceCustomText.RoomNumber = null;
        SelfServiceCustomText.SummaryCustTitle = null;
        SelfServiceCustomText.SummaryCustName = null;
        SelfServiceCustomText.SummaryCustEmail = null;
        SelfServiceCustomText.SummaryCustPhone = null;
        SelfServiceCustomText.SummaryIssueTitle = null;
        SelfServiceCustomText.IssueType = null;
        SelfServiceCustomText.EventArea = null;
        SelfServiceCustomText.EventDefinition = null;
        SelfServiceCustomText.Device = null;
        SelfServiceCustomText.AssetTag = null;
        SelfServiceCustomText.IssueTitle = null;
        SelfServiceCustomText.Attachments = null;
        SelfServiceCustomText.SummaryReportedByTitle = null;
        SelfServiceCustomText.SummaryReportedByName = null;
        SelfServiceCustomText.SummaryReportedByEmail = null;
        SelfServiceCustomText.SummaryReportedByPhone = null;
        SelfServiceCustomText.SummaryEmails = null;
        SelfServiceCustomText.SummaryEDR = null;

        // Called only after the delete and all the null assignments, so anything it reads sees the
        // emptied table and null properties.
        GetSelfServiceCustomText();
        // ActiveTabIndex is zero-based, so 8 selects the ninth tab of tabcontainerMain. Wizard1
        // goes back to its first step.
        tabcontainerMain.ActiveTabIndex = 8;
        Wizard1.ActiveStepIndex = 0;
    }
    /// <summary>
    /// Sends Wizard1 back to step 0 without changing any stored data.
    /// </summary>
    protected void btnReturnToStart(object sender, EventArgs e)
    {
        Wizard1.ActiveStepIndex = 0;
    }
    /// <summary>
    /// Copies the static attachment and relationship settings into the controls. The dropdown and
    /// the allow-attachments list are matched by value, the yes/no lists by position, and the field
    /// checkboxes by value. It only reads settings; the handlers below write them back.
    /// </summary>
    protected void GetTicketingSettings()
    {
        // set the Attachment settings
        ddlMaxAttachments.Items.FindByValue(TicketAttachmentSettings.AttachmentSettings.MaxNumberOfAttachments.ToString()).Selected = true;
        // The maximum size goes into the text box as plain text, so any integer shows unchanged.
        // The lists on either side instead use FindByValue, which returns null when no item has
        // that value. A stored number missing from the items makes the .Selected access throw
        // NullReferenceException.
        txtMaxFileSize.Text = TicketAttachmentSettings.AttachmentSettings.MaxAttachmentSize.ToString();
        // AllowSelfServiceAttachments is an int matched through ToString. A stored 1, for example,
        // needs an item whose Value is exactly "1".
        rdoAllowAttachments.Items.FindByValue(TicketAttachmentSettings.AttachmentSettings.AllowSelfServiceAttachments.ToString()).Selected = true;

        // populate parent-child relationship settings
        // cascade
        if (TicketRelationships.TicketRelationships.Cascade == false)
        {
            // Yes/no lists are set by position, not value: item 0 stands for true and item 1 for
            // false. The change handlers read the same mapping back, so reordering the items in
            // the markup would invert every one of these settings.
            rdoParentChildRelationship.Items[1].Selected = true;
        }
        else
        {
            rdoParentChildRelationship.Items[0].Selected = true;
        }
        // auto resolve children
        if (TicketRelationships.TicketRelationships.AutoResolveChildren == false)
        {
            rdoAutoResolveChildren.Items[1].Selected = true;
        }
        else
        {
            rdoAutoResolveChildren.Items[0].Selected = true;
        }
        // auto reactivate children
        if (TicketRelationships.TicketRelationships.AutoReactivateChildren == false)
        {
            rdoAutoReactivateChildren.Items[1].Selected = true;
        }
        else
        {
            rdoAutoReactivateChildren.Items[0].Selected = true;
        }
        // auto reassign children
        if (TicketRelationships.TicketRelationships.AutoReassignChildren == false)
        {
            rdoAutoReassignChildren.Items[1].Selected = true;
        }
        else
        {
            rdoAutoReassignChildren.Items[0].Selected = true;
        }
        // auto populate children
        if (TicketRelationships.TicketRelationships.AutoPopulateChildren == false)
        {
            rdoAutoPopulateChildren.Items[1].Selected = true;
        }
        else
        {
            rdoAutoPopulateChildren.Items[0].Selected = true;
        }

        // fields to cascade
        // site
        if (TicketRelationships.TicketRelationships.AutoPopulateSite == false)
        {
            // Each checkbox is set both ways, so the list matches the flags whatever state it had
            // before. These value strings must match the markup and the cases in the
            // chkAutoPopulateFields handler; otherwise FindByValue returns null and this line
            // throws.
            chkAutoPopulateFields.Items.FindByValue("site").Selected = false;
        }
        else
        {
            chkAutoPopulateFields.Items.FindByValue("site").Selected = true;
        }
        // location
        if (TicketRelationships.TicketRelationships.AutoPopulateLocation == false)
        {
            chkAutoPopulateFields.Items.FindByValue("location").Selected = false;
        }
        else
        {
            chkAutoPopulateFields.Items.FindByValue("location").Selected = true;
        }
        // room number
        if (TicketRelationships.TicketRelationships.AutoPopulateRoomNumber == false)
        {
            chkAutoPopulateFields.Items.FindByValue("roomnumber").Selected = false;
        }
        else
        {
            chkAutoPopulateFields.Items.FindByValue("roomnumber").Selected = true;
        }
        // group
        if (TicketRelationships.TicketRelationships.AutoPopulateGroup == false)
        {
            chkAutoPopulateFields.Items.FindByValue("group").Selected = false;
        }
        else
        {
            chkAutoPopulateFields.Items.FindByValue("group").Selected = true;
        }
        // assigned to
        if (TicketRelationships.TicketRelationships.AutoPopulateAssignedTo == false)
        {
            chkAutoPopulateFields.Items.FindByValue("assignedto").Selected = false;
        }
        else
        {
            chkAutoPopulateFields.Items.FindByValue("assignedto").Selected = true;
        }
        // asset info
        if (TicketRelationships.TicketRelationships.AutoPopulateAssetInfo == false)
        {
            chkAutoPopulateFields.Items.FindByValue("assetinfo").Selected = false;
        }
        else
        {
            chkAutoPopulateFields.Items.FindByValue("assetinfo").Selected = true;
        }
        // priority
        if (TicketRelationships.TicketRelationships.AutoPopulatePriority == false)
        {
            chkAutoPopulateFields.Items.FindByValue("priority").Selected = false;
        }
        else
        {
            chkAutoPopulateFields.Items.FindByValue("priority").Selected = true;
        }
        // event type
        if (TicketRelationships.TicketRelationships.AutoPopulateEventType == false)
        {
            chkAutoPopulateFields.Items.FindByValue("eventtype").Selected = false;
        }
        else
        {
            chkAutoPopulateFields.Items.FindByValue("eventtype").Selected = true;
        }
        // customer info
        if (TicketRelationships.TicketRelationships.AutoPopulateCustomerInfo == false)
        {
            chkAutoPopulateFields.Items.FindByValue("customerinfo").Selected = false;
        }
        else
        {
            chkAutoPopulateFields.Items.FindByValue("customerinfo").Selected = true;
        }

        // Greying runs after all selections are made. When Cascade is false, panelCascadeOptions
        // is disabled but panelCascadeFields is only turned grey; the fields panel is disabled
        // only by the next check, when AutoPopulateChildren is false. For example, Cascade true
        // with AutoPopulateChildren false leaves the options enabled and disables only the field
        // list.
        if (TicketRelationships.TicketRelationships.Cascade == false)
        {
            // Disabling a Panel also disables the controls it contains, so the cascade radio lists
            // cannot be changed while Cascade is off.
            panelCascadeOptions.Enabled = false;
            panelCascadeOptions.ForeColor = System.Drawing.Color.Gray;
            panelCascadeFields.ForeColor = System.Drawing.Color.Gray;
            // Update re-renders this update panel in the current partial postback, so the
            // disabled, grey state reaches the browser without a full page reload.
            upCascadeOptions.Update();
        }
        if (TicketRelationships.TicketRelationships.AutoPopulateChildren == false)
        {
            panelCascadeFields.Enabled = false;
            panelCascadeFields.ForeColor = System.Drawing.Color.Gray;
            upCascadeFields.Update();
        }
    }
    /// <summary>
    /// Index 0 turns cascading on and re-enables panelCascadeOptions in black; any other index
    /// turns it off and greys it. upCascadeOptions is refreshed in both branches so the browser
    /// shows the new state.
    /// </summary>
    protected void rdoParentChildRelationship_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        int intIndex = rdoParentChildRelationship.SelectedIndex;
        // The selected value must parse as an integer. Convert.ToInt32 runs before the branch, so
        // a non-numeric value throws FormatException and Cascade keeps its old setting.
        int intBoolValue = Convert.ToInt32(rdoParentChildRelationship.SelectedValue);
        // zero = cascade
        if (intIndex == 0)
        {
            TicketRelationships.TicketRelationships.Cascade = true;
            panelCascadeOptions.Enabled = true;
            panelCascadeOptions.ForeColor = System.Drawing.Color.Black;
            // panelCascadeFields is only turned black here, not enabled. Its enabled state stays
            // as the auto-populate choice left it.
            panelCascadeFields.ForeColor = System.Drawing.Color.Black;
            upCascadeOptions.Update();
        }
        else
        {
            TicketRelationships.TicketRelationships.Cascade = false;
            panelCascadeOptions.Enabled = false;
            panelCascadeOptions.ForeColor = System.Drawing.Color.Gray;
            panelCascadeFields.ForeColor = System.Drawing.Color.Gray;
            upCascadeOptions.Update();
        }
    }
    /// <summary>
    /// Index 0 sets AutoPopulateChildren true and enables panelCascadeFields in black; index 1 sets
    /// it false and disables and greys the panel. upCascadeFields is refreshed either way.
    /// </summary>
    protected void rdoAutoPopulateChildren_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        int intIndex = rdoAutoPopulateChildren.SelectedIndex;
        int intBoolValue = Convert.ToInt32(rdoAutoPopulateChildren.SelectedValue);
        // zero = yes
        if (intIndex == 0)
        {
            TicketRelationships.TicketRelationships.AutoPopulateChildren = true;
            panelCascadeFields.Enabled = true;
            panelCascadeFields.ForeColor = System.Drawing.Color.Black;
            upCascadeFields.Update();
        }
        else
        {
            TicketRelationships.TicketRelationships.AutoPopulateChildren = false;
            panelCascadeFields.Enabled = false;
            panelCascadeFields.ForeColor = System.Drawing.Color.Gray;
            upCascadeFields.Update();
        }
    }
    /// <summary>
    /// Sets AutoResolveChildren from the position of the choice (0 is true, 1 is false). It also
    /// enables or disables panelCascadeFields in the same way as the auto-populate handler.
    /// </summary>
    protected void rdoAutoResolveChildren_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        int intIndex = rdoAutoResolveChildren.SelectedIndex;
        int intBoolValue = Convert.ToInt32(rdoAutoResolveChildren.SelectedValue);
        // zero = yes
        if (intIndex == 0)
        {
            TicketRelationships.TicketRelationships.AutoResolveChildren = true;
            panelCascadeFields.Enabled = true;
            panelCascadeFields.ForeColor = System.Drawing.Color.Black;
            upCascadeFields.Update();
        }
        else
        {
            TicketRelationships.TicketRelationships.AutoResolveChildren = false;
            panelCascadeFields.Enabled = false;
            panelCascadeFields.ForeColor = System.Drawing.Color.Gray;
            upCascadeFields.Update();
        }
    }
    /// <summary>
    /// Same position mapping for AutoReactivateChildren (0 is true, otherwise false), with the same
    /// panelCascadeFields toggle and refresh.
    /// </summary>
    protected void rdoAutoReactivateChildren_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        int intIndex = rdoAutoReactivateChildren.SelectedIndex;
        int intBoolValue = Convert.ToInt32(rdoAutoReactivateChildren.SelectedValue);
        // zero = yes
        if (intIndex == 0)
        {
            TicketRelationships.TicketRelationships.AutoReactivateChildren = true;
            panelCascadeFields.Enabled = true;
            panelCascadeFields.ForeColor = System.Drawing.Color.Black;
            upCascadeFields.Update();
        }
        else
        {
            TicketRelationships.TicketRelationships.AutoReactivateChildren = false;
            panelCascadeFields.Enabled = false;
            panelCascadeFields.ForeColor = System.Drawing.Color.Gray;
            upCascadeFields.Update();
        }
    }
    /// <summary>
    /// Same position mapping for AutoReassignChildren (0 is true, otherwise false), with the same
    /// panelCascadeFields toggle and refresh.
    /// </summary>
    protected void rdoAutoReassignChildren_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        int intIndex = rdoAutoReassignChildren.SelectedIndex;
        int intBoolValue = Convert.ToInt32(rdoAutoReassignChildren.SelectedValue);
        // zero = yes
        if (intIndex == 0)
        {
            TicketRelationships.TicketRelationships.AutoReassignChildren = true;
            panelCascadeFields.Enabled = true;
            panelCascadeFields.ForeColor = System.Drawing.Color.Black;
            upCascadeFields.Update();
        }
        else
        {
            TicketRelationships.TicketRelationships.AutoReassignChildren = false;
            panelCascadeFields.Enabled = false;
            panelCascadeFields.ForeColor = System.Drawing.Color.Gray;
            upCascadeFields.Update();
        }
    }
    /// <summary>
    /// On each change, rewrites all nine auto-populate flags from the current checkbox states, not
    /// just the box that was clicked: checked items set their flag true and unchecked items set it
    /// false. For example, with only site and priority checked, AutoPopulateSite and
    /// AutoPopulatePriority become true and the other seven false. An item value that matches no
    /// case changes nothing.
    /// </summary>
    protected void chkAutoPopulateFields_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        string strCHKfield;
        foreach (ListItem li in chkAutoPopulateFields.Items)
        {
            strCHKfield = li.Value;
            if (li.Selected)
            {
                switch (strCHKfield)
                {
                    case "site":
                        TicketRelationships.TicketRelationships.AutoPopulateSite = true;
                        break;
                    case "location":
                        TicketRelationships.TicketRelationships.AutoPopulateLocation = true;
                        break;
                    case "group":
                        TicketRelationships.TicketRelationships.AutoPopulateGroup = true;
                        break;
                    case "assignedto":
                        TicketRelationships.TicketRelationships.AutoPopulateAssignedTo = true;
                        break;
                    case "roomnumber":
                        TicketRelationships.TicketRelationships.AutoPopulateRoomNumber = true;
                        break;
                    case "assetinfo":
                        TicketRelationships.TicketRelationships.AutoPopulateAssetInfo = true;
                        break;
                    case "priority":
                        TicketRelationships.TicketRelationships.AutoPopulatePriority = true;
                        break;
                    case "eventtype":
                        TicketRelationships.TicketRelationships.AutoPopulateEventType = true;
                        break;
                    case "customerinfo":
                        TicketRelationships.TicketRelationships.AutoPopulateCustomerInfo = true;
                        break;
                }
            }
            else
            {
                // set the unselected ones to false
                switch (strCHKfield)
                {
                    case "site":
                        TicketRelationships.TicketRelationships.AutoPopulateSite = false;
                        break;
                    case "location":
                        TicketRelationships.TicketRelationships.AutoPopulateLocation = false;
                        break;
                    case "group":
                        TicketRelationships.TicketRelationships.AutoPopulateGroup = false;
                        break;
                    case "assignedto":
                        TicketRelationships.TicketRelationships.AutoPopulateAssignedTo = false;
                        break;
                    case "roomnumber":
                        TicketRelationships.TicketRelationships.AutoPopulateRoomNumber = false;
                        break;
                    case "assetinfo":
                        TicketRelationships.TicketRelationships.AutoPopulateAssetInfo = false;
                        break;
                    case "priority":
                        TicketRelationships.TicketRelationships.AutoPopulatePriority = false;
                        break;
                    case "eventtype":
                        TicketRelationships.TicketRelationships.AutoPopulateEventType = false;
                        break;
                    case "customerinfo":
                        TicketRelationships.TicketRelationships.AutoPopulateCustomerInfo = false;
                        break;
                }
            }
        }
    }
    /// <summary>
    /// The selected value must parse as an integer and replaces MaxNumberOfAttachments at once.
    /// There is no range check here, so the dropdown's items define the counts that can be chosen.
    /// </summary>
    protected void ddlMaxAttachments_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        TicketAttachmentSettings.AttachmentSettings.MaxNumberOfAttachments = Convert.ToInt32(ddlMaxAttachments.SelectedValue);
    }
    /// <summary>
    /// Stores the chosen item's integer value as is, so GetTicketingSettings can later find the
    /// same item by that value.
    /// </summary>
    protected void rdoAllowAttachments_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        TicketAttachmentSettings.AttachmentSettings.AllowSelfServiceAttachments = Convert.ToInt32(rdoAllowAttachments.SelectedValue);
    }
    /// <summary>
    /// Runs only the validators in the "Attachments" group, and parses the text only if the page is
    /// valid. A conversion error is caught and ignored, such as non-numeric text or a number beyond
    /// Int32 range like 3000000000, so MaxAttachmentSize keeps its previous value; "2048" stores
    /// 2048.
    /// </summary>
    protected void txtMaxFileSize_OnTextChanged(object sender, EventArgs e)
    {
        Page.Validate("Attachments");
        if (this.Page.IsValid)
        {
            string max = txtMaxFileSize.Text;
            try
            {
                TicketAttachmentSettings.AttachmentSettings.MaxAttachmentSize = Convert.ToInt32(max);
            }
            catch (System.Exception)
            {
            }
        }
    }
    /// <summary>
    /// Empties hdnTicketTemplateID so the form is no longer tied to a template id, and refreshes
    /// upCreateTicketTemplate. It then resets the class attributes on childtemplateheader and
    /// clears the inputs through ClearTemplateForm.
    /// </summary>
    protected void btnCreateTicketTemplate_OnClick(object sender, System.EventArgs e)
    {
        hdnTicketTemplateID.Value = "";
        upCreateTicketTemplate.Update();
        childtemplateheader.Attributes.Remove("class");
        childtemplateheader.Attributes.Add("class", "childTemplateHeader");
        childtemplateheader.Attributes.Add("class", "hideChildHeader");
        ClearTemplateForm();
    }
    /// <summary>
    /// An empty hdnTicketTemplateID only clears the form. Otherwise the id is parsed first, so a
    /// non-numeric value throws before anything is cleared. For example, "17" runs
    /// ClearTemplateForm and then PopulateTicketTemplateForm(17).
    /// </summary>
    protected void btnPopulateTicketTemplate_OnClick(object sender, System.EventArgs e)
    {
        if (hdnTicketTemplateID.Value == "")
        {
            ClearTemplateForm();
        }
        else
        {
            int intTicketTemplateID = Convert.ToInt32(hdnTicketTemplateID.Value);
            ClearTemplateForm();
            // Clearing before populating keeps values from a previously shown template out of any
            // field that the populate step does not set.
            PopulateTicketTemplateForm(intTicketTemplateID);
        }
    }
}
