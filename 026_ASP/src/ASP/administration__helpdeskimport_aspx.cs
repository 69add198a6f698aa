/*
 * Builds the server control tree and HTML output for the helpdesk import page, on top of the
 * Administration_helpdeskImport class it derives from. FrameworkInitialize points the page at a
 * shared string resource and then builds the tree: a head with a title and two stylesheet links,
 * and a form holding a script manager, two literals, an upload panel and a mapping panel. Each
 * builder method creates one control, stores it in the inherited field of the same name, sets its
 * properties and wires click handlers to the base class's methods. A custom render method writes
 * the form body, placing its five children between text taken from the resource and a jQuery
 * script that uses their client IDs.
 */
namespace ASP {
    using System;
    using System.IO;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Also implements IHttpHandler, so the runtime can pass requests to it directly;
    /// ProcessRequest below only hands them to the base Page.
    /// </summary>
    public class administration__helpdeskimport_aspx : global::Administration_helpdeskImport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has filled the two static caches below, so later
        /// instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Page text shared by all instances. FrameworkInitialize points each page at it before
        /// building the controls and render steps that read slices of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the .aspx and .aspx.cs paths. Each instance adds it as a dependency so
        /// that a change to either file is tracked.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public administration__helpdeskimport_aspx() {
            this.AppRelativeVirtualPath = "~/Administration/_helpdeskImport.aspx";
            // Fills both caches on first construction only. The flag is set last, after both
            // caches hold values.
            if ((global::ASP.administration__helpdeskimport_aspx.@__initialized == false)) {
                global::ASP.administration__helpdeskimport_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies = new string [2] {
                        "~/Administration/_helpdeskImport.aspx",
                        "~/Administration/_helpdeskImport.aspx.cs"};
                global::ASP.administration__helpdeskimport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.administration__helpdeskimport_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Bare title element. It is added first inside the head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "css/bootstrap.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "css/font-awesome.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the title, both links and then a resource slice of 485 characters from offset 0.
        /// The order of the AddParsedSubObject calls is the order in which they render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 485, true));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // The field is assigned before the control is returned, so the base class's handlers
            // can reach it. Every named control below follows the same pattern.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlliteralPageSubTitle() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.literalPageSubTitle = @__ctrl;
            @__ctrl.ID = "literalPageSubTitle";
            // Default subtitle text, rendered inside the h3 written by __Renderform1.
            @__ctrl.Text = "Import";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitResults() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litResults = @__ctrl;
            @__ctrl.ID = "litResults";
            return @__ctrl;
        }
        
        /// <summary>
        /// File input with the 'hide' class. It sits inside the 'Choose File' label in panelImport,
        /// so clicking that label opens the file picker in its place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlfuUploadSubscribers() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.fuUploadSubscribers = @__ctrl;
            // The page's stylesheet theme is applied before the properties below are set, so these
            // explicit values take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fuUploadSubscribers";
            @__ctrl.CssClass = "hide";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnImportTickets() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnImportTickets = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnImportTickets";
            @__ctrl.CssClass = "btn btn-primary";
            @__ctrl.Text = "Upload File";
            // The upload skips validation entirely, so the required Site Name check in
            // panelMapping cannot block it.
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new System.EventHandler(this.btnImportTickets_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitStatus() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litStatus = @__ctrl;
            @__ctrl.ID = "litStatus";
            return @__ctrl;
        }
        
