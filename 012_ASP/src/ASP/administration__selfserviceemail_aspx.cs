namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Kent.Boogaart.KBCsv;
    using AjaxControlToolkit;
    using System.IO;
    using System.DirectoryServices.AccountManagement;
    /// <summary>
    /// Inherits from Administration_selfserviceEmail, so every field assigned below (Head1,
    /// ddlEmailSite, upEmailSite, hdnGroupList and the rest) and every handler wired below
    /// (ddlEmailSite_SelectedIndexChanged, btnUploadADLocations_Click and the others) must exist
    /// there with a matching type and signature, or this class fails to build. Renaming a control
    /// in one place means renaming it in both. ProcessRequest satisfies IHttpHandler, so ASP.NET
    /// can dispatch requests for this page directly to an instance.
    /// </summary>
    public class administration__selfserviceemail_aspx : global::Administration_selfserviceEmail, System.Web.IHttpHandler {
        /// <summary>
        /// Static, so one value is shared by every instance of the page in the application domain.
        /// It starts false and the first constructor sets it, after which later constructors skip
        /// the one-time setup.
        /// </summary>
        static bool __initialized;
        /// <summary>
        /// Kept as object and handed unchanged to SetStringResourcePointer in FrameworkInitialize.
        /// The WriteUTF8ResourceString calls in __Renderform1 read byte slices of it by offset and
        /// length, so it must be loaded before any page renders.
        /// </summary>
        static object __stringResource;
        /// <summary>
        /// Wrapped list of the two files named in the constructor. FrameworkInitialize passes it to
        /// AddWrappedFileDependencies on every request, so the list is built once and reused.
        /// </summary>
        static object __fileDependencies;
        [System.Diagnostics.DebuggerNonUserCode()]
        public administration__selfserviceemail_aspx() {
            // Every instance sets the app-relative path, not just the first one. Relative URLs in
            // the tree resolve against the directory of this path, ~/Administration/; for example
            // the stylesheet href "css/bootstrap.css" ends up pointing at
            // ~/Administration/css/bootstrap.css.
            this.AppRelativeVirtualPath = "~/Administration/_selfserviceEmail.aspx";
            // The one-time setup fills the shared statics. Reading the resource and wrapping the
            // dependency list on every request would repeat work whose result never changes for a
            // given build of the page.
            if ((global::ASP.administration__selfserviceemail_aspx.__initialized == false)) {
                // Reads the string resource once; its contents are only ever reached through
                // offsets in __Renderform1, so the offsets and this resource must stay in step.
                global::ASP.administration__selfserviceemail_aspx.__stringResource = this.ReadStringResource();
                // Exactly two entries: the markup file and its code-behind file. Both paths are
                // app-relative and are resolved by GetWrappedFileDependencies.
                string[] dependencies = new string[2];
                dependencies[0] = "~/Administration/_selfserviceEmail.aspx";
                dependencies[1] = "~/Administration/_selfserviceEmail.aspx.cs";
                // Converts the path array into the wrapped form that AddWrappedFileDependencies
                // expects, so FrameworkInitialize does no conversion per request.
                global::ASP.administration__selfserviceemail_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both statics have been assigned. An instance that sees true
                // therefore also sees a resource and a dependency list to use.
                global::ASP.administration__selfserviceemail_aspx.__initialized = true;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "css/bootstrap.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "css/font-awesome.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlHEAD1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl2 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl4 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Inline CSS for list-group hover and active colors, autocomplete suggestion boxes and
            // the snackbar toast. The toast is hidden until the show class is added. Then fadein
            // runs for 0.5s, and fadeout starts at a 2.5s delay and runs 0.5s, so the toast has
            // faded out 3s after it appears. Both -webkit- and unprefixed keyframes are declared
            // so older WebKit browsers animate too. The suggestions box gets z-index 1000 so it
            // draws above nearby form controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <style>
        input[type=checkbox] {
            cursor:pointer;
        }

        li.list-group-item:hover, a.list-group-item:focus {
          color: #555;
          text-decoration: none;
          background-color: #f5f5f5;
        }

        .list-group-item.active:hover, .list-group-item.active:focus {
          z-index: 2;
          color: #fff;
          background-color: #93d9c8;
          border-color: #93d9c8;
        }

        .list-group-item{
            display:block;
        }

        .autocomplete-suggestions {
	        border: 1px solid #CDCDCD;
	        background: #FFF;
	        overflow: auto;
        }

        .autocomplete-suggestion {
	        padding: 2px 5px;
	        white-space: nowrap;
	        overflow: hidden;
            cursor:pointer;
        }

        .autocomplete-selected {
		    background: #F0F0F0;
        }

        .autocomplete-suggestions strong {
	        font-weight: normal;
	        color:  #3399FF;
        }

        #autocomplete-suggestions-keywords {
            z-index: 1000;
            text-align: left;
            width: 95% !important;
        }

        #snackbar {
          visibility: hidden;
          min-width: 250px;
          margin-left: -125px;
          background-color: #333;
          color: #fff;
          text-align: center;
          border-radius: 2px;
          padding: 16px;
          position: fixed;
          z-index: 1;
          left: 50%;
          bottom: 30px;
        }

        #snackbar.show {
          visibility: visible;
          -webkit-animation: fadein 0.5s, fadeout 0.5s 2.5s;
          animation: fadein 0.5s, fadeout 0.5s 2.5s;
        }

        /* Animations to fade the snackbar in and out */
        @-webkit-keyframes fadein {
          from {bottom: 0; opacity: 0;} 
          to {bottom: 30px; opacity: 1;}
        }

        @keyframes fadein {
          from {bottom: 0; opacity: 0;}
          to {bottom: 30px; opacity: 1;}
        }

        @-webkit-keyframes fadeout {
          from {bottom: 30px; opacity: 1;} 
          to {bottom: 0; opacity: 0;}
        }

        @keyframes fadeout {
          from {bottom: 30px; opacity: 1;}
          to {bottom: 0; opacity: 0;}
        }
    </style>
