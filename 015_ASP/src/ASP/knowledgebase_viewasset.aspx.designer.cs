namespace ASP {
    
    
    public partial class knowledgebase_viewasset_aspx : global::KnowledgeBase_viewAsset, System.Web.IHttpHandler {
        
        /// <summary>
        /// UpdatePanel_PanelAddEditAsset control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.UpdatePanel UpdatePanel_PanelAddEditAsset;
        
        /// <summary>
        /// form1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        /// <summary>
        /// Builds the content template of the add/edit asset update panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::AjaxControlToolkit.ModalPopupExtender popupExtender = __BuildControlModalPopupExtender_PanelAddEditAsset();
            parser.AddParsedSubObject(popupExtender);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.Button hiddenButton = __BuildControlbtnHdn1();
            parser.AddParsedSubObject(hiddenButton);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.Panel assetPanel = __BuildControlPanelAddEditAsset();
            parser.AddParsedSubObject(assetPanel);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.SqlDataSource siteFilterSource = __BuildControlSqlDS_ddlSiteFilter();
            parser.AddParsedSubObject(siteFilterSource);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
        }

        /// <summary>
        /// Builds the update panel that hosts the add/edit asset popup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel_PanelAddEditAsset() {
            global::System.Web.UI.UpdatePanel panel = new global::System.Web.UI.UpdatePanel();
            UpdatePanel_PanelAddEditAsset = panel;
            panel.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(__BuildControl__control5));
            panel.ID = "UpdatePanel_PanelAddEditAsset";
            panel.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return panel;
        }

        /// <summary>
        /// Builds the page form with the script manager, the update panel and the client script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm form = new global::System.Web.UI.HtmlControls.HtmlForm();
            form1 = form;
            form.ID = "form1";
            System.Web.UI.IParserAccessor parser = form;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div>\r\n    \r\n        "));
            global::System.Web.UI.ScriptManager scriptManager = __BuildControl__control4();
            parser.AddParsedSubObject(scriptManager);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.UpdatePanel updatePanel = __BuildControlUpdatePanel_PanelAddEditAsset();
            parser.AddParsedSubObject(updatePanel);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n        <script type=\"text/javascript\" src=\"../scripts/jquery-1.7.2.min.js\"></script>\r\n        <script>\r\n            $('.btn').addClass('hide');\r\n        </script>\r\n\r\n    "));
            return form;
        }

        /// <summary>
        /// Builds the whole page: document head and form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(knowledgebase_viewasset_aspx __ctrl) {
            InitializeCulture();
            System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead head = __BuildControl__control2();
            parser.AddParsedSubObject(head);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm form = __BuildControlform1();
            parser.AddParsedSubObject(form);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            SetStringResourcePointer(__stringResource, 0);
            __BuildControlTree(this);
            AddWrappedFileDependencies(__fileDependencies);
            Request.ValidateInput();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode() {
            return -1134834764;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
