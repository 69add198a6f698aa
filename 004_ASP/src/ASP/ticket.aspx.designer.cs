namespace ASP {


    public partial class ticketing__ticketdetails_aspx : global::Ticketing_ticketDetails, System.Web.IHttpHandler {
        
        /// <summary>
        /// deviceDetails control
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControldeviceDetails() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.deviceDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "deviceDetails";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                                        "));
            global::AjaxControlToolkit.TabContainer @__ctrl1 = this.__BuildControlSystemDetailsTabContainer();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            global::AjaxControlToolkit.TabContainer @__ctrl10 = this.__BuildControlDeviceDetailsTabContainer();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// panelSystemDetails control
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpanelSystemDetails() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelSystemDetails = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelSystemDetails";
            @__ctrl.Visible = false;
            @__ctrl.CssClass = "systemDetails col-sm-12";
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 0px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(271266, 260, true));
            global::System.Web.UI.WebControls.Literal @__ctrl11 = this.__BuildControldetailPopupTitleTd();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(271526, 281, true));
            global::System.Web.UI.WebControls.Label @__ctrl16 = this.__BuildControlLabel27();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    &nbsp;\r\n                                                                    "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl17 = this.__BuildControlRemoteDesktopIcon();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    &nbsp;\r\n                                                                    "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl18 = this.__BuildControlRemoteConsoleIcon();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl19 = this.__BuildControllblRemoteIconsDisabled();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(271807, 322, true));
            global::System.Web.UI.WebControls.Panel @__ctrl22 = this.__BuildControldeviceDetails();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </div>   \r\n\r\n                                                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control83(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          \r\n                                                            "));
            global::System.Web.UI.WebControls.Panel @__ctrl1 = this.__BuildControlpanelSystemDetails();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        }
        
        /// <summary>
        /// upSystemDetails control
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupSystemDetails() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upSystemDetails = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control83));
            @__ctrl.ID = "upSystemDetails";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label17 control
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal __BuildControlLabel17() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Label17 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Label17";
            @__ctrl.Text = "Insurance";
            return @__ctrl;
        }
        
        /// <summary>
        /// litPolicyDetails control
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitPolicyDetails() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litPolicyDetails = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litPolicyDetails";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control93(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::System.Web.UI.WebControls.Literal @__ctrl1 = this.__BuildControllitPolicyDetails();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.AsyncPostBackTrigger __BuildControl__control95() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "lbTicket_AssociatedAssets";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control94(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.AsyncPostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control95();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// upInsurancePolicy control
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupInsurancePolicy() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upInsurancePolicy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control93));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upInsurancePolicy";
            this.__BuildControl__control94(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(272129, 351, true));
            global::System.Web.UI.WebControls.Literal @__ctrl23 = this.__BuildControllblSiteLocationName();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(272480, 262, true));
            global::System.Web.UI.UpdatePanel @__ctrl24 = this.__BuildControlupSite();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                               \r\n                                            </div>\r\n                                            <div class=\"form-group\">\r\n                                                "));
            global::System.Web.UI.WebControls.Literal @__ctrl25 = this.__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.UpdatePanel @__ctrl26 = this.__BuildControlupLocation();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                                            <div class=\"form-group\">\r\n                                                "));
            global::System.Web.UI.WebControls.Literal @__ctrl27 = this.__BuildControllblRoomNumber();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.UpdatePanel @__ctrl28 = this.__BuildControlupRoomNum();
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(272742, 477, true));
            global::System.Web.UI.WebControls.Literal @__ctrl29 = this.__BuildControllblCustomerInfo();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </label>\r\n                                        <div class=\"col-sm-11 col-sm-offset-1\">\r\n                                            "));
            global::System.Web.UI.UpdatePanel @__ctrl30 = this.__BuildControlupCustomer();
            @__parser.AddParsedSubObject(@__ctrl30);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(273219, 384, true));
            global::System.Web.UI.WebControls.Literal @__ctrl31 = this.__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl31);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </label>\r\n                                        "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl32 = this.__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl32);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            \r\n                                        <div class=\"col-sm-11 col-sm-offset-1\">\r\n                                            <div class=\"form-group\">\r\n                                                "));
            global::System.Web.UI.UpdatePanel @__ctrl33 = this.__BuildControlupAssignee();
            @__parser.AddParsedSubObject(@__ctrl33);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(273603, 449, true));
            global::System.Web.UI.WebControls.Literal @__ctrl34 = this.__BuildControlLiteral6();
            @__parser.AddParsedSubObject(@__ctrl34);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </label>\r\n                                        <div class=\"col-sm-11 col-sm-offset-1\">\r\n                                            "));
            global::System.Web.UI.UpdatePanel @__ctrl35 = this.__BuildControlupDistributionList();
            @__parser.AddParsedSubObject(@__ctrl35);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(274052, 542, true));
            global::System.Web.UI.WebControls.Label @__ctrl36 = this.__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl36);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                    <br />\r\n                                             \r\n                                                    "));
            global::System.Web.UI.WebControls.Literal @__ctrl37 = this.__BuildControllitTicketStatus();
            @__parser.AddParsedSubObject(@__ctrl37);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(274594, 304, true));
            global::System.Web.UI.WebControls.Label @__ctrl38 = this.__BuildControlLabel37();
            @__parser.AddParsedSubObject(@__ctrl38);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        \r\n                                                    <br />\r\n\r\n                                                        "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl39 = this.__BuildControlhdnEST();
            @__parser.AddParsedSubObject(@__ctrl39);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl40 = this.__BuildControltxtTicket_EstCompletionDate();
            @__parser.AddParsedSubObject(@__ctrl40);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            global::System.Web.UI.WebControls.Image @__ctrl41 = this.__BuildControlDateImg();
            @__parser.AddParsedSubObject(@__ctrl41);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            global::AjaxControlToolkit.CalendarExtender @__ctrl42 = this.__BuildControlCalendarExtenderTicket();
            @__parser.AddParsedSubObject(@__ctrl42);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(274898, 316, true));
            global::System.Web.UI.WebControls.Label @__ctrl43 = this.__BuildControlLabel69();
            @__parser.AddParsedSubObject(@__ctrl43);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                        <br />\r\n\r\n                                                        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl44 = this.__BuildControlddlTicket_Priority();
            @__parser.AddParsedSubObject(@__ctrl44);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(275214, 308, true));
            global::System.Web.UI.WebControls.Label @__ctrl45 = this.__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl45);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                       \r\n                                                    <br />\r\n\r\n                                                    "));
            global::System.Web.UI.UpdatePanel @__ctrl46 = this.__BuildControlupAssigneeString();
            @__parser.AddParsedSubObject(@__ctrl46);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(275522, 573, true));
            global::System.Web.UI.WebControls.Label @__ctrl47 = this.__BuildControlLabel8();
            @__parser.AddParsedSubObject(@__ctrl47);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.WebControls.CompareValidator @__ctrl48 = this.__BuildControlCompareValidator1();
            @__parser.AddParsedSubObject(@__ctrl48);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.WebControls.Label @__ctrl49 = this.__BuildControllblRequired();
            @__parser.AddParsedSubObject(@__ctrl49);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <div class=\"form-inline\">\r\n                                                    <div class=\"form-group\">\r\n                                                        "));
            global::System.Web.UI.UpdatePanel @__ctrl50 = this.__BuildControlupNewEvent();
            @__parser.AddParsedSubObject(@__ctrl50);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                    <div class=\"form-group\">\r\n                                                        "));
            global::System.Web.UI.UpdatePanel @__ctrl51 = this.__BuildControlupEventArea();
            @__parser.AddParsedSubObject(@__ctrl51);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                    <div class=\"form-group\">\r\n                                                        "));
            global::System.Web.UI.UpdatePanel @__ctrl52 = this.__BuildControlupEventDefinition();
            @__parser.AddParsedSubObject(@__ctrl52);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(276095, 274, true));
            global::System.Web.UI.WebControls.Literal @__ctrl53 = this.__BuildControlLabel12();
            @__parser.AddParsedSubObject(@__ctrl53);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</label>\r\n                                                "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl54 = this.__BuildControlRequiredFieldValidator2();
            @__parser.AddParsedSubObject(@__ctrl54);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(276369, 260, true));
            global::System.Web.UI.UpdatePanel @__ctrl55 = this.__BuildControlupTicketSummary();
            @__parser.AddParsedSubObject(@__ctrl55);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        \r\n                                                <br />\r\n\r\n                                                <!-- CHECKLIST -->\r\n                                                "));
            global::System.Web.UI.UpdatePanel @__ctrl56 = this.__BuildControlupEventChecklist();
            @__parser.AddParsedSubObject(@__ctrl56);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                <br />\r\n\r\n                                                <!-- CUSTOM FIELDS -->\r\n                                                "));
            global::System.Web.UI.UpdatePanel @__ctrl57 = this.__BuildControlupCustomFields();
            @__parser.AddParsedSubObject(@__ctrl57);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(276629, 350, true));
            global::System.Web.UI.WebControls.Literal @__ctrl58 = this.__BuildControlLiteral8();
            @__parser.AddParsedSubObject(@__ctrl58);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(276979, 1347, true));
            global::System.Web.UI.UpdatePanel @__ctrl59 = this.__BuildControlupAsset();
            @__parser.AddParsedSubObject(@__ctrl59);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n                                                    <div role=\"tabpanel\" class=\"tab-pane\" id=\"profile\">\r\n                                                        <div class=\"col-sm-12\">\r\n                                                            "));
            global::System.Web.UI.UpdatePanel @__ctrl138 = this.__BuildControlupAssociatedAssetsName();
            @__parser.AddParsedSubObject(@__ctrl138);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    \r\n                                                            "));
            global::System.Web.UI.UpdatePanel @__ctrl139 = this.__BuildControlupPlaceholder();
            @__parser.AddParsedSubObject(@__ctrl139);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                            "));
            global::System.Web.UI.UpdatePanel @__ctrl140 = this.__BuildControlupAssociatedAssetsNumber();
            @__parser.AddParsedSubObject(@__ctrl140);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                \r\n                                                            "));
            global::System.Web.UI.UpdatePanel @__ctrl141 = this.__BuildControlupAssoicatedAssetsSerialNumber();
            @__parser.AddParsedSubObject(@__ctrl141);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                            "));
            global::System.Web.UI.UpdatePanel @__ctrl142 = this.__BuildControlupAssociatedAssetsServiceNotes();
            @__parser.AddParsedSubObject(@__ctrl142);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                            "));
            global::System.Web.UI.UpdatePanel @__ctrl143 = this.__BuildControlupAssociatedAssetsLocation();
            @__parser.AddParsedSubObject(@__ctrl143);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                            "));
            global::System.Web.UI.UpdatePanel @__ctrl144 = this.__BuildControlupAssociatedAssetsDescription();
            @__parser.AddParsedSubObject(@__ctrl144);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                            "));
            global::System.Web.UI.UpdatePanel @__ctrl145 = this.__BuildControlupAssociatedAssetsNotes();
            @__parser.AddParsedSubObject(@__ctrl145);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            \r\n                                                            "));
            global::System.Web.UI.UpdatePanel @__ctrl146 = this.__BuildControlupAssociatedAssetsIP();
            @__parser.AddParsedSubObject(@__ctrl146);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            \r\n                                                            "));
            global::System.Web.UI.UpdatePanel @__ctrl147 = this.__BuildControlupAssociatedAssetsOwner();
            @__parser.AddParsedSubObject(@__ctrl147);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                           \r\n                                                            "));
            global::System.Web.UI.UpdatePanel @__ctrl148 = this.__BuildControlupAssociatedFinanceNotes();
            @__parser.AddParsedSubObject(@__ctrl148);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(278326, 401, true));
            global::System.Web.UI.UpdatePanel @__ctrl149 = this.__BuildControlupSystemDetails();
            @__parser.AddParsedSubObject(@__ctrl149);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(278727, 378, true));
            global::System.Web.UI.WebControls.Literal @__ctrl150 = this.__BuildControlLabel17();
            @__parser.AddParsedSubObject(@__ctrl150);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</label>                                \r\n                                    \r\n                                                        "));
            global::System.Web.UI.UpdatePanel @__ctrl151 = this.__BuildControlupInsurancePolicy();
            @__parser.AddParsedSubObject(@__ctrl151);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(279105, 447, true));
        }
        
        /// <summary>
        /// TabDetails control
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::AjaxControlToolkit.TabPanel __BuildControlTabDetails() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control14));
            @__ctrl.ID = "TabDetails";
            @__ctrl.CssClass = "btn TabDetails";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("SMResources", "TicketingTab2Text_TicketDetails"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnNumComments control
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnNumComments() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnNumComments = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnNumComments";
            return @__ctrl;
        }
        
        /// <summary>
        /// RequiredFieldValidator3 control
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator3() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator3";
            @__ctrl.ValidationGroup = "NewComment";
            @__ctrl.ControlToValidate = "txtTicket_NewComment";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "TicketingErrorMissingComment"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// txtTicket_NewComment control
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_NewComment() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTicket_NewComment = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 10;
            @__ctrl.CssClass = "form-control input-sm noprint";
            @__ctrl.ID = "txtTicket_NewComment";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "javascript:Count(this,4000);");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onChange", "javascript:Count(this,4000);");
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnCommentID control
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnCommentID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCommentID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCommentID";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control99() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Choose a response...";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control98(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control99();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// ddlCannedtext control
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlCannedtext() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlCannedtext = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlCannedtext";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "form-control noprint";
            this.__BuildControl__control98(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlCannedtext_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal9 control
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal __BuildControlLiteral9() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal9 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal9";
            @__ctrl.Text = "Add";
            return @__ctrl;
        }
        
        /// <summary>
        /// txtTicket_ActualTimeSpent control
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_ActualTimeSpent() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTicket_ActualTimeSpent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTicket_ActualTimeSpent";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(40);
            @__ctrl.MaxLength = 5;
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label25 control
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal __BuildControlLabel25() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Label25 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Label25";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "TicketingPrevCommentsTimeSpent"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// RequiredFieldValidator5 control
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator5() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator5";
            @__ctrl.ValidationGroup = "NewComment";
            @__ctrl.ControlToValidate = "txtTicket_ActualTimeSpent";
            @__ctrl.Text = "*";
            return @__ctrl;
        }
        
        /// <summary>
        /// cbPublicComment control
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlcbPublicComment() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbPublicComment = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbPublicComment";
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            @__ctrl.CssClass = "checkbox";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "TicketingCommentMakePublic"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// btnTicket_ApplyNewComment control
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnTicket_ApplyNewComment() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnTicket_ApplyNewComment = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.OnClientClick = "saveComment();";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-toggle", "tooltip");
            @__ctrl.ToolTip = "Save Comment";
            @__ctrl.CssClass = "btn-sm-full btn btn-primary";
            @__ctrl.ID = "btnTicket_ApplyNewComment";
            @__ctrl.ValidationGroup = "NewComment";
            @__ctrl.CausesValidation = true;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "BtnTicketingApplyNewComment"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnTicket_ApplyNewComment_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnNumAttachments control
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnNumAttachments() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnNumAttachments = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnNumAttachments";
            return @__ctrl;
        }
        
        /// <summary>
        /// RangeValidator1 control
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RangeValidator __BuildControlRangeValidator1() {
            System.Web.UI.WebControls.RangeValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            this.RangeValidator1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RangeValidator1";
            @__ctrl.ValidationGroup = "NewComment";
            @__ctrl.MinimumValue = "0";
            @__ctrl.MaximumValue = "99999";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ControlToValidate = "txtTicket_ActualTimeSpent";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "TicketingErrorMissingTimeSpent"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnBtnSavingComments control
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlhdnBtnSavingComments() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.hdnBtnSavingComments = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hdnBtnSavingComments";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none");
            return @__ctrl;
        }
    }
}
