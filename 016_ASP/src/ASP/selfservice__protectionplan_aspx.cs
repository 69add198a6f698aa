/*
 * Builds and renders a self-service page whose form lets a user pick a subscriber asset and a
 * policy template and enter a parent or guardian name and email. The constructor reads the page's
 * string resource and file dependencies once into static fields. FrameworkInitialize then points
 * the page at that resource, builds the control tree and registers the dependencies. The tree is a
 * head and a form, each filled by per-control builder methods; the form's builders also store each
 * control in a page field. Rendering is handed to __Render__control1, which writes the outer HTML
 * around the head and form and emits the jQuery script. It splices each control's ClientID into
 * that script so the script can find the rendered elements, taking static markup and script partly
 * from inline strings and partly from consecutive slices of the string resource.
 */
namespace ASP {
    
    
    /// <summary>
    ///selfservice__protectionplan_aspx class.
    ///</summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class selfservice__protectionplan_aspx : global::SelfService_protectionplan, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page type: false until the first constructor has filled
        /// __stringResource and __fileDependencies, after which later instances skip that setup and
        /// reuse the static values.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource, read once in the constructor. FrameworkInitialize
        /// installs it as the page's resource pointer before the tree is built. Every offset and
        /// length passed to CreateResourceBasedLiteralControl and WriteUTF8ResourceString indexes
        /// into it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the two files the page depends on, built once in the constructor and
        /// attached to each page instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        ///selfservice__protectionplan_aspx constructor.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public selfservice__protectionplan_aspx() {
            // Set on every instance, outside the one-time block, because the path belongs to each
            // page object rather than to the shared statics.
            this.AppRelativeVirtualPath = @"~/SelfService/_protectionplan.aspx";
            // Only the first constructed instance enters this block; the flag is static, so the
            // string resource and dependency list are built once per type.
            if ((global::ASP.selfservice__protectionplan_aspx.__initialized == false)) {
                // ReadStringResource is called on an instance, which is why this one-time setup
                // sits in the constructor rather than a static initializer.
                global::ASP.selfservice__protectionplan_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                // Two entries: the markup file and its code-behind source, in that order.
                dependencies = new string[2];
                dependencies[0] = "~/SelfService/_protectionplan.aspx";
                dependencies[1] = "~/SelfService/_protectionplan.aspx.cs";
                global::ASP.selfservice__protectionplan_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Raised only after both statics are assigned, so a later instance never sees the
                // flag set while either value is still null.
                global::ASP.selfservice__protectionplan_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        ///Build result instance.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // Created with no properties set. __BuildControl__control2 adds it as the first child
            // of the head, ahead of the stylesheet link.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
           
            return @__ctrl;
        }
        
