using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// The members the ticket template code of Administration_helpdesk (helpdesk.aspx.cs) names that no piece
/// holds: the page's context (the event and parent ticket it was opened for, the user), the template's field
/// values posted by the form, loading a template into the form, and the cascade option controls its
/// builders add.
/// </summary>
public partial class Administration_helpdesk
{
    protected string gTicketTemplateStatus = string.Empty;

    /// <summary>The parent ticket the page was opened for ("0": none).</summary>
    protected string gParentTicketID
    {
        get { return Request.QueryString["parentticketid"] ?? "0"; }
    }

    /// <summary>The event the page was opened for ("0": none).</summary>
    protected string gEventID
    {
        get { return Request.QueryString["eventid"] ?? "0"; }
    }

    protected string gCurrentCustomerID
    {
        get { return Request.QueryString["customerid"] ?? "0"; }
    }

    protected string gUserName
    {
        get { return UserDetails.GetCurrentUserName(); }
    }

    /// <summary>The template's posted field values: form fields named "list|label" with the chosen ID.</summary>
    protected Dictionary<string, string> gDictFieldNameValue
    {
        get
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string key in Request.Form.AllKeys)
                if (key != null && key.Contains("|"))
                    values[key] = Request.Form[key];
            return values;
        }
    }

    protected void GetTemplateFields(int templateID, out TemplateFieldIDs templateFieldIDs)
    {
        templateFieldIDs = new PredefinedSQLFunctions().GetTemplateFields(templateID);
    }

    /// <summary>Shows the template's field values in the form (its hidden field, read by the page's script).</summary>
    protected void PopulateEventForm(TemplateFieldIDs templateFieldIDs)
    {
        HiddenField1.Value = string.Join(",", new string[] {
            templateFieldIDs.tempAssignedID.ToString(), templateFieldIDs.tempDispositionID.ToString(), templateFieldIDs.tempPriorityID.ToString(),
            templateFieldIDs.tempCatID1.ToString(), templateFieldIDs.tempCatID2.ToString(), templateFieldIDs.tempCatID3.ToString(),
            templateFieldIDs.tempResolutionID.ToString(), templateFieldIDs.tempGroupID.ToString() });
        upCreateTicketTemplate.Update();
    }

    /// <summary>Rebinds the template list after a template was saved, applied or deleted.</summary>
    protected void updateTicketAfterTemplateApplied()
    {
        grdTicketTemplates.DataBind();
    }

    protected void ddlTemplateEventName_SelectedIndexChanged(object sender, EventArgs e)
    {
        lblTicketTemplateDefinition.ForeColor = System.Drawing.Color.Empty;
        upCreateTicketTemplate.Update();
    }

    private Label BuildLabel20()
    {
        return new Label { ID = "Label20", Text = GetResourceText("Admin_TixAndEvts_AutoResolveChildren") };
    }

    private Label BuildLabel21()
    {
        return new Label { ID = "Label21", Text = GetResourceText("Admin_TixAndEvts_AutoReactivateChildren") };
    }

    private Label BuildLabel22()
    {
        return new Label { ID = "Label22", Text = GetResourceText("Admin_TixAndEvts_AutoReassignChildren") };
    }

    private RadioButtonList BuildYesNoList(string id)
    {
        RadioButtonList list = new RadioButtonList();
        list.ID = id;
        list.RepeatDirection = RepeatDirection.Horizontal;
        list.Items.Add(new ListItem("Yes", "1"));
        list.Items.Add(new ListItem("No", "0"));
        return list;
    }

    private RadioButtonList BuildAutoResolveChildrenList()
    {
        return BuildYesNoList("rdoAutoResolveChildren");
    }

    private RadioButtonList BuildAutoReactivateChildrenList()
    {
        return BuildYesNoList("rdoAutoReactivateChildren");
    }

    private RadioButtonList BuildAutoReassignChildrenList()
    {
        return BuildYesNoList("rdoAutoReassignChildren");
    }

    private UpdatePanel BuildConditionalUpdatePanel(string id)
    {
        UpdatePanel updatePanel = new UpdatePanel();
        updatePanel.ID = id;
        updatePanel.UpdateMode = UpdatePanelUpdateMode.Conditional;
        return updatePanel;
    }

    private UpdatePanel BuildCascadeChildrenUpdatePanel()
    {
        return BuildConditionalUpdatePanel("upCascadeChildren");
    }

    private UpdatePanel BuildCascadeFieldsUpdatePanel()
    {
        return BuildConditionalUpdatePanel("upCascadeFields");
    }

    private UpdatePanel BuildPreventParentCloseUpdatePanel()
    {
        return BuildConditionalUpdatePanel("upPreventParentClose");
    }

    private UpdatePanel BuildParentChildRelationshipUpdatePanel()
    {
        return BuildConditionalUpdatePanel("upParentChildRelationship");
    }
}
