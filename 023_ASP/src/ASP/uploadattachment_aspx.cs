/*
 * Builds the upload-attachment page on top of the UploadAttachment base class. The head holds a
 * title, two stylesheet links and resource-backed markup. The body holds a form with a file-upload
 * input, an upload button wired to btnUploadAttachment_Click, and a warning label. The first
 * constructor call loads a string resource and file dependencies into static fields, and later
 * instances reuse them. FrameworkInitialize then points the page at that resource, builds the
 * control tree in document order, attaches the dependencies and turns on request validation. Each
 * builder stores its control in the base class's protected field so the code-behind can reach it.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class uploadattachment_aspx : global::UploadAttachment, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once the constructor has filled the two static fields below, so later
        /// instances skip that work.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the string resource read in the constructor. FrameworkInitialize hands it to
        /// SetStringResourcePointer so resource-based literal controls can take their text from it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped dependencies on the markup and code-behind files, attached to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public uploadattachment_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/UploadAttachment.aspx";
            if ((global::ASP.uploadattachment_aspx.@__initialized == false)) {
                global::ASP.uploadattachment_aspx.@__stringResource = this.ReadStringResource();
                // There are exactly two entries: the .aspx markup and its .cs code-behind.
                dependencies = new string[2];
                dependencies[0] = "~/UploadAttachment.aspx";
                dependencies[1] = "~/UploadAttachment.aspx.cs";
                global::ASP.uploadattachment_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.uploadattachment_aspx.@__initialized = true;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "styles/bootstrap.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "styles/font-awesome.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The "head" argument is the tag name the control renders.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The order of AddParsedSubObject calls is the render order: title, the bootstrap
            // link, the font-awesome link, then the resource literal.
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Adds the rest of the head markup, whose text is read from the shared string resource
            // set in FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(32256, 2011, true));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlfileUploadAttachment() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            // Assigning the field here lets the code-behind read the uploaded file through
            // fileUploadAttachment.
            this.fileUploadAttachment = @__ctrl;
            // The stylesheet skin is applied before ID and CssClass are set, so the values set
            // below take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fileUploadAttachment";
            @__ctrl.CssClass = "dropzone";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnUploadAttachment() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnUploadAttachment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnUploadAttachment";
            // The "hide" class in the CSS list keeps the button invisible until that class is
            // removed on the client.
            @__ctrl.CssClass = "btn btn-primary btn-upload hide";
            // The caption comes from the SMResources global resource under the current culture.
            // Convert.ToString turns a missing (null) resource into an empty string.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "BtnLabelUploadFile"), System.Globalization.CultureInfo.CurrentCulture);
            // The handler lives in the UploadAttachment base class. It only runs on a postback
            // triggered by this button.
            @__ctrl.Click += new System.EventHandler(this.btnUploadAttachment_Click);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllitAttachmentWarning() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.litAttachmentWarning = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "litAttachmentWarning";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Literal markup and controls are added in alternation, so each control renders inside
            // the div markup that precedes it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div class=\" dropzone\">\r\n        "));
            System.Web.UI.WebControls.FileUpload @__ctrl1 = this.@__BuildControlfileUploadAttachment();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div class=\"col-sm-12\">\r\n\r\n            <div class=\"text-center\">\r\n\r\n                \r\n                "));
            System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlbtnUploadAttachment();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <img id = \"imgDisplay\" alt=\"\" />\r\n                <br />\r\n                 \r\n                "));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllitAttachmentWarning();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Closes the form's markup with text taken from the shared string resource.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(34267, 297, true));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlpageBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.pageBody = @__ctrl;
            @__ctrl.ID = "pageBody";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControlTree(global::ASP.uploadattachment_aspx @__ctrl) {
            // Culture is initialized before any control is built, so the resource lookup for the
            // button caption uses the page's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Emits the XHTML transitional doctype and the opening html tag. The closing tag is
            // added after the body.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3." +
                    "org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/" +
                    "1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlpageBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This must run before the tree is built, because the resource-based literals read
            // their text through this pointer.
            this.SetStringResourcePointer(global::ASP.uploadattachment_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.uploadattachment_aspx.@__fileDependencies);
            // Enables request validation, so later reads of form, query string or cookie values
            // are checked for markup-like input.
            this.Request.ValidateInput();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant identifying this page type.
            return -851145166;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
