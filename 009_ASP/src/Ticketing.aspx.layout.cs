/*
 * Builds the ticket page's control tree in code rather than from markup. It covers the history and
 * attachments tabs, the tab container, the validation-error popup, the create/edit panel and the
 * system-detail controls. Each builder creates a control, assigns it to the matching page field,
 * wires handlers and returns it, so other parts of the class can use those fields. Nesting follows
 * the calls: BuildCreateEditTicketPanel wraps BuildPanel1, which adds the tab container update
 * panel and then BuildTicketTabContainer with its tabs. Controls placed inside template lambdas
 * are created only when the template is instantiated, not when the outer builder runs. The order
 * of AddChild and AddHtml calls is the render order.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Ticketing
{
    private String ResourceText(String key)
    {
        // Convert.ToString on a null object returns an empty string, so a missing resource key
        // yields empty text rather than an exception.
        return Convert.ToString(GetGlobalResourceObject("SMResources", key), CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Adding through IParserAccessor mirrors how the page parser adds markup and child controls,
    /// so each control decides how to accept the child.
    /// </summary>
    private static void AddHtml(Control parent, String html)
    {
        ((IParserAccessor)parent).AddParsedSubObject(new LiteralControl(html));
    }

    private static void AddChild(Control parent, Control child)
    {
        ((IParserAccessor)parent).AddParsedSubObject(child);
    }

    private static UpdatePanel CreateConditionalUpdatePanel(String id, BuildTemplateMethod content)
    {
        UpdatePanel panel = new UpdatePanel();
        panel.ID = id;
        // In Conditional mode, the panel refreshes on an asynchronous postback only when its own
        // triggers or child controls cause it, or when Update is called on it.
        panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
        panel.ContentTemplate = new CompiledTemplateBuilder(content);
        return panel;
    }

    // History tab

    private GridView BuildTicketHistoryGrid()
    {
        grdTicketHistory = new GridView();
        grdTicketHistory.ID = "grdTicketHistory";
        grdTicketHistory.CssClass = "table table-striped table-hover";
        // Columns come only from BuildTicketHistoryColumns. The RowDataBound hook routes every row
        // through grdTicketHistory_OnRowDataBound for styling and text localization.
        grdTicketHistory.AutoGenerateColumns = false;
        BuildTicketHistoryColumns(grdTicketHistory.Columns);
        grdTicketHistory.RowDataBound += grdTicketHistory_OnRowDataBound;
        return grdTicketHistory;
    }

    private UpdatePanel BuildTicketHistoryUpdatePanel()
    {
        upTicketHistory = CreateConditionalUpdatePanel("upTicketHistory", container =>
        {
            // The table-responsive wrapper div is opened before the grid and closed right after
            // it.
            AddHtml(container, "<div style=\"clear:both;height:2em;\"></div>\r\n<div class=\"table-responsive noprint\">");
            AddChild(container, BuildTicketHistoryGrid());
            AddHtml(container, "</div>");
        });
        return upTicketHistory;
    }

    private AjaxControlToolkit.TabPanel BuildTicketHistoryTab()
    {
        TabTicketHistory = new AjaxControlToolkit.TabPanel();
        TabTicketHistory.ID = "TabTicketHistory";
        TabTicketHistory.CssClass = "noprint";
        TabTicketHistory.HeaderText = ResourceText("Ticketing_History");
        // The lambda runs when the tab instantiates its content, so upTicketHistory and
        // grdTicketHistory are assigned only at that point.
        TabTicketHistory.ContentTemplate = new CompiledTemplateBuilder(container => AddChild(container, BuildTicketHistoryUpdatePanel()));
        return TabTicketHistory;
    }

    // Attachments tab

    private Panel BuildUploadAttachmentPanel()
    {
        pnUploadAttachment = new Panel();
        pnUploadAttachment.ID = "pnUploadAttachment";
        // The delegate replaces the rendering of the panel's children, so the iframe is written
        // inside the panel's own element.
        pnUploadAttachment.SetRenderMethodDelegate(RenderUploadAttachmentFrame);
        return pnUploadAttachment;
    }

    private void RenderUploadAttachmentFrame(HtmlTextWriter writer, Control container)
    {
        writer.Write("<iframe src=\"uploadAttachment.aspx?ticketid=");
        // The ticket ID is read at render time, so the frame uses the value hdnTicketID holds by
        // then. It is URL-encoded for the query string and then attribute-encoded for the src
        // attribute. For example, "12" passes through unchanged.
        writer.Write(HttpUtility.HtmlAttributeEncode(HttpUtility.UrlEncode(hdnTicketID.Value)));
        writer.Write("\" frameborder=\"0\" id=\"iUploadAttachments\" width=\"100%\"  class=\"noprint\"></iframe>");
    }

    private UpdatePanel BuildTicketAttachmentsUpdatePanel()
    {
        upTicketAttachments = CreateConditionalUpdatePanel("upTicketAttachments", container =>
        {
            AddChild(container, CreateResourceBasedLiteralControl(45044, 572, true));

            // The button is hidden with display:none, so it only causes a postback when clicked
            // from script. That postback runs btnUpdateTixAttachGridview_OnClick, which rebuilds
            // litAttachmentGrid.
            btnUpdateTixAttachGridview = new Button();
            btnUpdateTixAttachGridview.ID = "btnUpdateTixAttachGridview";
            btnUpdateTixAttachGridview.Attributes["style"] = "display:none;";
            btnUpdateTixAttachGridview.Click += btnUpdateTixAttachGridview_OnClick;
            AddChild(container, btnUpdateTixAttachGridview);

            litAttachmentGrid = new Literal();
            litAttachmentGrid.ID = "litAttachmentGrid";
            AddChild(container, litAttachmentGrid);

            hdnFileName = new HiddenField();
            hdnFileName.ID = "hdnFileName";
            AddChild(container, hdnFileName);

            // This hidden button and hdnFileName are the pair whose client IDs are passed into the
            // attachment table markup. Clicking it runs btnDeleteAttachment_Click with the file
            // name held in the hidden field.
            btnDeleteAttachment = new Button();
            btnDeleteAttachment.ID = "btnDeleteAttachment";
            btnDeleteAttachment.CssClass = "hide";
            btnDeleteAttachment.Click += btnDeleteAttachment_Click;
            AddChild(container, btnDeleteAttachment);

            AddHtml(container, "</div>");
        });
        return upTicketAttachments;
    }

    private Panel BuildTicketAttachmentsPanel()
    {
        panelTicketAttachments = new Panel();
        panelTicketAttachments.ID = "panelTicketAttachments";
        panelTicketAttachments.CssClass = "noprint";

        // The attachment count field sits in the outer panel, outside the attachments update panel
        // built below.
        hdnNumAttachments = new HiddenField();
        hdnNumAttachments.ID = "hdnNumAttachments";
        AddChild(panelTicketAttachments, hdnNumAttachments);

        AddHtml(panelTicketAttachments, "<div id=\"addattachment\" class=\"collapse-sm\">\r\n<div style=\"clear:both;height:2em;\"></div>");
        AddChild(panelTicketAttachments, BuildUploadAttachmentPanel());
        AddHtml(panelTicketAttachments, "</div>");
        AddChild(panelTicketAttachments, BuildTicketAttachmentsUpdatePanel());
        return panelTicketAttachments;
    }

    private AjaxControlToolkit.TabPanel BuildTicketAttachmentsTab()
    {
        TabTicketAttachments = new AjaxControlToolkit.TabPanel();
        TabTicketAttachments.ID = "TabTicketAttachments";
        TabTicketAttachments.CssClass = "noprint";
        TabTicketAttachments.HeaderText = ResourceText("Admin_TixAndEvts_AttachmentsText");
        TabTicketAttachments.ContentTemplate = new CompiledTemplateBuilder(container => AddChild(container, BuildTicketAttachmentsPanel()));
        return TabTicketAttachments;
    }

    // Ticket tabs

    private AjaxControlToolkit.TabContainer BuildTicketTabContainer()
    {
        TabContainer1 = new AjaxControlToolkit.TabContainer();
        TabContainer1.ID = "TabContainer1";
        // The tab order follows the AddChild order. History and attachments are fourth and fifth,
        // after the three tabs built elsewhere in the class.
        TabContainer1.Width = new Unit(99d, UnitType.Percentage);
        AddChild(TabContainer1, BuildTabPanel1());
        AddChild(TabContainer1, BuildTabTicketComments());
        AddChild(TabContainer1, BuildTabTicketParentChild());
        AddChild(TabContainer1, BuildTicketHistoryTab());
        AddChild(TabContainer1, BuildTicketAttachmentsTab());
        return TabContainer1;
    }

    private UpdatePanel BuildTabContainerUpdatePanel()
    {
        upTabContainer = CreateConditionalUpdatePanel("upTabContainer", container =>
        {
            AddHtml(container, "<div>\r\n<h1>");
            AddChild(container, BuildLblTicketID());
            // The ticket ID label, a resource-based literal and the hidden ticket ID control come
            // before the tabs in this update panel.
            AddChild(container, CreateResourceBasedLiteralControl(45616, 1292, true));
            AddChild(container, BuildHdnTicketID());
            AddChild(container, BuildTicketTabContainer());
        });
        return upTabContainer;
    }

    // Validation error popup

    private ValidationSummary BuildValidationSummary1()
    {
        ValidationSummary1 = new ValidationSummary();
        ValidationSummary1.ID = "ValidationSummary1";
        // Each summary lists only messages from validators in its own ValidationGroup, so the
        // popup can show the "TicketPopup" and "CustomField" groups together.
        ValidationSummary1.ValidationGroup = "TicketPopup";
        ValidationSummary1.HeaderText = ResourceText("ErrorFieldsIncomplete");
        return ValidationSummary1;
    }

    private ValidationSummary BuildValidationSummary2()
    {
        ValidationSummary2 = new ValidationSummary();
        ValidationSummary2.ID = "ValidationSummary2";
        ValidationSummary2.ValidationGroup = "CustomField";
        return ValidationSummary2;
    }

    private Panel BuildSaveTicketErrorPanel()
    {
        panelSaveTicketError = new Panel();
        panelSaveTicketError.ID = "panelSaveTicketError";
        panelSaveTicketError.CssClass = "modalPopup";
        panelSaveTicketError.Attributes["style"] = "padding:5px;";
        AddChild(panelSaveTicketError, BuildValidationSummary1());
        AddChild(panelSaveTicketError, BuildValidationSummary2());
        AddHtml(panelSaveTicketError, "<br />\r\n<br />");

        btnValidationErrorOK = new Button();
        btnValidationErrorOK.CssClass = "btn";
        btnValidationErrorOK.ID = "btnValidationErrorOK";
        btnValidationErrorOK.Text = ResourceText("BtnLabelOk");
        AddChild(panelSaveTicketError, btnValidationErrorOK);
        return panelSaveTicketError;
    }

    private AjaxControlToolkit.ModalPopupExtender BuildSaveTicketsErrorPopup()
    {
        // The extender finds its controls by ID string. The hidden target button, the popup panel
        // and the OK button are all created in the same update panel template, so renaming any of
        // them breaks the popup. BehaviorID gives script a fixed name for finding the popup
        // behavior.
        mpeSaveTicketsError = new AjaxControlToolkit.ModalPopupExtender();
        mpeSaveTicketsError.ID = "mpeSaveTicketsError";
        mpeSaveTicketsError.BehaviorID = "mpeSaveTicketsErrorBehavior";
        mpeSaveTicketsError.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
        mpeSaveTicketsError.BackgroundCssClass = "modalPopupBackground";
        // Clicking the hidden target button opens the popup, and the OK button, set as the cancel
        // control, closes it.
        mpeSaveTicketsError.TargetControlID = "hdnBtnValidationSummary";
        mpeSaveTicketsError.DropShadow = true;
        mpeSaveTicketsError.CancelControlID = "btnValidationErrorOK";
        mpeSaveTicketsError.PopupControlID = "panelSaveTicketError";
        return mpeSaveTicketsError;
    }

    private UpdatePanel BuildSaveTicketErrorUpdatePanel()
    {
        upSaveTicketError = CreateConditionalUpdatePanel("upSaveTicketError", container =>
        {
            hdnBtnValidationSummary = new Button();
            hdnBtnValidationSummary.ID = "hdnBtnValidationSummary";
            // The button is never visible; it exists only as the popup's target control.
            hdnBtnValidationSummary.Attributes["style"] = "display:none";
            AddChild(container, hdnBtnValidationSummary);
            AddChild(container, BuildSaveTicketsErrorPopup());
            AddChild(container, BuildSaveTicketErrorPanel());
        });
        return upSaveTicketError;
    }

    // Create / edit ticket

    private Panel BuildPanel1()
    {
        Panel1 = new Panel();
        Panel1.ID = "Panel1";
        Panel1.Attributes["class"] = "hide";
        // The load button is wrapped in a hidden div, so it can only be triggered from script.
        AddHtml(Panel1, "<div class=\"hide\">");
        AddChild(Panel1, BuildBtnLoadTicket());
        AddHtml(Panel1, "</div>");
        AddChild(Panel1, BuildHdnBtnTicketCancel());
        AddChild(Panel1, BuildUpPanelTicketToolbar());
        AddChild(Panel1, BuildTabContainerUpdatePanel());
        // The error update panel sits in a zero-size div so it takes no layout space; the modal
        // popup displays its panel when shown.
        AddHtml(Panel1, "<br />\r\n<div style=\"height:0px;width:0px;\">");
        AddChild(Panel1, BuildSaveTicketErrorUpdatePanel());
        AddHtml(Panel1, "</div>");
        return Panel1;
    }

    private UpdatePanel BuildCreateEditTicketPanel()
    {
        // This is the outermost conditional update panel; BuildPanel1 runs only when its template
        // is instantiated.
        panelCreateEditTicket = CreateConditionalUpdatePanel("panelCreateEditTicket", container => AddChild(container, BuildPanel1()));
        return panelCreateEditTicket;
    }

    // System detail popup

    private Literal BuildDetailPopupTitle()
    {
        detailPopupTitleTd = new Literal();
        detailPopupTitleTd.ID = "detailPopupTitleTd";
        return detailPopupTitleTd;
    }

    private Label BuildLabel16()
    {
        Label16 = new Label();
        Label16.ID = "Label16";
        Label16.Font.Bold = true;
        Label16.Text = ResourceText("Features_RemoteConsole_Text");
        return Label16;
    }

    private HyperLink BuildRemoteDesktopIcon()
    {
        RemoteDesktopIcon = new HyperLink();
        // The "~" path is resolved against the application root, and Target "_blank" opens the
        // link in a new window. No NavigateUrl is set here.
        RemoteDesktopIcon.ImageUrl = "~/images/site_mgr_remote_desktop_16_16.gif";
        RemoteDesktopIcon.ID = "RemoteDesktopIcon";
        RemoteDesktopIcon.Target = "_blank";
        RemoteDesktopIcon.ToolTip = ResourceText("DashboardRemoteDesktopTooltip");
        return RemoteDesktopIcon;
    }

    private HyperLink BuildRemoteConsoleIcon()
    {
        RemoteConsoleIcon = new HyperLink();
        RemoteConsoleIcon.ImageUrl = "~/images/site_mgr_remote_console_16_16.gif";
        RemoteConsoleIcon.ID = "RemoteConsoleIcon";
        RemoteConsoleIcon.Target = "_blank";
        RemoteConsoleIcon.ToolTip = ResourceText("DashboardRemoteConsoleTooltip");
        return RemoteConsoleIcon;
    }

    private Label BuildRemoteIconsDisabledLabel()
    {
        lblRemoteIconsDisabled = new Label();
        lblRemoteIconsDisabled.ID = "lblRemoteIconsDisabled";
        // The label starts hidden, and nothing in this builder makes it visible.
        lblRemoteIconsDisabled.Visible = false;
        lblRemoteIconsDisabled.Text = ResourceText("DisabledText");
        return lblRemoteIconsDisabled;
    }

    private AjaxControlToolkit.TabPanel BuildTabPanel2()
    {
        TabPanel2 = new AjaxControlToolkit.TabPanel();
        TabPanel2.ID = "TabPanel2";
        TabPanel2.HeaderText = ResourceText("DashboardPopupTitleDetailedSystemInfo");
        TabPanel2.ContentTemplate = new CompiledTemplateBuilder(container =>
        {
            // The div is created inside the template, so detailPopupInnerDiv_SystemDetails is
            // assigned only after TabPanel2 instantiates its content.
            detailPopupInnerDiv_SystemDetails = new HtmlGenericControl("div");
            detailPopupInnerDiv_SystemDetails.ID = "detailPopupInnerDiv_SystemDetails";
            AddChild(container, detailPopupInnerDiv_SystemDetails);
        });
        return TabPanel2;
    }

    /// <summary>
    /// The signature matches BuildTemplateMethod, so the method can be passed straight to a
    /// CompiledTemplateBuilder. detailPopupInnerDiv_Hardware is assigned each time it runs.
    /// </summary>
    private void BuildHardwareTabContent(Control container)
    {
        detailPopupInnerDiv_Hardware = new HtmlGenericControl("div");
        detailPopupInnerDiv_Hardware.ID = "detailPopupInnerDiv_Hardware";
        AddChild(container, detailPopupInnerDiv_Hardware);
    }
}
