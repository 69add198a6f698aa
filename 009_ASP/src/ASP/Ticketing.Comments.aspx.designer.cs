namespace ASP {
    
    
    public partial class ticketing_aspx : global::Ticketing, System.Web.IHttpHandler {
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtnAddCannedResponse() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnAddCannedResponse = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddCannedResponse";
            @__ctrl.Text = "Save";
            @__ctrl.ValidationGroup = "addct";
            @__ctrl.CssClass = "btn";
            @__ctrl.Click += new System.EventHandler(this.btnAddCannedResponse_Click);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtnDeleteCannedResponse() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnDeleteCannedResponse = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDeleteCannedResponse";
            @__ctrl.Text = "Delete";
            @__ctrl.CssClass = "btn btn-danger";
            @__ctrl.Click += new System.EventHandler(this.btnDeleteCannedResponse_Click);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtnCancelCT() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnCancelCT = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancelCT";
            @__ctrl.Text = "Cancel";
            @__ctrl.CssClass = "btn btn-default";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Panel __BuildControlpanelCT() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.panelCT = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelCT";
            @__ctrl.CssClass = "modalPopup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none; padding:5px;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(39374, 266, true));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel13();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddlUserCT();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(39640, 256, true));
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControlLabel19();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.__BuildControlRequiredFieldValidator4();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.__BuildControltxtResponse();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(39896, 256, true));
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControlLabel34();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl7;
            @__ctrl7 = this.__BuildControltxtDescription();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(40152, 256, true));
            global::System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControlLabel35();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl9;
            @__ctrl9 = this.__BuildControlddlEventList();
            __parser.AddParsedSubObject(@__ctrl9);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(40408, 256, true));
            global::System.Web.UI.WebControls.Button @__ctrl10;
            @__ctrl10 = this.__BuildControlbtnAddCannedResponse();
            __parser.AddParsedSubObject(@__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            global::System.Web.UI.WebControls.Button @__ctrl11;
            @__ctrl11 = this.__BuildControlbtnDeleteCannedResponse();
            __parser.AddParsedSubObject(@__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            global::System.Web.UI.WebControls.Button @__ctrl12;
            @__ctrl12 = this.__BuildControlbtnCancelCT();
            __parser.AddParsedSubObject(@__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        </div>\r\n\r\n                                                                    </div>\r\n                                                                "));
            return @__ctrl;
        }
        
        private void __BuildControl__control184(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.__BuildControlbtnAddCT();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::AjaxControlToolkit.ModalPopupExtender @__ctrl2;
            @__ctrl2 = this.__BuildControlmpeAddCT();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::System.Web.UI.WebControls.Panel @__ctrl3;
            @__ctrl3 = this.__BuildControlpanelCT();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                            "));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupAddCT() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upAddCT = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control184));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAddCT";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel15() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label15 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label15";
            @__ctrl.Font.Bold = true;
            @__ctrl.AssociatedControlID = "txtTicket_ActualTimeSpent";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "TicketingPrevCommentsTimeSpent"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_ActualTimeSpent() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTicket_ActualTimeSpent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTicket_ActualTimeSpent";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 5;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator5() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator5";
            @__ctrl.ValidationGroup = "NewComment";
            @__ctrl.ControlToValidate = "txtTicket_ActualTimeSpent";
            @__ctrl.Text = "*";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlcbPublicComment() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.cbPublicComment = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbPublicComment";
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align:middle;");
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "TicketingCommentMakePublic"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtnTicket_ApplyNewComment() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnTicket_ApplyNewComment = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.OnClientClick = "saveComment();";
            @__ctrl.CssClass = "btn-sm-full btn btn-primary";
            @__ctrl.ID = "btnTicket_ApplyNewComment";
            @__ctrl.ValidationGroup = "NewComment";
            @__ctrl.CausesValidation = true;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "BtnTicketingApplyNewComment"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnTicket_ApplyNewComment_Click);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.RangeValidator __BuildControlRangeValidator1() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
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
        
        private global::System.Web.UI.WebControls.Button __BuildControlhdnBtnSavingComments() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.hdnBtnSavingComments = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hdnBtnSavingComments";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none");
            return @__ctrl;
        }
        
        private global::AjaxControlToolkit.ModalPopupExtender __BuildControlmpeSavingComments() {
            global::AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.ModalPopupExtender();
            this.mpeSavingComments = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "mpeSavingComments";
            @__ctrl.RepositionMode = global::AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            @__ctrl.TargetControlID = "hdnBtnSavingComments";
            @__ctrl.PopupControlID = "panelSavingComment";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel20() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label20 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label20";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_Saving"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Panel __BuildControlpanelSavingComment() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.panelSavingComment = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelSavingComment";
            @__ctrl.CssClass = "modalPopup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none; padding:5px;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel20();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        private void __BuildControl__control181(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel14();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl2;
            @__ctrl2 = this.__BuildControlRequiredFieldValidator3();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                    <br />\r\n\r\n                                                    "));
            global::System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.__BuildControltxtTicket_NewComment();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl4;
            @__ctrl4 = this.__BuildControlhdnCommentID();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    \r\n                                                    <div class=\"input-group\">\r\n\r\n                                                        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl5;
            @__ctrl5 = this.__BuildControlddlCannedtext();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        <div class=\"input-group-btn\">\r\n                                                        "));
            global::System.Web.UI.UpdatePanel @__ctrl6;
            @__ctrl6 = this.__BuildControlupAddCT();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(40664, 375, true));
            global::System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.__BuildControlLabel15();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                &nbsp;\r\n                                                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.__BuildControltxtTicket_ActualTimeSpent();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl9;
            @__ctrl9 = this.__BuildControlRequiredFieldValidator5();
            __parser.AddParsedSubObject(@__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    \r\n                                                        \r\n\r\n                                                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl10;
            @__ctrl10 = this.__BuildControlcbPublicComment();
            __parser.AddParsedSubObject(@__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                        <br />\r\n\r\n                                                        "));
            global::System.Web.UI.WebControls.Button @__ctrl11;
            @__ctrl11 = this.__BuildControlbtnTicket_ApplyNewComment();
            __parser.AddParsedSubObject(@__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                        "));
            global::System.Web.UI.WebControls.RangeValidator @__ctrl12;
            @__ctrl12 = this.__BuildControlRangeValidator1();
            __parser.AddParsedSubObject(@__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                    </div>\r\n                                                    <div style=\"height:0px;width:0px;\">\r\n                                                        "));
            global::System.Web.UI.WebControls.Button @__ctrl13;
            @__ctrl13 = this.__BuildControlhdnBtnSavingComments();
            __parser.AddParsedSubObject(@__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            global::AjaxControlToolkit.ModalPopupExtender @__ctrl14;
            @__ctrl14 = this.__BuildControlmpeSavingComments();
            __parser.AddParsedSubObject(@__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    \r\n                                                        "));
            global::System.Web.UI.WebControls.Panel @__ctrl15;
            @__ctrl15 = this.__BuildControlpanelSavingComment();
            __parser.AddParsedSubObject(@__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                "));
        }
        
        private global::System.Web.UI.AsyncPostBackTrigger __BuildControl__control188() {
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnTicket_ApplyNewComment";
            return @__ctrl;
        }
        
        private void __BuildControl__control187(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            System.Web.UI.AsyncPostBackTrigger __ctrl1;
            __ctrl1 = this.__BuildControl__control188();
            __ctrl.Add(__ctrl1);
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupNewComments() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upNewComments = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control181));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upNewComments";
            this.__BuildControl__control187(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlcbtogglesummary() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.cbtogglesummary = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbtogglesummary";
            @__ctrl.Checked = true;
            @__ctrl.AutoPostBack = false;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Literal __BuildControllitDescription() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litDescription = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litDescription";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Literal __BuildControllitEvents() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litEvents = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litEvents";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Literal __BuildControllitSummary() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litSummary = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litSummary";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Literal __BuildControllitChecklist() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litChecklist = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litChecklist";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Literal __BuildControllitCustomer() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litCustomer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litCustomer";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlcbShowAllActivity() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.cbShowAllActivity = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbShowAllActivity";
            @__ctrl.Checked = false;
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbShowAllActivity_CheckedChanged);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControl__control191() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "itemContainer";
            return @__ctrl;
        }
        
        private void __BuildControl__control190(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                       \r\n                                                                    "));
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.__BuildControl__control191();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                       \r\n                                                            "));
        }
        
        private global::System.Web.UI.WebControls.Literal __BuildControl__control193() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litUserInitials";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control193);
            return @__ctrl;
        }
        
        public void __DataBinding__control193(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Pk_User").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private global::System.Web.UI.WebControls.Literal __BuildControl__control194() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litActivityType";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control194);
            return @__ctrl;
        }
        
        public void __DataBinding__control194(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("ActivityType").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private global::System.Web.UI.WebControls.Literal __BuildControl__control195() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litModifiedDate";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control195);
            return @__ctrl;
        }
        
        public void __DataBinding__control195(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Modified_DT").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private global::System.Web.UI.WebControls.Literal __BuildControl__control196() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litUserName";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control196);
            return @__ctrl;
        }
        
        public void __DataBinding__control196(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Pk_User").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private global::System.Web.UI.WebControls.Literal __BuildControl__control197() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litComment";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control197);
            return @__ctrl;
        }
        
        public void __DataBinding__control197(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(System.Web.HttpUtility.HtmlEncode(this.Eval("Comment").ToString()).Replace("{newline}", "<br />"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private global::System.Web.UI.WebControls.Literal __BuildControl__control198() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litPrivacy";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control198);
            return @__ctrl;
        }
        
        public void __DataBinding__control198(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Privacy").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private global::System.Web.UI.WebControls.Literal __BuildControl__control199() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litEditComment";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Literal __BuildControl__control200() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litCommentID";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control200);
            return @__ctrl;
        }
        
        public void __DataBinding__control200(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Pk_Comment").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private global::System.Web.UI.WebControls.Literal __BuildControl__control201() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litTimeSpent";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control201);
            return @__ctrl;
        }
        
        public void __DataBinding__control201(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Hours_Spent").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }
    }
}