        /// <summary>
        ///Build result instance.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            // The path is relative, so it is taken from the page's folder, ~/SelfService/, rather
            // than the site root.
            @__ctrl.Href = "css/bootstrap.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            return @__ctrl;
        }
        
        /// <summary>
        ///Build result instance.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The string argument is the tag name the head renders with.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");

            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl2;
            global::System.Web.UI.IParserAccessor @__parser;
            // Children are added in the order they render: title, then stylesheet link, then the
            // inline style block that sets the body font size to 14px.
            __ctrl1 = this.__BuildControl__control3();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl2);
            // Plain markup that needs no server control is added as a LiteralControl, so it
            // renders exactly as written between its neighbours.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        body{\r\n            font-size:14px;\r\n        }\r\n    </style>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlScriptManager1 method.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            // 
            // ScriptManager1
            // 
            this.ScriptManager1 = @__ctrl;
            // 
            // ScriptManager1
            // 
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlcustomProtectionPlanIntro method.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal __BuildControlcustomProtectionPlanIntro() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            // 
            // customProtectionPlanIntro
            // 
            this.customProtectionPlanIntro = @__ctrl;
            // 
            // customProtectionPlanIntro
            // 
            @__ctrl.ID = "customProtectionPlanIntro";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlddlSubscriberAssets method.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlSubscriberAssets() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            // 
            // ddlSubscriberAssets
            // 
            this.ddlSubscriberAssets = @__ctrl;
            // 
            // ddlSubscriberAssets
            // 
            @__ctrl.ApplyStyleSheetSkin(this);
            // 
            // ddlSubscriberAssets
            // 
            @__ctrl.ID = "ddlSubscriberAssets";
            // 
            // ddlSubscriberAssets
            // 
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlhdnAssetID method.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnAssetID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // 
            // hdnAssetID
            // 
            this.hdnAssetID = @__ctrl;
            // 
            // hdnAssetID
            // 
            @__ctrl.ID = "hdnAssetID";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlddlPolicyTemplate method.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlPolicyTemplate() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            // 
            // ddlPolicyTemplate
            // 
            this.ddlPolicyTemplate = @__ctrl;
            // 
            // ddlPolicyTemplate
            // 
            @__ctrl.ApplyStyleSheetSkin(this);
            // 
            // ddlPolicyTemplate
            // 
            @__ctrl.ID = "ddlPolicyTemplate";
            // 
            // ddlPolicyTemplate
            // 
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlhdnPolicyTemplateID method.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnPolicyTemplateID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // 
            // hdnPolicyTemplateID
            // 
            this.hdnPolicyTemplateID = @__ctrl;
            // 
            // hdnPolicyTemplateID
            // 
            @__ctrl.ID = "hdnPolicyTemplateID";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControllblSubName method.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSubName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // 
            // lblSubName
            // 
            this.lblSubName = @__ctrl;
            // 
            // lblSubName
            // 
            @__ctrl.ApplyStyleSheetSkin(this);
            // 
            // lblSubName
            // 
            @__ctrl.ID = "lblSubName";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControllblSubID method.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSubID() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // 
            // lblSubID
            // 
            this.lblSubID = @__ctrl;
            // 
            // lblSubID
            // 
            @__ctrl.ApplyStyleSheetSkin(this);
            // 
            // lblSubID
            // 
            @__ctrl.ID = "lblSubID";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControllblSubEmail method.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSubEmail() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // 
            // lblSubEmail
            // 
            this.lblSubEmail = @__ctrl;
            // 
            // lblSubEmail
            // 
            @__ctrl.ApplyStyleSheetSkin(this);
            // 
            // lblSubEmail
            // 
            @__ctrl.ID = "lblSubEmail";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControltxtPolicyAcceptName method.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtPolicyAcceptName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // 
            // txtPolicyAcceptName
            // 
            this.txtPolicyAcceptName = @__ctrl;
            // 
            // txtPolicyAcceptName
            // 
            @__ctrl.ApplyStyleSheetSkin(this);
            // 
            // txtPolicyAcceptName
            // 
            @__ctrl.ID = "txtPolicyAcceptName";
            // 
            // txtPolicyAcceptName
            // 
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControltxtPolicyAcceptEmail method.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtPolicyAcceptEmail() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // 
            // txtPolicyAcceptEmail
            // 
            this.txtPolicyAcceptEmail = @__ctrl;
            // 
            // txtPolicyAcceptEmail
            // 
            @__ctrl.ApplyStyleSheetSkin(this);
            // 
            // txtPolicyAcceptEmail
            // 
            @__ctrl.ID = "txtPolicyAcceptEmail";
            // 
            // txtPolicyAcceptEmail
            // 
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlhdnAssetClassifications method.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnAssetClassifications() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // 
            // hdnAssetClassifications
            // 
            this.hdnAssetClassifications = @__ctrl;
            // 
            // hdnAssetClassifications
            // 
            @__ctrl.ID = "hdnAssetClassifications";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlhdnTemplateID method.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnTemplateID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // 
            // hdnTemplateID
            // 
            this.hdnTemplateID = @__ctrl;
            // 
            // hdnTemplateID
            // 
            @__ctrl.ID = "hdnTemplateID";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlhdnPolicyID method.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnPolicyID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // 
            // hdnPolicyID
            // 
            this.hdnPolicyID = @__ctrl;
            // 
            // hdnPolicyID
            // 
            @__ctrl.ID = "hdnPolicyID";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlhdnSubscriberID method.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnSubscriberID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // 
            // hdnSubscriberID
            // 
            this.hdnSubscriberID = @__ctrl;
            // 
            // hdnSubscriberID
            // 
            @__ctrl.ID = "hdnSubscriberID";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlhdnPortalID method.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnPortalID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // 
            // hdnPortalID
            // 
            this.hdnPortalID = @__ctrl;
            // 
            // hdnPortalID
            // 
            @__ctrl.ID = "hdnPortalID";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlform1 method.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            // 
            // form1
            // 
            this.form1 = @__ctrl;
            // 
            // form1
            // 
            @__ctrl.ID = "form1";

            global::System.Web.UI.IParserAccessor @__parser;
            global::System.Web.UI.ScriptManager __ctrl1;
            global::System.Web.UI.WebControls.Literal __ctrl2;
            global::System.Web.UI.WebControls.DropDownList __ctrl3;
            global::System.Web.UI.WebControls.HiddenField __ctrl4;
            global::System.Web.UI.WebControls.DropDownList __ctrl5;
            global::System.Web.UI.WebControls.HiddenField __ctrl6;
            global::System.Web.UI.WebControls.Label __ctrl7;
            global::System.Web.UI.WebControls.Label __ctrl8;
            global::System.Web.UI.WebControls.Label __ctrl9;
            global::System.Web.UI.WebControls.TextBox __ctrl10;
            global::System.Web.UI.WebControls.TextBox __ctrl11;
            global::System.Web.UI.WebControls.HiddenField __ctrl12;
            global::System.Web.UI.WebControls.HiddenField __ctrl13;
            global::System.Web.UI.WebControls.HiddenField __ctrl14;
            global::System.Web.UI.WebControls.HiddenField __ctrl15;
            global::System.Web.UI.WebControls.HiddenField __ctrl16;
            // Children are attached strictly in markup order. Literal text and server controls
            // alternate, so moving a builder call moves where that control appears in the HTML.
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            // The ScriptManager is the form's first server control, ahead of all other form
            // content.
            __ctrl1 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <div class=\"form-horizontal\">\r\n\r\n            <div class=\"col-sm-12\">\r\n\r\n                <div class=\"row\">\r\n                    <blockquote>\r\n                        "));
            __ctrl2 = this.__BuildControlcustomProtectionPlanIntro();
            @__parser.AddParsedSubObject(__ctrl2);
            // Markup between the intro literal and the asset drop-down comes from the string
            // resource rather than an inline string. The arguments are offset and length, here
            // characters 0 to 304.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 305, true));
            __ctrl3 = this.__BuildControlddlSubscriberAssets();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            __ctrl4 = this.__BuildControlhdnAssetID();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </div>\r\n\r\n                    </div>\r\n                    <div class=\"col-sm-6\"> \r\n\r\n                         <div class=\"form-group\">\r\n                            <label>Choose Policy</label>\r\n                            "));
            __ctrl5 = this.__BuildControlddlPolicyTemplate();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            __ctrl6 = this.__BuildControlhdnPolicyTemplateID();
            @__parser.AddParsedSubObject(__ctrl6);
            // Resource slices are contiguous: this one starts at 305, which is 0 + 305 from the
            // previous slice, and takes 1860 characters.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(305, 1860, true));
            __ctrl7 = this.__BuildControllblSubName();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                            <div class=\"col-sm-12 hide\">\r\n                                "));
            __ctrl8 = this.__BuildControllblSubID();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                            <div class=\"col-sm-12\">\r\n                                "));
            __ctrl9 = this.__BuildControllblSubEmail();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n\r\n                        </div>\r\n\r\n                        <div class=\"form-group\">\r\n                            <label>Parent or Guardian Name</label>\r\n                            "));
            __ctrl10 = this.__BuildControltxtPolicyAcceptName();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </div>\r\n\r\n                        <div class=\"form-group\">\r\n                            <label>Parent or Guardian Email</label>\r\n                            "));
            __ctrl11 = this.__BuildControltxtPolicyAcceptEmail();
            @__parser.AddParsedSubObject(__ctrl11);
            // Starts at 2165, which is 305 + 1860, and covers the markup after the email box up to
            // the classifications field.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2165, 708, true));
            __ctrl12 = this.__BuildControlhdnAssetClassifications();
            @__parser.AddParsedSubObject(__ctrl12);
            // Starts at 2873, which is 2165 + 708, and takes 349 characters, so the form's
            // resource text ends at 3222, where the render method's first slice begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2873, 349, true));
            __ctrl13 = this.__BuildControlhdnTemplateID();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            __ctrl14 = this.__BuildControlhdnPolicyID();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            __ctrl15 = this.__BuildControlhdnSubscriberID();
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            __ctrl16 = this.__BuildControlhdnPortalID();
            @__parser.AddParsedSubObject(__ctrl16);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlTree method.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.selfservice__protectionplan_aspx __ctrl) {
            // Culture is set up before any control is built, so builders and anything they read
            // see the page's culture.
            this.InitializeCulture();

            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            global::System.Web.UI.IParserAccessor @__parser;
            // The head is added first and the form second, so they sit at Controls[0] and
            // Controls[1]. __Render__control1 depends on exactly those positions, and reordering
            // these calls would render the form in place of the head.
            __ctrl1 = this.__BuildControl__control2();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(__ctrl2);
            // Installing a render delegate means the page renders through __Render__control1
            // instead of just rendering its children. The doctype, html, body and script text
            // therefore exist only in that method.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        ///Render method.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __Render__control1(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            // Written before the head, so the doctype and opening html tag precede all
            // server-rendered output.
            __w.Write("\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            // Index 0 is the head added first in __BuildControlTree.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n<body>\r\n    ");
            // Index 1 is the form, which renders all its children, including the hidden fields and
            // labels that the script below looks up.
            parameterContainer.Controls[1].RenderControl(__w);
            // The jQuery and Bootstrap scripts are written after the form, so by the time the
            // page's own script runs the form elements referenced by the selectors already exist
            // in the document.
            __w.Write("\r\n\r\n    <script src=\"js/jquery-1.11.2.min.js\" type=\"text/javascript\"></script>\r\n    <script src=\"js/bootstrap.js\" type=\"text/javascript\"></script>\r\n    <script type=\"text/javascript\">\r\n        var subscriberid = $('#");
            // ClientID is written into the jQuery selector so it matches the id the control
            // actually rendered, which can differ from the ID set in its builder.
            __w.Write(hdnSubscriberID.ClientID);
            // The render method's resource slices continue where the form's ended: 3222 = 2873 +
            // 349, with 377 characters taken here.
            this.WriteUTF8ResourceString(__w, 3222, 377, true);
            __w.Write(hdnSubscriberID.ClientID);
            // Hand-written script pieces and ClientIDs interleave: each Write closes the selector
            // opened by the previous piece with "').val();" and opens the next one.
            __w.Write("\').val();\r\n            var parentname = $(\'#");
            __w.Write(txtPolicyAcceptName.ClientID);
            __w.Write("\').val();\r\n            var parentemail = $(\'#");
            __w.Write(txtPolicyAcceptEmail.ClientID);
            __w.Write("\').val();\r\n            var assetid = $(\'#");
            __w.Write(hdnAssetID.ClientID);
            __w.Write("\').val();\r\n            var policytemplateid = $(\'#");
            __w.Write(hdnPolicyTemplateID.ClientID);
            // Starts at 3599, which is 3222 + 377, and takes 1679 characters.
            this.WriteUTF8ResourceString(__w, 3599, 1679, true);
            __w.Write(hdnSubscriberID.ClientID);
            // Starts at 5278 (3599 + 1679); the pieces after it set the three subscriber labels
            // from the fields of an object named s.
            this.WriteUTF8ResourceString(__w, 5278, 408, true);
            __w.Write(lblSubName.ClientID);
            __w.Write("\').text(s.fullname);\r\n            $(\'#");
            __w.Write(lblSubID.ClientID);
            __w.Write("\').text(s.subscriberID);\r\n            $(\'#");
            __w.Write(lblSubEmail.ClientID);
            // A click on a #tabPolicy link is cancelled with preventDefault. When the link's href
            // is #policyinfo, the script reads the subscriber and asset hidden fields.
            __w.Write("\').text(s.email);\r\n        }\r\n\r\n        $(\'#tabPolicy a\').click(function (e) {\r\n            e.preventDefault();\r\n\r\n            var tab = $(this).attr(\'href\');\r\n\r\n            if (tab == \"#policyinfo\") {\r\n                var sid = $(\'#");
            __w.Write(hdnSubscriberID.ClientID);
            __w.Write("\').val();\r\n                var aid = $(\'#");
            __w.Write(hdnAssetID.ClientID);
            this.WriteUTF8ResourceString(__w, 5686, 394, true);
            __w.Write(hdnSubscriberID.ClientID);
            // Starts at 6080, which is 5686 + 394, and takes 2194 characters, the longest slice
            // before the asset drop-down handling.
            this.WriteUTF8ResourceString(__w, 6080, 2194, true);
            __w.Write(ddlSubscriberAssets.ClientID);
            this.WriteUTF8ResourceString(__w, 8274, 449, true);
            __w.Write(hdnAssetID.ClientID);
            // When assets are loaded, the first entry's id is stored in the asset hidden field and
            // selected in the drop-down, so assets[0] must exist for this step.
            __w.Write("\').val(assets[0].id);\r\n                        $(\'#");
            __w.Write(ddlSubscriberAssets.ClientID);
            __w.Write("\').val(assets[0].id);\r\n                        $(\'#");
            __w.Write(ddlSubscriberAssets.ClientID);
            this.WriteUTF8ResourceString(__w, 8723, 307, true);
            __w.Write(ddlSubscriberAssets.ClientID);
            this.WriteUTF8ResourceString(__w, 9030, 462, true);
            __w.Write(hdnAssetID.ClientID);
            this.WriteUTF8ResourceString(__w, 9492, 306, true);
            __w.Write(hdnAssetID.ClientID);
            // PopulateAssetInfo clears the old asset info before parsing, and the parse runs
            // inside try, so a response whose d property is not valid JSON does not leave stale
            // values behind.
            __w.Write("\').val(\'\');\r\n            \r\n            $(\'#lblPolicyTemplateWarning\').html(\'\');\r\n        }\r\n\r\n        function PopulateAssetInfo(a) {\r\n            ClearAssetInfo();\r\n            try {\r\n                var asset = JSON.parse(a.d);\r\n                $(\'#");
            __w.Write(hdnAssetID.ClientID);
            this.WriteUTF8ResourceString(__w, 9798, 444, true);
            __w.Write(hdnPortalID.ClientID);
            this.WriteUTF8ResourceString(__w, 10242, 1101, true);
            __w.Write(ddlPolicyTemplate.ClientID);
            // The template drop-down is emptied and then given a single '--' option with an empty
            // value, and each loaded template is appended after it.
            __w.Write("\')\r\n                .find(\'option\')\r\n                .remove();\r\n\r\n                $(\'#");
            __w.Write(ddlPolicyTemplate.ClientID);
            __w.Write("\').append(\r\n                        $(\'<option></option>\').val(\'\').html(\'--\')\r\n                );\r\n\r\n                $.each(templates, function (i, e) {\r\n                    $(\'#");
            __w.Write(ddlPolicyTemplate.ClientID);
            this.WriteUTF8ResourceString(__w, 11343, 2643, true);
            __w.Write(hdnPolicyTemplateID.ClientID);
            // The template hidden field is reset to an empty string, so ValidatePolicy sees no
            // template until a new one is chosen.
            __w.Write("').val('');\r\n        }\r\n\r\n        $('#");
            __w.Write(ddlSubscriberAssets.ClientID);
            this.WriteUTF8ResourceString(__w, 13986, 406, true);
            __w.Write(ddlPolicyTemplate.ClientID);
            __w.Write("\')\r\n                 .find(\'option\')\r\n                 .remove();\r\n\r\n                $(\'#");
            __w.Write(ddlPolicyTemplate.ClientID);
            // Changing the asset also empties the template list and the policy description, then
            // calls ValidatePolicy so the form state is checked again.
            __w.Write("\').append(\r\n                        $(\'<option></option>\').val(\'\').html(\'--\')\r\n                );\r\n\r\n                $(\'#policydescription\').html(\'\');\r\n                ValidatePolicy();\r\n            }\r\n        });\r\n\r\n       \r\n\r\n        $(\'#");
            __w.Write(ddlPolicyTemplate.ClientID);
            // On template change the warning is cleared and the selected value is copied to the
            // hidden field before any loading starts.
            __w.Write("\').on(\'change\', function (e) {\r\n            $(\'#lblPolicyTemplateWarning\').html(\'\');\r\n            var templateid = $(this).val();\r\n            $(\'#");
            __w.Write(hdnPolicyTemplateID.ClientID);
            // Only a numeric value triggers loadTemplate. The '--' option has an empty value, so
            // choosing it takes the ClearTemplate branch, and ValidatePolicy runs in both cases.
            __w.Write("\').val(templateid);\r\n            if (isNumber(templateid)) {\r\n                $.when(loadTemplate(templateid).done(function (data) {\r\n                    $(\'#");
            __w.Write(hdnPolicyTemplateID.ClientID);
            __w.Write("\').val(templateid);\r\n                    PopulateTemplate(data);\r\n                }));\r\n            }\r\n            else {\r\n                ClearTemplate();\r\n            }\r\n            ValidatePolicy();\r\n        });\r\n\r\n        $(\'#");
            __w.Write(txtPolicyAcceptEmail.ClientID);
            // Validation runs on each keyup in both the email and name boxes, not only on submit.
            __w.Write("\').on(\'keyup\', function (e) {\r\n            ValidatePolicy();\r\n        });\r\n\r\n        $(\'#");
            __w.Write(txtPolicyAcceptName.ClientID);
            // ValidatePolicy gathers subscriber, asset, template, email and name values from the
            // controls whose ClientIDs are written here; the rest of the function comes from the
            // final resource slice.
            __w.Write("\').on(\'keyup\', function (e) {\r\n            ValidatePolicy();\r\n        });\r\n\r\n        function ValidatePolicy() {\r\n            var sid = $(\'#");
            __w.Write(hdnSubscriberID.ClientID);
            __w.Write("\').val();\r\n            var aid = $(\'#");
            __w.Write(hdnAssetID.ClientID);
            __w.Write("\').val();\r\n            var pid = $(\'#");
            __w.Write(hdnPolicyTemplateID.ClientID);
            __w.Write("\').val();\r\n            var email = $(\'#");
            __w.Write(txtPolicyAcceptEmail.ClientID);
            __w.Write("\').val();\r\n            var name = $(\'#");
            __w.Write(txtPolicyAcceptName.ClientID);
            // The last slice starts at 14392, which is 13986 + 406, and takes 987 characters, so
            // the resource is read up to character 15378.
            this.WriteUTF8ResourceString(__w, 14392, 987, true);
        }
        
        /// <summary>
        ///FrameworkInitialize method.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base call comes first. The resource pointer must be installed before
            // __BuildControlTree, because the form builder's resource-based literals read from it.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.selfservice__protectionplan_aspx.@__stringResource, 0);
            // The page itself is passed as the tree's root, and the head and form become its
            // direct children.
            this.__BuildControlTree(this);
            // Attaches the two shared paths collected by the first constructor to this page
            // instance.
            this.AddWrappedFileDependencies(global::ASP.selfservice__protectionplan_aspx.@__fileDependencies);
            // ValidateInput turns on validation for the request collections, which then runs when
            // they are read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        ///GetTypeHashCode method.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // A fixed constant for this page type.
            return 682798009;
        }
        
        /// <summary>
        ///ProcessRequest method.
        ///</summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Request handling is left entirely to the base page.
            base.ProcessRequest(context);
        }
    }
}