"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControlliteralPageSubTitle() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.literalPageSubTitle = @__ctrl;
            @__ctrl.ID = "literalPageSubTitle";
            @__ctrl.Text = "Self Service Email";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControllitEmailNotConfigured() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litEmailNotConfigured = @__ctrl;
            @__ctrl.ID = "litEmailNotConfigured";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Default Site";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlEmailSite() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlEmailSite = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "form-control";
            @__ctrl.ID = "ddlEmailSite";
            @__ctrl.AutoPostBack = true;
            @__ctrl.AppendDataBoundItems = true;
            // The handler is attached after all properties are set, and the dropdown has no static
            // items. Whatever the control shows comes entirely from binding.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlEmailSite_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <div class=\"form-group\">\r\n                                            "));

            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                            <br />\r\n\r\n                                            "));

            System.Web.UI.WebControls.DropDownList @__ctrl3 = this.@__BuildControlddlEmailSite();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                                        </div>\r\n\r\n                                    "));

        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel2() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEmailSite = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            // In Conditional mode the panel re-renders only when one of its own children or
            // triggers posts back, or when code-behind calls Update(). A postback from another
            // panel leaves this one as it is.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upEmailSite";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpanelEmail() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelEmail";
            @__ctrl.CssClass = "";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            System.Web.UI.UpdatePanel @__ctrl2 = this.@__BuildControlUpdatePanel2();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Default Location";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "...";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem listItem1 = this.@__BuildControl__control9();
            @__ctrl.Add(listItem1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlDefaultLocation() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlDefaultLocation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "form-control";
            @__ctrl.ID = "ddlDefaultLocation";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            // Items are added before SelectedIndexChanged is wired, so the placeholder counts as
            // the initial selection and no change is recorded for it.
            this.@__BuildControl__control8(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlDefaultLocation_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                        <div class=\"form-group\">\r\n                                            "));

            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                            <br />\r\n\r\n                                            "));

            System.Web.UI.WebControls.DropDownList @__ctrl3 = this.@__BuildControlddlDefaultLocation();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n\r\n                                    "));

        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel3() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upDefaultLocation = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "upDefaultLocation";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlDefaultLocation() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlDefaultLocation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlDefaultLocation";
            @__ctrl.CssClass = "";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            System.Web.UI.UpdatePanel @__ctrl2 = this.@__BuildControlUpdatePanel3();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Default Event Type";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "...";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem listItem1 = this.@__BuildControl__control12();
            @__ctrl.Add(listItem1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlEmailEvent() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlEmailEvent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "form-control";
            @__ctrl.ID = "ddlEmailEvent";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control11(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlEmailEvent_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                            <div class=\"form-group\">\r\n                                            "));

            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                            <br />\r\n\r\n                                            "));

            System.Web.UI.WebControls.DropDownList @__ctrl3 = this.@__BuildControlddlEmailEvent();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n\r\n\r\n\r\n                                    "));

        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel5() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEmailSettings = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            @__ctrl.ID = "upEmailSettings";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpanelEmailSettings() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelEmailSettings = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelEmailSettings";
            @__ctrl.CssClass = "";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            System.Web.UI.UpdatePanel @__ctrl2 = this.@__BuildControlUpdatePanel5();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblAllowAttachments() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAllowAttachments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAllowAttachments";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AllowSSUsersAttachmentsText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlButton @__BuildControlButton1() {
            System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlButton();
            this.Button1 = @__ctrl;
            @__ctrl.ID = "Button1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("name", "rdoAllowAttachment");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "btn btn-sm btn-default");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("value", "1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("ON"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlButton @__BuildControlButton2() {
            System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlButton();
            this.Button2 = @__ctrl;
            @__ctrl.ID = "Button2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("name", "rdoAllowAttachment");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "btn btn-sm btn-primary active");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("value", "0");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("OFF"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnAllowAttachment() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnAllowAttachment = @__ctrl;
            @__ctrl.ID = "hdnAllowAttachment";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Email Polling Interval (Minutes)";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control15() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "...";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control16() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "5";
            @__ctrl.Value = "5";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control17() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "10";
            @__ctrl.Value = "10";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control18() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "15";
            @__ctrl.Value = "15";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control19() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "20";
            @__ctrl.Value = "20";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control20() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "25";
            @__ctrl.Value = "25";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control21() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "30";
            @__ctrl.Value = "30";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control22() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "35";
            @__ctrl.Value = "35";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control23() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "40";
            @__ctrl.Value = "40";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control24() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "45";
            @__ctrl.Value = "45";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control25() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "50";
            @__ctrl.Value = "50";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control26() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "55";
            @__ctrl.Value = "55";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control27() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "60";
            @__ctrl.Value = "60";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem listItem1 = this.@__BuildControl__control15();
            @__ctrl.Add(listItem1);
            System.Web.UI.WebControls.ListItem listItem2 = this.@__BuildControl__control16();
            @__ctrl.Add(listItem2);
            System.Web.UI.WebControls.ListItem listItem3 = this.@__BuildControl__control17();
            @__ctrl.Add(listItem3);
            System.Web.UI.WebControls.ListItem listItem4 = this.@__BuildControl__control18();
            @__ctrl.Add(listItem4);
            System.Web.UI.WebControls.ListItem listItem5 = this.@__BuildControl__control19();
            @__ctrl.Add(listItem5);
            System.Web.UI.WebControls.ListItem listItem6 = this.@__BuildControl__control20();
            @__ctrl.Add(listItem6);
            System.Web.UI.WebControls.ListItem listItem7 = this.@__BuildControl__control21();
            @__ctrl.Add(listItem7);
            System.Web.UI.WebControls.ListItem listItem8 = this.@__BuildControl__control22();
            @__ctrl.Add(listItem8);
            System.Web.UI.WebControls.ListItem listItem9 = this.@__BuildControl__control23();
            @__ctrl.Add(listItem9);
            System.Web.UI.WebControls.ListItem listItem10 = this.@__BuildControl__control24();
            @__ctrl.Add(listItem10);
            System.Web.UI.WebControls.ListItem listItem11 = this.@__BuildControl__control25();
            @__ctrl.Add(listItem11);
            System.Web.UI.WebControls.ListItem listItem12 = this.@__BuildControl__control26();
            @__ctrl.Add(listItem12);
            System.Web.UI.WebControls.ListItem listItem13 = this.@__BuildControl__control27();
            @__ctrl.Add(listItem13);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlEmailPollingInterval() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlEmailPollingInterval = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlEmailPollingInterval";
            @__ctrl.AutoPostBack = false;
            @__ctrl.CssClass = "form-control";
            this.@__BuildControl__control14(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnUpdatePollingInterval() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnUpdatePollingInterval = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnUpdatePollingInterval";
            @__ctrl.CssClass = "btn btn-primary";
            @__ctrl.Text = "Update";
            @__ctrl.Click += new System.EventHandler(this.btnUpdatePollingInterval_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                    <div class=\"form-group\">\r\n                                        "));

            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            \r\n                                        <br />\r\n\r\n                                        "));

            System.Web.UI.WebControls.DropDownList @__ctrl3 = this.@__BuildControlddlEmailPollingInterval();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                        "));

            System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlbtnUpdatePollingInterval();
            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n            \r\n                                "));

        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
            @__ctrl.ID = "UpdatePanel1";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Download Active Directory User Locations";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlADGroups() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlADGroups = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlADGroups";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnDownloadADUsers() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnDownloadADUsers = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDownloadADUsers";
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Text = "Download";
            @__ctrl.Click += new System.EventHandler(this.btnDownloadADUsers_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Update Active Directory User Locations";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnOpenADModal() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnOpenADModal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnOpenADModal";
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Text = "Upload";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpanelEmailAD() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelEmailAD = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelEmailAD";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                    <div class=\"form-group\">\r\n                                        "));

            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                        <br />\r\n\r\n                                        "));

            System.Web.UI.WebControls.DropDownList @__ctrl3 = this.@__BuildControlddlADGroups();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                        <br />\r\n\r\n                                        "));

            System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlbtnDownloadADUsers();
            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n            \r\n                                    <div class=\"form-group\">\r\n                                        "));

            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                        <br />\r\n\r\n                                        "));

            System.Web.UI.WebControls.Button @__ctrl6 = this.@__BuildControlbtnOpenADModal();
            @__parser.AddParsedSubObject(@__ctrl6);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>   \r\n            \r\n                                "));

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpanelSelfServiceEmail() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelSelfServiceEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelSelfServiceEmail";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <!-- Default Site -->\r\n                                "));

            System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControlpanelEmail();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                <!-- Default Location -->\r\n                                "));

            System.Web.UI.WebControls.Panel @__ctrl3 = this.@__BuildControlpnlDefaultLocation();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n                                <hr />\r\n\r\n                                <!-- Default Event -->\r\n                                "));

            System.Web.UI.WebControls.Panel @__ctrl4 = this.@__BuildControlpanelEmailSettings();
            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n                                <hr />\r\n\r\n                                <!-- Allow Attachments -->\r\n                                "));

            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblAllowAttachments();
            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <div class=\"btn-group btn-toggle\">\r\n                                    "));

            System.Web.UI.HtmlControls.HtmlButton @__ctrl6 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl6);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            System.Web.UI.HtmlControls.HtmlButton @__ctrl7 = this.@__BuildControlButton2();
            @__parser.AddParsedSubObject(@__ctrl7);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            System.Web.UI.WebControls.HiddenField @__ctrl8 = this.@__BuildControlhdnAllowAttachment();
            @__parser.AddParsedSubObject(@__ctrl8);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n\r\n                                <hr />\r\n\r\n                                <!-- Polling Interval -->\r\n                                "));

            System.Web.UI.UpdatePanel @__ctrl9 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl9);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                <hr />\r\n\r\n                                <!-- -->\r\n                                "));

            System.Web.UI.WebControls.Panel @__ctrl10 = this.@__BuildControlpanelEmailAD();
            @__parser.AddParsedSubObject(@__ctrl10);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                <hr />\r\n\r\n                            "));

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "Allow the following Active Directory Groups";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControladgroupaccess() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.adgroupaccess = @__ctrl;
            @__ctrl.ID = "adgroupaccess";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "list-group");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label7";
            @__ctrl.Text = "Allow the following Email Addresses";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblEmailWarning() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmailWarning = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmailWarning";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEmailDomainException() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmailDomainException = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEmailDomainException";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnAddEmailDomainException() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAddEmailDomainException = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddEmailDomainException";
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Text = "Add";
            @__ctrl.Click += new System.EventHandler(this.btnAddEmailDomainException_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox @__BuildControllbEmailDomainExceptions() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lbEmailDomainExceptions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbEmailDomainExceptions";
            @__ctrl.CssClass = "list-group col-sm-12";
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnRemoveEmailDomainException() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveEmailDomainException = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRemoveEmailDomainException";
            @__ctrl.CssClass = "btn btn-danger";
            @__ctrl.Text = "Remove";
            @__ctrl.Click += new System.EventHandler(this.btnRemoveEmailDomainException_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control28(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            System.Web.UI.WebControls.ListBox @__ctrl2 = this.@__BuildControllbEmailDomainExceptions();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                                    "));

            System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControlbtnRemoveEmailDomainException();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlupEmailExcpetions() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEmailExcpetions = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control28));
            @__ctrl.ID = "upEmailExcpetions";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "Remove the following text from incoming emails";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtLegalMessage() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLegalMessage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLegalMessage";
            @__ctrl.CssClass = "form-control";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 8;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSaveLegalMessage() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSaveLegalMessage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSaveLegalMessage";
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Text = "Add";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new System.EventHandler(this.btnSaveLegalMessage_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox @__BuildControllbLegalMessages() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lbLegalMessages = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbLegalMessages";
            @__ctrl.CssClass = "list-group col-sm-12";
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.lbLegalMessages_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control31() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Arguments are the count of static strings (2) and the count of data-bound strings
            // (1). They must match the SetStaticString indices 0 and 1 and the SetDataBoundString
            // index 0 used on this control.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                            <div class=\"row\">\r\n                                                hello\r\n                                                <div class=\"col-md-12\">");
            @__ctrl.SetStaticString(1, "</div>\r\n                                            </div>\r\n                                        ");
            // The bound slot is filled only when DataBinding fires. If the ListView is never
            // data-bound, the item renders with the slot empty.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control31);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the single bound slot of a ListView item. The item container is found through the
        /// control's BindingContainer, and its DataItem is converted to text in the current
        /// culture. For example, a data source of strings renders each string as is, and a DateTime
        /// item is formatted by CurrentCulture.
        /// </summary>
        public void @__DataBind__control31(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.ListViewDataItem Container;
            // The cast assumes the control is inside a ListView item. Used anywhere else,
            // BindingContainer is a different type and the cast throws InvalidCastException.
            Container = ((System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));
            // Convert.ToString returns an empty string for a null DataItem, so a null entry
            // renders an empty div rather than failing.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Container.DataItem, System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control30(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl2 = this.@__BuildControl__control31();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListView @__BuildControllbLegalMessage2() {
            System.Web.UI.WebControls.ListView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListView();
            this.lbLegalMessage2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The null second argument means no extract-values method is supplied, so the template
            // binds one way only. Edited values are not read back from its items.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control30), null);
            @__ctrl.ID = "lbLegalMessage2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnRemoveLegalMessage() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveLegalMessage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRemoveLegalMessage";
            @__ctrl.CssClass = "btn btn-danger";
            @__ctrl.Text = "Remove";
            @__ctrl.Click += new System.EventHandler(this.btnRemoveLegalMessage_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control29(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                    "));

            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel8();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                                    <br />\r\n                                    <br />\r\n                    \r\n                                    "));

            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltxtLegalMessage();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlbtnSaveLegalMessage();
            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                                    <br />\r\n                                    <br />\r\n\r\n                                    "));

            System.Web.UI.WebControls.ListBox @__ctrl5 = this.@__BuildControllbLegalMessages();
            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            System.Web.UI.WebControls.ListView @__ctrl6 = this.@__BuildControllbLegalMessage2();
            @__parser.AddParsedSubObject(@__ctrl6);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            System.Web.UI.WebControls.Button @__ctrl7 = this.@__BuildControlbtnRemoveLegalMessage();
            @__parser.AddParsedSubObject(@__ctrl7);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                "));

        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlupServerMessage() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upServerMessage = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control29));
            @__ctrl.ID = "upServerMessage";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnGroupList() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnGroupList = @__ctrl;
            @__ctrl.ID = "hdnGroupList";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlgrdEmailFeedback() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.grdEmailFeedback = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "table table-hover table-striped table-condensed table-responsive";
            @__ctrl.ID = "grdEmailFeedback";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlhdnBtn5() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.hdnBtn5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hdnBtn5";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none;");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ModalPopupExtender @__BuildControlmpeChangesSaved() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.mpeChangesSaved = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "mpeChangesSaved";
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            @__ctrl.Enabled = true;
            // TargetControlID and CancelControlID are server IDs, not ClientIDs. The extender
            // looks up hdnBtn5 and btnChangedSavedOK by those IDs, so renaming either control
            // means updating these strings.
            @__ctrl.TargetControlID = "hdnBtn5";
            @__ctrl.DropShadow = true;
            // Clicking btnChangedSavedOK hides the popup on the client. That button has no server
            // handler, and CausesValidation is false on it.
            @__ctrl.CancelControlID = "btnChangedSavedOK";
            @__ctrl.PopupControlID = "PanelChangesSaved";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control32(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlhdnBtn5();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            AjaxControlToolkit.ModalPopupExtender @__ctrl3 = this.@__BuildControlmpeChangesSaved();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.AsyncPostBackTrigger @__BuildControl__control34() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnUpdatePollingInterval";
            @__ctrl.EventName = "Click";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control33(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.AsyncPostBackTrigger asyncPostBackTrigger1 = this.@__BuildControl__control34();
            @__ctrl.Add(((System.Web.UI.UpdatePanelTrigger)(asyncPostBackTrigger1)));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlupChangesSaved() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upChangesSaved = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control32));
            @__ctrl.ID = "upChangesSaved";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.@__BuildControl__control33(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel31() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label31 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label31";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ManageSitesChangesSaved"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnChangedSavedOK() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnChangedSavedOK = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnChangedSavedOK";
            @__ctrl.CausesValidation = false;
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnLabelOk"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlPanelChangesSaved() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelChangesSaved = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PanelChangesSaved";
            @__ctrl.CssClass = "modalPopup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none; padding:5px;");
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel31();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n            <br />\r\n\r\n            <br />\r\n                    \r\n            "));

            System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControlbtnChangedSavedOK();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlfuUploadLocations() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.fuUploadLocations = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fuUploadLocations";
            @__ctrl.CssClass = "btn";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control35() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ErrorMessage = "*Required";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ControlToValidate = "fuUploadLocations";
            @__ctrl.ValidationGroup = "validateAD";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control36() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Domain\\Username";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtADUsername() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtADUsername = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtADUsername";
            @__ctrl.CssClass = "form-control";
            @__ctrl.ValidationGroup = "validateAD";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control37() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ErrorMessage = "*Required";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ControlToValidate = "txtADUsername";
            @__ctrl.ValidationGroup = "validateAD";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control38() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Password";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtADPassword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtADPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtADPassword";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ValidationGroup = "validateAD";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control39() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ErrorMessage = "*Required";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ControlToValidate = "txtADPassword";
            @__ctrl.ValidationGroup = "validateAD";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnUploadADLocations() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnUploadADLocations = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnUploadADLocations";
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Text = "Upload";
            @__ctrl.ValidationGroup = "validateAD";
            @__ctrl.Click += new System.EventHandler(this.btnUploadADLocations_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.ScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);

            System.Web.UI.WebControls.Literal @__ctrl3 = this.@__BuildControlliteralPageSubTitle();
            @__parser.AddParsedSubObject(@__ctrl3);

            System.Web.UI.WebControls.Literal @__ctrl4 = this.@__BuildControllitEmailNotConfigured();
            @__parser.AddParsedSubObject(@__ctrl4);

            System.Web.UI.WebControls.Panel @__ctrl5 = this.@__BuildControlpanelSelfServiceEmail();
            @__parser.AddParsedSubObject(@__ctrl5);

            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl6);

            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl7 = this.@__BuildControladgroupaccess();
            @__parser.AddParsedSubObject(@__ctrl7);

            System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControlLabel7();
            @__parser.AddParsedSubObject(@__ctrl8);

            System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControllblEmailWarning();
            @__parser.AddParsedSubObject(@__ctrl9);

            System.Web.UI.WebControls.TextBox @__ctrl10 = this.@__BuildControltxtEmailDomainException();
            @__parser.AddParsedSubObject(@__ctrl10);

            System.Web.UI.WebControls.Button @__ctrl11 = this.@__BuildControlbtnAddEmailDomainException();
            @__parser.AddParsedSubObject(@__ctrl11);

            System.Web.UI.UpdatePanel @__ctrl12 = this.@__BuildControlupEmailExcpetions();
            @__parser.AddParsedSubObject(@__ctrl12);

            System.Web.UI.UpdatePanel @__ctrl13 = this.@__BuildControlupServerMessage();
            @__parser.AddParsedSubObject(@__ctrl13);

            System.Web.UI.WebControls.HiddenField @__ctrl14 = this.@__BuildControlhdnGroupList();
            @__parser.AddParsedSubObject(@__ctrl14);

            System.Web.UI.WebControls.GridView @__ctrl15 = this.@__BuildControlgrdEmailFeedback();
            @__parser.AddParsedSubObject(@__ctrl15);

            System.Web.UI.UpdatePanel @__ctrl16 = this.@__BuildControlupChangesSaved();
            @__parser.AddParsedSubObject(@__ctrl16);

            System.Web.UI.WebControls.Panel @__ctrl17 = this.@__BuildControlPanelChangesSaved();
            @__parser.AddParsedSubObject(@__ctrl17);

            System.Web.UI.WebControls.FileUpload @__ctrl18 = this.@__BuildControlfuUploadLocations();
            @__parser.AddParsedSubObject(@__ctrl18);

            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl19 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl19);

            System.Web.UI.WebControls.Label @__ctrl20 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl20);

            System.Web.UI.WebControls.TextBox @__ctrl21 = this.@__BuildControltxtADUsername();
            @__parser.AddParsedSubObject(@__ctrl21);

            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl22 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl22);

            System.Web.UI.WebControls.Label @__ctrl23 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl23);

            System.Web.UI.WebControls.TextBox @__ctrl24 = this.@__BuildControltxtADPassword();
            @__parser.AddParsedSubObject(@__ctrl24);

            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl25 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl25);

            System.Web.UI.WebControls.Button @__ctrl26 = this.@__BuildControlbtnUploadADLocations();
            @__parser.AddParsedSubObject(@__ctrl26);

            // Replaces the form's default rendering with __Renderform1. Without this, the children
            // would render back to back with none of the surrounding markup or script.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form's content by alternating static markup with children picked by index
        /// from parameterContainer.Controls, which is the form. The mapping is: 0 ScriptManager1, 1
        /// literalPageSubTitle, 2 litEmailNotConfigured, 3 panelSelfServiceEmail, 4 Label6, 5
        /// adgroupaccess, 6 Label7, 7 lblEmailWarning, 8 txtEmailDomainException, 9
        /// btnAddEmailDomainException, 10 upEmailExcpetions, 11 upServerMessage, 12 hdnGroupList,
        /// 13 grdEmailFeedback, 14 upChangesSaved, 15 PanelChangesSaved, 16 to 23 the upload
        /// inputs, labels and validators, 24 btnUploadADLocations.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    <div>\r\n        ");
            // Child 0 is the ScriptManager, rendered first so the AJAX script references precede
            // the UpdatePanels that depend on them.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n\r\n        <h3 class=\"pagetitlefix\">");
            parameterContainer.Controls[1].RenderControl(@__w);
            // Writes the bytes from offset 2745, length 695, of the string resource; the final
            // true marks the slice as ASCII-only. The slices used in this method are contiguous:
            // 2745 + 695 = 3440 is where the next one starts, then 3440 + 473 = 3913, 3913 + 264 =
            // 4177, and so on up to 8195 + 3498 = 11693.
            this.WriteUTF8ResourceString(@__w, 2745, 695, true);
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n\r\n                            ");
            // Child 3 is the whole settings panel, which carries the site, location, event,
            // attachment, polling and AD sections.
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n\r\n            \r\n                        </div>\r\n\r\n                        <!-- AD GROUP ACCESS -->\r\n                        <div class=\"col-sm-3\">\r\n                            ");
            // Children 4 to 6 (group caption, group list div, address caption) are each separated
            // by a resource slice, so the markup between them lives only in the string resource.
            parameterContainer.Controls[4].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 3440, 473, true);
            parameterContainer.Controls[5].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 3913, 264, true);
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n\r\n                                <br />\r\n                                <br />\r\n\r\n                                ");
            // Children 7 to 9 render in a row: the warning label, the address text box and the Add
            // button.
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                                ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n                                ");
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n\r\n                                <br />\r\n                                <br />\r\n\r\n                                ");
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("\r\n\r\n\r\n                                <br />\r\n                                <br />\r\n\r\n                                ");
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("\r\n                \r\n                            </div>\r\n\r\n           \r\n                        </div>\r\n\r\n            </div>\r\n            <div role=\"tabpanel\" class=\"tab-pane\" id=\"audit\">\r\n\r\n                ");
            // Child 12, the hidden group list field, is written inside the audit tab pane, just
            // before the scrolling div that holds the grid.
            parameterContainer.Controls[12].RenderControl(@__w);
            @__w.Write("\r\n                <div class=\"list-group-scroller\" style=\"overflow:auto;\">\r\n                    ");
            // Child 13, the feedback grid, sits inside a div with overflow:auto, so a wide or long
            // grid scrolls within that div.
            parameterContainer.Controls[13].RenderControl(@__w);
            @__w.Write("\r\n                </div>\r\n\r\n            </div>\r\n          </div>\r\n\r\n        </div>\r\n\r\n        <!-- TOAST -->\r\n        <div id=\"snackbar\">Saved</div>\r\n\r\n        <!-- MODALS -->                           \r\n\r\n        ");
            // Child 14 is the changes-saved UpdatePanel. It is written after the static snackbar
            // div, whose text is fixed as Saved.
            parameterContainer.Controls[14].RenderControl(@__w);
            @__w.Write("\r\n\r\n        ");
            parameterContainer.Controls[15].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 4177, 520, true);
            // Children 16 to 23 are, in order, the file input, its validator, the username
            // caption, username box, its validator, the password caption, password box and its
            // validator, separated by line breaks.
            parameterContainer.Controls[16].RenderControl(@__w);
            @__w.Write("\r\n                  ");
            parameterContainer.Controls[17].RenderControl(@__w);
            @__w.Write("\r\n                  <br />\r\n\r\n                  ");
            parameterContainer.Controls[18].RenderControl(@__w);
            @__w.Write("      \r\n                  ");
            parameterContainer.Controls[19].RenderControl(@__w);
            @__w.Write("       \r\n                  ");
            parameterContainer.Controls[20].RenderControl(@__w);
            @__w.Write("\r\n\r\n                  <br />\r\n\r\n                  ");
            parameterContainer.Controls[21].RenderControl(@__w);
            @__w.Write(" \r\n                  ");
            parameterContainer.Controls[22].RenderControl(@__w);
            @__w.Write("\r\n                  ");
            parameterContainer.Controls[23].RenderControl(@__w);
            @__w.Write("\r\n              </div>\r\n              <div class=\"modal-footer\">\r\n                ");
            // Child 24 is the upload button, placed in the modal footer. After it, only script is
            // written, with ClientIDs inserted so selectors match whatever IDs ASP.NET renders.
            parameterContainer.Controls[24].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 4697, 1293, true);
            // ClientID is used instead of the server ID because the rendered id can differ from
            // the server ID depending on naming containers and ClientIDMode. Calling .off() before
            // attaching a new handler means that if this script runs again, one click still fires
            // one handler.
            @__w.Write(btnOpenADModal.ClientID);
            @__w.Write("').off();\r\n        $('#");
            @__w.Write(btnOpenADModal.ClientID);
            this.WriteUTF8ResourceString(@__w, 5990, 1015, true);
            // Scopes the anchor search to the group list div by its ClientID. The script collects
            // the data-group value of each anchor that has the active class into the tads array,
            // so unselected anchors contribute nothing and zero active anchors leave tads empty.
            @__w.Write(adgroupaccess.ClientID);
            @__w.Write("\').find(\'a\');\r\n                $.each(items, function (i, e) {\r\n                    if ($(t" +
                    "his).hasClass(\'active\')) {\r\n                        tads.push($(this).data(\'gro" +
                    "up\'));\r\n\r\n                    }\r\n                });\r\n\r\n                $(\'#");
            // The hidden field's ClientID comes right after the collection loop, so the selector
            // that follows targets hdnGroupList, the field posted with the form.
            @__w.Write(hdnGroupList.ClientID);
            this.WriteUTF8ResourceString(@__w, 7005, 1190, true);
            // Same .off() then .on() pattern on the Add button, so repeated script runs do not
            // stack click handlers.
            @__w.Write(btnAddEmailDomainException.ClientID);
            @__w.Write("\').off();\r\n            $(\'#");
            @__w.Write(btnAddEmailDomainException.ClientID);
            @__w.Write("\').on(\'click\', function (e) {\r\n\r\n                var email = $(\'#");
            // Reads the raw text box value at click time, not at page load, so the check always
            // sees what is currently typed.
            @__w.Write(txtEmailDomainException.ClientID);
            @__w.Write("\').val();\r\n                if (validateEmail(email)) {\r\n                    $(\'#");
            // When validateEmail accepts the value, the warning text is cleared and the handler
            // returns true, so the button's normal submit goes ahead.
            @__w.Write(lblEmailWarning.ClientID);
            // A value containing *@* is also accepted without a format check. For example,
            // *@*.corp contains *@* and passes, while *@corp does not contain *@* and falls
            // through to the final branch, which writes to lblEmailWarning.
            @__w.Write("\').text(\'\');\r\n                    return true;\r\n                }\r\n                else " +
                    "if (email.toLowerCase().indexOf(\"*@*\") >= 0) {\r\n                    $(\'#");
            @__w.Write(lblEmailWarning.ClientID);
            @__w.Write("\').text(\'\');\r\n                    return true;\r\n                }\r\n                else" +
                    " {\r\n                    $(\'#");
            @__w.Write(lblEmailWarning.ClientID);
            // Last resource slice, from offset 8195 with length 3498, which ends the script and
            // the form content. Nothing is written after it.
            this.WriteUTF8ResourceString(@__w, 8195, 3498, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(administration__selfserviceemail_aspx @__ctrl) {
            // Culture is set before any control is built. Label31, btnChangedSavedOK and
            // lblAllowAttachments read global resources during construction, so building first
            // would fix their text in the wrong culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.@__BuildControlHEAD1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl3 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points the page at the shared resource read in the constructor. The second argument
            // is 0, and __Renderform1 reads slices by offset from this resource.
            this.SetStringResourcePointer(global::ASP.administration__selfserviceemail_aspx.__stringResource, 0);
            this.@__BuildControlTree(this);
            // Adds the wrapped paths of the markup and code-behind files to the response's file
            // dependencies on every request, using the list prepared once in the constructor.
            this.AddWrappedFileDependencies(global::ASP.administration__selfserviceemail_aspx.__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1778640187;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
