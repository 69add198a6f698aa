/*
 * Serves a page that tells the user they are not authorised and offers a button that goes back one
 * step in the browser history. It runs inside the SMTemplate.master layout and fills three of its
 * content areas with markup and controls: a script include, a localised title and the message with
 * the button. The first constructor call builds the list of files this page depends on and keeps
 * it in static fields that every later instance shares. Per request, FrameworkInitialize runs its
 * steps in a fixed order: base setup, string resources, control tree, file dependencies, then
 * input validation.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Globalization;
    
    
    public class noauth_aspx : global::NoAuth, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set only after the first constructor has filled __fileDependencies, so every later
        /// instance skips that work and reuses the shared list.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        /// <summary>
        /// Shared by all instances; FrameworkInitialize attaches it to each page it builds.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public noauth_aspx() {
            this.@AppRelativeVirtualPath = "~/NoAuth.aspx";
            if ((global::ASP.noauth_aspx.@__initialized == false)) {
                // The page's string resource block was part of the compiled assembly, not of the sources:
                // this build has none, so __stringResource stays null (ReadStringResource would throw); the
                // page reads no chunk of it.
                // These four files decide when the page is rebuilt, so the list must grow if the
                // page gains another markup or code file.
                string[] @__dependencies = new string[4];
                @__dependencies[0] = "~/NoAuth.aspx";
                @__dependencies[1] = "~/NoAuth.aspx.cs";
                @__dependencies[2] = "~/SMTemplate.master";
                @__dependencies[3] = "~/SMTemplate.master.cs";
                // The wrapped form is the one AddWrappedFileDependencies takes in
                // FrameworkInitialize.
                global::ASP.noauth_aspx.@__fileDependencies = this.@GetWrappedFileDependencies(@__dependencies);
                global::ASP.noauth_aspx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlheadContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The src is relative, so the browser resolves scripts/default.js against the page's
            // own URL.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" language=\"javascript\" src=\"scripts/defaul" +
                        "t.js\"></script>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteral1() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            // The field is set before the properties, so the page's code can reach the control
            // through Literal1.
            this.@Literal1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal1";
            // The text comes from the SMResources global resource under the key NoAuthPageTitle;
            // Convert.ToString turns a missing (null) resource into an empty string rather than
            // throwing.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "NoAuthPageTitle"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControltitleContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControlLiteral1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblMessage() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lblMessage = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before ID and Text are set, so these explicit values win over
            // any the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMessage";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ErrorNoAuthForPage"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnGoBack() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.@btnGoBack = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnGoBack";
            @__ctrl.CssClass = "btn";
            // The returned false cancels the form submit, so the button never posts back; it only
            // moves the browser one step back in its history.
            @__ctrl.OnClientClick = "javascript:history.go(-1); return false;";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "GoBackText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlcontainerContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The full-width table with a centred cell puts the message and the button in the
            // middle of the container area.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    <br />\r\n    <br />\r\n    <br />\r\n    <table width=\"100%\">\r\n  " +
                        "  <tr><td align=\"center\">\r\n        "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblMessage();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <br />\r\n        <br />\r\n        "));
            System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlbtnGoBack();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td></tr></table>\r\n    <br />\r\n    <br />\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.noauth_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            // The names passed to AddContentTemplate below must match ContentPlaceHolder IDs in
            // this master page.
            @__ctrl.MasterPageFile = "~/SMTemplate.master";
            // The culture is set here, before any content template is instantiated, so every
            // GetGlobalResourceObject call reads resources for that culture.
            this.@InitializeCulture();
            this.@AddContentTemplate("headscript", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlheadContent));
            this.@AddContentTemplate("title", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControltitleContent));
            this.@AddContentTemplate("container", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlcontainerContent));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace-only text at page level is allowed alongside a master page; other literal
            // content there would not be.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // __stringResource is null and the offset is 0, so there is no block to read from.
            this.@SetStringResourcePointer(global::ASP.noauth_aspx.@__stringResource, 0);
            // The tree is built only after base.FrameworkInitialize has run.
            this.@__BuildControlTree(this);
            this.@AddWrappedFileDependencies(global::ASP.noauth_aspx.@__fileDependencies);
            // This turns on validation of request input such as form fields, the query string and
            // cookies; each collection is checked when it is first read later in the request.
            this.@Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -94319520;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // The base handler runs the whole page lifecycle for this request.
            base.@ProcessRequest(context);
        }
    }
}
