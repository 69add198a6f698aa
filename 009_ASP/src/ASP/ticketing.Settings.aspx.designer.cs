namespace ASP {
    
    
    public partial class ticketing_aspx : global::Ticketing, System.Web.IHttpHandler {
        
        #region Control Rendering

        private void __BuildControl__control14(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n                            <div class=\"col-sm-12\">\r\n\r\n                                "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.__BuildControlbtnToggleFilter();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \r\n                                 "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__ctrl2 = this.__BuildControlbtnNewTicket();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(25968, 634, true));
            global::System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.__BuildControltxtAssetNameFilter();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(26602, 487, true));
            global::System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.__BuildControlbtnApplyNameFilter();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    \r\n                                    "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl5;
            @__ctrl5 = this.__BuildControlbtnCreateTicket();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \r\n                                     \r\n                                    "));
            global::System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.__BuildControlhdnBtnCreateTicket();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \r\n                                    "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl7;
            @__ctrl7 = this.__BuildControlbtnCloseTickets();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            \r\n\r\n                                    "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl8;
            @__ctrl8 = this.__BuildControlbtnExportTickets();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl9;
            @__ctrl9 = this.__BuildControlbtnGenerateDashboard();
            __parser.AddParsedSubObject(@__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \r\n                                    "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl10;
            @__ctrl10 = this.__BuildControlbtnUpdateTickets();
            __parser.AddParsedSubObject(@__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \r\n                                    "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl11;
            @__ctrl11 = this.__BuildControlbtnSettings();
            __parser.AddParsedSubObject(@__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \r\n                                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl12;
            @__ctrl12 = this.__BuildControlpanelDeleteTickets();
            __parser.AddParsedSubObject(@__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>  \r\n                            </div>\r\n                        "));
        }

        private System.Web.UI.UpdatePanel @__BuildControlupActionBar() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upActionBar = @__ctrl;
            System.Web.UI.ITemplate @__template;
            @__template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control14));
            @__ctrl.ContentTemplate = @__template;
            @__ctrl.ID = "upActionBar";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Button __BuildControlhdnBtnSettings() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.hdnBtnSettings = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdnBtnSettings";
            @__ctrl.CssClass = "hide";
            @__ctrl.Click += new System.EventHandler(this.btnSettings_OnClick);
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlButton __BuildControlbtnCloseSettings() {
            System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlButton();
            this.btnCloseSettings = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "btn-danger");
            @__ctrl.ID = "btnCloseSettings";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<span class=\"fa fa-times fa-2x\" ></span>"));
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label __BuildControlLabel26() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label26 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label26";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "KnowledgeBase_SettingsText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label __BuildControlLabel27() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label27 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label27";
            @__ctrl.CssClass = "lblDisplayColumns";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AvailableColumnsText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListBox __BuildControllstAvailableColumns() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lstAvailableColumns = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.AutoPostBack = true;
            @__ctrl.ID = "lstAvailableColumns";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Single;
            @__ctrl.CssClass = "displayListBox";
            return @__ctrl;
        }

        private void __BuildControl__control16(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.ListBox @__ctrl1;
            @__ctrl1 = this.__BuildControllstAvailableColumns();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }

        private System.Web.UI.UpdatePanel __BuildControlupListAvail() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upListAvail = @__ctrl;
            @__ctrl.TemplateControl = this;
            System.Web.UI.ITemplate @__template;
            @__template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16));
            @__ctrl.ContentTemplate = @__template;
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upListAvail";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Button __BuildControlbtnAddUserColumn() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAddUserColumn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAddUserColumn";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "MoveRightText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnAddUserColumn_OnClick);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveUserColumn() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveUserColumn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemoveUserColumn";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "MoveLeftText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnRemoveUserColumn_OnClick);
            return @__ctrl;
        }

        private void __BuildControl__control17(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                    "));
            global::System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.__BuildControlbtnAddUserColumn();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                    <br />\r\n\r\n                                    "));
            global::System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.__BuildControlbtnRemoveUserColumn();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                "));
        }

        private System.Web.UI.UpdatePanel __BuildControlupAddRemoveButtons() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upAddRemoveButtons = @__ctrl;
            @__ctrl.TemplateControl = this;
            System.Web.UI.ITemplate @__template;
            @__template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17));
            @__ctrl.ContentTemplate = @__template;
            @__ctrl.ID = "upAddRemoveButtons";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label __BuildControlLabel28() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label28 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label28";
            @__ctrl.CssClass = "lblDisplayColumns";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "SelectedColumnsText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListBox __BuildControllstUserColumns() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lstUserColumns = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lstUserColumns";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Single;
            @__ctrl.CssClass = "displayListBox";
            return @__ctrl;
        }

        private void __BuildControl__control18(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.ListBox @__ctrl1;
            @__ctrl1 = this.__BuildControllstUserColumns();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }

        private System.Web.UI.UpdatePanel __BuildControlupUserColumns() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upUserColumns = @__ctrl;
            @__ctrl.TemplateControl = this;
            System.Web.UI.ITemplate @__template;
            @__template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control18));
            @__ctrl.ContentTemplate = @__template;
            @__ctrl.ID = "upUserColumns";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Button __BuildControlbtnMoveUp() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnMoveUp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnMoveUp";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "MoveUpText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnMoveUp_OnClick);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Button __BuildControlbtnMoveDown() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnMoveDown = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnMoveDown";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "MoveDownText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnMoveDown_OnClick);
            return @__ctrl;
        }

        private void __BuildControl__control19(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            \r\n                                    "));
            global::System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.__BuildControlbtnMoveUp();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            \r\n                                    <br />\r\n\r\n                                    "));
            global::System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.__BuildControlbtnMoveDown();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                "));
        }

        private System.Web.UI.UpdatePanel __BuildControlupUpDownButtons() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upUpDownButtons = @__ctrl;
            @__ctrl.TemplateControl = this;
            System.Web.UI.ITemplate @__template;
            @__template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control19));
            @__ctrl.ContentTemplate = @__template;
            @__ctrl.ID = "upUpDownButtons";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label __BuildControllblDefaultSortField() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDefaultSortField = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDefaultSortField";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "DefaultSortFieldText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.DropDownList __BuildControlddlDefaultSortField() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlDefaultSortField = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlDefaultSortField";
            @__ctrl.AutoPostBack = true;
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlDefaultSortField_SelectedIndexChanged);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem __BuildControl__control22() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Ascending";
            @__ctrl.Value = "0";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem __BuildControl__control23() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Descending";
            @__ctrl.Value = "1";
            return @__ctrl;
        }

        private void __BuildControl__control21(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control23();
            @__ctrl.Add(@__ctrl2);
        }

        private System.Web.UI.WebControls.DropDownList __BuildControlddlDefaultSortOrder() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlDefaultSortOrder = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlDefaultSortOrder";
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control21(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlDefaultSortOrder_SelectedIndexChanged);
            return @__ctrl;
        }

        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.__BuildControlddlDefaultSortField();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddlDefaultSortOrder();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }

        private System.Web.UI.UpdatePanel __BuildControlupDefaultSortField() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upDefaultSortField = @__ctrl;
            @__ctrl.TemplateControl = this;
            System.Web.UI.ITemplate @__template;
            @__template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20));
            @__ctrl.ContentTemplate = @__template;
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upDefaultSortField";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label __BuildControlLabel17() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label17 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label17";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "DefaultFilterText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.DropDownList __BuildControlddlDefaultFilters() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlDefaultFilters = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.AutoPostBack = true;
            @__ctrl.ID = "ddlDefaultFilters";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlDefaultFilters_OnSelectedIndexChanged);
            return @__ctrl;
        }

        private void __BuildControl__control24(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.__BuildControlddlDefaultFilters();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }

        private System.Web.UI.UpdatePanel __BuildControlupDefaultFilter() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upDefaultFilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            System.Web.UI.ITemplate @__template;
            @__template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control24));
            @__ctrl.ContentTemplate = @__template;
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upDefaultFilter";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label __BuildControlLabel31() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label31 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label31";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "TicketingNumTixDisplayedLbl"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem __BuildControl__control27() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "10";
            @__ctrl.Value = "10";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem __BuildControl__control28() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "25";
            @__ctrl.Value = "25";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem __BuildControl__control29() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "50";
            @__ctrl.Value = "50";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem __BuildControl__control30() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "100";
            @__ctrl.Value = "100";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem __BuildControl__control31() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "200";
            @__ctrl.Value = "200";
            return @__ctrl;
        }

        private void __BuildControl__control26(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control27();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control28();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control29();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.__BuildControl__control30();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.ListItem @__ctrl5;
            @__ctrl5 = this.__BuildControl__control31();
            @__ctrl.Add(@__ctrl5);
        }

        private System.Web.UI.WebControls.DropDownList __BuildControlddlDefaultTicketsPerPage() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlDefaultTicketsPerPage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.AutoPostBack = true;
            @__ctrl.ID = "ddlDefaultTicketsPerPage";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control26(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlDefaultTicketsPerPage_OnSelectedIndexChanged);
            return @__ctrl;
        }

        private void __BuildControl__control25(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.__BuildControlddlDefaultTicketsPerPage();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }

        private System.Web.UI.UpdatePanel __BuildControlupDefaultTicketsPerPage() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upDefaultTicketsPerPage = @__ctrl;
            @__ctrl.TemplateControl = this;
            System.Web.UI.ITemplate @__template;
            @__template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control25));
            @__ctrl.ContentTemplate = @__template;
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upDefaultTicketsPerPage";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label __BuildControl__control32() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_EditTicketDefaultTab"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem __BuildControl__control35() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "TicketingTab2Text_TicketDetails"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem __BuildControl__control36() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "TicketingTab3Text_Comments"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem __BuildControl__control37() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "Ticketing_ParentChild"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem __BuildControl__control38() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "4";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "Ticketing_History"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem __BuildControl__control39() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "5";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_AttachmentsText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        #endregion
    }
}
