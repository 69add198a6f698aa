/*
 * Builds the self-service checklist editor, its save area and a read-only preview grid in code,
 * one control at a time, and stores each named control in a protected field so other page code can
 * reach it. Each Build method creates one control, applies the page skin, sets its ID and styling,
 * and returns it. Container builders add these controls in sequence with literal HTML between
 * them, so the order of the Add calls is the order of the rendered markup. Update panels get their
 * content through template builders, which call the matching Build...Content method only when the
 * template is instantiated. Grid templates attach DataBinding handlers that read the current data
 * item through Eval, and the preview grid's RowDataBound handler then reads those bound values to
 * disable rows.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Net.Mail;
using Kent.Boogaart.KBCsv;
using System.Drawing.Imaging;
using System.Globalization;

public partial class Administration_templates_selfservice : eWorld.UI.CryptoPage
{
    #region Templates

    /// <summary>
    /// Server side of the save button, attached in BuildSaveChecklistButton. It runs only when the
    /// client script saveSelfServiceChecklist did not return false and so let the postback go
    /// through.
    /// </summary>
    protected void btnSelfServiceChecklistSave_OnClick(object sender, EventArgs e)
    {
        CreateSelfServiceChecklist();
    }

    protected void grdChecklistPreview_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Only data rows carry the bound hidden fields. Any other row type passes through
        // untouched.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // FindControl searches this row only. If the row has no control with this ID, the null
            // check below sends the row to the else branch, where it stays enabled.
            var hdnSelfServiceChecklistStatus =
                (HiddenField)e.Row.FindControl("hdnSelfServiceChecklistStatus");
            // "0" is the value of the "disabled" item in BuildChecklistStatusItems. Any other
            // value, including an empty string from a null status, is treated as enabled.
            if (hdnSelfServiceChecklistStatus != null && hdnSelfServiceChecklistStatus.Value == "0")
            {
                // A disabled row also renders its child inputs as disabled. The CSS class gives
                // the row its separate styling.
                e.Row.Enabled = false;
                e.Row.CssClass = "disableChecklist";
                e.Row.ToolTip = (string)GetGlobalResourceObject("SMResources", "ChecklistDisabled");
            }
            else
            {
                e.Row.ToolTip = (string)GetGlobalResourceObject("SMResources", "ClickToDisableChecklist");
            }
        }
    }
    #endregion

    #region Self service checklist layout

    /// <summary>
    /// Each of these fields is set by the Build method that creates the matching control. Fields
    /// for controls inside an update panel template stay null until the panel instantiates that
    /// template.
    /// </summary>
    protected HtmlTableRow selfServiceChecklistrow5;
    protected Button Button8;
    protected Label Label54;
    protected UpdatePanel upSelfServiceChecklistDetails;
    protected Label lblSelfServiceChecklistWarning1;
    protected Label lblSelfServiceChecklistWarning2;
    protected Label lblSelfServiceChecklistWarning3;
    protected Button btnSelfServiceChecklistSave;
    protected UpdatePanel upChecklistSave;
    protected HiddenField hdnSaving;
    protected HiddenField hdnSaveChecklist;
    protected Panel panelCreateSelfServiceChecklist;
    protected Label lblPreviewChecklistHeader;
    protected Button btnPreviewChecklist;
    protected GridView grdChecklistPreview;
    protected UpdatePanel upChecklistPreview;

    /// <summary>
    /// Convert.ToString turns a missing resource (null) into an empty string, so the callers get ""
    /// and not null.
    /// </summary>
    private string GetResourceText(string key)
    {
        return Convert.ToString(GetGlobalResourceObject("SMResources", key), CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// The fixed ID and the hdnSelfServiceChecklistRow class are set on the row before its cells
    /// are added by BuildSelfServiceChecklistRow5Cells.
    /// </summary>
    private HtmlTableRow BuildSelfServiceChecklistRow5()
    {
        var row = new HtmlTableRow();
        selfServiceChecklistrow5 = row;
        row.Attributes["class"] = "hdnSelfServiceChecklistRow";
        row.ID = "selfServiceChecklistrow5";
        BuildSelfServiceChecklistRow5Cells(row.Cells);
        return row;
    }

    /// <summary>
    /// No server Click handler is attached. The "+" button works only through
    /// addSelfServiceChecklistRow, and a false return from that script cancels the postback.
    /// </summary>
    private Button BuildAddChecklistRowButton()
    {
        var button = new Button();
        Button8 = button;
        button.ApplyStyleSheetSkin(this);
        button.ID = "Button8";
        button.Text = " + ";
        button.OnClientClick = "return addSelfServiceChecklistRow();";
        return button;
    }

    private Label BuildAddQuestionLabel()
    {
        var label = new Label();
        Label54 = label;
        label.ApplyStyleSheetSkin(this);
        label.ID = "Label54";
        label.Text = GetResourceText("Admin_TixAndEvts_SelfService_AddAQuestion");
        return label;
    }

    /// <summary>
    /// Content template of upSelfServiceChecklistDetails. The literals open the
    /// tblSelfServiceChecklist table and, at the end, the footer row and its third cell. These
    /// literals are not balanced on their own; the header, the five rows, the add button and the
    /// label all fall between them in output order.
    /// </summary>
    private void BuildSelfServiceChecklistDetails(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n\r\n                        <br />\r\n                        <br />\r\n\r\n                        "));
        container.Controls.Add(BuildSelfServiceChecklistTitleLabel());
        container.Controls.Add(new LiteralControl("\r\n\r\n                        <br />\r\n                        <br />\r\n\r\n                        <table id=\"tblSelfServiceChecklist\" class=\"table tblSelfServiceChecklistDetails\">\r\n                            "));
        container.Controls.Add(BuildSelfServiceChecklistHeader());
        container.Controls.Add(new LiteralControl("\r\n                            "));
        container.Controls.Add(BuildSelfServiceChecklistRow1());
        container.Controls.Add(new LiteralControl("\r\n                            "));
        container.Controls.Add(BuildSelfServiceChecklistRow2());
        container.Controls.Add(new LiteralControl("\r\n                            "));
        container.Controls.Add(BuildSelfServiceChecklistRow3());
        container.Controls.Add(new LiteralControl("\r\n                            "));
        container.Controls.Add(BuildSelfServiceChecklistRow4());
        container.Controls.Add(new LiteralControl("\r\n                            "));
        container.Controls.Add(BuildSelfServiceChecklistRow5());
        container.Controls.Add(new LiteralControl("\r\n                            <tr class=\"SelfServiceChecklistFooter\">\r\n                            <td></td>\r\n                            <td>"));
        container.Controls.Add(BuildAddChecklistRowButton());
        container.Controls.Add(new LiteralControl("</td>\r\n                            <td colspan=\"3\">"));
        container.Controls.Add(BuildAddQuestionLabel());
        // This is the last output in the container, so it follows the open footer cell. Anything
        // added after it would render after it.
        container.Controls.Add(CreateResourceBasedLiteralControl(71887, 258, true));
    }

    /// <summary>
    /// In Conditional mode the panel re-renders only when its own controls trigger an async
    /// postback or Update is called. Its template, and therefore BuildSelfServiceChecklistDetails,
    /// runs when the panel instantiates it, not here.
    /// </summary>
    private UpdatePanel BuildSelfServiceChecklistDetailsPanel()
    {
        var panel = new UpdatePanel();
        upSelfServiceChecklistDetails = panel;
        panel.ContentTemplate = new CompiledTemplateBuilder(BuildSelfServiceChecklistDetails);
        panel.ID = "upSelfServiceChecklistDetails";
        panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
        return panel;
    }

    /// <summary>
    /// Helper that does not set any field; callers store the returned label themselves. The "hide"
    /// class keeps the label in the HTML but hidden until that class is changed, unlike Visible =
    /// false, which would not render it at all.
    /// </summary>
    private Label BuildWarningLabel(string id, string resourceKey)
    {
        var label = new Label();
        label.ApplyStyleSheetSkin(this);
        label.ID = id;
        label.ForeColor = System.Drawing.Color.Red;
        label.CssClass = "hide";
        label.Text = GetResourceText(resourceKey);
        return label;
    }

    /// <summary>
    /// Both hooks are set here. The client script can cancel the postback by returning false, and
    /// otherwise Click reaches btnSelfServiceChecklistSave_OnClick on the server.
    /// </summary>
    private Button BuildSaveChecklistButton()
    {
        var button = new Button();
        btnSelfServiceChecklistSave = button;
        button.ApplyStyleSheetSkin(this);
        button.ID = "btnSelfServiceChecklistSave";
        button.CssClass = "btn btn-default";
        button.OnClientClick = "return saveSelfServiceChecklist()";
        button.Text = GetResourceText("Admin_TixAndEvts_SelfService_SaveChecklist");
        button.Click += btnSelfServiceChecklistSave_OnClick;
        return button;
    }

    /// <summary>
    /// Content template of upChecklistSave. btnSelfServiceChecklistSave is therefore assigned only
    /// when this template is instantiated.
    /// </summary>
    private void BuildChecklistSaveContent(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n                            "));
        container.Controls.Add(BuildSaveChecklistButton());
        container.Controls.Add(new LiteralControl("\r\n                        "));
    }

    private UpdatePanel BuildChecklistSavePanel()
    {
        var panel = new UpdatePanel();
        upChecklistSave = panel;
        panel.ContentTemplate = new CompiledTemplateBuilder(BuildChecklistSaveContent);
        panel.ID = "upChecklistSave";
        panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
        return panel;
    }

    /// <summary>
    /// Places the localized "saving" text in the rendered form as a hidden input value.
    /// </summary>
    private HiddenField BuildSavingHidden()
    {
        var hidden = new HiddenField();
        hdnSaving = hidden;
        hidden.ID = "hdnSaving";
        hidden.Value = GetResourceText("Admin_TixAndEvts_Saving");
        return hidden;
    }

    /// <summary>
    /// Places the localized save-button text in the form as a hidden input value, taken from the
    /// same resource key the save button uses.
    /// </summary>
    private HiddenField BuildSaveChecklistHidden()
    {
        var hidden = new HiddenField();
        hdnSaveChecklist = hidden;
        hidden.ID = "hdnSaveChecklist";
        hidden.Value = GetResourceText("Admin_TixAndEvts_SelfService_SaveChecklist");
        return hidden;
    }

    /// <summary>
    /// Output order is the create update panel, the details panel, three warning labels, the save
    /// panel, and then the two hidden fields. The whole panel starts with the "hide" class, so it
    /// is rendered but not displayed.
    /// </summary>
    private Panel BuildCreateSelfServiceChecklistPanel()
    {
        var panel = new Panel();
        panelCreateSelfServiceChecklist = panel;
        panel.ApplyStyleSheetSkin(this);
        panel.ID = "panelCreateSelfServiceChecklist";
        panel.CssClass = "hide toggleTemplatePanel";
        panel.Controls.Add(new LiteralControl("\r\n\r\n                        "));
        panel.Controls.Add(BuildCreateSelfServiceChecklistUpdatePanel());
        panel.Controls.Add(new LiteralControl("\r\n                    \r\n                        "));
        panel.Controls.Add(BuildSelfServiceChecklistDetailsPanel());
        panel.Controls.Add(new LiteralControl("\r\n\r\n                        "));
        // BuildWarningLabel does not assign fields, so each warning field is set here from its
        // return value before the label is added.
        lblSelfServiceChecklistWarning1 = BuildWarningLabel("lblSelfServiceChecklistWarning1", "Admin_TixAndEvts_Warning1");
        panel.Controls.Add(lblSelfServiceChecklistWarning1);
        panel.Controls.Add(new LiteralControl("\r\n                        "));
        lblSelfServiceChecklistWarning2 = BuildWarningLabel("lblSelfServiceChecklistWarning2", "Admin_TixAndEvts_SelfService_Warning2");
        panel.Controls.Add(lblSelfServiceChecklistWarning2);
        panel.Controls.Add(new LiteralControl("\r\n                        "));
        lblSelfServiceChecklistWarning3 = BuildWarningLabel("lblSelfServiceChecklistWarning3", "Admin_TixAndEvts_SelfService_Warning3");
        panel.Controls.Add(lblSelfServiceChecklistWarning3);
        panel.Controls.Add(new LiteralControl("\r\n                   \r\n                        <br />\r\n\r\n                        "));
        panel.Controls.Add(BuildChecklistSavePanel());
        panel.Controls.Add(new LiteralControl("\r\n\r\n                        "));
        panel.Controls.Add(BuildSavingHidden());
        panel.Controls.Add(new LiteralControl("\r\n                        "));
        panel.Controls.Add(BuildSaveChecklistHidden());
        panel.Controls.Add(new LiteralControl("\r\n                                       \r\n                    "));
        return panel;
    }

    /// <summary>
    /// Visible = false means the label is not rendered at all until server code sets it to true.
    /// The inline display:block then puts it on its own line.
    /// </summary>
    private Label BuildPreviewChecklistHeaderLabel()
    {
        var label = new Label();
        lblPreviewChecklistHeader = label;
        label.ApplyStyleSheetSkin(this);
        label.ID = "lblPreviewChecklistHeader";
        label.Font.Bold = true;
        label.Attributes["style"] = "display:block;";
        label.Visible = false;
        return label;
    }

    /// <summary>
    /// CausesValidation = false lets this button post back even when page validators fail. The
    /// button is hidden by CSS and has no Click handler attached here.
    /// </summary>
    private Button BuildPreviewChecklistButton()
    {
        var button = new Button();
        btnPreviewChecklist = button;
        button.ApplyStyleSheetSkin(this);
        button.ID = "btnPreviewChecklist";
        button.Text = "Preview";
        button.CssClass = "hide";
        button.CausesValidation = false;
        return button;
    }

    /// <summary>
    /// Eval reads the field from the data item currently being bound, so this handler only works
    /// while a grid row is data-binding. Convert.ToString turns DBNull or null into "".
    /// </summary>
    private void QuestionType_DataBinding(object sender, EventArgs e)
    {
        var hidden = (HiddenField)sender;
        hidden.Value = Convert.ToString(Eval("selfserviceChecklistDetailsQuestionType"), CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Each row always gets all three input kinds, and all of them are disabled, so the preview
    /// cannot be edited. The hidden field carries the row's question type alongside the inputs.
    /// </summary>
    private void BuildChecklistAnswerTemplate(Control container)
    {
        var hdnQuestionType = new HiddenField();
        hdnQuestionType.ID = "hdnQuestionType";
        hdnQuestionType.DataBinding += QuestionType_DataBinding;

        var rdoChecklist = new RadioButtonList();
        rdoChecklist.ApplyStyleSheetSkin(this);
        rdoChecklist.ID = "rdoChecklist";
        rdoChecklist.CssClass = "rdoChecklist";
        rdoChecklist.Enabled = false;
        rdoChecklist.RepeatDirection = RepeatDirection.Horizontal;
        // The item values "yes" and "no" are fixed. Only the displayed text is localized.
        rdoChecklist.Items.Add(new ListItem { Value = "yes", Text = GetResourceText("YesText") });
        rdoChecklist.Items.Add(new ListItem { Value = "no", Text = GetResourceText("NoText") });

        var txtChecklist = new TextBox();
        txtChecklist.ApplyStyleSheetSkin(this);
        txtChecklist.ID = "txtChecklist";
        txtChecklist.CssClass = "txtChecklist";
        txtChecklist.Enabled = false;

        var cbChecklist = new CheckBox();
        cbChecklist.ApplyStyleSheetSkin(this);
        cbChecklist.ID = "cbChecklist";
        cbChecklist.CssClass = "cbChecklist";
        cbChecklist.Enabled = false;

        container.Controls.Add(new LiteralControl("\r\n                                        "));
        container.Controls.Add(hdnQuestionType);
        container.Controls.Add(new LiteralControl("\r\n                                        "));
        container.Controls.Add(rdoChecklist);
        container.Controls.Add(new LiteralControl("\r\n                                        "));
        container.Controls.Add(txtChecklist);
        container.Controls.Add(new LiteralControl("\r\n                                        "));
        container.Controls.Add(cbChecklist);
        container.Controls.Add(new LiteralControl("\r\n                                    "));
    }

    /// <summary>
    /// DataKeyNames makes DataKeys[rowIndex] return each row's selfserviceChecklistDetailsID. The
    /// bound data must supply that field and the question field, or binding a row fails.
    /// </summary>
    private GridView BuildChecklistPreviewGrid()
    {
        var grid = new GridView();
        grdChecklistPreview = grid;
        grid.ApplyStyleSheetSkin(this);
        grid.ID = "grdChecklistPreview";
        grid.AutoGenerateColumns = false;
        grid.DataKeyNames = new[] { "selfserviceChecklistDetailsID" };
        grid.Width = new Unit(100d, UnitType.Percentage);
        grid.BorderStyle = BorderStyle.None;
        grid.CssClass = "grdChecklist";
        grid.ShowHeader = false;
        grid.ShowFooter = false;
        // The first column shows the question text. The second column holds the answer template
        // built by BuildChecklistAnswerTemplate.
        grid.Columns.Add(new BoundField { DataField = "selfserviceChecklistDetailsQuestion" });
        grid.Columns.Add(new TemplateField { ItemTemplate = new CompiledBindableTemplateBuilder(BuildChecklistAnswerTemplate, null) });
        // RowDataBound fires after a row's controls have been data-bound, so hidden-field values
        // set by DataBinding handlers are already present when the handler reads them.
        grid.RowDataBound += grdChecklistPreview_OnRowDataBound;
        return grid;
    }

    /// <summary>
    /// Content template of upChecklistPreview. The literal opens the checklistPreview div, and the
    /// last literal closes it after the grid.
    /// </summary>
    private void BuildChecklistPreviewContent(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n                                            \r\n                        <br />\r\n\r\n                        <br />\r\n\r\n                        <div class=\"checklistPreview\">\r\n                            "));
        container.Controls.Add(BuildPreviewChecklistHeaderLabel());
        container.Controls.Add(new LiteralControl("\r\n                            "));
        container.Controls.Add(BuildPreviewChecklistButton());
        container.Controls.Add(new LiteralControl("\r\n                            \r\n                            <br />\r\n\r\n                            <br />\r\n\r\n                            "));
        container.Controls.Add(BuildChecklistPreviewGrid());
        container.Controls.Add(new LiteralControl("\r\n                        </div>\r\n                                        \r\n                    "));
    }

    private UpdatePanel BuildChecklistPreviewPanel()
    {
        var panel = new UpdatePanel();
        upChecklistPreview = panel;
        panel.ContentTemplate = new CompiledTemplateBuilder(BuildChecklistPreviewContent);
        panel.ID = "upChecklistPreview";
        panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
        return panel;
    }

    /// <summary>
    /// The checklist ID is passed as CommandArgument, so the command raised with CommandName
    /// "deleteChecklist" tells its handler which checklist the clicked row belongs to.
    /// </summary>
    private void DeleteChecklist_DataBinding(object sender, EventArgs e)
    {
        var button = (LinkButton)sender;
        button.CommandArgument = Convert.ToString(Eval("selfServiceChecklistID"), CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// The image sits inside the link button, so clicking the image fires the button's command.
    /// </summary>
    private void BuildDeleteChecklistTemplate(Control container)
    {
        var image = new Image();
        image.ApplyStyleSheetSkin(this);
        image.ID = "imgDeleteButton";
        image.CssClass = "deleteButton";
        image.ImageUrl = "images/x.PNG";

        var button = new LinkButton();
        button.ApplyStyleSheetSkin(this);
        button.ID = "lbtnDeleteSelfServiceChecklist";
        button.CommandName = "deleteChecklist";
        button.Controls.Add(image);
        button.DataBinding += DeleteChecklist_DataBinding;

        container.Controls.Add(new LiteralControl("\r\n                                "));
        container.Controls.Add(button);
        container.Controls.Add(new LiteralControl("\r\n                            "));
    }

    /// <summary>
    /// Each row gets its own delete button from this template, and the header width keeps the
    /// column at 2%.
    /// </summary>
    private TemplateField BuildDeleteChecklistColumn()
    {
        var field = new TemplateField();
        field.ItemTemplate = new CompiledBindableTemplateBuilder(BuildDeleteChecklistTemplate, null);
        field.HeaderStyle.Width = new Unit(2d, UnitType.Percentage);
        return field;
    }

    /// <summary>
    /// Shows the raw eventid value under a localized "event name" heading.
    /// </summary>
    private BoundField BuildEventColumn()
    {
        var field = new BoundField
        {
            DataField = "eventid",
            SortExpression = "eventid",
            HeaderText = GetResourceText("EventNameText")
        };
        field.ItemStyle.CssClass = "ticketTemplateLabel";
        return field;
    }

    private BoundField BuildDescriptionColumn()
    {
        return new BoundField
        {
            DataField = "selfServiceChecklistDesc",
            SortExpression = "templateDesc",
            HeaderText = GetResourceText("DescriptionText")
        };
    }

    /// <summary>
    /// Header template for the status column. Its label is looked up by the localized "status" key.
    /// </summary>
    private void BuildStatusHeaderTemplate(Control container)
    {
        var label = new Label();
        label.ApplyStyleSheetSkin(this);
        label.ID = "Label38";
        label.Text = GetResourceText("StatusText");

        container.Controls.Add(new LiteralControl("\r\n                                "));
        container.Controls.Add(label);
        container.Controls.Add(new LiteralControl("\r\n                            "));
    }

    /// <summary>
    /// Copies the row's status into the hidden field as a string. A null or DBNull status becomes
    /// "", which the RowDataBound check treats as enabled.
    /// </summary>
    private void ChecklistStatus_DataBinding(object sender, EventArgs e)
    {
        var hidden = (HiddenField)sender;
        hidden.Value = Convert.ToString(Eval("selfServiceChecklistStatus"), CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// This ID must match the one grdChecklistPreview_OnRowDataBound searches for; if they differ,
    /// the row is never disabled.
    /// </summary>
    private HiddenField BuildChecklistStatusHidden()
    {
        var hidden = new HiddenField();
        hidden.ID = "hdnSelfServiceChecklistStatus";
        hidden.DataBinding += ChecklistStatus_DataBinding;
        return hidden;
    }

    private void ChecklistId_DataBinding(object sender, EventArgs e)
    {
        var hidden = (HiddenField)sender;
        hidden.Value = Convert.ToString(Eval("selfserviceChecklistID"), CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Stores each row's checklist ID in a hidden field on the page, filled when the row binds.
    /// </summary>
    private HiddenField BuildChecklistIdHidden()
    {
        var hidden = new HiddenField();
        hidden.ID = "hdnSelfServiceChecklistID";
        hidden.DataBinding += ChecklistId_DataBinding;
        return hidden;
    }

    /// <summary>
    /// The "0" value here is the one the RowDataBound handler compares against to disable a row.
    /// </summary>
    private void BuildChecklistStatusItems(ListItemCollection items)
    {
        items.Add(new ListItem { Text = "enabled", Value = "1" });
        items.Add(new ListItem { Text = "disabled", Value = "0" });
    }

    #endregion
}
