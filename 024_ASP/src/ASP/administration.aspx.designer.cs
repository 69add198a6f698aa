namespace ASP {
    using System;
    using AjaxControlToolkit;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ConfirmButtonExtender __BuildControlConfirmButtonExtender1() {
            global::AjaxControlToolkit.ConfirmButtonExtender ctrl = new global::AjaxControlToolkit.ConfirmButtonExtender();
            this.ConfirmButtonExtender1 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "ConfirmButtonExtender1";
            ctrl.TargetControlID = "btnApplyTicketReassign";
            ctrl.ConfirmText = global::System.Convert.ToString(this.GetGlobalResourceObject(@"SMResources", @"Admin_TixAndEvts_ConfirmReassignAllTickets"), global::System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control157(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            global::System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.__BuildControlbtnApplyTicketReassign();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            global::AjaxControlToolkit.ConfirmButtonExtender @__ctrl2;
            @__ctrl2 = this.__BuildControlConfirmButtonExtender1();
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.AsyncPostBackTrigger __BuildControl__control159() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "ddlReassignTicketsFromUser";
            @__ctrl.EventName = "SelectedIndexChanged";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.AsyncPostBackTrigger __BuildControl__control160() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "ddlReassignTicketsToUser";
            @__ctrl.EventName = "SelectedIndexChanged";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control158(global::System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control159();
            __ctrl.Add(@__ctrl1);
            
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl2;
            @__ctrl2 = this.__BuildControl__control160();
            __ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel3() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel3 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control157));
            @__ctrl.ID = "UpdatePanel3";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.__BuildControl__control158(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpanelTicketReassign() {
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.panelTicketReassign = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "panelTicketReassign";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <div style=\"height:500px;margin-left:20px;\">\r\n                                    <br />" +
                        "\r\n  \r\n                                    "));
            
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblReassignTix1();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddlReassignTicketsFromUser();
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControllblReassignTix2();
            __parser.AddParsedSubObject(@__ctrl3);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            global::System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.__BuildControlddlReassignTicketsToUser();
            __parser.AddParsedSubObject(@__ctrl4);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            global::System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControllblReassignTix3();
            __parser.AddParsedSubObject(@__ctrl5);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                                    <br />\r\n                    " +
                        "\r\n                                    "));
            
            global::System.Web.UI.UpdatePanel @__ctrl6;
            @__ctrl6 = this.__BuildControlUpdatePanel3();
            __parser.AddParsedSubObject(@__ctrl6);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlhdnBtn5() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.hdnBtn5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdnBtn5";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none;");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ModalPopupExtender __BuildControlmpeChangesSaved() {
            global::AjaxControlToolkit.ModalPopupExtender @__ctrl = new global::AjaxControlToolkit.ModalPopupExtender();
            this.mpeChangesSaved = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "mpeChangesSaved";
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "hdnBtn5";
            @__ctrl.DropShadow = true;
            @__ctrl.CancelControlID = "btnChangedSavedOK";
            @__ctrl.PopupControlID = "PanelChangesSaved";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control161(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            global::System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.__BuildControlhdnBtn5();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            global::AjaxControlToolkit.ModalPopupExtender @__ctrl2;
            @__ctrl2 = this.__BuildControlmpeChangesSaved();
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.AsyncPostBackTrigger __BuildControl__control163() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnApplyTicketReassign";
            @__ctrl.EventName = "Click";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control162(global::System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control163();
            __ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel4() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control161));
            @__ctrl.ID = "UpdatePanel4";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.__BuildControl__control162(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel31() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label31 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label31";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject(@"SMResources", @"ManageSitesChangesSaved"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnChangedSavedOK() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnChangedSavedOK = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnChangedSavedOK";
            @__ctrl.CausesValidation = false;
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject(@"SMResources", @"BtnLabelOk"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPanelChangesSaved() {
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.PanelChangesSaved = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PanelChangesSaved";
            @__ctrl.CssClass = "modalPopup";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none; padding:5px;");
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel31();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                                    <br />\r\n               " +
                        "                     <br />\r\n                    \r\n                                    "));
            
            global::System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.__BuildControlbtnChangedSavedOK();
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \r\n                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control156(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            global::System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.__BuildControlpanelTicketReassign();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                                "));
            
            global::System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.__BuildControlUpdatePanel4();
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            global::System.Web.UI.WebControls.Panel @__ctrl3;
            @__ctrl3 = this.__BuildControlPanelChangesSaved();
            __parser.AddParsedSubObject(@__ctrl3);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.AccordionPane __BuildControlpane3() {
            global::AjaxControlToolkit.AccordionPane @__ctrl = new global::AjaxControlToolkit.AccordionPane();
            this.pane3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Header = new global::System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control155));
            @__ctrl.Content = new global::System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control156));
            @__ctrl.ID = "pane3";
            @__ctrl.CssClass = "accordionPane";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel32() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label32 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label32";
            @__ctrl.CssClass = "saving";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none;");
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject(@"SMResources", @"Admin_TixAndEvts_Saving"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel33() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label33 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label33";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject(@"SMResources", @"Admin_TixAndEvts_TicketTemplates"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control164(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel32();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel33();
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTicketTemplateDefinition() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTicketTemplateDefinition = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTicketTemplateDefinition";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject(@"SMResources", @"Admin_TixAndEvts_TicketTemplatesDefinition"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnCreateTicketTemplate() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnCreateTicketTemplate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCreateTicketTemplate";
            @__ctrl.CssClass = "btn";
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject(@"SMResources", @"Admin_TixAndEvts_CreateTemplate"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnCreateTicketTemplate_OnClick);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnPopulateTicketTemplate() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnPopulateTicketTemplate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnPopulateTicketTemplate";
            @__ctrl.CssClass = "hide";
            @__ctrl.Text = "populate";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new System.EventHandler(this.btnPopulateTicketTemplate_OnClick);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control166(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            global::System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.__BuildControlbtnCreateTicketTemplate();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            global::System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.__BuildControlbtnPopulateTicketTemplate();
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <br /><br />\r\n   " +
                        "                                     "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control166));
            @__ctrl.ID = "UpdatePanel1";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHiddenField1() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HiddenField1 = @__ctrl;
            @__ctrl.ID = "HiddenField1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnTicketTemplateID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnTicketTemplateID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnTicketTemplateID";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel34() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label34 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label34";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject(@"SMResources", @"Admin_TixAndEvts_WhenThisOccurs"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTemplateEventName() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTemplateEventName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTemplateEventName";
            @__ctrl.CssClass = "templateLabel";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject(@"SMResources", @"EventNameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlTemplateEventName() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlTemplateEventName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlTemplateEventName";
            @__ctrl.CssClass = "templateDDL";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlTemplateEventName_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTemplateDescription() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTemplateDescription = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTemplateDescription";
            @__ctrl.CssClass = "templateLabel";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject(@"SMResources", @"AssetManagementDescription"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTemplateDescription() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTemplateDescription = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTemplateDescription";
            @__ctrl.CssClass = "templateTextbox";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(195);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control167(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            global::System.Web.UI.WebControls.HiddenField @__ctrl1;
            @__ctrl1 = this.__BuildControlhdnTicketTemplateID();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel34();
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                                            \r\n                                            <br" +
                        " />\r\n                                            <br />\r\n                                        " +
                        "    "));
            
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControllblTemplateEventName();
            __parser.AddParsedSubObject(@__ctrl3);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            global::System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.__BuildControlddlTemplateEventName();
            __parser.AddParsedSubObject(@__ctrl4);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <br />\r\n                                        " +
                        "    "));
            
            global::System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControllblTemplateDescription();
            __parser.AddParsedSubObject(@__ctrl5);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            global::System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.__BuildControltxtTemplateDescription();
            __parser.AddParsedSubObject(@__ctrl6);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupCreateTicketTemplate() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upCreateTicketTemplate = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control167));
            @__ctrl.ID = "upCreateTicketTemplate";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel35() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label35 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label35";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject(@"SMResources", @"Admin_TixAndEvts_CreateAChild"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control170() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control171() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblChildTemplateEventType() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblChildTemplateEventType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblChildTemplateEventType";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject(@"SMResources", @"EventTypeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control172() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblChildTemplateEventType();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblChildTemplateEventArea() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblChildTemplateEventArea = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblChildTemplateEventArea";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject(@"SMResources", @"EventAreaText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control173() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblChildTemplateEventArea();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblChildTemplateEventDefinition() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblChildTemplateEventDefinition = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblChildTemplateEventDefinition";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject(@"SMResources", @"EventDefinitionText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control174() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblChildTemplateEventDefinition();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblChildTemplateSummary() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblChildTemplateSummary = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblChildTemplateSummary";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject(@"SMResources", @"TicketingSummaryColumnHeading"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
    }
}
