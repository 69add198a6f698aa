namespace ASP
{
    
    
    public partial class ticketing__ticketdetails_aspx
    {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control53(System.Web.UI.Control __ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
			global::System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControlcbShowAllSystems();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        \r\n                                                                    "));
			global::System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControlcbShowCustomerSystems();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
		}
        
        /// <summary>Auto-generated field 'upCbsForAssetsList'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupCbsForAssetsList()
        { 
			global::System.Web.UI.UpdatePanel ctrl;
			ctrl = new global::System.Web.UI.UpdatePanel();
			this.upCbsForAssetsList = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control53);
			ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
			ctrl.ID = "upCbsForAssetsList";
			return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control44(System.Web.UI.Control __ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            <div class=\"col-sm-12\">\r\n\r\n                                                                "));
			global::System.Web.UI.UpdatePanel __ctrl1 = this.__BuildControlupSearchAsset();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                                "));
			global::System.Web.UI.UpdatePanel __ctrl2 = this.__BuildControlupAssociatedAssetsListbox();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                \r\n                                                                "));
			global::System.Web.UI.UpdatePanel __ctrl3 = this.__BuildControlupCbsForAssetsList();
			__parser.AddParsedSubObject(__ctrl3);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                            </div>\r\n                                                        "));
		}
        
        /// <summary>Auto-generated field 'upAsset'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupAsset()
        { 
			global::System.Web.UI.UpdatePanel ctrl;
			ctrl = new global::System.Web.UI.UpdatePanel();
			this.upAsset = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control44);
			ctrl.ID = "upAsset";
			ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
			return ctrl;
        }
        
        /// <summary>Auto-generated field 'Label9'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel9()
        { 
			global::System.Web.UI.WebControls.Label ctrl;
			ctrl = new global::System.Web.UI.WebControls.Label();
			this.Label9 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
			ctrl.ID = "Label9";
			ctrl.Font.Bold = true;
			ctrl.AssociatedControlID = "txtTicket_AssetName";
			ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementAssetName"), System.Globalization.CultureInfo.CurrentCulture);
			return ctrl;
        }
        
        /// <summary>Auto-generated field 'txtTicket_AssetName'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_AssetName()
        { 
			global::System.Web.UI.WebControls.TextBox ctrl;
			ctrl = new global::System.Web.UI.WebControls.TextBox();
			this.txtTicket_AssetName = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
			ctrl.ID = "txtTicket_AssetName";
			ctrl.ReadOnly = true;
			ctrl.CssClass = "form-control input-sm";
			return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control54(System.Web.UI.Control __ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
			global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel9();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
			global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtTicket_AssetName();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
		}
        
        /// <summary>Auto-generated field 'upAssociatedAssetsName'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupAssociatedAssetsName()
        { 
			global::System.Web.UI.UpdatePanel ctrl;
			ctrl = new global::System.Web.UI.UpdatePanel();
			this.upAssociatedAssetsName = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control54);
			ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
			ctrl.ID = "upAssociatedAssetsName";
			return ctrl;
        }
        
        /// <summary>Auto-generated field 'hdnBtnShowSystemDetails'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlhdnBtnShowSystemDetails()
        { 
			global::System.Web.UI.WebControls.Button ctrl;
			ctrl = new global::System.Web.UI.WebControls.Button();
			this.hdnBtnShowSystemDetails = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
			ctrl.ID = "hdnBtnShowSystemDetails";
			ctrl.CssClass = "hide";
			ctrl.CausesValidation = false;
			ctrl.Click += new System.EventHandler(this.hdnBtnShowSystemDetails_Click);
			return ctrl;
        }
        
        /// <summary>Auto-generated field 'plSystemDetails'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControlplSystemDetails()
        { 
			global::System.Web.UI.WebControls.PlaceHolder ctrl;
			ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
			this.plSystemDetails = ctrl;
            ctrl.TemplateControl = this;
			ctrl.ID = "plSystemDetails";
			return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control55(System.Web.UI.Control __ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
			global::System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControlhdnBtnShowSystemDetails();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
			global::System.Web.UI.WebControls.PlaceHolder __ctrl2 = this.__BuildControlplSystemDetails();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
		}
        
        /// <summary>Auto-generated field 'upPlaceholder'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupPlaceholder()
        { 
			global::System.Web.UI.UpdatePanel ctrl;
			ctrl = new global::System.Web.UI.UpdatePanel();
			this.upPlaceholder = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control55);
			ctrl.ID = "upPlaceholder";
			ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
			return ctrl;
        }
        
        /// <summary>Auto-generated field 'Label10'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel10()
        { 
			global::System.Web.UI.WebControls.Label ctrl;
			ctrl = new global::System.Web.UI.WebControls.Label();
			this.Label10 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
			ctrl.ID = "Label10";
			ctrl.Font.Bold = true;
			ctrl.AssociatedControlID = "txtTicket_AssetNumber";
			ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementAssetNumber"), System.Globalization.CultureInfo.CurrentCulture);
			return ctrl;
        }
        
        /// <summary>Auto-generated field 'txtTicket_AssetNumber'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_AssetNumber()
        { 
			global::System.Web.UI.WebControls.TextBox ctrl;
			ctrl = new global::System.Web.UI.WebControls.TextBox();
			this.txtTicket_AssetNumber = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
			ctrl.ID = "txtTicket_AssetNumber";
			ctrl.ReadOnly = true;
			ctrl.CssClass = "form-control input-sm";
			return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control56(System.Web.UI.Control __ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
			global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel10();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
			global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtTicket_AssetNumber();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
		}
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.AsyncPostBackTrigger __BuildControl__control58() {
            global::System.Web.UI.AsyncPostBackTrigger ctrl;
            ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            ctrl.ControlID = "lbTicket_AssociatedAssets";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control57(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            global::System.Web.UI.AsyncPostBackTrigger ctrl;
            ctrl = this.__BuildControl__control58();
            __ctrl.Add(ctrl);
        }
        
        /// <summary>Auto-generated field 'upAssociatedAssetsNumber'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupAssociatedAssetsNumber()
        { 
			global::System.Web.UI.UpdatePanel ctrl;
			ctrl = new global::System.Web.UI.UpdatePanel();
			this.upAssociatedAssetsNumber = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control56);
			ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
			ctrl.ID = "upAssociatedAssetsNumber";
			this.__BuildControl__control57(ctrl.Triggers);
			return ctrl;
        }
        
        /// <summary>Auto-generated field 'Label32'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel32()
        { 
			global::System.Web.UI.WebControls.Label ctrl;
			ctrl = new global::System.Web.UI.WebControls.Label();
			this.Label32 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
			ctrl.ID = "Label32";
			ctrl.Font.Bold = true;
			ctrl.AssociatedControlID = "txtTicket_SerialNumber";
			ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementSerialNumberLbl"), System.Globalization.CultureInfo.CurrentCulture);
			return ctrl;
        }
        
        /// <summary>Auto-generated field 'txtTicket_SerialNumber'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_SerialNumber()
        { 
			global::System.Web.UI.WebControls.TextBox ctrl;
			ctrl = new global::System.Web.UI.WebControls.TextBox();
			this.txtTicket_SerialNumber = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
			ctrl.ID = "txtTicket_SerialNumber";
			ctrl.ReadOnly = true;
			ctrl.CssClass = "form-control input-sm";
			return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control59(System.Web.UI.Control __ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
			global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel32();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
			global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtTicket_SerialNumber();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
		}
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.AsyncPostBackTrigger __BuildControl__control61() {
            global::System.Web.UI.AsyncPostBackTrigger ctrl;
            ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            ctrl.ControlID = "lbTicket_AssociatedAssets";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control60(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            global::System.Web.UI.AsyncPostBackTrigger ctrl;
            ctrl = this.__BuildControl__control61();
            __ctrl.Add(ctrl);
        }
        
        /// <summary>Auto-generated field 'upAssoicatedAssetsSerialNumber'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupAssoicatedAssetsSerialNumber()
        { 
			global::System.Web.UI.UpdatePanel ctrl;
			ctrl = new global::System.Web.UI.UpdatePanel();
			this.upAssoicatedAssetsSerialNumber = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control59);
			ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
			ctrl.ID = "upAssoicatedAssetsSerialNumber";
			this.__BuildControl__control60(ctrl.Triggers);
			return ctrl;
        }
        
        /// <summary>Auto-generated field 'Label13'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel13()
        { 
			global::System.Web.UI.WebControls.Label ctrl;
			ctrl = new global::System.Web.UI.WebControls.Label();
			this.Label13 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
			ctrl.ID = "Label13";
			ctrl.Font.Bold = true;
			ctrl.AssociatedControlID = "txtTicket_ServiceNotes";
			ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "ServiceNotesText"), System.Globalization.CultureInfo.CurrentCulture);
			return ctrl;
        }
        
        /// <summary>Auto-generated field 'txtTicket_ServiceNotes'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_ServiceNotes()
        { 
			global::System.Web.UI.WebControls.TextBox ctrl;
			ctrl = new global::System.Web.UI.WebControls.TextBox();
			this.txtTicket_ServiceNotes = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
			ctrl.ID = "txtTicket_ServiceNotes";
			ctrl.ReadOnly = true;
			ctrl.CssClass = "form-control input-sm";
			return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control62(System.Web.UI.Control __ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
			global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel13();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
			global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtTicket_ServiceNotes();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
		}
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.AsyncPostBackTrigger __BuildControl__control64() {
            global::System.Web.UI.AsyncPostBackTrigger ctrl;
            ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            ctrl.ControlID = "lbTicket_AssociatedAssets";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control63(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            global::System.Web.UI.AsyncPostBackTrigger ctrl;
            ctrl = this.__BuildControl__control64();
            __ctrl.Add(ctrl);
        }
        
        /// <summary>Auto-generated field 'upAssociatedAssetsServiceNotes'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupAssociatedAssetsServiceNotes()
        { 
			global::System.Web.UI.UpdatePanel ctrl;
			ctrl = new global::System.Web.UI.UpdatePanel();
			this.upAssociatedAssetsServiceNotes = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control62);
			ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
			ctrl.ID = "upAssociatedAssetsServiceNotes";
			this.__BuildControl__control63(ctrl.Triggers);
			return ctrl;
        }
        
        /// <summary>Auto-generated field 'Label33'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel33()
        { 
			global::System.Web.UI.WebControls.Label ctrl;
			ctrl = new global::System.Web.UI.WebControls.Label();
			this.Label33 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
			ctrl.ID = "Label33";
			ctrl.Font.Bold = true;
			ctrl.AssociatedControlID = "txtTicket_Location";
			ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "LocationText"), System.Globalization.CultureInfo.CurrentCulture);
			return ctrl;
        }
        
        /// <summary>Auto-generated field 'txtTicket_Location'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_Location()
        { 
			global::System.Web.UI.WebControls.TextBox ctrl;
			ctrl = new global::System.Web.UI.WebControls.TextBox();
			this.txtTicket_Location = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
			ctrl.ID = "txtTicket_Location";
			ctrl.ReadOnly = true;
			ctrl.CssClass = "form-control input-sm";
			return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control65(System.Web.UI.Control __ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
			global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel33();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                                "));
			global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtTicket_Location();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
		}
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.AsyncPostBackTrigger __BuildControl__control67() {
            global::System.Web.UI.AsyncPostBackTrigger ctrl;
            ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            ctrl.ControlID = "lbTicket_AssociatedAssets";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control66(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            global::System.Web.UI.AsyncPostBackTrigger ctrl;
            ctrl = this.__BuildControl__control67();
            __ctrl.Add(ctrl);
        }
        
        /// <summary>Auto-generated field 'upAssociatedAssetsLocation'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupAssociatedAssetsLocation()
        { 
			global::System.Web.UI.UpdatePanel ctrl;
			ctrl = new global::System.Web.UI.UpdatePanel();
			this.upAssociatedAssetsLocation = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control65);
			ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
			ctrl.ID = "upAssociatedAssetsLocation";
			this.__BuildControl__control66(ctrl.Triggers);
			return ctrl;
        }
        
        /// <summary>Auto-generated field 'Label14'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel14()
        { 
			global::System.Web.UI.WebControls.Label ctrl;
			ctrl = new global::System.Web.UI.WebControls.Label();
			this.Label14 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
			ctrl.ID = "Label14";
			ctrl.Font.Bold = true;
			ctrl.AssociatedControlID = "txtTicket_Description";
			ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementDescription"), System.Globalization.CultureInfo.CurrentCulture);
			return ctrl;
        }
        
        /// <summary>Auto-generated field 'txtTicket_Description'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_Description()
        { 
			global::System.Web.UI.WebControls.TextBox ctrl;
			ctrl = new global::System.Web.UI.WebControls.TextBox();
			this.txtTicket_Description = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
			ctrl.ID = "txtTicket_Description";
			ctrl.ReadOnly = true;
			ctrl.CssClass = "form-control input-sm";
			return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control68(System.Web.UI.Control __ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
			global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel14();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
			global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtTicket_Description();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
		}
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.AsyncPostBackTrigger __BuildControl__control70() {
            global::System.Web.UI.AsyncPostBackTrigger ctrl;
            ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            ctrl.ControlID = "lbTicket_AssociatedAssets";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control69(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            global::System.Web.UI.AsyncPostBackTrigger ctrl;
            ctrl = this.__BuildControl__control70();
            __ctrl.Add(ctrl);
        }
        
        /// <summary>Auto-generated field 'upAssociatedAssetsDescription'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupAssociatedAssetsDescription()
        { 
			global::System.Web.UI.UpdatePanel ctrl;
			ctrl = new global::System.Web.UI.UpdatePanel();
			this.upAssociatedAssetsDescription = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control68);
			ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
			ctrl.ID = "upAssociatedAssetsDescription";
			this.__BuildControl__control69(ctrl.Triggers);
			return ctrl;
        }
        
        /// <summary>Auto-generated field 'Label15'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel15()
        { 
			global::System.Web.UI.WebControls.Label ctrl;
			ctrl = new global::System.Web.UI.WebControls.Label();
			this.Label15 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
			ctrl.ID = "Label15";
			ctrl.Font.Bold = true;
			ctrl.AssociatedControlID = "txtTicket_AssetNotes";
			ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetNotesText"), System.Globalization.CultureInfo.CurrentCulture);
			return ctrl;
        }
        
        /// <summary>Auto-generated field 'txtTicket_AssetNotes'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_AssetNotes()
        { 
			global::System.Web.UI.WebControls.TextBox ctrl;
			ctrl = new global::System.Web.UI.WebControls.TextBox();
			this.txtTicket_AssetNotes = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
			ctrl.ID = "txtTicket_AssetNotes";
			ctrl.ReadOnly = true;
			ctrl.CssClass = "form-control input-sm";
			return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control71(System.Web.UI.Control __ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
			global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel15();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
			global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtTicket_AssetNotes();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
		}
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.AsyncPostBackTrigger __BuildControl__control73() {
            global::System.Web.UI.AsyncPostBackTrigger ctrl;
            ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            ctrl.ControlID = "lbTicket_AssociatedAssets";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control72(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            global::System.Web.UI.AsyncPostBackTrigger ctrl;
            ctrl = this.__BuildControl__control73();
            __ctrl.Add(ctrl);
        }
        
        /// <summary>Auto-generated field 'upAssociatedAssetsNotes'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupAssociatedAssetsNotes()
        { 
			global::System.Web.UI.UpdatePanel ctrl;
			ctrl = new global::System.Web.UI.UpdatePanel();
			this.upAssociatedAssetsNotes = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control71);
			ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
			ctrl.ID = "upAssociatedAssetsNotes";
			this.__BuildControl__control72(ctrl.Triggers);
			return ctrl;
        }
        
        /// <summary>Auto-generated field 'Label16'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel16()
        { 
			global::System.Web.UI.WebControls.Label ctrl;
			ctrl = new global::System.Web.UI.WebControls.Label();
			this.Label16 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
			ctrl.ID = "Label16";
			ctrl.Font.Bold = true;
			ctrl.AssociatedControlID = "txtTicket_AssetIP";
			ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "IPAddressText"), System.Globalization.CultureInfo.CurrentCulture);
			return ctrl;
        }
        
        /// <summary>Auto-generated field 'txtTicket_AssetIP'.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_AssetIP()
        { 
			global::System.Web.UI.WebControls.TextBox ctrl;
			ctrl = new global::System.Web.UI.WebControls.TextBox();
			this.txtTicket_AssetIP = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
			ctrl.ID = "txtTicket_AssetIP";
			ctrl.ReadOnly = true;
			ctrl.CssClass = "form-control input-sm";
			return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control74(System.Web.UI.Control __ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
			global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel16();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
			global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtTicket_AssetIP();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
		}
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.AsyncPostBackTrigger __BuildControl__control76() {
            global::System.Web.UI.AsyncPostBackTrigger ctrl;
            ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            ctrl.ControlID = "lbTicket_AssociatedAssets";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control75(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            global::System.Web.UI.AsyncPostBackTrigger ctrl;
            ctrl = this.__BuildControl__control76();
            __ctrl.Add(ctrl);
        }
    }
}
