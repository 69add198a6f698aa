/*
 * Builds, in code, part of the Administration page's control tree: a settings tab whose accordion
 * holds seven panes, the last of which lays out a business-hours table, SLA save and reset buttons
 * and a blackout-dates grid in partial-update panels, plus two modal warning popups and three
 * page-size list items. Each Build method creates one control, stores it in the page's matching
 * field, sets its ID and look, attaches any event handler and returns it for the caller to add to
 * a parent. Templated controls (tab, accordion pane, update panels) are given
 * CompiledTemplateBuilder delegates, so their children and fields are created only when the
 * template is instantiated. Most text comes from the SMResources global resources through one
 * helper.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Utilities;
using AjaxControlToolkit;

/// <summary>
/// Administration partial class
/// </summary>
public partial class Administration : System.Web.UI.Page
{
    /// <summary>
    /// Reads a key from the SMResources global resources for the current UI culture;
    /// Convert.ToString turns a null lookup result into an empty string instead of passing null to
    /// callers.
    /// </summary>
    private string GetResourceText(string key)
    {
        return Convert.ToString(GetGlobalResourceObject("SMResources", key), CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Stores the grid in gvBlackoutDatesDisplay before configuring it, so the RowCommand handler
    /// and other page code can reach it through the field. AutoGenerateColumns is off, so only the
    /// columns added by BuildBlackoutDatesColumns appear; with paging on at 10 rows per page, 23
    /// blackout rows would show as 3 pages (10, 10, 3).
    /// </summary>
    private GridView BuildGvBlackoutDatesDisplay()
    {
        GridView grid = new GridView();
        gvBlackoutDatesDisplay = grid;
        grid.ID = "gvBlackoutDatesDisplay";
        grid.AutoGenerateColumns = false;
        grid.AllowPaging = true;
        grid.PageSize = 10;
        grid.CssClass = "centerGridTable2";
        grid.GridLines = GridLines.None;
        grid.CellSpacing = 5;
        BuildBlackoutDatesColumns(grid.Columns);
        grid.RowCommand += new GridViewCommandEventHandler(gvBlackoutDatesDisplay_RowCommand);
        return grid;
    }

    /// <summary>
    /// Template callback for upBlackoutDates: it runs when the panel's content template is
    /// instantiated and adds the label, the add-date table and the grid in that order, separated by
    /// line-break literals, which is also their render order.
    /// </summary>
    private void BuildBlackoutDatesContent(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n<br />\r\n"));
        container.Controls.Add(BuildBlackoutDatesLabel());
        container.Controls.Add(new LiteralControl("\r\n<br />\r\n<br />\r\n"));
        container.Controls.Add(BuildTblBlackoutDateAdd());
        container.Controls.Add(new LiteralControl("\r\n<br />\r\n<br />\r\n"));
        container.Controls.Add(BuildGvBlackoutDatesDisplay());
    }

    /// <summary>
    /// Conditional mode means this panel refreshes only on postbacks from its own child controls or
    /// when Update is called on it, not on every asynchronous postback of the page.
    /// </summary>
    private UpdatePanel BuildUpBlackoutDates()
    {
        UpdatePanel panel = new UpdatePanel();
        upBlackoutDates = panel;
        panel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildBlackoutDatesContent));
        panel.ID = "upBlackoutDates";
        panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
        return panel;
    }

    /// <summary>
    /// Wired to slaSaveSettings_Click and given the "hide" CSS class; because it sits inside
    /// upsave, a click causes a partial postback that refreshes upsave when the page uses partial
    /// rendering.
    /// </summary>
    private Button BuildBtnSaveSla()
    {
        Button button = new Button();
        btnsavesla = button;
        button.ID = "btnsavesla";
        button.CssClass = "hide";
        button.Click += new EventHandler(slaSaveSettings_Click);
        return button;
    }

    /// <summary>
    /// Counterpart of btnsavesla wired to slaResetSettings_Click, with the same styling and the
    /// same parent panel.
    /// </summary>
    private Button BuildBtnResetSla()
    {
        Button button = new Button();
        btnresetsla = button;
        button.ID = "btnresetsla";
        button.CssClass = "hide";
        button.Click += new EventHandler(slaResetSettings_Click);
        return button;
    }

    /// <summary>
    /// Content template of upsave: it holds only the two SLA buttons, so clicks on them are the
    /// panel's own child triggers.
    /// </summary>
    private void BuildSaveContent(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n"));
        container.Controls.Add(BuildBtnSaveSla());
        container.Controls.Add(new LiteralControl("\r\n"));
        container.Controls.Add(BuildBtnResetSla());
        container.Controls.Add(new LiteralControl("\r\n"));
    }

    /// <summary>
    /// Stores the panel in upsave; conditional mode ties its refresh to its own buttons or explicit
    /// Update calls.
    /// </summary>
    private UpdatePanel BuildUpSave()
    {
        UpdatePanel panel = new UpdatePanel();
        upsave = panel;
        panel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildSaveContent));
        panel.ID = "upsave";
        panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
        return panel;
    }

    /// <summary>
    /// Content of accordion pane5. The literals open a div, a fieldset, a legend and the
    /// tblBusinessHours table; controls added between those literals are nested in that HTML when
    /// rendered, so Add order is layout order.
    /// </summary>
    private void BuildPane5Content(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n<div style=\"margin-left:20px;overflow:hidden;\">\r\n<br />\r\n<fieldset style=\"width:50%;\">\r\n<legend>"));
        container.Controls.Add(BuildBusinessHoursLegendLabel());
        container.Controls.Add(new LiteralControl("</legend>\r\n\r\n<table id=\"tblBusinessHours\" class=\"tblHours\">\r\n"));
        // Header row first, then five rows per day from Monday to Sunday, 35 rows in all; moving
        // an Add moves that row within the table.
        container.Controls.Add(BuildBusinessHourHeader());

        container.Controls.Add(BuildBusinessHourMonday1());
        container.Controls.Add(BuildBusinessHourMonday2());
        container.Controls.Add(BuildBusinessHourMonday3());
        container.Controls.Add(BuildBusinessHourMonday4());
        container.Controls.Add(BuildBusinessHourMonday5());

        container.Controls.Add(BuildBusinessHourTuesday1());
        container.Controls.Add(BuildBusinessHourTuesday2());
        container.Controls.Add(BuildBusinessHourTuesday3());
        container.Controls.Add(BuildBusinessHourTuesday4());
        container.Controls.Add(BuildBusinessHourTuesday5());

        container.Controls.Add(BuildBusinessHourWednesday1());
        container.Controls.Add(BuildBusinessHourWednesday2());
        container.Controls.Add(BuildBusinessHourWednesday3());
        container.Controls.Add(BuildBusinessHourWednesday4());
        container.Controls.Add(BuildBusinessHourWednesday5());

        container.Controls.Add(BuildBusinessHourThursday1());
        container.Controls.Add(BuildBusinessHourThursday2());
        container.Controls.Add(BuildBusinessHourThursday3());
        container.Controls.Add(BuildBusinessHourThursday4());
        container.Controls.Add(BuildBusinessHourThursday5());

        container.Controls.Add(BuildBusinessHourFriday1());
        container.Controls.Add(BuildBusinessHourFriday2());
        container.Controls.Add(BuildBusinessHourFriday3());
        container.Controls.Add(BuildBusinessHourFriday4());
        container.Controls.Add(BuildBusinessHourFriday5());

        container.Controls.Add(BuildBusinessHourSaturday1());
        container.Controls.Add(BuildBusinessHourSaturday2());
        container.Controls.Add(BuildBusinessHourSaturday3());
        container.Controls.Add(BuildBusinessHourSaturday4());
        container.Controls.Add(BuildBusinessHourSaturday5());

        container.Controls.Add(BuildBusinessHourSunday1());
        container.Controls.Add(BuildBusinessHourSunday2());
        container.Controls.Add(BuildBusinessHourSunday3());
        container.Controls.Add(BuildBusinessHourSunday4());
        container.Controls.Add(BuildBusinessHourSunday5());

        // Closes only the table; the fieldset and div stay open until after upBlackoutDates, so
        // the SLA buttons, Label29 and the blackout-dates panel render inside the same fieldset.
        container.Controls.Add(new LiteralControl("\r\n</table>\r\n\r\n<br />\r\n<br />\r\n\r\n"));
        container.Controls.Add(BuildSlaSaveSettings());
        container.Controls.Add(new LiteralControl("\r\n&nbsp;\r\n"));
        container.Controls.Add(BuildSlaResetSettings());
        container.Controls.Add(CreateResourceBasedLiteralControl(38965, 258, true));
        container.Controls.Add(BuildLabel29());
        container.Controls.Add(new LiteralControl("</legend>\r\n\r\n"));
        container.Controls.Add(BuildUpBlackoutDates());
        container.Controls.Add(new LiteralControl("\r\n</fieldset>\r\n</div>\r\n\r\n"));
        // upsave is added after the fieldset and div are closed, so it renders outside the
        // business-hours box.
        container.Controls.Add(BuildUpSave());
        container.Controls.Add(new LiteralControl("\r\n"));
    }

    /// <summary>
    /// Header and content are both template builders: BuildPane5Header and BuildPane5Content run
    /// when the pane's templates are instantiated, which is also when fields such as
    /// upBlackoutDates and gvBlackoutDatesDisplay get set.
    /// </summary>
    private AccordionPane BuildPane5()
    {
        AccordionPane pane = new AccordionPane();
        pane5 = pane;
        pane.Header = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildPane5Header));
        pane.Content = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildPane5Content));
        pane.ID = "pane5";
        pane.CssClass = "accordionPane";
        return pane;
    }

    /// <summary>
    /// Add order fixes each pane's index: the pane from BuildAccordionPane0 is index 0 and pane5 is
    /// index 6, so any code that selects panes by index depends on this sequence.
    /// </summary>
    private void BuildSettingPanes(AccordionPaneCollection panes)
    {
        panes.Add(BuildAccordionPane0());
        panes.Add(BuildAccordionPane1());
        panes.Add(BuildPane1());
        panes.Add(BuildAccordionPane2());
        panes.Add(BuildPane3());
        panes.Add(BuildPane4());
        panes.Add(BuildPane5());
    }

    /// <summary>
    /// SelectedIndex -1 with RequireOpenedPane false starts with every pane collapsed and lets the
    /// user close the open pane again. AutoSize None leaves each pane at its content's height. At
    /// 60 frames per second, a 400 ms transition animates in about 24 frames.
    /// </summary>
    private Accordion BuildSettingAccordion()
    {
        Accordion accordion = new Accordion();
        settingAccordion = accordion;
        accordion.ID = "settingAccordion";
        accordion.HeaderCssClass = "accordionHeader";
        accordion.HeaderSelectedCssClass = "accordionHeaderSelected";
        accordion.AutoSize = AutoSize.None;
        accordion.Width = new Unit(100d, UnitType.Percentage);
        accordion.FramesPerSecond = 60;
        accordion.TransitionDuration = 400;
        accordion.RequireOpenedPane = false;
        accordion.SelectedIndex = -1;
        BuildSettingPanes(accordion.Panes);
        return accordion;
    }

    /// <summary>
    /// Hidden target for mpeEventExists: the extender needs a target control, and display:none
    /// keeps users from clicking it, so the popup opens only when other code triggers it.
    /// </summary>
    private Button BuildHdnBtnWarning()
    {
        Button button = new Button();
        hdnBtnWarning = button;
        button.ID = "hdnBtnWarning";
        button.Attributes["style"] = "display:none;";
        return button;
    }

    /// <summary>
    /// Links to other controls by ID string: hdnBtnWarning as the target, Panel2 as the popup and
    /// btnTemplateWarningOK as its close button. Renaming any of those IDs breaks the link without
    /// a compile error.
    /// </summary>
    private ModalPopupExtender BuildMpeEventExists()
    {
        ModalPopupExtender popup = new ModalPopupExtender();
        mpeEventExists = popup;
        popup.ID = "mpeEventExists";
        popup.RepositionMode = ModalPopupRepositionMode.RepositionOnWindowResize;
        popup.BackgroundCssClass = "modalPopupBackground";
        popup.Enabled = true;
        popup.TargetControlID = "hdnBtnWarning";
        popup.DropShadow = false;
        popup.PopupControlID = "Panel2";
        popup.OkControlID = "btnTemplateWarningOK";
        return popup;
    }

    private Label BuildLabel62()
    {
        Label label = new Label();
        Label62 = label;
        label.ID = "Label62";
        label.Font.Bold = true;
        label.Text = GetResourceText("Admin_TixAndEvts_Warning3");
        return label;
    }

    private Button BuildBtnTemplateWarningOK()
    {
        Button button = new Button();
        btnTemplateWarningOK = button;
        button.ID = "btnTemplateWarningOK";
        button.CssClass = "btn";
        button.Text = GetResourceText("BtnLabelOk");
        return button;
    }

    /// <summary>
    /// Popup body for mpeEventExists. It starts hidden through inline display:none until the
    /// extender shows it in a modal layer, and it holds the warning label and the OK button the
    /// extender uses to close it.
    /// </summary>
    private Panel BuildPanel2()
    {
        Panel panel = new Panel();
        Panel2 = panel;
        panel.ID = "Panel2";
        panel.CssClass = "modalPopup";
        panel.Attributes["Style"] = "display: none; padding: 5px;";
        panel.Controls.Add(new LiteralControl("\r\n"));
        panel.Controls.Add(BuildLabel62());
        panel.Controls.Add(new LiteralControl("\r\n<br />\r\n<br />\r\n"));
        panel.Controls.Add(BuildBtnTemplateWarningOK());
        panel.Controls.Add(new LiteralControl("\r\n"));
        return panel;
    }

    /// <summary>
    /// Same pattern for the checklist warning: a hidden target button for mpeEventChecklistExists.
    /// </summary>
    private Button BuildHdnBtnChecklistWarning()
    {
        Button button = new Button();
        hdnBtnChecklistWarning = button;
        button.ID = "hdnBtnChecklistWarning";
        button.Attributes["style"] = "display:none;";
        return button;
    }

    /// <summary>
    /// The target hdnBtnChecklistWarning, the popup Panel4 and the close button
    /// btnChecklistWarningOK are matched by ID string, as in mpeEventExists.
    /// </summary>
    private ModalPopupExtender BuildMpeEventChecklistExists()
    {
        ModalPopupExtender popup = new ModalPopupExtender();
        mpeEventChecklistExists = popup;
        popup.ID = "mpeEventChecklistExists";
        popup.RepositionMode = ModalPopupRepositionMode.RepositionOnWindowResize;
        popup.BackgroundCssClass = "modalPopupBackground";
        popup.Enabled = true;
        popup.TargetControlID = "hdnBtnChecklistWarning";
        popup.DropShadow = false;
        popup.PopupControlID = "Panel4";
        popup.OkControlID = "btnChecklistWarningOK";
        return popup;
    }

    /// <summary>
    /// The text is a fixed English string rather than a resource lookup, so it does not change with
    /// the current culture.
    /// </summary>
    private Label BuildLabel63()
    {
        Label label = new Label();
        Label63 = label;
        label.ID = "Label63";
        label.Font.Bold = true;
        label.Text = "A checklist has already been created for this event.*";
        return label;
    }

    private Button BuildBtnChecklistWarningOK()
    {
        Button button = new Button();
        btnChecklistWarningOK = button;
        button.ID = "btnChecklistWarningOK";
        button.CssClass = "btn";
        button.Text = GetResourceText("BtnLabelOk");
        return button;
    }

    /// <summary>
    /// Hidden modal body for the checklist warning, holding Label63 and its OK button.
    /// </summary>
    private Panel BuildPanel4()
    {
        Panel panel = new Panel();
        Panel4 = panel;
        panel.ID = "Panel4";
        panel.CssClass = "modalPopup";
        panel.Attributes["Style"] = "display: none; padding: 5px;";
        panel.Controls.Add(new LiteralControl("\r\n"));
        panel.Controls.Add(BuildLabel63());
        panel.Controls.Add(new LiteralControl("\r\n<br />\r\n<br />\r\n"));
        panel.Controls.Add(BuildBtnChecklistWarningOK());
        panel.Controls.Add(new LiteralControl("\r\n"));
        return panel;
    }

    /// <summary>
    /// Content template of TabPanel2: the settings accordion, then each warning's hidden trigger,
    /// extender and popup panel in sequence, with a clearing div after each popup group.
    /// </summary>
    private void BuildSettingsTabContent(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n"));
        container.Controls.Add(BuildSettingAccordion());
        container.Controls.Add(new LiteralControl("\r\n"));
        container.Controls.Add(BuildHdnBtnWarning());
        container.Controls.Add(new LiteralControl("\r\n"));
        container.Controls.Add(BuildMpeEventExists());
        container.Controls.Add(new LiteralControl("\r\n"));
        container.Controls.Add(BuildPanel2());
        container.Controls.Add(new LiteralControl("\r\n\r\n<div style=\"clear:both;\"></div>\r\n<br />\r\n"));
        container.Controls.Add(BuildHdnBtnChecklistWarning());
        container.Controls.Add(new LiteralControl("\r\n"));
        container.Controls.Add(BuildMpeEventChecklistExists());
        container.Controls.Add(new LiteralControl("\r\n"));
        container.Controls.Add(BuildPanel4());
        container.Controls.Add(new LiteralControl("\r\n<div style=\"clear:both;\"></div>\r\n<br />\r\n"));
    }

    /// <summary>
    /// The header text comes from the TicketingPageSubTitle resource; the tab's content, and every
    /// control inside it, is built only when the ContentTemplate is instantiated.
    /// </summary>
    private TabPanel BuildTabPanel2()
    {
        TabPanel tab = new TabPanel();
        TabPanel2 = tab;
        tab.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildSettingsTabContent));
        tab.ID = "TabPanel2";
        tab.HeaderText = GetResourceText("TicketingPageSubTitle");
        return tab;
    }

    /// <summary>
    /// Bold caption whose text comes from Admin_Apps_NumPerPage.
    /// </summary>
    private Label BuildLabel4()
    {
        Label label = new Label();
        Label4 = label;
        label.ID = "Label4";
        label.Font.Bold = true;
        label.Text = GetResourceText("Admin_Apps_NumPerPage");
        return label;
    }

    /// <summary>
    /// Only Text is set; ListItem.Value returns Text when no value was given, so this item's value
    /// reads as "5", and likewise for the 10 and 25 items.
    /// </summary>
    private ListItem BuildPageSizeItem5()
    {
        return new ListItem() { Text = "5" };
    }

    private ListItem BuildPageSizeItem10()
    {
        return new ListItem() { Text = "10" };
    }

    private ListItem BuildPageSizeItem25()
    {
        return new ListItem() { Text = "25" };
    }
}