        /// <summary>
        /// Children in order: the opening label markup, the hidden file input, the closing label
        /// with an empty lblFileName label that the page script fills, the upload button and
        /// litStatus.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpanelImport() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelImport";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          \r\n                    <label class=\"btn btn-default b" +
                        "tn-file\">\r\n                        Choose File\r\n                        "));
            System.Web.UI.WebControls.FileUpload @__ctrl1 = this.@__BuildControlfuUploadSubscribers();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </label>\r\n                    <label id=\"lblFileName\"></label>\r" +
                        "\n\r\n                    <br />\r\n                        \r\n                    "));
            System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlbtnImportTickets();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
            System.Web.UI.WebControls.Literal @__ctrl3 = this.@__BuildControllitStatus();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivDisplayAssets() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divDisplayAssets = @__ctrl;
            @__ctrl.ID = "divDisplayAssets";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "assetCSV");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Site Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fails while ddlSiteName's selected value equals the default empty initial value. Only
        /// btnSaveImport shares the validateImport group, so only that button triggers this check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.Text = "Required";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationGroup = "validateImport";
            // Dynamic display takes up no space for the 'Required' text until the check fails.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ControlToValidate = "ddlSiteName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlSiteName() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSiteName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlSiteName";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSaveImport() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSaveImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSaveImport";
            @__ctrl.CssClass = "btn btn-primary";
            @__ctrl.Text = "Import";
            // Clicking runs the validateImport validators before btnSaveImport_Click is raised.
            @__ctrl.ValidationGroup = "validateImport";
            @__ctrl.Click += new System.EventHandler(this.btnSaveImport_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts with a resource slice at offset 485 of length 765, which begins where the head
        /// slice ended. Then come divDisplayAssets, Label1, the validator, ddlSiteName and
        /// btnSaveImport.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpanelMapping() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelMapping = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelMapping";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(485, 765, true));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControldivDisplayAssets();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    <div class=\"form-group\">\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl3 = this.@__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl4 = this.@__BuildControlddlSiteName();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \r\n                    </div>\r\n\r\n                    "));
            System.Web.UI.WebControls.Button @__ctrl5 = this.@__BuildControlbtnSaveImport();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds ScriptManager1, literalPageSubTitle, litResults, panelImport and panelMapping.
        /// These are child indices 0 to 4, which __Renderform1 reads by position, so inserting or
        /// reordering a child here changes which control each index renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControlliteralPageSubTitle();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Literal @__ctrl3 = this.@__BuildControllitResults();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Panel @__ctrl4 = this.@__BuildControlpanelImport();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Panel @__ctrl5 = this.@__BuildControlpanelMapping();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Replaces the form's default child rendering with __Renderform1, so all text between
            // the children comes from that method.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes each form child by index, separated by fixed text and resource slices. The slices
        /// continue the chain: 485+765=1250, then 1250+271=1521, then 1521+667=2188.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n        ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n\r\n        <h3 class=\"pagetitlefix\">");
            parameterContainer.Controls[1].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 1250, 271, true);
            parameterContainer.Controls[2].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 1521, 667, true);
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                ");
            parameterContainer.Controls[4].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 2188, 544, true);
            // The last resource slice ends inside a script. Client IDs are written into the jQuery
            // selectors so the script finds the controls under whatever IDs the page assigns them.
            // This part hides panelMapping, clears divDisplayAssets and shows panelImport again.
            @__w.Write(panelMapping.ClientID);
            @__w.Write("\').addClass(\'hide\');\r\n            $(\'#");
            @__w.Write(divDisplayAssets.ClientID);
            @__w.Write("\').html(\'\');\r\n            $(\'#");
            @__w.Write(panelImport.ClientID);
            @__w.Write("\').removeClass(\'hide\');\r\n        });\r\n\r\n        $(\'#");
            // Removes any earlier handlers on the file input before binding change, so running the
            // script again does not stack duplicate handlers. On change, the chosen file's value
            // is copied into lblFileName.
            @__w.Write(fuUploadSubscribers.ClientID);
            @__w.Write("\').off();\r\n        $(\'#");
            @__w.Write(fuUploadSubscribers.ClientID);
            @__w.Write("\').on(\'change\', function (e) {\r\n            var fu = $(this).val();\r\n            $(\'#l" +
                    "blFileName\').text(fu);\r\n        });\r\n    </script>\r\n    ");
        }
        
        /// <summary>
        /// Adds the doctype and opening html text, then the head, the body opening, the form and
        /// the closing tags, in render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.administration__helpdeskimport_aspx @__ctrl) {
            // Posted event arguments are not checked against the ones this page rendered.
            @__ctrl.EnableEventValidation = false;
            // Culture is set up before any control is created.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n   \r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer must be set before the tree is built, because the
            // resource-based literals and WriteUTF8ResourceString read from it. File dependencies
            // are added after the tree is built.
            this.SetStringResourcePointer(global::ASP.administration__helpdeskimport_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.administration__helpdeskimport_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // The same constant is returned for every instance; the page framework uses it to tie
            // view state to this page type.
            return 589787305;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
