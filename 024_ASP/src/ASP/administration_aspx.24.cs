/*
 * Defines the page that handles administration requests by deriving from Administration and
 * implementing IHttpHandler, so ProcessRequest passes each request into the base page pipeline. In
 * FrameworkInitialize, the base setup runs first. Then the string resource pointer is set, the
 * control tree is built, and file dependencies are registered. Input validation is turned on last.
 * The tree builder sets the title and the master page, and registers three named content
 * templates.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data.SqlClient;
    
    
    /// <summary>
    /// administration_aspx
    /// </summary>
    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.administration_aspx @__ctrl) {
            // An empty title leaves it to the master page or to later code to supply the text.
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/SMTemplate.master";
            @__ctrl.EnableEventValidation = false;
            @__ctrl.EnableViewState = true;
            this.InitializeCulture();
            // Each name has to match a content placeholder ID in the master page. The template
            // method runs only when the master instantiates that placeholder.
            this.AddContentTemplate("headscript", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("title", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("container", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            // Three separate line-break literals keep the whitespace that sits outside the content
            // blocks.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Marks the request collections so that they are checked when read. Input that looks
            // dangerous then throws HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed value that identifies this page type to the framework.
            return 448197594;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Adds no behaviour of its own and hands the request straight to the base Page
            // processing.
            base.ProcessRequest(context);
        }
    }
}
