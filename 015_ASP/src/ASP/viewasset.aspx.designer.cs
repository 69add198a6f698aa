namespace ASP {
    using System;
    
    
    public partial class knowledgebase_viewasset_aspx : global::KnowledgeBase_viewAsset, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelRemoteControlIcons() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelRemoteControlIcons = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(800D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 2px;");
            @__ctrl.ID = "PanelRemoteControlIcons";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel15();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp;\r\n                "));

            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.__BuildControlRemoteDesktopIcon();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp;\r\n                "));

            System.Web.UI.WebControls.HyperLink @__ctrl3;
            @__ctrl3 = this.__BuildControlRemoteConsoleIcon();
            __parser.AddParsedSubObject(@__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblRemoteIconsDisabled();
            __parser.AddParsedSubObject(@__ctrl4);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnApplyAsset() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnApplyAsset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnApplyAsset";
            @__ctrl.CssClass = "btn";
            @__ctrl.ValidationGroup = "CustomField";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnLabelApply"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnApplyAsset_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCloseAddEditPanel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCloseAddEditPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCloseAddEditPanel";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "CloseText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveAsset() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveAsset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRemoveAsset";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDeleteAsset"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnDeleteAsset_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ConfirmButtonExtender __BuildControl__control112() {
            AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ConfirmButtonExtender();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.TargetControlID = "btnRemoveAsset";
            @__ctrl.ConfirmText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementConfirmRemoveAsset"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlmpeSaving() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.mpeSaving = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "mpeSaving";
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            @__ctrl.TargetControlID = "btnHdnSaving";
            @__ctrl.PopupControlID = "PanelSaving";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnHdnSaving() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnHdnSaving = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none;");
            @__ctrl.ID = "btnHdnSaving";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel16() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label16 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label16";
            @__ctrl.Text = "Saving";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelSaving() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelSaving = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PanelSaving";
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.CssClass = "modalPopup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none");

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));

            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel16();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control113(System.Web.UI.Control __ctrl) {

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.__BuildControlPanelSaving();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupSaving() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upSaving = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control113));
            @__ctrl.ID = "upSaving";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlModalPopup_AddAssetField() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.ModalPopup_AddAssetField = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ModalPopup_AddAssetField";
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            @__ctrl.TargetControlID = "btnHdn2";
            @__ctrl.CancelControlID = "btnCancelNewField";
            @__ctrl.PopupControlID = "PanelAddNewAssetField";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnHdn2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnHdn2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none;");
            @__ctrl.ID = "btnHdn2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnWhichAssetField() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnWhichAssetField = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnWhichAssetField";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAddValueText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAddValueText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAddValueText";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryEnterValue"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblNewFieldInvalidOrAlreadyExists() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblNewFieldInvalidOrAlreadyExists = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblNewFieldInvalidOrAlreadyExists";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "visibility:hidden");
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementNewDataInvalidOrAlreadyExists"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtNewFieldValue() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtNewFieldValue = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtNewFieldValue";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control115(System.Web.UI.Control __ctrl) {

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxtNewFieldValue();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupNewFieldValue() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upNewFieldValue = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control115));
            @__ctrl.ID = "upNewFieldValue";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox __BuildControllbADUsers() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lbADUsers = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbADUsers";
            @__ctrl.AutoPostBack = true;
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.lbADUsers_OnSelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnADSearch() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnADSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnADSearch";
            @__ctrl.Visible = false;
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingActiveDirectorySearch"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnADSearch_click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblADWarning() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblADWarning = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblADWarning";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("visibility", "false");
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementEnterANameText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control116(System.Web.UI.Control __ctrl) {

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            System.Web.UI.WebControls.ListBox @__ctrl1;
            @__ctrl1 = this.__BuildControllbADUsers();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            <br />\r\n                            "));

            System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.__BuildControlbtnADSearch();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControllblADWarning();
            __parser.AddParsedSubObject(@__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupADLB() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upADLB = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control116));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upADLB";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelActiveDirectorySearch() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelActiveDirectorySearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PanelActiveDirectorySearch";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.__BuildControlupADLB();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            @__ctrl.GroupingText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementActiveDirectoryUsersText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnApplyNewField() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnApplyNewField = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnApplyNewField";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnLabelApply"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnApplyNewField_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCancelNewField() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancelNewField = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancelNewField";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnLabelCancel"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control117(System.Web.UI.Control __ctrl) {

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                        "));

            System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.__BuildControlbtnApplyNewField();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.__BuildControlbtnCancelNewField();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \r\n\r\n                    "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupControls() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upControls = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control117));
            @__ctrl.ID = "upControls";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ChildrenAsTriggers = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelAddNewAssetField() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelAddNewAssetField = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PanelAddNewAssetField";
            @__ctrl.DefaultButton = "btnApplyNewField";
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.CssClass = "modalPopup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none");

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                    "));

            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblAddValueText();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    <br />\r\n\r\n                    "));

            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblNewFieldInvalidOrAlreadyExists();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    <br />\r\n\r\n                    "));

            System.Web.UI.UpdatePanel @__ctrl3;
            @__ctrl3 = this.__BuildControlupNewFieldValue();
            __parser.AddParsedSubObject(@__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n\r\n                    "));

            System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.__BuildControlPanelActiveDirectorySearch();
            __parser.AddParsedSubObject(@__ctrl4);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    <br />\r\n                    <br />\r\n\r\n                    "));

            System.Web.UI.UpdatePanel @__ctrl5;
            @__ctrl5 = this.__BuildControlupControls();
            __parser.AddParsedSubObject(@__ctrl5);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            @__ctrl.GroupingText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementAddDataEntry"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control114(System.Web.UI.Control __ctrl) {

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            System.Web.UI.WebControls.HiddenField @__ctrl1;
            @__ctrl1 = this.__BuildControlhdnWhichAssetField();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.__BuildControlPanelAddNewAssetField();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel_AddNewFieldEntry() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel_AddNewFieldEntry = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control114));
            @__ctrl.ID = "UpdatePanel_AddNewFieldEntry";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelAddEditAsset() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelAddEditAsset = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PanelAddEditAsset";
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.CssClass = "modalPopup2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none");

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div id=\"assetloading\"></div>\r\n            "));

            System.Web.UI.WebControls.HiddenField @__ctrl1;
            @__ctrl1 = this.__BuildControlhdnAsset_ID();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.__BuildControlhdnManagedSystem_ID();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.HiddenField @__ctrl3;
            @__ctrl3 = this.__BuildControlhdnDeviceID();
            __parser.AddParsedSubObject(@__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            "));

            System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.__BuildControlpanelEditAssetTop();
            __parser.AddParsedSubObject(@__ctrl4);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            <hr id=\"hrDragAddEditAsset\" onmouseover=\"this.style.cursor=\'move\'\" />\r\n            \r\n                "));

            AjaxControlToolkit.TabContainer @__ctrl5;
            @__ctrl5 = this.__BuildControlAssetTotalInfoContainer();
            __parser.AddParsedSubObject(@__ctrl5);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));

            System.Web.UI.WebControls.Panel @__ctrl6;
            @__ctrl6 = this.__BuildControlPanelRemoteControlIcons();
            __parser.AddParsedSubObject(@__ctrl6);

            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(16487, 269, true));

            System.Web.UI.WebControls.Button @__ctrl7;
            @__ctrl7 = this.__BuildControlbtnApplyAsset();
            __parser.AddParsedSubObject(@__ctrl7);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            System.Web.UI.WebControls.Button @__ctrl8;
            @__ctrl8 = this.__BuildControlbtnCloseAddEditPanel();
            __parser.AddParsedSubObject(@__ctrl8);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td style=\"width:50%; text-align:right;\">\r\n                        "));

            System.Web.UI.WebControls.Button @__ctrl9;
            @__ctrl9 = this.__BuildControlbtnRemoveAsset();
            __parser.AddParsedSubObject(@__ctrl9);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            AjaxControlToolkit.ConfirmButtonExtender @__ctrl10;
            @__ctrl10 = this.__BuildControl__control112();
            __parser.AddParsedSubObject(@__ctrl10);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n            \r\n            "));

            AjaxControlToolkit.ModalPopupExtender @__ctrl11;
            @__ctrl11 = this.__BuildControlmpeSaving();
            __parser.AddParsedSubObject(@__ctrl11);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.Button @__ctrl12;
            @__ctrl12 = this.__BuildControlbtnHdnSaving();
            __parser.AddParsedSubObject(@__ctrl12);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.UpdatePanel @__ctrl13;
            @__ctrl13 = this.__BuildControlupSaving();
            __parser.AddParsedSubObject(@__ctrl13);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));

            AjaxControlToolkit.ModalPopupExtender @__ctrl14;
            @__ctrl14 = this.__BuildControlModalPopup_AddAssetField();
            __parser.AddParsedSubObject(@__ctrl14);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.Button @__ctrl15;
            @__ctrl15 = this.__BuildControlbtnHdn2();
            __parser.AddParsedSubObject(@__ctrl15);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.UpdatePanel @__ctrl16;
            @__ctrl16 = this.__BuildControlUpdatePanel_AddNewFieldEntry();
            __parser.AddParsedSubObject(@__ctrl16);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n           \r\n        "));
            @__ctrl.GroupingText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementAddEditAsset"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SessionParameter __BuildControl__control119() {
            System.Web.UI.WebControls.SessionParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SessionParameter();
            @__ctrl.Name = "userType";
            @__ctrl.Type = System.TypeCode.String;
            @__ctrl.SessionField = "User_Type";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control118(System.Web.UI.WebControls.ParameterCollection __ctrl) {

            System.Web.UI.WebControls.SessionParameter @__ctrl1;
            @__ctrl1 = this.__BuildControl__control119();
            __ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_ddlSiteFilter() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDS_ddlSiteFilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SelectCommand = "SELECT S.Name, A.FK_Site_ID FROM Access_Assignment A LEFT JOIN Sites S ON A.FK_Site_ID" +
                " = S.Site_ID WHERE A.FK_User_Type = (SELECT Pk_User_Type FROM SMUser_Types WHER" +
                "E User_Type = @userType) AND A.isActive = \'True\' ORDER BY S.Name ASC";
            @__ctrl.ID = "SqlDS_ddlSiteFilter";
            this.__BuildControl__control118(@__ctrl.SelectParameters);
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
    }
}
