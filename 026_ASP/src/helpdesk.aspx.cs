/*
 * Manages ticket templates, each of which stores default assignee, disposition, priority,
 * category, resolution and team IDs for one event. The create handler reads field values from
 * gDictFieldNameValue, maps each to a field ID through Session, and writes one template row plus
 * one field row through PredefinedSQLFunctions. The populate handler loads a template's fields
 * into Session["templateFieldIDs"], passes them to PopulateEventForm, then links the template to
 * the current event. The Build methods create the template grid, form and cascade controls in code
 * and store each control in a page field, and the handlers later read those fields. Session keys
 * and the page-level g-prefixed fields are the state shared between requests and handlers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using System.Web.Compilation;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using System.Data.SqlClient;
using Kent.Boogaart.KBCsv;
using System.Net.Mail;

public partial class Administration_helpdesk : System.Web.UI.Page
{
    /// <summary>
    /// Chooses a template ID from the event dropdown or from a one-shot edit ID in Session, and
    /// fills the ticket form from that template's fields. It then records the template against the
    /// current event, but only when the ticket has a parent.
    /// </summary>
    protected void btnPopulateTicketTemplate_OnClick(object sender, EventArgs e)
    {
        TemplateFieldIDs templateFieldIDs;
        int templateID     = 0;
        
        // Convert.ToInt32 turns a null value into 0 but throws on an empty or non-numeric string,
        // so the dropdown needs a numeric value selected.
        templateID = Convert.ToInt32(ddlTemplateEventName.SelectedValue);
        gTicketTemplateStatus = hdnTemplateStatus.Value;
        
        // The edit ID is used only when the dropdown is on "0". For example, with the dropdown at
        // "0" and Session["editTemplateID"] set to 12, template 12 is loaded and the key is then
        // cleared.
        if ((Session["editTemplateID"] != null) && (templateID == 0))
        {
            templateID = Convert.ToInt32(Session["editTemplateID"]);
            GetTemplateFields(templateID,
                out templateFieldIDs);

            // Clearing the key means a second click with the dropdown still on "0" finds neither
            // branch true and loads nothing.
            Session["editTemplateID"] = null;
            Session["templateFieldIDs"] = templateFieldIDs;
            PopulateEventForm(templateFieldIDs);
        }
        else if (templateID > 0)
        {
            GetTemplateFields(templateID,
                out templateFieldIDs);

            Session["templateFieldIDs"] = templateFieldIDs;
            PopulateEventForm(templateFieldIDs);
        }

        // determine IF this is a child ticket yet no parent exists...
        if (gParentTicketID == "0")
        {
            // The form may already have been filled above, but this return skips the event insert
            // and the panel refresh below.
            lblErrorMsgTemplateError.Text = "Note: Tickets must be associated with an event in order to generate child tickets from it. Only after the ticket has been associated with an event may you use these features.";
            btnPopulateTicketTemplate.ForeColor = System.Drawing.Color.Red;
            return;
        }

        PredefinedSQLFunctions predefinedSQLFunctions     = new PredefinedSQLFunctions();

        // make sure that any new templates are applied to the event (if these were modified after create ticket)...
        string strDateAdded = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
        // gEventID is held as a string and converted here. This timestamp is in 24-hour form,
        // while the create handler writes a 12-hour form with an AM/PM marker.
        predefinedSQLFunctions.InsertCustomerTicketsTable(0, templateID, Convert.ToInt32(gEventID), strDateAdded, gUserName);

        // upTicketTemplates uses Conditional update mode, so its content is sent back in a partial
        // postback only when Update is called.
        upTicketTemplates.Update();
        updateTicketAfterTemplateApplied();
    }

    /// <summary>
    /// Saves the template header and its field IDs. hdnTicketTemplateID of 0 creates a new
    /// template, 1 is refused, and any other value updates that template in place.
    /// </summary>
    protected void btnCreateTicketTemplate_OnClick(object sender, EventArgs e)
    {
        // The dropdown value is the event ID, and "0" means that no event is selected.
        if (ddlTemplateEventName.SelectedValue == "0")
        {
            lblTicketTemplateDefinition.ForeColor = System.Drawing.Color.Red;
            lblTicketTemplateDefinition.Text = "* Please select an event for this template.";
            return;
        }

        PredefinedSQLFunctions  predefinedSQLFunctions     = new PredefinedSQLFunctions();

        string strDateAdded = string.Empty;
        strDateAdded = DateTime.Now.ToString("yyyy/MM/dd hh:mm:ss tt");

        int templateID  = Convert.ToInt32(hdnTicketTemplateID.Value);
        // For the update path, the header is rewritten and the old field rows are deleted, so that
        // the single InsertTemplateFields call below leaves exactly one fresh set of field IDs.
        if (templateID != 0)
        {
            if (templateID == 1)
            {
                lblTicketTemplateDefinition.Text = "* You can only modify this template.";
                lblTicketTemplateDefinition.ForeColor = System.Drawing.Color.Red;
                return;
            }
            else
            {
                predefinedSQLFunctions.UpdateCustomerTicketTemplatesTable(templateID, Convert.ToInt32(ddlTemplateEventName.SelectedValue),
                    txtTemplateDescription.Text.Trim(), Convert.ToInt32(rdoTemplateStatus.SelectedValue));
                predefinedSQLFunctions.DeleteOldTemplateFields(templateID);
            }
        }
        else
        {
            // see if the template you are trying to create exists for the event...
                templateID = predefinedSQLFunctions.InsertCustomerTicketTemplatesTable(Convert.ToInt32(ddlTemplateEventName.SelectedValue), 
                Convert.ToInt32(gCurrentCustomerID),
                txtTemplateDescription.Text.Trim(), gUserName, strDateAdded,
                Convert.ToInt32(rdoTemplateStatus.SelectedValue));
        }

        // At this point templateID holds either the existing ID or the ID returned by
        // InsertCustomerTicketTemplatesTable. Every later write uses it.
        string strFieldName, strFieldValue,
            ticketFieldLabel, ticketFieldID    = string.Empty;

        // Each ID starts at 0, so any field that is absent from the dictionary, valued "0", or
        // mapped to an unknown name is saved as 0.
        TemplateFieldIDs     tempFieldIDs     = new TemplateFieldIDs();
        tempFieldIDs.tempAssignedID    = 0;
        tempFieldIDs.tempDispositionID    = 0;
        tempFieldIDs.tempPriorityID    = 0;
        tempFieldIDs.tempCatID1        = 0;
        tempFieldIDs.tempCatID2        = 0;
        tempFieldIDs.tempCatID3        = 0;
        tempFieldIDs.tempResolutionID    = 0;
        tempFieldIDs.tempGroupID    = 0;

        // Each key has the form "prefix|label", and the part after the first '|' is the Session
        // key that holds the database field name. For example, key "x|Priority" with value "3" and
        // Session["Priority"] = "priorityID" sets tempPriorityID to 3. A key with no '|' gives
        // IndexOf -1, so the whole key is used.
        foreach (KeyValuePair<string, string> kvp in gDictFieldNameValue)
        {
            strFieldName    = kvp.Key;
            strFieldValue    = kvp.Value;

            // split single request field name into database and db table name...
            ticketFieldLabel = strFieldName.Substring(strFieldName.IndexOf("|") + 1, strFieldName.Length - (strFieldName.IndexOf("|") + 1));
            ticketFieldID = Convert.ToString(Session[ticketFieldLabel]);

            // A non-numeric value throws here. Zero values are skipped, and field names that match
            // no case fall through the switch with no effect. If two labels map to the same field
            // name, the later one wins.
            if (Convert.ToInt32(strFieldValue) != 0)
            {
                switch (ticketFieldID)
                {
                    case "assignedToID":
                        tempFieldIDs.tempAssignedID            = Convert.ToInt32(strFieldValue);
                        break;
                    case "dispositionID":
                        tempFieldIDs.tempDispositionID        = Convert.ToInt32(strFieldValue);
                        break;
                    case "priorityID":
                        tempFieldIDs.tempPriorityID            = Convert.ToInt32(strFieldValue);
                        break;
                    case "categoryID1":
                        tempFieldIDs.tempCatID1                = Convert.ToInt32(strFieldValue);
                        break;
                    case "categoryID2":
                        tempFieldIDs.tempCatID2                = Convert.ToInt32(strFieldValue);
                        break;
                    case "categoryID3":
                        tempFieldIDs.tempCatID3                = Convert.ToInt32(strFieldValue);
                        break;
                    case "resolutionID":
                        tempFieldIDs.tempResolutionID        = Convert.ToInt32(strFieldValue);
                        break;
                    // The "teamID" field name is stored in tempGroupID.
                    case "teamID":
                        tempFieldIDs.tempGroupID            = Convert.ToInt32(strFieldValue);
                        break;
                }
            }
        }

        // All eight IDs are written in one row for the template, including the zeros.
        predefinedSQLFunctions.InsertTemplateFields(templateID, tempFieldIDs.tempAssignedID, tempFieldIDs.tempDispositionID,
                tempFieldIDs.tempPriorityID, tempFieldIDs.tempCatID1, tempFieldIDs.tempCatID2, tempFieldIDs.tempCatID3,
                tempFieldIDs.tempResolutionID, tempFieldIDs.tempGroupID);

        lblTicketTemplateDefinition.ForeColor = System.Drawing.Color.DarkGray;
        lblTicketTemplateDefinition.Text = "* Your template has been created.";

        upTicketTemplates.Update();
        updateTicketAfterTemplateApplied();
    }

    /// <summary>
    /// Handles the delete link in each grid row. Its CommandArgument is the row's templateID, set
    /// in lbtnDeleteTemplate_DataBinding.
    /// </summary>
    protected void gridTicketTemplates_OnRowCommand(object sender, GridViewCommandEventArgs e)
    {
        int templateID;
        switch (e.CommandName)
        {
            case "deleteTemplate":
                templateID = Convert.ToInt32(e.CommandArgument);
                PredefinedSQLFunctions  predefinedSQLFunctions     = new PredefinedSQLFunctions();
                // The template row is removed first and its field rows second, both keyed by the
                // same ID.
                predefinedSQLFunctions.DeleteTemplateFromTable(templateID);
                predefinedSQLFunctions.DeleteTemplateFields(templateID);

                // The select command is reset to the full template list before both the data
                // source and the grid are rebound, so the deleted row disappears within the same
                // postback.
                sqlTicketTemplates.SelectCommand = "select * from SMTicket_Templates";
                sqlTicketTemplates.DataBind();
                grdTicketTemplates.DataBind();
                break;
        }
    }
    /// <summary>
    /// Attached to the grid's RowDataBound event and has no body.
    /// </summary>
    protected void gridTicketTemplates_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
    }

    /// <summary>
    /// The per-row status list posts back on every change (AutoPostBack), but this handler stores
    /// nothing.
    /// </summary>
    protected void rdoTemplateStatus_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        
    }

    /// <summary>
    /// Reads a string from the SMResources global resource file for the current culture. A missing
    /// key gives a null object, which Convert.ToString turns into an empty string.
    /// </summary>
    private string GetResourceText(string resourceKey)
    {
        return Convert.ToString(GetGlobalResourceObject("SMResources", resourceKey), CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Builds three cascade-option rows, each a label followed by its list, wrapped in literal
    /// divs, and then appends two more update panels. Each control is added in order, so this order
    /// is the order in which they render.
    /// </summary>
    private HtmlGenericControl BuildCascadeOptionsDiv()
    {
        HtmlGenericControl div = new HtmlGenericControl("div");
        // Storing the control in the page field lets handlers reach it after the tree is built.
        divCascadeOptions = div;
        div.ID = "divCascadeOptions";
        div.Attributes["style"] = "border-top:1px solid #eeeeee;padding:5px 0px;";

        div.Controls.Add(new LiteralControl("<div class=\"cascadeOption\">"));
        div.Controls.Add(BuildLabel20());
        div.Controls.Add(BuildAutoResolveChildrenList());
        div.Controls.Add(new LiteralControl("</div><div class=\"cascadeOption\">"));
        div.Controls.Add(BuildLabel21());
        div.Controls.Add(BuildAutoReactivateChildrenList());
        div.Controls.Add(new LiteralControl("</div><div class=\"cascadeOption\">"));
        div.Controls.Add(BuildLabel22());
        div.Controls.Add(BuildAutoReassignChildrenList());
        div.Controls.Add(new LiteralControl("</div>"));
        div.Controls.Add(BuildCascadeChildrenUpdatePanel());
        div.Controls.Add(BuildCascadeFieldsUpdatePanel());
        return div;
    }

    private Panel BuildCascadeOptionsPanel()
    {
        Panel panel = new Panel();
        panelCascadeOptions = panel;
        panel.ID = "panelCascadeOptions";
        panel.Controls.Add(BuildCascadeOptionsDiv());
        return panel;
    }

    private void BuildCascadeOptionsContent(Control container)
    {
        container.Controls.Add(BuildCascadeOptionsPanel());
    }

    /// <summary>
    /// CompiledTemplateBuilder calls BuildCascadeOptionsContent when the panel instantiates its
    /// content, so the inner controls exist only after that point.
    /// </summary>
    private UpdatePanel BuildCascadeOptionsUpdatePanel()
    {
        UpdatePanel updatePanel = new UpdatePanel();
        upCascadeOptions = updatePanel;
        updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildCascadeOptionsContent);
        updatePanel.ID = "upCascadeOptions";
        updatePanel.UpdateMode = UpdatePanelUpdateMode.Conditional;
        return updatePanel;
    }

    /// <summary>
    /// Stacks the prevent-parent-close, parent-child relationship and cascade-option panels under
    /// two line breaks.
    /// </summary>
    private Panel BuildTicketParentChildPanel()
    {
        Panel panel = new Panel();
        panelTicketParentChild = panel;
        panel.ID = "panelTicketParentChild";
        panel.Controls.Add(new LiteralControl("<br /><br />"));
        panel.Controls.Add(BuildPreventParentCloseUpdatePanel());
        panel.Controls.Add(BuildParentChildRelationshipUpdatePanel());
        panel.Controls.Add(BuildCascadeOptionsUpdatePanel());
        return panel;
    }

    private Label BuildTicketTemplateDefinitionLabel()
    {
        Label label = new Label();
        lblTicketTemplateDefinition = label;
        label.ID = "lblTicketTemplateDefinition";
        label.Text = GetResourceText("Admin_TixAndEvts_TicketTemplatesDefinition");
        return label;
    }

    /// <summary>
    /// CausesValidation is false, so page validators do not block the save. The handler does its
    /// own checks on the event and the template ID.
    /// </summary>
    private Button BuildCreateTicketTemplateButton()
    {
        Button button = new Button();
        btnCreateTicketTemplate = button;
        button.ID = "btnCreateTicketTemplate";
        button.CssClass = "btn btn-default";
        button.CausesValidation = false;
        button.Text = GetResourceText("Admin_TixAndEvts_CreateTemplate");
        button.Click += btnCreateTicketTemplate_OnClick;
        return button;
    }

    /// <summary>
    /// The populate button is given the CSS class "hide". Clicking it still raises
    /// btnPopulateTicketTemplate_OnClick on the server.
    /// </summary>
    private Button BuildPopulateTicketTemplateButton()
    {
        Button button = new Button();
        btnPopulateTicketTemplate = button;
        button.ID = "btnPopulateTicketTemplate";
        button.CssClass = "hide";
        button.Text = "populate";
        button.CausesValidation = false;
        button.Click += btnPopulateTicketTemplate_OnClick;
        return button;
    }

    private void BuildTicketTemplateButtonsContent(Control container)
    {
        container.Controls.Add(BuildCreateTicketTemplateButton());
        container.Controls.Add(BuildPopulateTicketTemplateButton());
        container.Controls.Add(new LiteralControl("<br /><br />"));
    }

    /// <summary>
    /// Holds the create and populate buttons in a Conditional panel, so a click refreshes only the
    /// panels that are updated explicitly or that contain the control raising the postback.
    /// </summary>
    private UpdatePanel BuildUpdatePanel1()
    {
        UpdatePanel updatePanel = new UpdatePanel();
        UpdatePanel1 = updatePanel;
        updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildTicketTemplateButtonsContent);
        updatePanel.ID = "UpdatePanel1";
        updatePanel.UpdateMode = UpdatePanelUpdateMode.Conditional;
        return updatePanel;
    }

    private Image BuildDeleteButtonImage()
    {
        Image image = new Image();
        image.ID = "imgDeleteButton";
        image.CssClass = "deleteButton";
        image.ImageUrl = "images/x.PNG";
        return image;
    }

    private LinkButton BuildDeleteTemplateLinkButton()
    {
        LinkButton linkButton = new LinkButton();
        linkButton.ID = "lbtnDeleteTemplate";
        linkButton.CommandName = "deleteTemplate";
        linkButton.Controls.Add(BuildDeleteButtonImage());
        linkButton.DataBinding += lbtnDeleteTemplate_DataBinding;
        return linkButton;
    }

    /// <summary>
    /// Eval reads templateID from the grid row that is being bound, which gives each row's delete
    /// link its own template ID as the command argument.
    /// </summary>
    public void lbtnDeleteTemplate_DataBinding(object sender, EventArgs e)
    {
        LinkButton linkButton = (LinkButton)sender;
        linkButton.CommandArgument = Convert.ToString(Eval("templateID"), CultureInfo.CurrentCulture);
    }

    private void BuildDeleteTemplateItem(Control container)
    {
        container.Controls.Add(BuildDeleteTemplateLinkButton());
    }

    private TemplateField BuildDeleteTemplateField()
    {
        TemplateField field = new TemplateField();
        // Passing a null extractor means this template gives one-way binding only, and no values
        // are read back out of the row.
        field.ItemTemplate = new CompiledBindableTemplateBuilder(BuildDeleteTemplateItem, null);
        field.HeaderStyle.Width = Unit.Percentage(2);
        return field;
    }

    /// <summary>
    /// Shows the raw eventid column under the event-name header, not a looked-up name.
    /// </summary>
    private BoundField BuildEventNameField()
    {
        BoundField field = new BoundField();
        field.DataField = "eventid";
        field.SortExpression = "eventid";
        field.ItemStyle.CssClass = "ticketTemplateLabel";
        field.HeaderText = GetResourceText("EventNameText");
        return field;
    }

    private BoundField BuildDescriptionField()
    {
        BoundField field = new BoundField();
        field.DataField = "templateDesc";
        field.SortExpression = "templateDesc";
        field.HeaderText = GetResourceText("DescriptionText");
        return field;
    }

    private void BuildStatusHeader(Control container)
    {
        Label label = new Label();
        label.ID = "Label38";
        label.Text = GetResourceText("StatusText");
        container.Controls.Add(label);
    }

    private HiddenField BuildTemplateStatusHiddenField()
    {
        HiddenField hiddenField = new HiddenField();
        hiddenField.ID = "hdnTemplateStatus";
        hiddenField.DataBinding += hdnTemplateStatus_DataBinding;
        return hiddenField;
    }

    /// <summary>
    /// Copies the row's templateStatus into a hidden field in that row. The page-level
    /// hdnTemplateStatus that the populate handler reads is a separate field.
    /// </summary>
    public void hdnTemplateStatus_DataBinding(object sender, EventArgs e)
    {
        HiddenField hiddenField = (HiddenField)sender;
        hiddenField.Value = Convert.ToString(Eval("templateStatus"), CultureInfo.CurrentCulture);
    }

    private HiddenField BuildTemplateIDHiddenField()
    {
        HiddenField hiddenField = new HiddenField();
        hiddenField.ID = "hdnTemplateID";
        hiddenField.DataBinding += hdnTemplateID_DataBinding;
        return hiddenField;
    }

    /// <summary>
    /// Copies the row's templateID into a hidden field in that row.
    /// </summary>
    public void hdnTemplateID_DataBinding(object sender, EventArgs e)
    {
        HiddenField hiddenField = (HiddenField)sender;
        hiddenField.Value = Convert.ToString(Eval("templateID"), CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Item values "1" and "0" are the values the create handler converts and stores as the
    /// template status.
    /// </summary>
    private RadioButtonList BuildTemplateStatusList()
    {
        RadioButtonList radioList = new RadioButtonList();
        radioList.ID = "rdoTemplateStatus";
        radioList.AutoPostBack = true;
        radioList.RepeatDirection = RepeatDirection.Horizontal;
        radioList.Items.Add(new ListItem("enabled", "1"));
        radioList.Items.Add(new ListItem("disabled", "0"));
        radioList.SelectedIndexChanged += rdoTemplateStatus_OnSelectedIndexChanged;
        return radioList;
    }

    private void BuildTemplateStatusItem(Control container)
    {
        container.Controls.Add(BuildTemplateStatusHiddenField());
        container.Controls.Add(BuildTemplateIDHiddenField());
        container.Controls.Add(BuildTemplateStatusList());
    }

    private TemplateField BuildTemplateStatusField()
    {
        TemplateField field = new TemplateField();
        field.HeaderTemplate = new CompiledTemplateBuilder(BuildStatusHeader);
        field.ItemTemplate = new CompiledBindableTemplateBuilder(BuildTemplateStatusItem, null);
        return field;
    }

    /// <summary>
    /// Shows 10 templates per page with sorting off. DataSourceID finds sqlTicketTemplates by ID in
    /// the same naming container when the grid binds, so the data source must be added to that
    /// container, which BuildTicketTemplatesContent does.
    /// </summary>
    private GridView BuildTicketTemplatesGrid()
    {
        GridView grid = new GridView();
        grdTicketTemplates = grid;
        grid.ID = "grdTicketTemplates";
        grid.CssClass = "table table-striped";
        grid.AutoGenerateColumns = false;
        grid.PageSize = 10;
        grid.AllowPaging = true;
        grid.AllowSorting = false;
        grid.DataSourceID = "sqlTicketTemplates";
        // DataKeyNames keeps each row's templateID in the grid's DataKeys, separate from the
        // CommandArgument used for deleting.
        grid.DataKeyNames = new string[] { "templateID" };
        grid.BorderWidth = Unit.Pixel(0);
        grid.AlternatingRowStyle.BackColor = System.Drawing.Color.WhiteSmoke;

        grid.Columns.Add(BuildDeleteTemplateField());
        grid.Columns.Add(BuildEventNameField());
        grid.Columns.Add(BuildDescriptionField());
        grid.Columns.Add(BuildTemplateStatusField());

        grid.RowDataBound += gridTicketTemplates_OnRowDataBound;
        grid.RowCommand += gridTicketTemplates_OnRowCommand;
        return grid;
    }

    /// <summary>
    /// The query returns every row of SMTicket_Templates with no customer filter. The connection
    /// string is read by the configuration name syamdbConnectionString.
    /// </summary>
    private SqlDataSource BuildTicketTemplatesDataSource()
    {
        SqlDataSource dataSource = new SqlDataSource();
        sqlTicketTemplates = dataSource;
        dataSource.ID = "sqlTicketTemplates";
        dataSource.SelectCommand = "SELECT * FROM SMTicket_Templates";
        dataSource.ConnectionString = Convert.ToString(ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), CultureInfo.CurrentCulture);
        return dataSource;
    }

    private void BuildTicketTemplatesContent(Control container)
    {
        container.Controls.Add(new LiteralControl("<br /><br />"));
        container.Controls.Add(BuildTicketTemplatesGrid());
        container.Controls.Add(BuildTicketTemplatesDataSource());
        container.Controls.Add(new LiteralControl("<br /><br />"));
    }

    private UpdatePanel BuildTicketTemplatesUpdatePanel()
    {
        UpdatePanel updatePanel = new UpdatePanel();
        upTicketTemplates = updatePanel;
        updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildTicketTemplatesContent);
        updatePanel.ID = "upTicketTemplates";
        updatePanel.UpdateMode = UpdatePanelUpdateMode.Conditional;
        return updatePanel;
    }

    private HiddenField BuildHiddenField1()
    {
        HiddenField hiddenField = new HiddenField();
        HiddenField1 = hiddenField;
        hiddenField.ID = "HiddenField1";
        return hiddenField;
    }

    private Label BuildTemplateDescriptionLabel()
    {
        Label label = new Label();
        lblTemplateDescription = label;
        label.ID = "lblTemplateDescription";
        label.AssociatedControlID = "txtTemplateDescription";
        label.Text = GetResourceText("AssetManagementDescription");
        return label;
    }

    /// <summary>
    /// MaxLength limits typing in the browser only. The create handler trims the text before saving
    /// it.
    /// </summary>
    private TextBox BuildTemplateDescriptionTextBox()
    {
        TextBox textBox = new TextBox();
        txtTemplateDescription = textBox;
        textBox.ID = "txtTemplateDescription";
        textBox.CssClass = "form-control";
        textBox.MaxLength = 200;
        return textBox;
    }

    /// <summary>
    /// Holds the ID of the template being edited, which decides between create, refuse and update
    /// in the create handler.
    /// </summary>
    private HiddenField BuildTicketTemplateIDHiddenField()
    {
        HiddenField hiddenField = new HiddenField();
        hdnTicketTemplateID = hiddenField;
        hiddenField.ID = "hdnTicketTemplateID";
        return hiddenField;
    }

    private Label BuildLabel34()
    {
        Label label = new Label();
        Label34 = label;
        label.ID = "Label34";
        label.Font.Bold = true;
        label.Text = GetResourceText("Admin_TixAndEvts_WhenThisOccurs");
        return label;
    }

    /// <summary>
    /// Posts back on every selection change to ddlTemplateEventName_SelectedIndexChanged. Its
    /// values are event IDs, and both handlers read "0" as no event.
    /// </summary>
    private DropDownList BuildTemplateEventNameList()
    {
        DropDownList dropDownList = new DropDownList();
        ddlTemplateEventName = dropDownList;
        dropDownList.ID = "ddlTemplateEventName";
        dropDownList.CssClass = "form-control";
        dropDownList.AutoPostBack = true;
        dropDownList.SelectedIndexChanged += ddlTemplateEventName_SelectedIndexChanged;
        return dropDownList;
    }

    private void BuildCreateTicketTemplateContent(Control container)
    {
        container.Controls.Add(new LiteralControl("<div class=\"col-sm-12\"><div class=\"form-group\">"));
        container.Controls.Add(BuildTemplateDescriptionLabel());
        container.Controls.Add(BuildTemplateDescriptionTextBox());
        container.Controls.Add(new LiteralControl("</div></div><div class=\"col-sm-2\">"));
        container.Controls.Add(BuildTicketTemplateIDHiddenField());
        container.Controls.Add(BuildLabel34());
        container.Controls.Add(BuildTemplateEventNameList());
        container.Controls.Add(new LiteralControl("</div>"));
    }

    private UpdatePanel BuildCreateTicketTemplateUpdatePanel()
    {
        UpdatePanel updatePanel = new UpdatePanel();
        upCreateTicketTemplate = updatePanel;
        updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildCreateTicketTemplateContent);
        updatePanel.ID = "upCreateTicketTemplate";
        updatePanel.UpdateMode = UpdatePanelUpdateMode.Conditional;
        return updatePanel;
    }

    private HtmlTableCell BuildBlankHeaderCell()
    {
        // An empty header cell, kept visible with a non-breaking space.
        HtmlTableCell cell = new HtmlTableCell("th");
        cell.Controls.Add(new LiteralControl("&nbsp;"));
        return cell;
    }

    private Label BuildChildTemplateEventTypeLabel()
    {
        Label label = new Label();
        lblChildTemplateEventType = label;
        label.ID = "lblChildTemplateEventType";
        label.Text = "Create a child ticket with event type...";
        return label;
    }

    /// <summary>
    /// A header cell for the child event-type column, holding the label built just above.
    /// </summary>
    private HtmlTableCell BuildChildTemplateEventTypeHeaderCell()
    {
        HtmlTableCell cell = new HtmlTableCell("th");
        cell.Controls.Add(BuildChildTemplateEventTypeLabel());
        return cell;
    }
}

/// <summary>
/// Holds the eight field IDs that make up one template, where 0 means the field is not set. An
/// instance is stored in Session["templateFieldIDs"] and passed to PopulateEventForm, and the
/// create handler fills one instance field by field before saving it.
/// </summary>
public class TemplateFieldIDs
{
    public int tempAssignedID { get; set; }
    public int tempDispositionID { get; set; }
    public int tempPriorityID { get; set; }
    public int tempCatID1 { get; set; }
    public int tempCatID2 { get; set; }
    public int tempCatID3 { get; set; }
    public int tempResolutionID { get; set; }
    public int tempGroupID { get; set; }
}
