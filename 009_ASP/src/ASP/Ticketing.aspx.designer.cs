namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// ticketing_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class ticketing_aspx : global::Ticketing, System.Web.IHttpHandler {
        
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;
        
        /// <summary>
        /// Literal1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.Literal Literal1; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// DateDeleteOnlyString control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.Label DateDeleteOnlyString; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// hdnIsMobile control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.HiddenField hdnIsMobile; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// ImageButton2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.ImageButton ImageButton2; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// Label75 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.Label Label75; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// hdnFilterNameID control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.HiddenField hdnFilterNameID; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// userFilters control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.PlaceHolder userFilters; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// btnShowUserFilter control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.Button btnShowUserFilter; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// upAssetFilter_UserFilters control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.UpdatePanel upAssetFilter_UserFilters; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// txtFilterName control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.TextBox txtFilterName; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// btnSaveFilter control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.Button btnSaveFilter; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// btnDeleteFilter control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.Button btnDeleteFilter; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// btnResetFilter control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.Button btnResetFilter; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// upFilterSave control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.UpdatePanel upFilterSave; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// upFilterDelete control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.UpdatePanel upFilterDelete; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// upAssetFilterReset control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.UpdatePanel upAssetFilterReset; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// lblFilterNameWarning control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.Label lblFilterNameWarning; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// upFilterNameWarning control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.UpdatePanel upFilterNameWarning; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// treeviewFilter control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.PlaceHolder treeviewFilter; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// btnFilterAssets control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.Button btnFilterAssets; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// panelTreeViewFilter control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.Panel panelTreeViewFilter; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// upAssetFilter control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.UpdatePanel upAssetFilter; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// hdnBtnGenerateDashboard control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.Button hdnBtnGenerateDashboard; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// hdnCalStart control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.HiddenField hdnCalStart; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// hdnCalEnd control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.HiddenField hdnCalEnd; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// btnEditDashboard control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.Image btnEditDashboard; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// btnExportDashboard control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.Button btnExportDashboard; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// Label23 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.Label Label23; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// txtDashboardStart control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.TextBox txtDashboardStart; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// calStart control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::AjaxControlToolkit.CalendarExtender calStart; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// Label24 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.Label Label24; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// txtDashboardEnd control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.TextBox txtDashboardEnd; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// calEnd control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::AjaxControlToolkit.CalendarExtender calEnd; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// btnCalendarDates control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.Button btnCalendarDates; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// lblDateError control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.Label lblDateError; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// lblDateError2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.Label lblDateError2; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// btnCloseDashboard control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.HtmlControls.HtmlButton btnCloseDashboard; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// hdnBtnCloseDashboard control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.Button hdnBtnCloseDashboard; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        /// <summary>
        /// lblDashboardFilterString control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        // protected global::System.Web.UI.WebControls.Label lblDashboardFilterString; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field
        
        public ticketing_aspx() {
            AppRelativeVirtualPath = "~/Ticketing.aspx";
            if (!__initialized) {
                __stringResource = ReadStringResource();
                __fileDependencies = GetWrappedFileDependencies(new string[] {
                    "~/Ticketing.aspx",
                    "~/SMTemplate.master",
                    "~/SMTemplate.master.cs",
                    "~/Ticketing.aspx.cs",
                    "~/Dashboard/customcontrol/dashboardWidget.ascx",
                    "~/Dashboard/customcontrol/dashboardWidget.ascx.cs"
                });
                __initialized = true;
            }
        }
        
        private string ResourceText(string key) {
            return Convert.ToString(GetGlobalResourceObject("SMResources", key), CultureInfo.CurrentCulture);
        }
        
        private void __BuildControlheadContent(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 25968, true));
        }
        
        private Literal __BuildControlLiteral1() {
            Literal literal = new Literal();
            Literal1 = literal;
            literal.ID = "Literal1";
            literal.Text = ResourceText("TicketingPageTitle");
            return literal;
        }
        
        private void __BuildControlContent2(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(__BuildControlLiteral1());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        private Label __BuildControlDateDeleteOnlyString() {
            Label label = new Label();
            DateDeleteOnlyString = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "DateDeleteOnlyString";
            label.Attributes["style"] = "display: none;";
            label.Text = ResourceText("AssetManagementDateFieldOnlyRemoved");
            return label;
        }
        
        private HiddenField __BuildControlhdnIsMobile() {
            HiddenField field = new HiddenField();
            hdnIsMobile = field;
            field.ID = "hdnIsMobile";
            return field;
        }
        
        private ImageButton __BuildControlImageButton2() {
            ImageButton button = new ImageButton();
            ImageButton2 = button;
            button.ApplyStyleSheetSkin(this);
            button.ToolTip = "Filter";
            button.ImageUrl = "images/filter.png";
            button.ID = "ImageButton2";
            button.Attributes["data-toggle"] = "#sidebar";
            button.CssClass = "btn-filter kbButton-Enabled visible-sm inline-block";
            return button;
        }
        
        private Label __BuildControlLabel75() {
            Label label = new Label();
            Label75 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label75";
            label.Font.Bold = true;
            label.Text = ResourceText("SavedFiltersText");
            return label;
        }
        
        private HiddenField __BuildControlhdnFilterNameID() {
            HiddenField field = new HiddenField();
            hdnFilterNameID = field;
            field.ID = "hdnFilterNameID";
            return field;
        }
        
        private PlaceHolder __BuildControluserFilters() {
            PlaceHolder holder = new PlaceHolder();
            userFilters = holder;
            holder.ID = "userFilters";
            return holder;
        }
        
        private Button __BuildControlbtnShowUserFilter() {
            Button button = new Button();
            btnShowUserFilter = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnShowUserFilter";
            button.Click += btnShowUserFilter_OnClick;
            return button;
        }
        
        private void __BuildControl__control2(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(__BuildControlhdnFilterNameID());
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n                            <br />\r\n\r\n                            <label class=\"visible-sm\">Filter</label>\r\n                    \r\n                            "));
            parser.AddParsedSubObject(__BuildControluserFilters());
            parser.AddParsedSubObject(new LiteralControl("\r\n                          \r\n                            <div style=\"display:none\">\r\n                                "));
            parser.AddParsedSubObject(__BuildControlbtnShowUserFilter());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </div>\r\n                        "));
        }
        
        private UpdatePanel __BuildControlupAssetFilter_UserFilters() {
            UpdatePanel panel = new UpdatePanel();
            upAssetFilter_UserFilters = panel;
            panel.ContentTemplate = new CompiledTemplateBuilder(__BuildControl__control2);
            panel.ID = "upAssetFilter_UserFilters";
            panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return panel;
        }
        
        private TextBox __BuildControltxtFilterName() {
            TextBox textBox = new TextBox();
            txtFilterName = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtFilterName";
            textBox.CssClass = "form-control hidden-sm-down";
            textBox.Attributes["placeholder"] = ResourceText("FilterNameText");
            return textBox;
        }
        
        private Button __BuildControlbtnSaveFilter() {
            Button button = new Button();
            btnSaveFilter = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSaveFilter";
            button.CssClass = "btn btn-default hidden-sm-down";
            button.Text = ResourceText("Admin_SelfService_Save");
            button.Click += btnSaveFilter_OnClick;
            return button;
        }
        
        private Button __BuildControlbtnDeleteFilter() {
            Button button = new Button();
            btnDeleteFilter = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnDeleteFilter";
            button.CssClass = "btn btn-danger hidden-sm-down";
            button.Text = ResourceText("Admin_TixAndEvts_DeleteText");
            button.Click += btnDeleteFilter_OnClick;
            return button;
        }
        
        private Button __BuildControlbtnResetFilter() {
            Button button = new Button();
            btnResetFilter = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnResetFilter";
            button.CssClass = "btn btn-default";
            button.Text = ResourceText("Admin_SelfService_Clear");
            button.Click += btnResetFilter_OnClick;
            return button;
        }
        
        private void __BuildControl__control3(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                            \r\n                                "));
            parser.AddParsedSubObject(__BuildControltxtFilterName());
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n                                "));
            parser.AddParsedSubObject(__BuildControlbtnSaveFilter());
            parser.AddParsedSubObject(new LiteralControl("\r\n                \r\n                                "));
            parser.AddParsedSubObject(__BuildControlbtnDeleteFilter());
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n                                "));
            parser.AddParsedSubObject(__BuildControlbtnResetFilter());
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n                            "));
        }
        
        private UpdatePanel __BuildControlupFilterSave() {
            UpdatePanel panel = new UpdatePanel();
            upFilterSave = panel;
            panel.ContentTemplate = new CompiledTemplateBuilder(__BuildControl__control3);
            panel.ID = "upFilterSave";
            panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return panel;
        }
        
        private void __BuildControl__control4(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                            \r\n                            "));
        }
        
        private UpdatePanel __BuildControlupFilterDelete() {
            UpdatePanel panel = new UpdatePanel();
            upFilterDelete = panel;
            panel.ContentTemplate = new CompiledTemplateBuilder(__BuildControl__control4);
            panel.ID = "upFilterDelete";
            panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return panel;
        }
        
        private void __BuildControl__control5(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                            \r\n                            "));
        }
        
        private UpdatePanel __BuildControlupAssetFilterReset() {
            UpdatePanel panel = new UpdatePanel();
            upAssetFilterReset = panel;
            panel.ContentTemplate = new CompiledTemplateBuilder(__BuildControl__control5);
            panel.ID = "upAssetFilterReset";
            panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return panel;
        }
        
        private Label __BuildControllblFilterNameWarning() {
            Label label = new Label();
            lblFilterNameWarning = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblFilterNameWarning";
            label.ForeColor = System.Drawing.Color.Red;
            label.CssClass = "hide";
            label.Font.Bold = true;
            label.Text = ResourceText("FilterNameRequiredText");
            return label;
        }
        
        private void __BuildControl__control6(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControllblFilterNameWarning());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }
        
        private UpdatePanel __BuildControlupFilterNameWarning() {
            UpdatePanel panel = new UpdatePanel();
            upFilterNameWarning = panel;
            panel.ContentTemplate = new CompiledTemplateBuilder(__BuildControl__control6);
            panel.ID = "upFilterNameWarning";
            panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return panel;
        }
        
        private PlaceHolder __BuildControltreeviewFilter() {
            PlaceHolder holder = new PlaceHolder();
            treeviewFilter = holder;
            holder.ID = "treeviewFilter";
            return holder;
        }
        
        private Button __BuildControlbtnFilterAssets() {
            Button button = new Button();
            btnFilterAssets = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnFilterAssets";
            button.Click += btnFilterAssets_OnClick;
            return button;
        }
        
        private Panel __BuildControlpanelTreeViewFilter() {
            Panel panel = new Panel();
            panelTreeViewFilter = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "panelTreeViewFilter";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n                            "));
            parser.AddParsedSubObject(__BuildControltreeviewFilter());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            <div style=\"display:none;\">\r\n                                "));
            parser.AddParsedSubObject(__BuildControlbtnFilterAssets());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </div>\r\n                        "));
            return panel;
        }
        
        private void __BuildControl__control7(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(__BuildControlpanelTreeViewFilter());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }
        
        private UpdatePanel __BuildControlupAssetFilter() {
            UpdatePanel panel = new UpdatePanel();
            upAssetFilter = panel;
            panel.ContentTemplate = new CompiledTemplateBuilder(__BuildControl__control7);
            panel.ID = "upAssetFilter";
            panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return panel;
        }
        
        private Button __BuildControlhdnBtnGenerateDashboard() {
            Button button = new Button();
            hdnBtnGenerateDashboard = button;
            button.ApplyStyleSheetSkin(this);
            button.CssClass = "hide";
            button.ID = "hdnBtnGenerateDashboard";
            button.Click += btnGenerateDashboard_OnClick;
            return button;
        }
        
        private HiddenField __BuildControlhdnCalStart() {
            HiddenField field = new HiddenField();
            hdnCalStart = field;
            field.ID = "hdnCalStart";
            return field;
        }
        
        private HiddenField __BuildControlhdnCalEnd() {
            HiddenField field = new HiddenField();
            hdnCalEnd = field;
            field.ID = "hdnCalEnd";
            return field;
        }
        
        private Image __BuildControlbtnEditDashboard() {
            Image image = new Image();
            btnEditDashboard = image;
            image.ApplyStyleSheetSkin(this);
            image.ImageUrl = "knowledgebase/images/addWidget.png";
            image.ID = "btnEditDashboard";
            image.Attributes["style"] = "cursor:pointer;vertical-align:middle;";
            image.CssClass = "editAssetDashboard";
            image.ToolTip = ResourceText("SMDashboard_AddWidgetText");
            return image;
        }
        
        private Button __BuildControlbtnExportDashboard() {
            Button button = new Button();
            btnExportDashboard = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnExportDashboard";
            button.CssClass = "exportassetDashboard";
            button.Text = ResourceText("SMDashboard_PDFText");
            button.Click += btnExportDashboard_OnClick;
            return button;
        }
        
        private Label __BuildControlLabel23() {
            Label label = new Label();
            Label23 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label23";
            label.Font.Bold = true;
            label.Text = ResourceText("SMDashboard_StartDateText");
            return label;
        }
        
        private TextBox __BuildControltxtDashboardStart() {
            TextBox textBox = new TextBox();
            txtDashboardStart = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ReadOnly = true;
            textBox.ID = "txtDashboardStart";
            textBox.CssClass = "txtCalendar";
            return textBox;
        }
        
        private global::AjaxControlToolkit.CalendarExtender __BuildControlcalStart() {
            global::AjaxControlToolkit.CalendarExtender calendar = new global::AjaxControlToolkit.CalendarExtender();
            calStart = calendar;
            calendar.ApplyStyleSheetSkin(this);
            calendar.ID = "calStart";
            calendar.PopupButtonID = "txtDashboardStart";
            calendar.TargetControlID = "txtDashboardStart";
            calendar.CssClass = "calendar";
            return calendar;
        }
        
        private Label __BuildControlLabel24() {
            Label label = new Label();
            Label24 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label24";
            label.Font.Bold = true;
            label.Text = ResourceText("SMDashboard_EndDateText");
            return label;
        }
        
        private TextBox __BuildControltxtDashboardEnd() {
            TextBox textBox = new TextBox();
            txtDashboardEnd = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ReadOnly = true;
            textBox.ID = "txtDashboardEnd";
            textBox.CssClass = "txtCalendar";
            return textBox;
        }
        
        private global::AjaxControlToolkit.CalendarExtender __BuildControlcalEnd() {
            global::AjaxControlToolkit.CalendarExtender calendar = new global::AjaxControlToolkit.CalendarExtender();
            calEnd = calendar;
            calendar.ApplyStyleSheetSkin(this);
            calendar.ID = "calEnd";
            calendar.PopupButtonID = "txtDashboardEnd";
            calendar.TargetControlID = "txtDashboardEnd";
            calendar.CssClass = "calendar";
            return calendar;
        }
        
        private Button __BuildControlbtnCalendarDates() {
            Button button = new Button();
            btnCalendarDates = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnCalendarDates";
            button.CssClass = "btn btn-default";
            button.OnClientClick = "return SelectCalendarRange();";
            button.Text = ResourceText("SMDashboard_RefreshText");
            button.Click += btnCalendar_Click;
            return button;
        }
        
        private Label __BuildControllblDateError() {
            Label label = new Label();
            lblDateError = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDateError";
            label.Attributes["style"] = "display:none;color:yellow; font-size:.9em;";
            label.Text = ResourceText("SMDashboard_DateWarning1");
            return label;
        }
        
        private Label __BuildControllblDateError2() {
            Label label = new Label();
            lblDateError2 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDateError2";
            label.Attributes["style"] = "color:yellow; font-size:.9em;display:none;";
            label.Text = ResourceText("SMDashboard_DateWarning2");
            return label;
        }
        
        private HtmlButton __BuildControlbtnCloseDashboard() {
            HtmlButton button = new HtmlButton();
            btnCloseDashboard = button;
            button.Attributes["class"] = "btn-danger";
            button.ID = "btnCloseDashboard";
            IParserAccessor parser = button;
            parser.AddParsedSubObject(new LiteralControl("<span class=\"fa fa-times fa-2x\" ></span>"));
            return button;
        }
        
        private Button __BuildControlhdnBtnCloseDashboard() {
            Button button = new Button();
            hdnBtnCloseDashboard = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "hdnBtnCloseDashboard";
            button.CssClass = "hide";
            button.CausesValidation = false;
            button.Click += btnCloseDashboard_OnClick;
            return button;
        }
        
        private Label __BuildControllblDashboardFilterString() {
            Label label = new Label();
            lblDashboardFilterString = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDashboardFilterString";
            return label;
        }
    }
}
