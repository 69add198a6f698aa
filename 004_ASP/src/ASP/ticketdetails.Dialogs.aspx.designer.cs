namespace ASP {
    using System;
    
    
    public partial class ticketing__ticketdetails_aspx : global::Ticketing_ticketDetails, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("                            \r\n\r\n                            "));

            global::System.Web.UI.WebControls.HiddenField @__ctrl1;
            @__ctrl1 = @__BuildControlhdnTicketID();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));

            global::System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = @__BuildControlhdnParentID();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));

            global::System.Web.UI.WebControls.HiddenField @__ctrl3;
            @__ctrl3 = @__BuildControlhdnHasChildTickets();
            __parser.AddParsedSubObject(@__ctrl3);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));

            global::System.Web.UI.WebControls.HiddenField @__ctrl4;
            @__ctrl4 = @__BuildControlhdnAssetID();
            __parser.AddParsedSubObject(@__ctrl4);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));

            global::System.Web.UI.WebControls.HiddenField @__ctrl5;
            @__ctrl5 = @__BuildControlhdnStatusID();
            __parser.AddParsedSubObject(@__ctrl5);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));

            global::System.Web.UI.WebControls.HiddenField @__ctrl6;
            @__ctrl6 = @__BuildControlhdnNewServiceTicket();
            __parser.AddParsedSubObject(@__ctrl6);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));

            global::System.Web.UI.WebControls.HiddenField @__ctrl7;
            @__ctrl7 = @__BuildControlhdnGroupID();
            __parser.AddParsedSubObject(@__ctrl7);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));

            global::System.Web.UI.WebControls.HiddenField @__ctrl8;
            @__ctrl8 = @__BuildControlhdnIsMobile();
            __parser.AddParsedSubObject(@__ctrl8);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));

            global::System.Web.UI.WebControls.HiddenField @__ctrl9;
            @__ctrl9 = @__BuildControlwindowheight();
            __parser.AddParsedSubObject(@__ctrl9);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                         \r\n                            "));

            global::AjaxControlToolkit.TabContainer @__ctrl10;
            @__ctrl10 = @__BuildControlTabContainer1();
            __parser.AddParsedSubObject(@__ctrl10);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupTabContainer() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upTabContainer = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control13));
            @__ctrl.ID = "upTabContainer";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel1() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", @"");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <div class=\"hide\">\r\n                        "));

            global::System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = @__BuildControlbtnLoadTicket();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </div>\r\n\r\n                    "));

            global::System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = @__BuildControlupTabContainer();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            \r\n                    <br />\r\n            \r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));

            global::System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = @__BuildControlPanel1();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlpanelCreateEditTicket() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.panelCreateEditTicket = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control12));
            @__ctrl.ID = "panelCreateEditTicket";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ValidationSummary @__BuildControlValidationSummary1() {
            global::System.Web.UI.WebControls.ValidationSummary @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ValidationSummary();
            this.ValidationSummary1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ValidationSummary1";
            @__ctrl.ValidationGroup = "TicketPopup";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ErrorFieldsIncomplete"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ValidationSummary @__BuildControlValidationSummary2() {
            global::System.Web.UI.WebControls.ValidationSummary @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ValidationSummary();
            this.ValidationSummary2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ValidationSummary2";
            @__ctrl.ValidationGroup = "CustomField";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnValidationErrorOK() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnValidationErrorOK = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "btn";
            @__ctrl.ID = "btnValidationErrorOK";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-dismiss", "modal");
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnLabelOk"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control134() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.Text = "Delete Ticket";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlLiteral1() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Literal1 = @__ctrl;
            @__ctrl.ID = "Literal1";
            @__ctrl.Text = "Warning! Ticket will be permanently deleted.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnCancelConfirmDeleteTickets() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnCancelConfirmDeleteTickets = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancelConfirmDeleteTickets";
            @__ctrl.CssClass = "btn";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-dismiss", "modal");
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "CancelText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlLiteral2() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            this.Literal2 = @__ctrl;
            @__ctrl.ID = "Literal2";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DeleteTicketText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnConfirmDeleteTicket() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnConfirmDeleteTicket = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnConfirmDeleteTicket";
            @__ctrl.CssClass = "confirmdelete hide";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ConfirmDeleteText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnTicket_DeleteTicket_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control135(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));

            global::System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = @__BuildControlbtnCancelConfirmDeleteTickets();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <button class=\"btn btn-danger btnConfirm\" d" +
                    "ata-action=\"confirmdelete\" >"));

            global::System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = @__BuildControlLiteral2();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</button>\r\n                            "));

            global::System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = @__BuildControlbtnConfirmDeleteTicket();
            __parser.AddParsedSubObject(@__ctrl3);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupConfirmDeleteTicket() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upConfirmDeleteTicket = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control135));
            @__ctrl.ID = "upConfirmDeleteTicket";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control136() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.Text = "Close Ticket";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCloseTicketsWarn() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCloseTicketsWarn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCloseTicketsWarn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingConfirmClosingTicket"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControl__control138() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "btn";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-dismiss", "modal");
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "CancelText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlLiteral5() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            this.Literal5 = @__ctrl;
            @__ctrl.ID = "Literal5";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "CloseText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnConfirmClose() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnConfirmClose = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnConfirmClose";
            @__ctrl.CssClass = "confirmclose hide";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "CloseText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnClosingTicketOk_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblChildTicketsOpen() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblChildTicketsOpen = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblChildTicketsOpen";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Visible = false;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Ticketing_OpenChildWarning"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control137(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            \r\n                            "));

            global::System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = @__BuildControl__control138();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <button class=\"btn btn-primary btnConfir" +
                    "m\" data-action=\"confirmclose\" >"));

            global::System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = @__BuildControlLiteral5();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</button>\r\n                            "));

            global::System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = @__BuildControlbtnConfirmClose();
            __parser.AddParsedSubObject(@__ctrl3);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            \r\n                            <br />\r\n     " +
                    "                       \r\n                            "));

            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = @__BuildControllblChildTicketsOpen();
            __parser.AddParsedSubObject(@__ctrl4);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupConfirmClose() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upConfirmClose = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control137));
            @__ctrl.ID = "upConfirmClose";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlLiteral3() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Literal3 = @__ctrl;
            @__ctrl.ID = "Literal3";
            @__ctrl.Text = "Open Ticket";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel11() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingConfirmReopeningTicket"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnConfirmOpenCancel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnConfirmOpenCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnConfirmOpenCancel";
            @__ctrl.CssClass = "btn";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-dismiss", "modal");
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "CancelText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlLiteral7() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            this.Literal7 = @__ctrl;
            @__ctrl.ID = "Literal7";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ReOpenText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnReopeningTicketOk() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnReopeningTicketOk = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnReopeningTicketOk";
            @__ctrl.CssClass = "confirmopen hide";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ReOpenText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnReopeningTicketOk_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control139(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            \r\n                            "));

            global::System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = @__BuildControlbtnConfirmOpenCancel();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <button class=\"btn btn-primary btnConfir" +
                    "m\" data-action=\"confirmopen\" >"));

            global::System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = @__BuildControlLiteral7();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</button>\r\n                            "));

            global::System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = @__BuildControlbtnReopeningTicketOk();
            __parser.AddParsedSubObject(@__ctrl3);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            \r\n                            <br />\r\n     " +
                    "                       \r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupConfirmOpen() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upConfirmOpen = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control139));
            @__ctrl.ID = "upConfirmOpen";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel23() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label23 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label23";
            @__ctrl.Text = "Select a response to edit";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlUserCT() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlUserCT = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlUserCT";
            @__ctrl.CssClass = "form-control";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlUserCT_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel24() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label24 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label24";
            @__ctrl.Text = "Canned Response";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator4() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator4";
            @__ctrl.ControlToValidate = "txtResponse";
            @__ctrl.ValidationGroup = "addct";
            @__ctrl.ErrorMessage = "*Required";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtResponse() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtResponse = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtResponse";
            @__ctrl.ValidationGroup = "addct";
            @__ctrl.CssClass = "form-control";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 3;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel34() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label34 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label34";
            @__ctrl.Text = "Description (Optional)";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtDescription() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtDescription = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtDescription";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel35() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label35 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label35";
            @__ctrl.Text = "Filter (Optional)";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control142() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Choose Event";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control141(
                    global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = @__BuildControl__control142();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlEventList() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlEventList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlEventList";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.CssClass = "form-control";
            this.@__BuildControl__control141(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control140(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div class=\"form\">\r\n\r\n                                <div class=\"form-group\">\r\n                                    "));

            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = @__BuildControlLabel23();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));

            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = @__BuildControlddlUserCT();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n\r\n                                <hr />\r\n\r\n                                <div class=\"form-group\">\r\n                                    "));

            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = @__BuildControlLabel24();
            __parser.AddParsedSubObject(@__ctrl3);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));

            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = @__BuildControlRequiredFieldValidator4();
            __parser.AddParsedSubObject(@__ctrl4);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));

            global::System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = @__BuildControltxtResponse();
            __parser.AddParsedSubObject(@__ctrl5);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div class=\"form-group\">\r\n                                    "));

            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = @__BuildControlLabel34();
            __parser.AddParsedSubObject(@__ctrl6);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));

            global::System.Web.UI.WebControls.TextBox @__ctrl7;
            @__ctrl7 = @__BuildControltxtDescription();
            __parser.AddParsedSubObject(@__ctrl7);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div class=\"form-group\">\r\n                                    "));

            global::System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = @__BuildControlLabel35();
            __parser.AddParsedSubObject(@__ctrl8);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));

            global::System.Web.UI.WebControls.DropDownList @__ctrl9;
            @__ctrl9 = @__BuildControlddlEventList();
            __parser.AddParsedSubObject(@__ctrl9);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n\r\n                        </div>\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupAddCT() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upAddCT = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control140));
            @__ctrl.ID = "upAddCT";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
    }
}
