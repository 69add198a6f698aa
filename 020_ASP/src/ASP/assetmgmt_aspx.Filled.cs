// The parts of the generated class of AssetMgmt.aspx that no piece of the first commit holds: the
// constructor and tree root (the page's content goes into the master's "container" placeholder),
// the render method of that content, and the builders the other pieces call but none defines,
// written from the controls the code-behind and the other builders name.
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public partial class assetmgmt_aspx : global::AssetMgmt, System.Web.IHttpHandler {

        public assetmgmt_aspx() {
            this.AppRelativeVirtualPath = "~/AssetMgmt.aspx";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(assetmgmt_aspx __ctrl) {
            // MasterPageFile can only be set up to PreInit, and FrameworkInitialize runs before
            // that.
            __ctrl.MasterPageFile = "~/SMTemplate.master";
            __ctrl.EnableEventValidation = false;
            // Called at construction, before any of the content's resource lookups run.
            this.InitializeCulture();
            // The key must match a ContentPlaceHolder ID in the master page. Content aimed at an
            // unknown placeholder makes the page fail.
            this.AddContentTemplate("container", new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControlContent3)));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization comes first, and then the tree is built once for each page
            // instance.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1228306395;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>The content's controls in the order __BuildControlContent3 added them.</summary>
        private void __RenderContent3(HtmlTextWriter __w, Control parameterContainer) {
            // Every child renders inside one wrapping div, in Controls order, which is the order
            // Add gave them.
            __w.Write("\r\n<div class=\"assetManagement\">\r\n");
            for (int i = 0; i < parameterContainer.Controls.Count; i++) {
                parameterContainer.Controls[i].RenderControl(__w);
            }
            __w.Write("\r\n</div>\r\n");
        }

        private string Res(string key) {
            // A null resource becomes an empty string rather than null, and it is formatted with
            // the current culture.
            return Convert.ToString(this.GetGlobalResourceObject("SMResources", key), System.Globalization.CultureInfo.CurrentCulture);
        }

        private UpdatePanel NewUpdatePanel(string id, BuildTemplateMethod content) {
            UpdatePanel @__ctrl = new UpdatePanel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = id;
            // With Conditional, the panel refreshes on an async postback only when a control
            // inside it triggers one or Update() is called. It does not refresh on every async
            // postback of the page.
            @__ctrl.UpdateMode = UpdatePanelUpdateMode.Conditional;
            // The content method runs when the panel instantiates its template, not here. The
            // fields it assigns stay null until then.
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(content);
            return @__ctrl;
        }

        /// <summary>
        /// Gives a control this page as its template control plus an ID, then returns it for
        /// chaining. T keeps the caller's concrete type.
        /// </summary>
        private T Named<T>(T @__ctrl, string id) where T : Control {
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = id;
            return @__ctrl;
        }

        private Button NewButton(string id, string text, EventHandler click) {
            Button @__ctrl = Named(new Button(), id);
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = text;
            // A null handler leaves the button with no server Click handler. A click still posts
            // back unless client script cancels it.
            if (click != null) @__ctrl.Click += click;
            return @__ctrl;
        }

        private ImageButton NewImageButton(string id, string image, string tip, ImageClickEventHandler click) {
            ImageButton @__ctrl = Named(new ImageButton(), id);
            @__ctrl.CssClass = "kbButton-Enabled";
            @__ctrl.ImageUrl = image;
            @__ctrl.ToolTip = tip;
            @__ctrl.AlternateText = tip;
            // There is no null check here. Every caller passes a handler.
            @__ctrl.Click += click;
            return @__ctrl;
        }

        private static void Add(Control parent, params object[] children) {
            // AddParsedSubObject can be called from outside the control only through
            // IParserAccessor, so the parent is held as that interface.
            IParserAccessor @__parser = parent;
            foreach (object child in children) {
                // Anything that is not a Control becomes literal markup, and a null child becomes
                // an empty literal. Children are added in argument order, which is also the order
                // they render in.
                @__parser.AddParsedSubObject(child as Control ?? new LiteralControl(Convert.ToString(child)));
            }
        }

        // ---- filter column ----

        private Label __BuildControlDateDeleteOnlyString() {
            // This label gets no text here. It is rendered but hidden by the "hide" class.
            this.DateDeleteOnlyString = Named(new Label(), "DateDeleteOnlyString");
            this.DateDeleteOnlyString.CssClass = "hide";
            return this.DateDeleteOnlyString;
        }

        private Label __BuildControlLabel75() {
            this.Label75 = Named(new Label(), "Label75");
            this.Label75.Text = Res("FilterNameText");
            return this.Label75;
        }

        private UpdatePanel __BuildControlupAssetFilter_UserFilters() {
            this.upAssetFilter_UserFilters = NewUpdatePanel("upAssetFilter_UserFilters", c => {
                this.btnShowUserFilter = NewButton("btnShowUserFilter", "My Filters", null);
                // There is no server handler, and the client click returns false, so pressing this
                // button never posts back. It acts only in the browser.
                this.btnShowUserFilter.OnClientClick = "return false;";
                this.userFilters = Named(new PlaceHolder(), "userFilters");
                Add(c, "\r\n<div class=\"userFilterList\">", this.btnShowUserFilter, this.userFilters, "</div>\r\n");
            });
            return this.upAssetFilter_UserFilters;
        }

        private UpdatePanel __BuildControlupFilterSave() {
            this.upFilterSave = NewUpdatePanel("upFilterSave", c => {
                this.txtFilterName = Named(new TextBox(), "txtFilterName");
                this.txtFilterName.MaxLength = 127;
                this.hdnFilterNameID = Named(new HiddenField(), "hdnFilterNameID");
                this.btnSaveFilter = NewButton("btnSaveFilter", Res("AssetManagement_SaveFilters"), new EventHandler(this.btnSaveFilters_Click));
                Add(c, this.txtFilterName, this.hdnFilterNameID, this.btnSaveFilter);
            });
            return this.upFilterSave;
        }

        private UpdatePanel __BuildControlupFilterDelete() {
            this.upFilterDelete = NewUpdatePanel("upFilterDelete", c => {
                this.btnDeleteFilter = NewButton("btnDeleteFilter", Res("DeleteText"), null);
                Add(c, this.btnDeleteFilter);
            });
            return this.upFilterDelete;
        }

        private UpdatePanel __BuildControlupAssetFilterReset() {
            this.upAssetFilterReset = NewUpdatePanel("upAssetFilterReset", c => {
                this.btnResetFilter = NewButton("btnResetFilter", Res("AssetManagement_ResetFilters"), new EventHandler(this.btnResetFilter_OnClick));
                Add(c, this.btnResetFilter);
            });
            return this.upAssetFilterReset;
        }

        private UpdatePanel __BuildControlupFilterNameWarning() {
            this.upFilterNameWarning = NewUpdatePanel("upFilterNameWarning", c => {
                this.lblFilterNameWarning = Named(new Label(), "lblFilterNameWarning");
                this.lblFilterNameWarning.Text = Res("FilterNameRequiredText");
                Add(c, this.lblFilterNameWarning);
            });
            return this.upFilterNameWarning;
        }

        private UpdatePanel __BuildControlupAssetFilter() {
            this.upAssetFilter = NewUpdatePanel("upAssetFilter", c => {
                this.treeviewFilter = Named(new PlaceHolder(), "treeviewFilter");
                this.btnFilterAssets = NewButton("btnFilterAssets", "Filter", new EventHandler(this.btnFilterAssets_OnClick));
                Add(c, "\r\n<div class=\"assetFilterTree\">", this.treeviewFilter, "</div>\r\n", this.btnFilterAssets);
            });
            return this.upAssetFilter;
        }

        // ---- action bar and settings ----

        private UpdatePanel __BuildControlupActionBar() {
            this.upActionBar = NewUpdatePanel("upActionBar", c => {
                // ImageButton raises its click with ImageClickEventArgs. Each lambda passes
                // EventArgs.Empty to a handler of the plain EventHandler shape, so the click
                // coordinates are dropped.
                this.btnCreateAsset = NewImageButton("btnCreateAsset", "~/images/icons/add.png", "Create Asset", (s, e) => this.btnCreateAsset_Click(s, EventArgs.Empty));
                this.btnExportAssets = NewImageButton("btnExportAssets", "~/images/icons/export.png", "Export", (s, e) => this.btnExportAssets_Click(s, EventArgs.Empty));
                this.btnImportAssets = NewImageButton("btnImportAssets", "~/images/icons/import.png", "Import", (s, e) => this.btnImportAssets_Click(s, EventArgs.Empty));
                this.btnTools = NewImageButton("btnTools", "~/images/icons/tools.png", "Tools", (s, e) => this.btnShowTools_OnClick(s, EventArgs.Empty));
                this.btnGenerateDashboard = NewImageButton("btnGenerateDashboard", "~/images/icons/dashboard.png", "Dashboard", (s, e) => this.btnGenerateDashboard_OnClick(s, EventArgs.Empty));
                this.btnSettings = NewImageButton("btnSettings", "~/images/icons/settings.png", "Settings", (s, e) => this.btnSettings_OnClick(s, EventArgs.Empty));
                this.btnDeleteSelectedAssets = NewImageButton("btnDeleteSelectedAssets", "~/images/icons/delete.png", "Delete", (s, e) => this.btnDeleteSelectedAssets_Click(s, EventArgs.Empty));
                this.ConfirmButtonExtender1 = Named(new AjaxControlToolkit.ConfirmButtonExtender(), "ConfirmButtonExtender1");
                // The extender finds its target by server ID. It and btnDeleteSelectedAssets must
                // stay in the same naming container, and both are added to c below.
                this.ConfirmButtonExtender1.TargetControlID = "btnDeleteSelectedAssets";
                this.ConfirmButtonExtender1.ConfirmText = Res("AssetManagement_ConfirmDeleteAssets");
                this.hdnBtnSettings = NewButton("hdnBtnSettings", "", new EventHandler(this.btnSettings_OnClick));
                // Set after NewButton, so it replaces "btn". The button still renders, so a
                // scripted click posts back to btnSettings_OnClick, the same handler the Settings
                // image button uses.
                this.hdnBtnSettings.CssClass = "hide";
                this.hdnBtnGenerateDashboard = NewButton("hdnBtnGenerateDashboard", "", new EventHandler(this.btnGenerateDashboard_OnClick));
                // Hidden the same way, and it reaches the same handler as the Dashboard image
                // button.
                this.hdnBtnGenerateDashboard.CssClass = "hide";
                this.hdnBtnCloseDashboard = NewButton("hdnBtnCloseDashboard", "", new EventHandler(this.btnCloseDashboard_OnClick));
                this.hdnBtnCloseDashboard.CssClass = "hide";
                this.Panel1 = Named(new Panel(), "Panel1");
                // Pressing Enter inside the panel clicks this link button. The button sits in
                // UpdatePanel1 inside the panel, and UpdatePanel is not a naming container, so the
                // ID still resolves from here.
                this.Panel1.DefaultButton = "btnApplyNameFilter";
                this.UpdatePanel1 = NewUpdatePanel("UpdatePanel1", p => {
                    this.txtAssetNameFilter = Named(new TextBox(), "txtAssetNameFilter");
                    this.Img1 = new HtmlImage();
                    this.Img1.ID = "Img1";
                    this.Img1.Src = "~/images/icons/search.png";
                    this.btnApplyNameFilter = Named(new LinkButton(), "btnApplyNameFilter");
                    this.btnApplyNameFilter.Text = "Search";
                    this.btnApplyNameFilter.Click += new EventHandler(this.btnApplyNameFilter_OnClick);
                    Add(p, this.txtAssetNameFilter, this.Img1, this.btnApplyNameFilter);
                });
                Add(this.Panel1, this.UpdatePanel1);
                Add(c, "\r\n<div class=\"actionBar\">", this.btnCreateAsset, this.btnExportAssets, this.btnImportAssets, this.btnTools,
                    this.btnGenerateDashboard, this.btnDeleteSelectedAssets, this.ConfirmButtonExtender1, this.btnSettings,
                    this.hdnBtnSettings, this.hdnBtnGenerateDashboard, this.hdnBtnCloseDashboard, this.Panel1, "</div>\r\n");
            });
            return this.upActionBar;
        }

        private UpdatePanel __BuildControlupSettings() {
            this.upSettings = NewUpdatePanel("upSettings", c => {
                this.Label9 = Named(new Label(), "Label9");
                this.Label9.Text = Res("SettingsText");
                this.Label4 = Named(new Label(), "Label4");
                this.Label4.Text = Res("AvailableColumnsText");
                this.upListAvail = NewUpdatePanel("upListAvail", p => {
                    this.lstAvailableColumns = Named(new ListBox(), "lstAvailableColumns");
                    Add(p, this.lstAvailableColumns);
                });
                this.upAddRemoveButtons = NewUpdatePanel("upAddRemoveButtons", p => {
                    this.btnAddUserColumn = NewButton("btnAddUserColumn", "&gt;", new EventHandler(this.btnAddUserColumn_OnClick));
                    this.btnRemoveUserColumn = NewButton("btnRemoveUserColumn", "&lt;", new EventHandler(this.btnRemoveUserColumn_OnClick));
                    Add(p, this.btnAddUserColumn, "<br />", this.btnRemoveUserColumn);
                });
                this.Label6 = Named(new Label(), "Label6");
                this.Label6.Text = Res("SelectedColumnsText");
                this.upUserColumns = NewUpdatePanel("upUserColumns", p => {
                    this.lstUserColumns = Named(new ListBox(), "lstUserColumns");
                    Add(p, this.lstUserColumns);
                });
                this.upUpDownButtons = NewUpdatePanel("upUpDownButtons", p => {
                    this.btnMoveUp = NewButton("btnMoveUp", "Up", new EventHandler(this.btnMoveUp_OnClick));
                    this.btnMoveDown = NewButton("btnMoveDown", "Down", new EventHandler(this.btnMoveDown_OnClick));
                    Add(p, this.btnMoveUp, "<br />", this.btnMoveDown);
                });
                this.upDefaultSortField = NewUpdatePanel("upDefaultSortField", p => {
                    this.lblDefaultSortField = Named(new Label(), "lblDefaultSortField");
                    this.lblDefaultSortField.Text = "Sort by";
                    this.ddlDefaultSortField = Named(new DropDownList(), "ddlDefaultSortField");
                    // Changing the selection posts back at once. Because the list sits inside
                    // upDefaultSortField, that postback counts as a trigger for the panel.
                    this.ddlDefaultSortField.AutoPostBack = true;
                    foreach (UserSettings.AssetManagment.AssetManagement.DisplayColumn column in Enum.GetValues(typeof(UserSettings.AssetManagment.AssetManagement.DisplayColumn))) {
                        // The text is the member name and the value is its integer, so a member
                        // with value 3 is stored as "3". Items follow Enum.GetValues order, which
                        // sorts by underlying value.
                        this.ddlDefaultSortField.Items.Add(new ListItem(column.ToString(), ((int)column).ToString()));
                    }
                    this.ddlDefaultSortField.SelectedIndexChanged += new EventHandler(this.ddlDefaultSortField_SelectedIndexChanged);
                    this.ddlDefaultSortOrder = Named(new DropDownList(), "ddlDefaultSortOrder");
                    this.ddlDefaultSortOrder.AutoPostBack = true;
                    // Descending is value 0 and Ascending is value 1, and Descending is listed
                    // first, so it is the initial selection.
                    this.ddlDefaultSortOrder.Items.Add(new ListItem("Descending", "0"));
                    this.ddlDefaultSortOrder.Items.Add(new ListItem("Ascending", "1"));
                    this.ddlDefaultSortOrder.SelectedIndexChanged += new EventHandler(this.ddlDefaultSortOrder_SelectedIndexChanged);
                    Add(p, this.lblDefaultSortField, this.ddlDefaultSortField, this.ddlDefaultSortOrder);
                });
                this.upDefaultFilter = NewUpdatePanel("upDefaultFilter", p => {
                    this.Label17 = Named(new Label(), "Label17");
                    this.Label17.Text = Res("DefaultFilterText");
                    this.ddlDefaultFilters = Named(new DropDownList(), "ddlDefaultFilters");
                    Add(p, this.Label17, this.ddlDefaultFilters);
                });
                this.upDefaultTicketsPerPage = NewUpdatePanel("upDefaultTicketsPerPage", p => {
                    this.Label31 = Named(new Label(), "Label31");
                    this.Label31.Text = "Assets per page";
                    this.ddlDefaultTicketsPerPage = Named(new DropDownList(), "ddlDefaultTicketsPerPage");
                    foreach (string n in new string[] { "10", "25", "50", "100" }) this.ddlDefaultTicketsPerPage.Items.Add(n);
                    Add(p, this.Label31, this.ddlDefaultTicketsPerPage);
                });
                Add(c, "\r\n<div class=\"assetSettings\">", this.Label9, "<table><tr><td>", this.Label4, this.upListAvail, "</td><td>",
                    this.upAddRemoveButtons, "</td><td>", this.Label6, this.upUserColumns, "</td><td>", this.upUpDownButtons,
                    "</td></tr></table>", this.upDefaultSortField, this.upDefaultFilter, this.upDefaultTicketsPerPage, "</div>\r\n");
            });
            return this.upSettings;
        }

        /// <summary>Down, whose handler no built piece holds: the column below the selected one moves up by the
        /// Up handler (which stores the order and reloads the list), and the selection stays on the moved column.</summary>
        private void btnMoveDown_OnClick(object sender, EventArgs e) {
            int index = this.lstUserColumns.SelectedIndex;
            // There is nothing to move when no column is selected (SelectedIndex is -1) or the
            // last one is. With three columns and index 2, index + 1 is 3, which equals Count, so
            // it returns.
            if (index < 0 || index + 1 >= this.lstUserColumns.Items.Count) return;
            this.lstUserColumns.SelectedIndex = index + 1;
            // The Up handler moves the selected column one place up, so selecting the column below
            // first makes that one swap with the column the user chose. With columns A, B, C and A
            // selected (index 0), B becomes selected, moves up to give B, A, C, and A now sits at
            // index 1.
            this.btnMoveUp_OnClick(sender, e);
            // Set again after the call, because index + 1 now holds the column the user chose and
            // the selection has to follow it.
            this.lstUserColumns.SelectedIndex = index + 1;
        }

        // ---- asset list ----

        private UpdatePanel __BuildControlupFilterString() {
            this.upFilterString = NewUpdatePanel("upFilterString", c => {
                this.lblfilterString = Named(new Label(), "lblfilterString");
                Add(c, this.lblfilterString);
            });
            return this.upFilterString;
        }

        /// <summary>
        /// The list: a cell holding the row's check box and its asset id, then the columns of the asset
        /// query, whose first (Asset_ID) the RowDataBound handler hides, so that the user's columns
        /// start at cell 2 as that handler counts them; the delete handler finds both by their IDs in the row.
        /// </summary>
        private UpdatePanel __BuildControlupdatePanel_gvAssets() {
            this.updatePanel_gvAssets = NewUpdatePanel("updatePanel_gvAssets", c => {
                GridView grid = Named(new GridView(), "AssetManagementGrid");
                this.AssetManagementGrid = grid;
                grid.AutoGenerateColumns = true;
                // The bound data must hold an Asset_ID column, and DataKeys keeps its value for
                // each row.
                grid.DataKeyNames = new string[] { "Asset_ID" };
                grid.AllowSorting = true;
                grid.CssClass = "table table-striped table-hover";
                TemplateField first = new TemplateField();
                // The header cell gets a non-breaking space so it renders with content.
                first.HeaderTemplate = new CompiledTemplateBuilder(t => t.Controls.Add(new LiteralControl("&nbsp;")));
                // The template is instantiated once per row, so each row gets its own check box
                // and hidden field. The IDs repeat across rows, but each GridViewRow is a naming
                // container, so FindControl on a row returns that row's pair.
                first.ItemTemplate = new CompiledTemplateBuilder(t => {
                    CheckBox cb = new CheckBox();
                    cb.ID = "cbSelectAsset";
                    t.Controls.Add(cb);
                    HiddenField id = new HiddenField();
                    id.ID = "hdnAssetID";
                    id.DataBinding += (s, e) => {
                        HiddenField h = (HiddenField)s;
                        // BindingContainer is the row, and its DataItem is the bound record. A
                        // null or DBNull Asset_ID gives an empty value. A data item with no
                        // Asset_ID makes DataBinder.Eval throw.
                        h.Value = Convert.ToString(DataBinder.Eval(((IDataItemContainer)h.BindingContainer).DataItem, "Asset_ID"));
                    };
                    Add(t, id);
                });
                grid.Columns.Add(first);
                grid.RowDataBound += new GridViewRowEventHandler(this.AssetManagementGrid_RowDataBound);
                grid.PageIndexChanging += new GridViewPageEventHandler(this.AssetManagementGrid_OnPageIndexChanging);
                grid.Sorting += new GridViewSortEventHandler(this.AssetManagementGrid_OnSorting);
                grid.SelectedIndexChanged += new EventHandler(this.AssetManagementGrid_SelectedIndexChanged);
                this.AssetManagementGridPager = Named(new Literal(), "AssetManagementGridPager");
                this.hdnPageIndex = Named(new HiddenField(), "hdnPageIndex");
                // This is the value the field holds before any paging posts a new one.
                this.hdnPageIndex.Value = "1";
                this.btnHdnLoadTickets = NewButton("btnHdnLoadTickets", "", new EventHandler(this.btnHdnLoadTickets_Click));
                this.btnHdnLoadTickets.CssClass = "hide";
                // The pager literal is written directly inside a table row, so its text must
                // supply the cells.
                Add(c, grid, "\r\n<table><tr>", this.AssetManagementGridPager, "</tr></table>\r\n", this.hdnPageIndex, this.btnHdnLoadTickets);
            });
            return this.updatePanel_gvAssets;
        }

        private UpdatePanel __BuildControlupAssetCount() {
            this.upAssetCount = NewUpdatePanel("upAssetCount", c => {
                this.Label3 = Named(new Label(), "Label3");
                this.Label3.Text = "Assets: ";
                this.lblAssetCount = Named(new Label(), "lblAssetCount");
                this.Label5 = Named(new Label(), "Label5");
                this.Label5.Text = " Per page: ";
                this.ddlLimit = Named(new DropDownList(), "ddlLimit");
                this.ddlLimit.AutoPostBack = true;
                // Text and value are the same string, so SelectedValue is the page size as text.
                foreach (string n in new string[] { "10", "25", "50", "100" }) this.ddlLimit.Items.Add(n);
                // This must come after the items are added. SelectedValue has to match an existing
                // item, and setting a value with no match in a non-empty list throws.
                this.ddlLimit.SelectedValue = "25";
                this.ddlLimit.SelectedIndexChanged += new EventHandler(this.ddlLimit_SelectedIndexChanged);
                Add(c, this.Label3, this.lblAssetCount, this.Label5, this.ddlLimit);
            });
            return this.upAssetCount;
        }

        // ---- dashboard ----

        private Panel __BuildControlpanelDashboardDates() {
            this.panelDashboardDates = Named(new Panel(), "panelDashboardDates");
            this.upPanelDashboardDates = NewUpdatePanel("upPanelDashboardDates", c => {
                this.hdnCalStart = Named(new HiddenField(), "hdnCalStart");
                this.hdnCalEnd = Named(new HiddenField(), "hdnCalEnd");
                this.lblDashboardFilterString = Named(new Label(), "lblDashboardFilterString");
                this.btnExportCSV = NewButton("btnExportCSV", "CSV", new EventHandler(this.btnExportCSV_Click));
                this.btnDashboardPDF = NewButton("btnDashboardPDF", "PDF", new EventHandler(this.btnDashboardPDF_Click));
                Add(c, this.hdnCalStart, this.hdnCalEnd, this.lblDashboardFilterString, this.btnExportCSV, this.btnDashboardPDF);
            });
            // The update panel is the panel's only child, and the caller places the returned
            // Panel.
            Add(this.panelDashboardDates, this.upPanelDashboardDates);
            return this.panelDashboardDates;
        }

        private PlaceHolder __BuildControldashboardUserControl() {
            this.dashboardUserControl = Named(new PlaceHolder(), "dashboardUserControl");
            return this.dashboardUserControl;
        }

        private HiddenField __BuildControlhdnWidgetID() { return this.hdnWidgetID = Named(new HiddenField(), "hdnWidgetID"); }
        private HiddenField __BuildControlhdnCompareToID() { return this.hdnCompareToID = Named(new HiddenField(), "hdnCompareToID"); }
        private HiddenField __BuildControlhdnRemoveWidgetID() { return this.hdnRemoveWidgetID = Named(new HiddenField(), "hdnRemoveWidgetID"); }
        private HiddenField __BuildControlhdnNextWidgetID() { return this.hdnNextWidgetID = Named(new HiddenField(), "hdnNextWidgetID"); }
        private HiddenField __BuildControlhdnchartdisplaywidth() { return this.hdnchartdisplaywidth = Named(new HiddenField(), "hdnchartdisplaywidth"); }

        private HiddenField __BuildControlhdnChartType() {
            this.hdnChartType = Named(new HiddenField(), "hdnChartType");
            // The field holds "Column" until a posted value replaces it.
            this.hdnChartType.Value = "Column";
            return this.hdnChartType;
        }

        // ---- add / edit asset ----

        private UpdatePanel __BuildControlupCreateTicket() {
            this.upCreateTicket = NewUpdatePanel("upCreateTicket", c => {
                this.btnCreateTicket = NewButton("btnCreateTicket", "Create Ticket", null);
                Add(c, this.btnCreateTicket);
            });
            return this.upCreateTicket;
        }

        /// <summary>The finance tab of the asset form: one row per field, its label then its input.</summary>
        private AjaxControlToolkit.TabPanel __BuildControl__control291() {
            AjaxControlToolkit.TabPanel @__ctrl = new AjaxControlToolkit.TabPanel();
            @__ctrl.HeaderText = Res("AssetManagementFinancialTabHeading");
            // Each dropdown row carries its data source, add and remove buttons and confirm
            // extender inside this one template. That keeps the DataSourceID and TargetControlID
            // lookups within the same container as their targets.
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(c => {
                Add(c, "\r\n<table class=\"assetForm\">",
                    "<tr><td>", this.__BuildControlLabel38(), "</td><td>", this.__BuildControltxtAssetValue(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel39(), "</td><td>", this.__BuildControltxtAssetPurchaseOrder(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel40(), "</td><td>", this.__BuildControltxtFiscalYear(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel41(), "</td><td>", this.__BuildControlddlAssetVendor(), this.__BuildControlSqlDS_ddlAssetVendor(), "<br />", this.__BuildControlbtnAddVendor(), this.__BuildControlbtnRemoveVendor(), this.__BuildControlConfirmButtonExtender11(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel42(), "</td><td>", this.__BuildControlddlAssetVendor_Web_Link(), this.__BuildControlSqlDS_ddlAssetVendor_Web_Link(), "<br />", this.__BuildControlbtnAddVendor_Web_Link(), this.__BuildControlbtnRemoveVendor_Web_Link(), this.__BuildControlConfirmButtonExtender12(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel43(), "</td><td>", this.__BuildControltxtAssetVendorContactName(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel44(), "</td><td>", this.__BuildControltxtAssetVendorContactEmail(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel45(), "</td><td>", this.__BuildControltxtAssetVendorContactPhone(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel46(), "</td><td>", this.__BuildControltxtAssetWarrantyExpDate(), this.__BuildControlcalImg1(), this.__BuildControlCalendarExtender1(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel47(), "</td><td>", this.__BuildControlddlAssetWarranty_Months(), this.__BuildControlSqlDS_ddlAssetWarranty_Months(), "<br />", this.__BuildControlbtnAddWarranty_Months(), this.__BuildControlbtnRemoveWarranty_Months(), this.__BuildControlConfirmButtonExtender13(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel48(), "</td><td>", this.__BuildControltxtAssetDateRemoved(), this.__BuildControlcalImg2(), this.__BuildControlCalendarExtender2(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel49(), "</td><td>", this.__BuildControltxtAssetSalvageValue(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel50(), "</td><td>", this.__BuildControltxtAssetLeaseCost(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel51(), "</td><td>", this.__BuildControlddlAssetLease_Term(), this.__BuildControlSqlDS_ddlAssetLease_Term(), "<br />", this.__BuildControlbtnAddLease_Term(), this.__BuildControlbtnRemoveLease_Term(), this.__BuildControlConfirmButtonExtender14(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel53(), "</td><td>", this.__BuildControltxtAssetLeaseStartDate(), this.__BuildControlcalImg3(), this.__BuildControlCalendarExtender3(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel52(), "</td><td>", this.__BuildControltxtAssetLeaseEndDate(), this.__BuildControlcalImg4(), this.__BuildControlCalendarExtender4(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel54(), "</td><td>", this.__BuildControlddlAssetLife_Cycle_Months(), this.__BuildControlSqlDS_ddlAssetLife_Cycle_Months(), "<br />", this.__BuildControlbtnAddLife_Cycle_Months(), this.__BuildControlbtnRemoveLife_Cycle_Months(), this.__BuildControlConfirmButtonExtender15(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel57(), "</td><td>", this.__BuildControltxtAssetReplacementDate(), this.__BuildControlcalImg5(), this.__BuildControlCalendarExtender5(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel56(), "</td><td>", this.__BuildControltxtAssetReplacementCost(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel55(), "</td><td>", this.__BuildControltxtAssetReplaceWith(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel58(), "</td><td>", this.__BuildControltxtAssetMonthlyDepreciation(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel61(), "</td><td>", this.__BuildControltxtAssetAnnualDepreciation(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel59(), "</td><td>", this.__BuildControlddlAssetDepreciationMethod(), this.__BuildControlSqlDS_ddlAssetDepreciationMethod(), "<br />", this.__BuildControlbtnAddDeprMethod(), this.__BuildControlbtnRemoveDeprMethod(), this.__BuildControlConfirmButtonExtender16(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel62(), "</td><td>", this.__BuildControlddlAssetFinancialGrant(), this.__BuildControlSqlDS_ddlAssetFinancialGrant(), "<br />", this.__BuildControlbtnAddFinancialGrant(), this.__BuildControlbtnRemoveFinancialGrant(), this.__BuildControlConfirmButtonExtender17(), "</td></tr>",
                    "<tr><td>", this.__BuildControlLabel60(), "</td><td>", this.__BuildControltxtAssetFinancialNotes(), "</td></tr>",
                    "</table>\r\n", this.__BuildControlupCustomFieldsFinance());
            });
            return @__ctrl;
        }

        private Label __BuildControlLabel63() {
            this.Label63 = Named(new Label(), "Label63");
            this.Label63.Font.Bold = true;
            this.Label63.Text = Res("AssetManagementServiceContractNumLbl");
            return this.Label63;
        }

        private DropDownList __BuildControlddlAssetService_Contract_No() {
            this.ddlAssetService_Contract_No = Named(new DropDownList(), "ddlAssetService_Contract_No");
            // This names the SqlDataSource built below by its ID. The lookup walks the naming
            // containers, so both controls must sit in a container the lookup reaches.
            this.ddlAssetService_Contract_No.DataSourceID = "SqlDS_ddlAssetService_Contract_No";
            this.ddlAssetService_Contract_No.DataTextField = "Service_Contract_No";
            this.ddlAssetService_Contract_No.DataValueField = "Service_Contract_No_ID";
            this.ddlAssetService_Contract_No.Width = new Unit(181, UnitType.Pixel);
            // Items already in the list stay, and the bound rows are appended after them. Each
            // further DataBind appends the rows again, so a list bound twice holds them twice.
            this.ddlAssetService_Contract_No.AppendDataBoundItems = true;
            this.ddlAssetService_Contract_No.DataBound += new EventHandler(this.ddlAsset_OnDatabound);
            // There is no AutoPostBack, so this event fires on a later postback raised by another
            // control, once the posted value differs from the one kept in view state.
            this.ddlAssetService_Contract_No.SelectedIndexChanged += new EventHandler(this.ddlAssetField_SelectedIndexChanged);
            return this.ddlAssetService_Contract_No;
        }

        private SqlDataSource __BuildControlSqlDS_ddlAssetService_Contract_No() {
            this.SqlDS_ddlAssetService_Contract_No = Named(new SqlDataSource(), "SqlDS_ddlAssetService_Contract_No");
            // DISTINCT applies to the pair of columns. Two contract numbers with the same text but
            // different IDs both appear.
            this.SqlDS_ddlAssetService_Contract_No.SelectCommand = "SELECT DISTINCT [Service_Contract_No], [Service_Contract_No_ID] FROM [AssetService_Contract_No] ORDER BY [Service_Contract_No] ASC";
            this.SqlDS_ddlAssetService_Contract_No.ConnectionString = Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return this.SqlDS_ddlAssetService_Contract_No;
        }

        private Button __BuildControlbtnAddService_Contract_No() {
            this.btnAddService_Contract_No = NewButton("btnAddService_Contract_No", Res("BtnAddLabel"), new EventHandler(this.btnAddField_Click));
            this.btnAddService_Contract_No.Width = new Unit(88, UnitType.Pixel);
            return this.btnAddService_Contract_No;
        }
    }
}
