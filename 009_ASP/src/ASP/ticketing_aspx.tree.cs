namespace ASP {
    
    // The rest of the control tree of ~/Ticketing.aspx: the content template that __BuildControlTree
    // names (its 25 controls are the ones __RendercontainerContent renders by index), the ticket tab,
    // the dashboard panels and the controls of Tickets.aspx.cs that no other builder makes. Written from
    // the order of the designer fields (Tickets.aspx.cs), the handlers of the code-behind and the
    // builders of the other pieces, which these only join.
    public partial class ticketing_aspx {
        
        // the builders that Ticketing.aspx.layout.cs asks for (the create / edit ticket panel)
        protected override System.Web.UI.Control BuildBtnLoadTicket() { return this.__BuildControlbtnLoadTicket(); }
        /// <summary>
        /// Each override returns a fresh control from its private builder, and that builder
        /// reassigns the page field. Calling one of these twice leaves the field pointing at the
        /// second control, and the first is left out of the field's reach.
        /// </summary>
        protected override System.Web.UI.Control BuildHdnBtnTicketCancel() { return this.__BuildControlhdnBtnTicket_Cancel(); }
        protected override System.Web.UI.Control BuildUpPanelTicketToolbar() { return this.__BuildControlupPanelTicketToolbar(); }
        protected override System.Web.UI.Control BuildTabPanel1() { return this.__BuildControlTabPanel1(); }
        protected override System.Web.UI.Control BuildTabTicketComments() { return this.__BuildControlTabTicketComments(); }
        protected override System.Web.UI.Control BuildTabTicketParentChild() { return this.__BuildControlTabTicketParentChild(); }
        protected override System.Web.UI.Control BuildLblTicketID() { return this.__BuildControllblTicketID(); }
        protected override System.Web.UI.Control BuildHdnTicketID() { return this.__BuildControlhdnTicketID(); }
        /// <summary>
        /// This fills the collection passed in rather than returning a control. The columns belong
        /// to whichever grid owns that collection.
        /// </summary>
        protected override void BuildTicketHistoryColumns(System.Web.UI.WebControls.DataControlFieldCollection columns) { this.__BuildControl__control253(columns); }
        
        // the page's content: 25 controls, in the order __RendercontainerContent renders them by index
        private void __BuildControlcontainerContent(System.Web.UI.Control __ctrl) {
            // The 25 controls are added without literal separators because
            // __RendercontainerContent writes all markup between them and reaches each control by
            // index. The order here is therefore part of the rendering. For example, hdnIsMobile
            // is Controls[1], the control from BuildCreateEditTicketLayout is Controls[16], and
            // hdncolumnorder is Controls[24]. Inserting, removing or reordering a line shifts
            // every later index, and the render method would then write the wrong control in each
            // slot.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControlDateDeleteOnlyString());
            __parser.AddParsedSubObject(this.__BuildControlhdnIsMobile());
            __parser.AddParsedSubObject(this.__BuildControlImageButton2());
            __parser.AddParsedSubObject(this.__BuildControlLabel75());
            __parser.AddParsedSubObject(this.__BuildControlupAssetFilter_UserFilters());
            __parser.AddParsedSubObject(this.__BuildControlupFilterSave());
            __parser.AddParsedSubObject(this.__BuildControlupFilterDelete());
            __parser.AddParsedSubObject(this.__BuildControlupAssetFilterReset());
            __parser.AddParsedSubObject(this.__BuildControlupFilterNameWarning());
            __parser.AddParsedSubObject(this.__BuildControlupAssetFilter());
            __parser.AddParsedSubObject(this.__BuildControlpanelDashboardDates());
            __parser.AddParsedSubObject(this.__BuildControlpanelAddWidget());
            __parser.AddParsedSubObject(this.__BuildControlupDashboardDisplayPanel());
            __parser.AddParsedSubObject(this.__BuildControlupDashboard());
            __parser.AddParsedSubObject(this.__BuildControlUpdatePanel8());
            __parser.AddParsedSubObject(this.__BuildControlupPanelTickets());
            // Whatever control BuildCreateEditTicketLayout returns takes index 16, so it must
            // return exactly one control.
            __parser.AddParsedSubObject(this.BuildCreateEditTicketLayout());
            __parser.AddParsedSubObject(this.__BuildControlpanelSystemDetails());
            __parser.AddParsedSubObject(this.__BuildControlupConfirmCloseTickets());
            // RequiredFieldValidator6 (index 19) comes before lbUpdateTechnicians (index 20). A
            // validator resolves ControlToValidate by ID within its naming container when it
            // checks its properties, so the order between them does not matter, but both must stay
            // in this container.
            __parser.AddParsedSubObject(this.__BuildControlRequiredFieldValidator6());
            __parser.AddParsedSubObject(this.__BuildControllbUpdateTechnicians());
            __parser.AddParsedSubObject(this.__BuildControlbtnUpdateTicket());
            __parser.AddParsedSubObject(this.__BuildControlwindowheight());
            __parser.AddParsedSubObject(this.__BuildControlhdnSavingText());
            __parser.AddParsedSubObject(this.__BuildControlhdncolumnorder());
            // The delegate is set after every child is added. With a render delegate, the
            // container no longer renders its children by itself, so a control added here but not
            // rendered by __RendercontainerContent never appears in the page.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RendercontainerContent));
        }
        
        private void __BuildControl__templateupPanelDashboardDates(System.Web.UI.Control __ctrl) {
            // The "\r\n" literals stand for the whitespace between controls in the markup and
            // count as children. The built controls therefore sit at even indexes:
            // hdnBtnGenerateDashboard at 0, hdnCalStart at 2, hdnCalEnd at 4, btnEditDashboard at
            // 6. Code that walks this container by index must skip the literals.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControlhdnBtnGenerateDashboard());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlhdnCalStart());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlhdnCalEnd());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlbtnEditDashboard());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlbtnExportDashboard());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlLabel23());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControltxtDashboardStart());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlcalStart());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlLabel24());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControltxtDashboardEnd());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlcalEnd());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlbtnCalendarDates());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllblDateError());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllblDateError2());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlbtnCloseDashboard());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlhdnBtnCloseDashboard());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllblDashboardFilterString());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupPanelDashboardDates() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upPanelDashboardDates = @__ctrl;
            // The fields of the controls inside this template (hdnCalStart, txtDashboardStart,
            // calEnd and the rest) are assigned only when the panel instantiates the template.
            // Before that they are null.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__templateupPanelDashboardDates));
            // In Conditional mode, an async postback re-renders this panel only when one of its
            // own child controls or triggers posted, or when code calls Update() on it. A change
            // made to its controls during a postback from another panel is otherwise not sent to
            // the browser. The other update panels on this page use the same mode and follow the
            // same rule.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upPanelDashboardDates";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Panel __BuildControlpanelDashboardDates() {
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.panelDashboardDates = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelDashboardDates";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The Panel wraps the update panel, so setting panelDashboardDates.Visible to false
            // also stops upPanelDashboardDates from rendering.
            __parser.AddParsedSubObject(this.__BuildControlupPanelDashboardDates());
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel25() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label25 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label25";
            @__ctrl.Text = "Add widget";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlDashboardWidgets() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlDashboardWidgets = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlDashboardWidgets";
            // ddlDashboardWidgets has no AutoPostBack. Its selection reaches the server only when
            // ImageButton1 or another control posts the form.
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.ImageUrl = "~/images/add.png";
            // ImageButton1 is a child of upAddWidget, and ChildrenAsTriggers is left at its
            // default. Its click therefore re-renders upAddWidget, so a change the click makes to
            // lblAddWidgetWarning reaches the browser without an Update() call.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnAddWidget_OnClick);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblAddWidgetWarning() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAddWidgetWarning = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAddWidgetWarning";
            // The warning is not rendered while Visible is false. Once set to true on a postback,
            // the value is kept in view state and the warning stays shown on later postbacks until
            // it is set back to false.
            @__ctrl.Visible = false;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SMDashboard_WidgetWarning"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private void __BuildControl__templateupAddWidget(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControlLabel25());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlddlDashboardWidgets());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlImageButton1());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllblAddWidgetWarning());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupAddWidget() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upAddWidget = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__templateupAddWidget));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAddWidget";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Panel __BuildControlpanelAddWidget() {
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.panelAddWidget = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelAddWidget";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(this.__BuildControlupAddWidget());
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControldashboardMain() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            // Controls added to this PlaceHolder at run time are not rebuilt from view state. They
            // must be added again on every request, with the same IDs, for their posted values and
            // events to come back. The same holds for dashboardUserControl and plSystemDetails.
            this.dashboardMain = @__ctrl;
            @__ctrl.ID = "dashboardMain";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControldashboardUserControl() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.dashboardUserControl = @__ctrl;
            @__ctrl.ID = "dashboardUserControl";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnWidgetID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // Hidden fields are posted with every form submission, async postbacks from any update
            // panel included. A postback from UpdatePanel8 therefore still carries the current
            // hdnWidgetID and hdnRemoveWidgetID values. A value the server writes into them
            // reaches the browser only when upDashboard is re-rendered.
            this.hdnWidgetID = @__ctrl;
            @__ctrl.ID = "hdnWidgetID";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnRemoveWidgetID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnRemoveWidgetID = @__ctrl;
            @__ctrl.ID = "hdnRemoveWidgetID";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnNextWidgetID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnNextWidgetID = @__ctrl;
            @__ctrl.ID = "hdnNextWidgetID";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnchartdisplaywidth() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnchartdisplaywidth = @__ctrl;
            @__ctrl.ID = "hdnchartdisplaywidth";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtnExpandChart() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnExpandChart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnExpandChart";
            @__ctrl.Text = "Expand";
            @__ctrl.CssClass = "btn btn-default";
            // btnExpandChart posts back from UpdatePanel8. The chart area is dashboardMain, which
            // sits in upDashboardDisplayPanel, so a change the click makes there is shown only if
            // that panel's Update() is called.
            @__ctrl.Click += new System.EventHandler(this.btnExpandChart_OnClick);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtnRemoveWidget() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnRemoveWidget = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRemoveWidget";
            @__ctrl.Text = "Remove";
            @__ctrl.CssClass = "btn btn-default";
            // btnRemoveWidget posts back from UpdatePanel8, like btnExpandChart. A change to the
            // widgets in dashboardMain or to upDashboard's hidden fields shows only after Update()
            // on their own panels.
            @__ctrl.Click += new System.EventHandler(this.btnRemoveWidget_OnClick);
            return @__ctrl;
        }
        
        private void __BuildControl__templateupDashboardDisplayPanel(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The template's only child is dashboardMain. Re-rendering this panel refreshes the
            // chart area and nothing else.
            __parser.AddParsedSubObject(this.__BuildControldashboardMain());
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupDashboardDisplayPanel() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upDashboardDisplayPanel = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__templateupDashboardDisplayPanel));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upDashboardDisplayPanel";
            return @__ctrl;
        }
        
        private void __BuildControl__templateupDashboard(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControldashboardUserControl());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlhdnWidgetID());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlhdnRemoveWidgetID());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlhdnNextWidgetID());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlhdnchartdisplaywidth());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupDashboard() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upDashboard = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__templateupDashboard));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upDashboard";
            return @__ctrl;
        }
        
        private void __BuildControl__templateUpdatePanel8(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // UpdatePanel8 holds only the two widget buttons. Their clicks re-render this small
            // panel, not the dashboard they act on.
            __parser.AddParsedSubObject(this.__BuildControlbtnExpandChart());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlbtnRemoveWidget());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel8() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel8 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__templateUpdatePanel8));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "UpdatePanel8";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListBox __BuildControllbTicket_Users() {
            global::System.Web.UI.WebControls.ListBox @__ctrl = new global::System.Web.UI.WebControls.ListBox();
            this.lbTicket_Users = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTicket_Users";
            @__ctrl.CssClass = "form-control";
            // With Multiple selection, SelectedValue and SelectedItem return only the first
            // selected entry. All selections are the items whose Selected flag is true.
            @__ctrl.SelectionMode = global::System.Web.UI.WebControls.ListSelectionMode.Multiple;
            return @__ctrl;
        }
        
        private void __BuildControl__templateupdtpnlTicketUsers(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControllbTicket_Users());
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupdtpnlTicketUsers() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.updtpnlTicketUsers = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__templateupdtpnlTicketUsers));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "updtpnlTicketUsers";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblDistributionList() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDistributionList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDistributionList";
            @__ctrl.Text = "Distribution list";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAddlEmail() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAddlEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAddlEmail";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSearchForCustomer() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSearchForCustomer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSearchForCustomer";
            @__ctrl.Text = "Search";
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Click += new System.EventHandler(this.btnSearchForCustomer_Click);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtnAddEmailToDistributionList() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnAddEmailToDistributionList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddEmailToDistributionList";
            @__ctrl.Text = "Add";
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Click += new System.EventHandler(this.btnAddEmailToDistributionList_Click);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlhdnLblInvalidEmail() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.hdnLblInvalidEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hdnLblInvalidEmail";
            @__ctrl.Text = "Invalid email address";
            // The messages in this panel (invalid address, already in list, nothing selected)
            // start hidden and are shown by setting Visible. Once shown, each stays visible on
            // later postbacks until set back to false. btnSearchForCustomer,
            // btnAddEmailToDistributionList and btnRemoveEmails are children of upAddlEmails, so
            // their clicks re-render it and a shown message reaches the browser.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlhdnLblItemExists() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.hdnLblItemExists = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hdnLblItemExists";
            @__ctrl.Text = "The item is already in the list";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListBox __BuildControllbDistributionList() {
            global::System.Web.UI.WebControls.ListBox @__ctrl = new global::System.Web.UI.WebControls.ListBox();
            this.lbDistributionList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbDistributionList";
            @__ctrl.CssClass = "form-control";
            // The list's items are kept in view state; only the selected values come back with the
            // form. An item added in the browser alone is not posted as part of the list, and
            // event validation rejects a selected value the server did not render.
            @__ctrl.SelectionMode = global::System.Web.UI.WebControls.ListSelectionMode.Multiple;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtnRemoveEmails() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnRemoveEmails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRemoveEmails";
            @__ctrl.Text = "Remove";
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Click += new System.EventHandler(this.btnRemoveEmails_Click);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlhdnLblItemNotSelected() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.hdnLblItemNotSelected = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hdnLblItemNotSelected";
            @__ctrl.Text = "No item is selected";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblAddlEmails() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAddlEmails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAddlEmails";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        private void __BuildControl__templateupAddlEmails(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControllblDistributionList());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControltxtAddlEmail());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlbtnSearchForCustomer());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlbtnAddEmailToDistributionList());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlhdnLblInvalidEmail());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlhdnLblItemExists());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllbDistributionList());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlbtnRemoveEmails());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlhdnLblItemNotSelected());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllblAddlEmails());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupAddlEmails() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upAddlEmails = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__templateupAddlEmails));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAddlEmails";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Associated Assets";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblAsset() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAsset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAsset";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListBox __BuildControllbTicket_AssociatedAssets() {
            global::System.Web.UI.WebControls.ListBox @__ctrl = new global::System.Web.UI.WebControls.ListBox();
            this.lbTicket_AssociatedAssets = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTicket_AssociatedAssets";
            @__ctrl.CssClass = "form-control";
            // This list uses the default single selection, so SelectedValue holds the whole
            // selection. AutoPostBack posts as soon as it changes.
            @__ctrl.AutoPostBack = true;
            // The asset detail boxes (txtTicket_AssetName through txtTicket_FinanceNotes) each sit
            // in their own Conditional panel outside upAssociatedAssetsListbox. Values set on them
            // during this postback reach the browser only for the panels on which Update() is
            // called.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.lbTicket_AssociatedAssets_SelectedIndexChanged);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtnClearSelection() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnClearSelection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnClearSelection";
            @__ctrl.Text = "Clear";
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Click += new System.EventHandler(this.btnClearSelection_OnClick);
            return @__ctrl;
        }
        
        private void __BuildControl__templateupAssociatedAssetsListbox(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControlLabel1());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllblAsset());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllbTicket_AssociatedAssets());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlbtnClearSelection());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupAssociatedAssetsListbox() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upAssociatedAssetsListbox = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__templateupAssociatedAssetsListbox));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAssociatedAssetsListbox";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlcbShowAllSystems() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.cbShowAllSystems = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbShowAllSystems";
            @__ctrl.Text = "Show all systems";
            // cbShowAllSystems and cbShowCustomerSystems are separate check boxes, not a radio
            // group, so both can be checked at once. CheckedChanged is raised only when the posted
            // state differs from the state kept in view state.
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbShowAllSystems_CheckedChanged);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlcbShowCustomerSystems() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.cbShowCustomerSystems = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbShowCustomerSystems";
            @__ctrl.Text = "Show customer's systems";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbShowCustomerSystems_CheckedChanged);
            return @__ctrl;
        }
        
        private void __BuildControl__templateupCbsForAssetsList(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControlcbShowAllSystems());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlcbShowCustomerSystems());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupCbsForAssetsList() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upCbsForAssetsList = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__templateupCbsForAssetsList));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upCbsForAssetsList";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel38() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label38 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label38";
            @__ctrl.Text = "Search assets";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlSearchAssetType() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlSearchAssetType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // ddlSearchAssetType has no AutoPostBack. Its selection is read together with
            // txtSearchAsset when btnSearchAsset posts.
            @__ctrl.ID = "ddlSearchAssetType";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSearchAsset() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSearchAsset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSearchAsset";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSearchAsset() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSearchAsset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSearchAsset";
            @__ctrl.Text = "Search";
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Click += new System.EventHandler(this.btnSearchAsset_OnClick);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblNoAssetFound() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblNoAssetFound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblNoAssetFound";
            @__ctrl.Text = "No asset found";
            return @__ctrl;
        }
        
        private void __BuildControl__templateupSearchAsset(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControlLabel38());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlddlSearchAssetType());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControltxtSearchAsset());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlbtnSearchAsset());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllblNoAssetFound());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupSearchAsset() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upSearchAsset = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__templateupSearchAsset));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upSearchAsset";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControlplSystemDetails() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.plSystemDetails = @__ctrl;
            @__ctrl.ID = "plSystemDetails";
            return @__ctrl;
        }
        
        private void __BuildControl__templateupPlaceholder(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControlplSystemDetails());
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupPlaceholder() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upPlaceholder = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__templateupPlaceholder));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upPlaceholder";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel9() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label9";
            @__ctrl.Text = "Asset Name";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_AssetName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTicket_AssetName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTicket_AssetName";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// The literal div opens before the label and closes after the text box, so each asset
        /// field renders as one form-group. Every field has its own Conditional panel, so one field
        /// can be refreshed with Update() without re-rendering the others.
        /// </summary>
        private void __BuildControl__templateupAssociatedAssetsName(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<div class=\"form-group\">"));
            __parser.AddParsedSubObject(this.__BuildControlLabel9());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControltxtTicket_AssetName());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>"));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupAssociatedAssetsName() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upAssociatedAssetsName = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__templateupAssociatedAssetsName));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAssociatedAssetsName";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Asset Number";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_AssetNumber() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTicket_AssetNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTicket_AssetNumber";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        private void __BuildControl__templateupAssociatedAssetsNumber(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<div class=\"form-group\">"));
            __parser.AddParsedSubObject(this.__BuildControlLabel4());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControltxtTicket_AssetNumber());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>"));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupAssociatedAssetsNumber() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upAssociatedAssetsNumber = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__templateupAssociatedAssetsNumber));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAssociatedAssetsNumber";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel32() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label32 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label32";
            @__ctrl.Text = "Serial Number";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_SerialNumber() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTicket_SerialNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTicket_SerialNumber";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        private void __BuildControl__templateupAssoicatedAssetsSerialNumber(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<div class=\"form-group\">"));
            __parser.AddParsedSubObject(this.__BuildControlLabel32());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControltxtTicket_SerialNumber());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>"));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupAssoicatedAssetsSerialNumber() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upAssoicatedAssetsSerialNumber = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__templateupAssoicatedAssetsSerialNumber));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAssoicatedAssetsSerialNumber";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel7() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label7";
            @__ctrl.Text = "Service Notes";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_ServiceNotes() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTicket_ServiceNotes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTicket_ServiceNotes";
            @__ctrl.CssClass = "form-control";
            // MultiLine renders a textarea rather than an input element. Service notes,
            // description, asset notes and finance notes use it; the single-line fields do not.
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return @__ctrl;
        }
        
        private void __BuildControl__templateupAssociatedAssetsServiceNotes(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<div class=\"form-group\">"));
            __parser.AddParsedSubObject(this.__BuildControlLabel7());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControltxtTicket_ServiceNotes());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>"));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupAssociatedAssetsServiceNotes() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upAssociatedAssetsServiceNotes = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__templateupAssociatedAssetsServiceNotes));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAssociatedAssetsServiceNotes";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel33() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label33 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label33";
            @__ctrl.Text = "Location";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_Location() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTicket_Location = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTicket_Location";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        private void __BuildControl__templateupAssociatedAssetsLocation(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<div class=\"form-group\">"));
            __parser.AddParsedSubObject(this.__BuildControlLabel33());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControltxtTicket_Location());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>"));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupAssociatedAssetsLocation() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upAssociatedAssetsLocation = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__templateupAssociatedAssetsLocation));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAssociatedAssetsLocation";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel6() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "Description";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_Description() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTicket_Description = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTicket_Description";
            @__ctrl.CssClass = "form-control";
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return @__ctrl;
        }
        
        private void __BuildControl__templateupAssociatedAssetsDescription(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<div class=\"form-group\">"));
            __parser.AddParsedSubObject(this.__BuildControlLabel6());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControltxtTicket_Description());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>"));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupAssociatedAssetsDescription() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upAssociatedAssetsDescription = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__templateupAssociatedAssetsDescription));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAssociatedAssetsDescription";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel8() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "Asset Notes";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_AssetNotes() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTicket_AssetNotes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTicket_AssetNotes";
            @__ctrl.CssClass = "form-control";
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return @__ctrl;
        }
        
        private void __BuildControl__templateupAssociatedAssetsNotes(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<div class=\"form-group\">"));
            __parser.AddParsedSubObject(this.__BuildControlLabel8());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControltxtTicket_AssetNotes());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>"));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupAssociatedAssetsNotes() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upAssociatedAssetsNotes = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__templateupAssociatedAssetsNotes));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAssociatedAssetsNotes";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel10() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label10";
            @__ctrl.Text = "IP Address";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_AssetIP() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTicket_AssetIP = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTicket_AssetIP";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        private void __BuildControl__templateupAssociatedAssetsIP(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<div class=\"form-group\">"));
            __parser.AddParsedSubObject(this.__BuildControlLabel10());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControltxtTicket_AssetIP());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>"));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupAssociatedAssetsIP() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upAssociatedAssetsIP = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__templateupAssociatedAssetsIP));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAssociatedAssetsIP";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel18() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label18 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label18";
            @__ctrl.Text = "Owner";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_Owner() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTicket_Owner = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTicket_Owner";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        private void __BuildControl__templateupAssociatedAssetsOwner(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<div class=\"form-group\">"));
            __parser.AddParsedSubObject(this.__BuildControlLabel18());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControltxtTicket_Owner());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>"));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupAssociatedAssetsOwner() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upAssociatedAssetsOwner = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__templateupAssociatedAssetsOwner));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAssociatedAssetsOwner";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel39() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label39 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label39";
            @__ctrl.Text = "Finance Notes";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_FinanceNotes() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTicket_FinanceNotes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTicket_FinanceNotes";
            @__ctrl.CssClass = "form-control";
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return @__ctrl;
        }
        
        private void __BuildControl__templateupAssociatedFinanceNotes(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<div class=\"form-group\">"));
            __parser.AddParsedSubObject(this.__BuildControlLabel39());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControltxtTicket_FinanceNotes());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>"));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupAssociatedFinanceNotes() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upAssociatedFinanceNotes = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__templateupAssociatedFinanceNotes));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAssociatedFinanceNotes";
            return @__ctrl;
        }
        
        private void __BuildControl__templateTabPanel1(System.Web.UI.Control __ctrl) {
            // Children render in the order added here, each followed by a "\r\n" literal, so built
            // controls sit at even indexes: lblSiteLocationName at 0, lblSiteName at 2,
            // lblLocationName at 4. Their fields are assigned only when TabPanel1 instantiates
            // this template, so they are null before then.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControllblSiteLocationName());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllblSiteName());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllblLocationName());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllabel2());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlddlTicket_Sites());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // A data source control renders no markup. Here its place affects only the child
            // indexes that follow it.
            __parser.AddParsedSubObject(this.__BuildControlSqlDS_FetchSitesForUser());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlLabel3());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlUpdatePanel1());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllblRoomNumber());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupRoomNum());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllblCustomerInfo());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllblCustomerName());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllblCustomerEmail());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllblCustomerPhone());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlpnCustFields());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlLabel11());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllblStatus());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllblPriority());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllblEventAreaDef());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllblSummary());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllblRequired());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupNewEvent());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupEventArea());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupEventDefinition());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupEventChecklist());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlLabel12());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlRequiredFieldValidator2());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupTicketSummary());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlLabel37());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlUpdatePanel5());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupTicketPriority());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControl__control116());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllitTicketStatus());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupCustomFields());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControl__control118());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllblUsersAssigned());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlLabel5());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlRequiredFieldValidator1());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupAssignedTechsLabel());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupdtpnlTicketUsers());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupAddlEmails());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupAssociatedAssetsListbox());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupCbsForAssetsList());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupSearchAsset());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupPlaceholder());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupAssociatedAssetsName());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupAssociatedAssetsNumber());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupAssoicatedAssetsSerialNumber());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupAssociatedAssetsServiceNotes());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupAssociatedAssetsLocation());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupAssociatedAssetsDescription());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupAssociatedAssetsNotes());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupAssociatedAssetsIP());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupAssociatedAssetsOwner());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupAssociatedFinanceNotes());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControl__control172());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControllstAssetHistory());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlupInsurancePolicy());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlhdnBtnCustomerNameSearch());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // mpeCustomerNameSearch comes between hdnBtnCustomerNameSearch and
            // panelCustomerNameSearch. An extender resolves its target and popup by ID in its
            // naming container, so the order does not matter but the IDs must stay in this
            // template. The same holds for mpeCustomerSearch.
            __parser.AddParsedSubObject(this.__BuildControlmpeCustomerNameSearch());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlpanelCustomerNameSearch());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlhdnBtnCustomerSearch());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlmpeCustomerSearch());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(this.__BuildControlpanelCustomerSearch());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        private global::AjaxControlToolkit.TabPanel __BuildControlTabPanel1() {
            global::AjaxControlToolkit.TabPanel @__ctrl = new global::AjaxControlToolkit.TabPanel();
            this.TabPanel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__templateTabPanel1));
            @__ctrl.ID = "TabPanel1";
            // The tab header comes from the SMResources global resources. A null lookup becomes an
            // empty header through Convert.ToString.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingTicketDetailsText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupConfirmCloseTickets() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upConfirmCloseTickets = @__ctrl;
            // The panel content comes from __BuildControl__control272. Controls in it exist only
            // once the panel has instantiated that template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control272));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upConfirmCloseTickets";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator6() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator6";
            // On a ListBox, this validator fails when no technician is selected. It is checked
            // only for postbacks from a control in the "UpdateTickets" group, which on this page
            // is btnUpdateTicket.
            @__ctrl.ControlToValidate = "lbUpdateTechnicians";
            @__ctrl.ValidationGroup = "UpdateTickets";
            @__ctrl.ErrorMessage = "*Required";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListBox __BuildControllbUpdateTechnicians() {
            global::System.Web.UI.WebControls.ListBox @__ctrl = new global::System.Web.UI.WebControls.ListBox();
            this.lbUpdateTechnicians = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbUpdateTechnicians";
            @__ctrl.CssClass = "form-control";
            @__ctrl.SelectionMode = global::System.Web.UI.WebControls.ListSelectionMode.Multiple;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtnUpdateTicket() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnUpdateTicket = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnUpdateTicket";
            @__ctrl.Text = "Update";
            @__ctrl.CssClass = "btn btn-default";
            // Before Click, the page validates only the "UpdateTickets" group. Client script
            // blocks the post while RequiredFieldValidator6 fails. Without client validation, the
            // click still reaches btnUpdateTicket_Click, and Page.IsValid tells whether the
            // selection passed.
            @__ctrl.ValidationGroup = "UpdateTickets";
            @__ctrl.Click += new System.EventHandler(this.btnUpdateTicket_Click);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField __BuildControlwindowheight() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.windowheight = @__ctrl;
            @__ctrl.ID = "windowheight";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnSavingText() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnSavingText = @__ctrl;
            @__ctrl.ID = "hdnSavingText";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is an HtmlInputHidden rather than a HiddenField. It renders a plain hidden input
        /// whose name is the UniqueID, and its Value is whatever the browser posts.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdncolumnorder() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdncolumnorder = @__ctrl;
            @__ctrl.ID = "hdncolumnorder";
            return @__ctrl;
        }
        
        private global::AjaxControlToolkit.ConfirmButtonExtender __BuildControlConfirmButtonExtender2() {
            global::AjaxControlToolkit.ConfirmButtonExtender @__ctrl = new global::AjaxControlToolkit.ConfirmButtonExtender();
            this.ConfirmButtonExtender2 = @__ctrl;
            @__ctrl.ID = "ConfirmButtonExtender2";
            // The extender is built here but placed in panelDeleteTickets next to
            // btnDeleteSelectedTickets, so that the ID lookup through TargetControlID finds the
            // button. A null resource lookup becomes an empty ConfirmText through
            // Convert.ToString.
            @__ctrl.TargetControlID = "btnDeleteSelectedTickets";
            @__ctrl.ConfirmText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DeleteSelectedTicketsConfirm"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
    }
}
