/*
 * Builds the control tree and client script for a knowledge base article form, on top of a base
 * page class that supplies the control fields and event handlers. The constructor fills three
 * static fields once per type. FrameworkInitialize then points each instance at the shared string
 * resource, builds the tree, and registers file dependencies. The tree is split into three content
 * templates handed to the master page: a head script written straight to the output, a title
 * literal, and the main container. Each builder method creates one control, stores it in its
 * base-class field, and nests children through IParserAccessor.
 */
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
    using System.Data.SqlClient;
    using System.Globalization;
    
    
    /// <summary>
    /// knowledgebase_createform_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    
        public class knowledgebase_createform_aspx : global::KnowledgeBase_createForm, System.Web.IHttpHandler {
            
            /// <summary>
            /// Static, so one flag serves all instances of this page type in the application
            /// domain. The constructor does the resource and dependency setup while the flag is
            /// false and sets it true at the end, so later constructions skip that work.
            /// </summary>
            private static bool @__initialized;
            
            /// <summary>
            /// Holds the object returned by ReadStringResource on first construction.
            /// FrameworkInitialize passes it to SetStringResourcePointer, and the
            /// WriteUTF8ResourceString and CreateResourceBasedLiteralControl calls later read text
            /// slices from it by start position and length. It must therefore be set before any of
            /// those calls run.
            /// </summary>
            private static object @__stringResource;
            
            /// <summary>
            /// Wrapped form of the six dependency paths listed in the constructor.
            /// FrameworkInitialize adds it to each instance so the runtime can tell when the page,
            /// its master, their code files or the category tree control change.
            /// </summary>
            private static object @__fileDependencies;
            
            /// <summary>
            /// Initialize method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public knowledgebase_createform_aspx() {
                string[] dependencies;
                // AppRelativeVirtualPath is an instance property, so it is set on every
                // construction, unlike the static setup that follows.
                this.AppRelativeVirtualPath = "~/KnowledgeBase/createForm.aspx";
                // The static block runs only while __initialized is false. The flag is assigned
                // last, after both static fields have been filled.
                if ((global::ASP.knowledgebase_createform_aspx.@__initialized == false)) {
                    // ReadStringResource loads the stored block of markup and script text that the
                    // render method and the resource-based literal controls later cut into slices
                    // by position and length.
                    global::ASP.knowledgebase_createform_aspx.@__stringResource = this.ReadStringResource();
                    // There are six slots, one for each path written below: the page markup, the
                    // master page and its code file, this page's code file, and the category tree
                    // user control with its code file. Adding or removing a dependency means
                    // changing this size together with the entries, or the unfilled or extra index
                    // fails.
                    dependencies = new string[6];
                    dependencies[0] = "~/KnowledgeBase/createForm.aspx";
                    dependencies[1] = "~/SMTemplate.master";
                    dependencies[2] = "~/SMTemplate.master.cs";
                    dependencies[3] = "~/KnowledgeBase/createForm.aspx.cs";
                    dependencies[4] = "~/KnowledgeBase/customcontrols/categoryTree.ascx";
                    dependencies[5] = "~/KnowledgeBase/customcontrols/categoryTree.ascx.cs";
                    // GetWrappedFileDependencies turns the path array into the form that
                    // AddWrappedFileDependencies accepts in FrameworkInitialize. It is computed
                    // once here and reused by all later instances.
                    global::ASP.knowledgebase_createform_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                    // Set only after both static fields are assigned, so a construction that skips
                    // the block has its data available.
                    global::ASP.knowledgebase_createform_aspx.@__initialized = true;
                }
            }
            
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void @__BuildControlContent1(System.Web.UI.Control __ctrl) {
                // No child controls are added to the headscript placeholder. Instead, the render
                // delegate writes the script directly when the container renders. Because this
                // happens at render time, the ClientID values inserted into the script are read
                // after the page and master naming containers are in place, so the jQuery
                // selectors match the ids in the final HTML.
                __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
            }
            
            
            /// <summary>
            /// Render method.
            /// </summary>
            private void @__RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
                // The head script is written as alternating pieces: slices of the string resource,
                // each given by start and length with the ASCII-only flag true, and literal
                // strings, joined around the ClientID of each referenced control. The order of
                // writes is the order of the script text, so moving or dropping a write changes
                // the JavaScript itself. After this first slice, the dropdown's ClientID and the
                // next literal complete one jQuery selector.
                this.WriteUTF8ResourceString(__w, 4230, 892, true);
                // The advanced-search dropdown's ClientID is followed by "
                // option:selected').val()", so the script reads the value of the selected option.
                // That value is one of the fixed strings everything or tickets from the two items
                // built for ddlAdvancedSearch.
                __w.Write(ddlAdvancedSearch.ClientID);
                __w.Write(" option:selected').val();\r\n            var hdn = $('#");
                // A variable named hdn is bound to hdnSearchSource through its ClientID. Because
                // it is a server HiddenField, a value set on it in the browser is posted back with
                // the form and can be read on the server.
                __w.Write(hdnSearchSource.ClientID);
                this.WriteUTF8ResourceString(__w, 5122, 269, true);
                // The ClientID of txtArticleEditor sits between two stored slices, so the script
                // text around the editor reference lives in the string resource rather than in
                // this method.
                __w.Write(txtArticleEditor.ClientID);
                this.WriteUTF8ResourceString(__w, 5391, 328, true);
                // The script focuses the search box and, on keyup, checks for key code 13 (Enter).
                // On Enter it triggers a click on btnSearch, which posts back through
                // btnSearch_OnClick as wired in the btnSearch builder. The keyup handler returns
                // false for every key, not just Enter.
                __w.Write(txtSearch.ClientID);
                __w.Write("').focus().keyup(function (event) {\r\n                if (event.keyCode == 13) {\r\n" +
                            "                    $(\"#");
                // The button is selected by its ClientID, so renaming btnSearch or moving it into
                // another naming container still produces a matching selector without changing
                // this text.
                __w.Write(btnSearch.ClientID);
                __w.Write("\").click();\r\n                }\r\n                return false;\r\n            });\r\n" +
                            "            /*\r\n            $(\"");
                __w.Write(txtArticleTitle.ClientID);
                this.WriteUTF8ResourceString(__w, 5719, 438, true);
                // This begins the blank-field check. Title, tags and content are read from
                // txtArticleTitle, txtArticleTags and txtArticleEditor through their ClientIDs,
                // and each is compared with an empty string.
                __w.Write(txtArticleTitle.ClientID);
                __w.Write("\").val();\r\n            var tags = $(\"#");
                __w.Write(txtArticleTags.ClientID);
                __w.Write("\").val();\r\n            var content = $(\"#");
                __w.Write(txtArticleEditor.ClientID);
                __w.Write("\").contents(); //undefined\r\n\r\n            if (title == \"\" || tags == \"\" || content" +
                            " == \"\") {\r\n                $(\"#");
                // If any of the three is empty, the script shows lblSaveArticleWarning, sets its
                // text to "Fields can not be blank.", adds the warning class and returns false.
                // The label's ClientID is written once for each of the four jQuery calls that
                // select it.
                __w.Write(lblSaveArticleWarning.ClientID);
                __w.Write("\").show();\r\n                $(\"#");
                __w.Write(lblSaveArticleWarning.ClientID);
                __w.Write("\").text(\"Fields can not be blank.\");\r\n                $(\"#");
                __w.Write(lblSaveArticleWarning.ClientID);
                __w.Write("\").addClass(\"warning\");\r\n                return false;\r\n            }\r\n            " +
                            "else {\r\n                $(\"#");
                // When none of the three values is empty, the warning label is hidden and true is
                // returned. The closing script tag written here ends the head block that this
                // method produces.
                __w.Write(lblSaveArticleWarning.ClientID);
                __w.Write("\").hide();\r\n                return true;\r\n            }\r\n        }\r\n    </script> \r\n\r\n");
            }
            
            /// <summary>
            /// Creates the page-title literal placed in the title placeholder. Its text comes from
            /// the SMResources global resource under KnowledgeBase_PageTitle. If the lookup yields
            /// null, Convert.ToString returns an empty string, giving a blank title instead of an
            /// exception. The same conversion is used for every resource-backed property in this
            /// class.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Literal @__BuildControlLiteral1() {
                System.Web.UI.WebControls.Literal @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Literal();
                Literal1 = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ID = "Literal1";
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_PageTitle"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void @__BuildControlContent2(System.Web.UI.Control __ctrl) {
                // Fills the title placeholder with whitespace, Literal1, then more whitespace.
                // AddParsedSubObject appends children in call order, so the call order here is the
                // rendered order.
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
                System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControlLiteral1();
                __parser.AddParsedSubObject(@__ctrl1);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            }
            
            /// <summary>
            /// Builds the search box. ApplyStyleSheetSkin runs before ID and CssClass are set, so
            /// these declared values override any matching style sheet theme skin. The skinnable
            /// builders below follow the same order. Assigning the txtSearch field first lets the
            /// base class and the head script refer to this instance.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.TextBox @__BuildControltxtSearch() {
                System.Web.UI.WebControls.TextBox @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.TextBox();
                txtSearch = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "txtSearch";
                @__ctrl.CssClass = "sm_search";
                return @__ctrl;
            }
            
            /// <summary>
            /// Builds the image shown inside btnSearch. As an HtmlImage it takes no skin; its alt,
            /// src and searchButton class are written out as HTML attributes.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlImage @__BuildControlImg1() {
                System.Web.UI.HtmlControls.HtmlImage @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
                Img1 = @__ctrl;
                @__ctrl.ID = "Img1";
                @__ctrl.Alt = "search";
                @__ctrl.Src = "images/search_white.png";
                @__ctrl.Attributes["class"] = "searchButton";
                return @__ctrl;
            }
            
            /// <summary>
            /// Builds the search LinkButton with Img1 as its one child, so the clickable content is
            /// the image. Its Click goes to btnSearch_OnClick, which the head script also triggers
            /// when Enter is pressed in txtSearch.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.LinkButton @__BuildControlbtnSearch() {
                System.Web.UI.WebControls.LinkButton @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.LinkButton();
                btnSearch = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "btnSearch";
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                System.Web.UI.HtmlControls.HtmlImage @__ctrl1 = this.@__BuildControlImg1();
                __parser.AddParsedSubObject(@__ctrl1);
                @__ctrl.Click += new System.EventHandler(this.btnSearch_OnClick);
                return @__ctrl;
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void @__BuildControl__control2(System.Web.UI.Control __ctrl) {
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
                // Template body for UpdatePanel1: a relatively positioned div holding txtSearch,
                // an empty advancedSearch overlay div, and btnSearch. It runs when UpdatePanel1
                // instantiates its ContentTemplate, not when UpdatePanel1 is built, so txtSearch
                // and btnSearch end up inside the panel's content container.
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div style=\"position:relative\">\r\n                    "));
                System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltxtSearch();
                __parser.AddParsedSubObject(@__ctrl1);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div id=\"advancedSearch\" class=\"down-arrow-input-overlay\" >" +
                            "</div>\r\n                    "));
                System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControlbtnSearch();
                __parser.AddParsedSubObject(@__ctrl2);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                    </div>\r\n                "));
            }
            
            /// <summary>
            /// Wraps the search controls. Its content comes from the template built by
            /// __BuildControl__control2. With UpdateMode Conditional, a partial postback refreshes
            /// this panel only when something inside it or one of its triggers causes the postback,
            /// or when Update is called. Postbacks from upTreeView or upTicket leave it untouched.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
                System.Web.UI.UpdatePanel @__ctrl;
                @__ctrl = new System.Web.UI.UpdatePanel();
                UpdatePanel1 = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
                @__ctrl.ID = "UpdatePanel1";
                @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
                return @__ctrl;
            }
            
            /// <summary>
            /// ImageButton for creating an article; it starts with the kbButton-Enabled class.
            /// ImageButton raises Click through ImageClickEventHandler, which carries the click
            /// coordinates, so its handler signature differs from the EventHandler used for
            /// btnSearch.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.ImageButton @__BuildControlbtnCreateArticle() {
                System.Web.UI.WebControls.ImageButton @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.ImageButton();
                btnCreateArticle = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ImageUrl = "images/createFile.png";
                @__ctrl.ID = "btnCreateArticle";
                @__ctrl.CssClass = "kbButton-Enabled";
                @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_CreateArticleText"), System.Globalization.CultureInfo.CurrentCulture);
                @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnCreateArticle_OnClick);
                return @__ctrl;
            }
            
            /// <summary>
            /// Starts with the kbButton-Disabled class, as btnDeleteArticle does, while the create,
            /// review and dashboard buttons start with kbButton-Enabled. The look comes from the
            /// CSS class; the Enabled property is not set here.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.ImageButton @__BuildControlbtnEditArticle() {
                System.Web.UI.WebControls.ImageButton @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.ImageButton();
                btnEditArticle = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ImageUrl = "images/editFile.png";
                @__ctrl.ID = "btnEditArticle";
                @__ctrl.CssClass = "kbButton-Disabled";
                @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_EditArticleText"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
            
            /// <summary>
            /// Its delete tooltip comes from KnowledgeBase_DeleteArticleText, and clicks go to
            /// btnDeleteArticle_OnClick. The disabled styling comes from the class string alone.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.ImageButton @__BuildControlbtnDeleteArticle() {
                System.Web.UI.WebControls.ImageButton @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.ImageButton();
                btnDeleteArticle = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ImageUrl = "images/deleteFile.png";
                @__ctrl.ID = "btnDeleteArticle";
                @__ctrl.CssClass = "kbButton-Disabled";
                @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_DeleteArticleText"), System.Globalization.CultureInfo.CurrentCulture);
                @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDeleteArticle_OnClick);
                return @__ctrl;
            }
            
            /// <summary>
            /// Gear-image button whose tooltip comes from the KnowledgeBase_Administration
            /// resource. Clicks go to btnReview_OnClick through an ImageClickEventHandler.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.ImageButton @__BuildControlbtnReview() {
                System.Web.UI.WebControls.ImageButton @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.ImageButton();
                btnReview = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ImageUrl = "images/gear.png";
                @__ctrl.ID = "btnReview";
                @__ctrl.CssClass = "kbButton-Enabled";
                @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_Administration"), System.Globalization.CultureInfo.CurrentCulture);
                @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnReview_OnClick);
                return @__ctrl;
            }
            
            /// <summary>
            /// Graph-image button whose clicks go to btnGenerateDashboard_OnClick. The container
            /// template adds the five action buttons in the order create, edit, delete, review,
            /// dashboard, which is also their left-to-right order on the page.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.ImageButton @__BuildControlbtnGenerateDashboard() {
                System.Web.UI.WebControls.ImageButton @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.ImageButton();
                btnGenerateDashboard = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ImageUrl = "images/graph.png";
                @__ctrl.ID = "btnGenerateDashboard";
                @__ctrl.CssClass = "kbButton-Enabled";
                @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_DashboardText"), System.Globalization.CultureInfo.CurrentCulture);
                @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnGenerateDashboard_OnClick);
                return @__ctrl;
            }
            
            /// <summary>
            /// Caption that sits just before the advanced-search dropdown in the container
            /// template. Its text comes from KnowledgeBase_SearchInText, and the lblAdvancedSearch
            /// class sets its style.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                Label3 = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "Label3";
                @__ctrl.CssClass = "lblAdvancedSearch";
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_SearchInText"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
            
            /// <summary>
            /// First dropdown item. Its value is the fixed string everything while its visible text
            /// is localized, so the head script, which reads .val(), sees the same value under any
            /// culture.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.ListItem @__BuildControl__control4() {
                System.Web.UI.WebControls.ListItem @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.ListItem();
                @__ctrl.Value = "everything";
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_EverythingText"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
            
            /// <summary>
            /// Second dropdown item, with value tickets. As with the first item, only the text
            /// depends on the current culture.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
                System.Web.UI.WebControls.ListItem @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.ListItem();
                @__ctrl.Value = "tickets";
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_TicketsText"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void @__BuildControl__control3(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
                // Adds the two items in order, everything first. With no selection applied, a
                // DropDownList selects its first item, so everything is the starting choice.
                System.Web.UI.WebControls.ListItem ctrl;
                ctrl = this.@__BuildControl__control4();
                @__ctrl.Add(ctrl);
                ctrl = this.@__BuildControl__control5();
                @__ctrl.Add(ctrl);
            }
            
            /// <summary>
            /// AppendDataBoundItems is true, so if this list is ever data bound, the bound items
            /// are added after the two declared items instead of replacing them. The declared items
            /// are added through the Items collection after the skin and properties are applied.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.DropDownList @__BuildControlddlAdvancedSearch() {
                System.Web.UI.WebControls.DropDownList @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.DropDownList();
                ddlAdvancedSearch = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "ddlAdvancedSearch";
                @__ctrl.AppendDataBoundItems = true;
                @__ctrl.CssClass = "ddlAdvancedSearch";
                this.@__BuildControl__control3(@__ctrl.Items);
                return @__ctrl;
            }
            
            /// <summary>
            /// The head script looks up this hidden field by ClientID. Its value is restored from
            /// the posted form data on each postback.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.HiddenField @__BuildControlhdnSearchSource() {
                System.Web.UI.WebControls.HiddenField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.HiddenField();
                hdnSearchSource = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ID = "hdnSearchSource";
                return @__ctrl;
            }
            
            /// <summary>
            /// Creates the category tree user control from its compiled class rather than through
            /// LoadControl. InitializeAsUserControl with this page is called before the ID is set
            /// so that the user control builds its own control tree in the context of this page.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private knowledgebase_customcontrols_categorytree_ascx @__BuildControlctrlTreeView() {
                knowledgebase_customcontrols_categorytree_ascx @__ctrl;
                @__ctrl = new knowledgebase_customcontrols_categorytree_ascx();
                ctrlTreeView = @__ctrl;
                ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
                ((System.Web.UI.Control)(@__ctrl)).ID = "ctrlTreeView";
                return @__ctrl;
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void @__BuildControl__control6(System.Web.UI.Control __ctrl) {
                // Template body for upTreeView, holding only ctrlTreeView between whitespace
                // literals. It is instantiated when upTreeView creates its content.
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
                knowledgebase_customcontrols_categorytree_ascx @__ctrl1 = this.@__BuildControlctrlTreeView();
                __parser.AddParsedSubObject(@__ctrl1);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            }
            
            /// <summary>
            /// Conditional UpdatePanel around the category tree. A partial postback raised from
            /// inside it can redraw the tree alone, without refreshing the search or ticket panels.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.UpdatePanel @__BuildControlupTreeView() {
                System.Web.UI.UpdatePanel @__ctrl;
                @__ctrl = new System.Web.UI.UpdatePanel();
                upTreeView = @__ctrl;
                @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
                @__ctrl.ID = "upTreeView";
                @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
                return @__ctrl;
            }
            
            /// <summary>
            /// Outer Panel, rendered as a div, that hosts upTreeView. Setting Visible false on this
            /// Panel removes everything inside it from the output, including the UpdatePanel and
            /// the tree.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Panel @__BuildControltreeView() {
                System.Web.UI.WebControls.Panel @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Panel();
                treeView = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "treeView";
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
                System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlupTreeView();
                __parser.AddParsedSubObject(@__ctrl1);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
                return @__ctrl;
            }
            
            /// <summary>
            /// First control inside the ticket details template, ahead of Table1. As a HiddenField,
            /// its value is restored from the posted form data on each postback.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.HiddenField @__BuildControlhdnTicketID() {
                System.Web.UI.WebControls.HiddenField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.HiddenField();
                hdnTicketID = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ID = "hdnTicketID";
                return @__ctrl;
            }
            
            /// <summary>
            /// Header label for the table's first row. It is styled ticketLabel and has no text set
            /// here, so it renders empty until its Text is assigned.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControllblTicketID() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                lblTicketID = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lblTicketID";
                @__ctrl.CssClass = "ticketLabel";
                return @__ctrl;
            }
            
            /// <summary>
            /// A single header cell spanning both columns (ColSpan 2) with the ticketHeader class.
            /// The two-cell rows below line up under it.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                @__ctrl.Attributes["class"] = "ticketHeader";
                @__ctrl.ColSpan = 2;
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
                System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTicketID();
                __parser.AddParsedSubObject(@__ctrl1);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
                return @__ctrl;
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void @__BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
                // Adds the one header cell to the first row's Cells collection.
                System.Web.UI.HtmlControls.HtmlTableCell ctrl;
                ctrl = this.@__BuildControl__control11();
                @__ctrl.Add(ctrl);
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control9() {
                // First table row. It has no alternate class, so the striping starts with the
                // third row.
                System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
                this.@__BuildControl__control10(@__ctrl.Cells);
                return @__ctrl;
            }
            
            /// <summary>
            /// Bold caption for the event row, with text from DashboardEventSummaryEvCatHeader.
            /// Each of the event, priority, status and open-date rows pairs a bold caption cell
            /// like this with a value cell holding a plain label.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControllblTicketEventLabel() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                lblTicketEventLabel = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.CssClass = "ticketLabel";
                @__ctrl.Font.Bold = true;
                @__ctrl.ID = "lblTicketEventLabel";
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardEventSummaryEvCatHeader"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
            
            /// <summary>
            /// Caption cell for the event row. No whitespace literals are added around the label,
            /// so the td contains only the label's output.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTicketEventLabel();
                __parser.AddParsedSubObject(@__ctrl1);
                return @__ctrl;
            }
            
            /// <summary>
            /// Value label for the event row. It has no text here and renders empty until its Text
            /// is set.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControllblTicketEvent() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                lblTicketEvent = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lblTicketEvent";
                return @__ctrl;
            }
            
            /// <summary>
            /// Value cell for the event row, holding lblTicketEvent alone.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTicketEvent();
                __parser.AddParsedSubObject(@__ctrl1);
                return @__ctrl;
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void @__BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
                // Adds the caption cell first and the value cell second; swapping the two calls
                // would swap the columns.
                System.Web.UI.HtmlControls.HtmlTableCell ctrl;
                ctrl = this.@__BuildControl__control14();
                @__ctrl.Add(ctrl);
                ctrl = this.@__BuildControl__control15();
                @__ctrl.Add(ctrl);
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control12() {
                // Second table row, for the event. It has no class, so it uses the default row
                // style.
                System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
                this.@__BuildControl__control13(@__ctrl.Cells);
                return @__ctrl;
            }
            
            /// <summary>
            /// Bold caption for the priority row, with text from the Admin_TixAndEvts_PriorityText
            /// resource.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControllblTicketPriorityLabel() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                lblTicketPriorityLabel = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.CssClass = "ticketLabel";
                @__ctrl.Font.Bold = true;
                @__ctrl.ID = "lblTicketPriorityLabel";
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_PriorityText"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
            
            /// <summary>
            /// Caption cell for the priority row.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTicketPriorityLabel();
                __parser.AddParsedSubObject(@__ctrl1);
                return @__ctrl;
            }
            
            /// <summary>
            /// Value label for the priority row; it is empty until set.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControllblTicketPriority() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                lblTicketPriority = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lblTicketPriority";
                return @__ctrl;
            }
            
            /// <summary>
            /// Value cell for the priority row.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTicketPriority();
                __parser.AddParsedSubObject(@__ctrl1);
                return @__ctrl;
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void @__BuildControl__control17(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
                // Priority caption first, then value, matching the column order of the other
                // detail rows.
                System.Web.UI.HtmlControls.HtmlTableCell ctrl;
                ctrl = this.@__BuildControl__control18();
                @__ctrl.Add(ctrl);
                ctrl = this.@__BuildControl__control19();
                @__ctrl.Add(ctrl);
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control16() {
                // Third row, marked alternate. Rows three, five and seven carry this class, so
                // they are styled apart from the rows between them.
                System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
                @__ctrl.Attributes["class"] = "alternate";
                this.@__BuildControl__control17(@__ctrl.Cells);
                return @__ctrl;
            }
            
            /// <summary>
            /// Bold caption for the status row. Its text comes from AssetManagementStatusLbl, a
            /// resource key shared with another area of the program.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControllblTicketStatusLabel() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                lblTicketStatusLabel = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lblTicketStatusLabel";
                @__ctrl.Font.Bold = true;
                @__ctrl.CssClass = "ticketLabel";
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementStatusLbl"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
            
            /// <summary>
            /// Caption cell for the status row.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control22() {
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTicketStatusLabel();
                __parser.AddParsedSubObject(@__ctrl1);
                return @__ctrl;
            }
            
            /// <summary>
            /// Value label for the status row; it is empty until set.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControllblTicketStatus() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                lblTicketStatus = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lblTicketStatus";
                return @__ctrl;
            }
            
            /// <summary>
            /// Value cell for the status row.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTicketStatus();
                __parser.AddParsedSubObject(@__ctrl1);
                return @__ctrl;
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void @__BuildControl__control21(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
                // Status caption first, then value.
                System.Web.UI.HtmlControls.HtmlTableCell ctrl;
                ctrl = this.@__BuildControl__control22();
                @__ctrl.Add(ctrl);
                ctrl = this.@__BuildControl__control23();
                @__ctrl.Add(ctrl);
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control20() {
                // Fourth row, for status, with no alternate class.
                System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
                this.@__BuildControl__control21(@__ctrl.Cells);
                return @__ctrl;
            }
            
            /// <summary>
            /// Bold caption for the open-date row, with text from TicketingOpenDateColumnHeading.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControllblTicketOpenLabel() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                lblTicketOpenLabel = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lblTicketOpenLabel";
                @__ctrl.Font.Bold = true;
                @__ctrl.CssClass = "ticketLabel";
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingOpenDateColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
            
            /// <summary>
            /// Caption cell for the open-date row.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control26() {
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTicketOpenLabel();
                __parser.AddParsedSubObject(@__ctrl1);
                return @__ctrl;
            }
            
            /// <summary>
            /// Value label for the open date. It is a plain Label, so whatever string is assigned
            /// is shown as is; no date format is applied here.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControllblTicketOpenDate() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                lblTicketOpenDate = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lblTicketOpenDate";
                return @__ctrl;
            }
            
            /// <summary>
            /// Value cell for the open-date row.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control27() {
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTicketOpenDate();
                __parser.AddParsedSubObject(@__ctrl1);
                return @__ctrl;
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void @__BuildControl__control25(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
                // Open-date caption first, then value.
                System.Web.UI.HtmlControls.HtmlTableCell ctrl;
                ctrl = this.@__BuildControl__control26();
                @__ctrl.Add(ctrl);
                ctrl = this.@__BuildControl__control27();
                @__ctrl.Add(ctrl);
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control24() {
                // Fifth row, marked alternate like the third and seventh.
                System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
                @__ctrl.Attributes["class"] = "alternate";
                this.@__BuildControl__control25(@__ctrl.Cells);
                return @__ctrl;
            }
            
            /// <summary>
            /// Bold caption for the description, with text from TicketingSummaryColumnHeading.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControllblTicketDescriptionText() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                lblTicketDescriptionText = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.CssClass = "ticketLabel";
                @__ctrl.Font.Bold = true;
                @__ctrl.ID = "lblTicketDescriptionText";
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingSummaryColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
            
            /// <summary>
            /// Description value label with the extraPadding class; it is empty until set.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControllblTicketDescription() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                lblTicketDescription = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.CssClass = "extraPadding";
                @__ctrl.ID = "lblTicketDescription";
                return @__ctrl;
            }
            
            /// <summary>
            /// A full-width cell (ColSpan 2) that stacks the caption, two line breaks and the
            /// description label vertically instead of in separate caption and value columns.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control30() {
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                @__ctrl.ColSpan = 2;
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
                System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTicketDescriptionText();
                __parser.AddParsedSubObject(@__ctrl1);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <br />\r\n                                <br />\r\n  " +
                            "                              "));
                System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblTicketDescription();
                __parser.AddParsedSubObject(@__ctrl2);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
                return @__ctrl;
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void @__BuildControl__control29(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
                // Adds the one full-width description cell to the sixth row.
                System.Web.UI.HtmlControls.HtmlTableCell ctrl;
                ctrl = this.@__BuildControl__control30();
                @__ctrl.Add(ctrl);
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control28() {
                // Sixth row, for the description, with no alternate class.
                System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
                this.@__BuildControl__control29(@__ctrl.Cells);
                return @__ctrl;
            }
            
            /// <summary>
            /// Bold caption for the comments, with text from TicketingTab3Text_Comments.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControllblTicketCommentText() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                lblTicketCommentText = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.CssClass = "ticketLabel";
                @__ctrl.Font.Bold = true;
                @__ctrl.ID = "lblTicketCommentText";
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingTab3Text_Comments"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
            
            /// <summary>
            /// Comments value label with the extraPadding class; it is empty until set.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControllblTicketComments() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                lblTicketComments = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.CssClass = "extraPadding";
                @__ctrl.ID = "lblTicketComments";
                return @__ctrl;
            }
            
            /// <summary>
            /// A full-width cell in which the comments label sits inside a div fixed at 200px high,
            /// with vertical scrolling and horizontal overflow hidden. Long comment text therefore
            /// scrolls inside the cell instead of making the table taller.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control33() {
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                @__ctrl.ColSpan = 2;
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
                System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTicketCommentText();
                __parser.AddParsedSubObject(@__ctrl1);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <br />\r\n                                <br />\r\n  " +
                            "                              <div style=\"height:200px;overflow-y:scroll;overflow" +
                            "-x:hidden;\">\r\n                                    "));
                System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblTicketComments();
                __parser.AddParsedSubObject(@__ctrl2);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            "));
                return @__ctrl;
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void @__BuildControl__control32(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
                // Adds the one comments cell to the seventh row.
                System.Web.UI.HtmlControls.HtmlTableCell ctrl;
                ctrl = this.@__BuildControl__control33();
                @__ctrl.Add(ctrl);
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control31() {
                // Seventh and last row, marked alternate.
                System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
                @__ctrl.Attributes["class"] = "alternate";
                this.@__BuildControl__control32(@__ctrl.Cells);
                return @__ctrl;
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void @__BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
                // Adds the seven rows in display order: header, event, priority, status, open
                // date, description, comments. The rows collection keeps insertion order, so this
                // sequence is the rendered order.
                System.Web.UI.HtmlControls.HtmlTableRow ctrl;
                ctrl = this.@__BuildControl__control9();
                @__ctrl.Add(ctrl);
                ctrl = this.@__BuildControl__control12();
                @__ctrl.Add(ctrl);
                ctrl = this.@__BuildControl__control16();
                @__ctrl.Add(ctrl);
                ctrl = this.@__BuildControl__control20();
                @__ctrl.Add(ctrl);
                ctrl = this.@__BuildControl__control24();
                @__ctrl.Add(ctrl);
                ctrl = this.@__BuildControl__control28();
                @__ctrl.Add(ctrl);
                ctrl = this.@__BuildControl__control31();
                @__ctrl.Add(ctrl);
            }
            
            /// <summary>
            /// Server-side HTML table, 290px wide with the ticketTable class. Its rows go in
            /// through the Rows collection rather than AddParsedSubObject.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlTable @__BuildControlTable1() {
                System.Web.UI.HtmlControls.HtmlTable @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
                Table1 = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ID = "Table1";
                @__ctrl.Width = "290px";
                @__ctrl.Attributes["class"] = "ticketTable";
                this.@__BuildControl__control8(@__ctrl.Rows);
                return @__ctrl;
            }
            
            /// <summary>
            /// AssociatedControlID makes this Label render as an HTML label element whose for
            /// attribute points at txtComment's client id. The string must match the ID given in
            /// the txtComment builder, and the target must be findable from this label's naming
            /// container at render time.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                Label1 = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "Label1";
                @__ctrl.AssociatedControlID = "txtComment";
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_AddCommentText"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
            
            /// <summary>
            /// Multi-line comment box, rendered as a textarea and sized to 100% of its container.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.TextBox @__BuildControltxtComment() {
                System.Web.UI.WebControls.TextBox @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.TextBox();
                txtComment = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "txtComment";
                @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
                @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
                return @__ctrl;
            }
            
            /// <summary>
            /// Caption for the hours box, with text from TicketingHoursSpent. It is linked to
            /// txtTimeSpent through AssociatedControlID.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                Label2 = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "Label2";
                @__ctrl.AssociatedControlID = "txtTimeSpent";
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingHoursSpent"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
            
            /// <summary>
            /// Narrow single-line box, 25 pixels wide. Its value reaches the server as a string, so
            /// any numeric reading of it happens in server code.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.TextBox @__BuildControltxtTimeSpent() {
                System.Web.UI.WebControls.TextBox @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.TextBox();
                txtTimeSpent = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "txtTimeSpent";
                @__ctrl.Width = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
                return @__ctrl;
            }
            
            /// <summary>
            /// TextAlign Left places the caption text before the checkbox. The caption comes from
            /// TicketingCommentMakePublic.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.CheckBox @__BuildControlcbCommentType() {
                System.Web.UI.WebControls.CheckBox @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.CheckBox();
                cbCommentType = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "cbCommentType";
                @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingCommentMakePublic"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
            
            /// <summary>
            /// Submit button for a new comment, with text from BtnTicketingApplyNewComment. Clicks
            /// go to btnAddComment_OnClick. It sits inside upTicket, so when partial rendering is
            /// active its postback is handled as an update of that panel.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Button @__BuildControlbtnAddComment() {
                System.Web.UI.WebControls.Button @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Button();
                btnAddComment = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "btnAddComment";
                @__ctrl.CssClass = "btn";
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnTicketingApplyNewComment"), System.Globalization.CultureInfo.CurrentCulture);
                @__ctrl.Click += new System.EventHandler(this.btnAddComment_OnClick);
                return @__ctrl;
            }
            
            /// <summary>
            /// Starts with Visible false, so no HTML at all is sent for it until server code sets
            /// Visible true. It is red and takes its text from TicketingErrorMissingComment.
            /// Because it lives inside upTicket, showing it during a partial postback needs that
            /// panel to refresh.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControllblCommentWarning() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                lblCommentWarning = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lblCommentWarning";
                @__ctrl.ForeColor = System.Drawing.Color.Red;
                @__ctrl.Visible = false;
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingErrorMissingComment"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void @__BuildControl__control7(System.Web.UI.Control __ctrl) {
                // Template body for upTicket, in this order: hdnTicketID, Table1, then a
                // right-aligned div at 90% width holding the comment label and box, the hours
                // label and box, the checkbox, the add button and the warning label, separated by
                // line breaks.
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n                    "));
                System.Web.UI.WebControls.HiddenField @__ctrl1 = this.@__BuildControlhdnTicketID();
                __parser.AddParsedSubObject(@__ctrl1);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n                    "));
                System.Web.UI.HtmlControls.HtmlTable @__ctrl2 = this.@__BuildControlTable1();
                __parser.AddParsedSubObject(@__ctrl2);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    <div style=\"padding:10px;width:90%;margin:auto;text" +
                            "-align:right;\">\r\n                        "));
                System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControlLabel1();
                __parser.AddParsedSubObject(@__ctrl3);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
                System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltxtComment();
                __parser.AddParsedSubObject(@__ctrl4);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
                System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControlLabel2();
                __parser.AddParsedSubObject(@__ctrl5);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
                System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltxtTimeSpent();
                __parser.AddParsedSubObject(@__ctrl6);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n                        <br />\r\n\r\n                " +
                            "        "));
                System.Web.UI.WebControls.CheckBox @__ctrl7 = this.@__BuildControlcbCommentType();
                __parser.AddParsedSubObject(@__ctrl7);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n                        <br />\r\n                   " +
                            "     <br />\r\n\r\n                        "));
                System.Web.UI.WebControls.Button @__ctrl8 = this.@__BuildControlbtnAddComment();
                __parser.AddParsedSubObject(@__ctrl8);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        "));
                System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControllblCommentWarning();
                __parser.AddParsedSubObject(@__ctrl9);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                "));
            }
            
            /// <summary>
            /// Conditional UpdatePanel around the ticket details and comment entry. Its content is
            /// built by __BuildControl__control7 when the panel instantiates its template.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.UpdatePanel @__BuildControlupTicket() {
                System.Web.UI.UpdatePanel @__ctrl;
                @__ctrl = new System.Web.UI.UpdatePanel();
                upTicket = @__ctrl;
                @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
                @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
                @__ctrl.ID = "upTicket";
                return @__ctrl;
            }
            
            /// <summary>
            /// Panel, rendered as a div, that hosts upTicket. Its Visible property controls the
            /// whole ticket details block at once.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Panel @__BuildControlpanelTicketDetails() {
                System.Web.UI.WebControls.Panel @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Panel();
                panelTicketDetails = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "panelTicketDetails";
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
                System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlupTicket();
                __parser.AddParsedSubObject(@__ctrl1);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
                return @__ctrl;
            }
            
            /// <summary>
            /// First control in the article content area. As a HiddenField, its value is restored
            /// from the posted form data on each postback.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.HiddenField @__BuildControlhdnArticleID() {
                System.Web.UI.WebControls.HiddenField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.HiddenField();
                hdnArticleID = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ID = "hdnArticleID";
                return @__ctrl;
            }
            
            /// <summary>
            /// Caption for the category dropdown, with text from KnowledgeBase_CategoryText.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControllblCategory() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                lblCategory = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lblCategory";
                @__ctrl.CssClass = "kbLabel";
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_CategoryText"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
            
            /// <summary>
            /// No items are declared, and AppendDataBoundItems keeps its default of false. Data
            /// binding this list therefore replaces whatever items it holds.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.DropDownList @__BuildControlddlCategories() {
                System.Web.UI.WebControls.DropDownList @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.DropDownList();
                ddlCategories = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "ddlCategories";
                @__ctrl.CssClass = "kbDDL";
                return @__ctrl;
            }
            
            /// <summary>
            /// Caption for the title box, with text from KnowledgeBase_TitleText.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControllblArticleTitle() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                lblArticleTitle = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lblArticleTitle";
                @__ctrl.CssClass = "kbLabel";
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_TitleText"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
            
            /// <summary>
            /// Title box; the head script checks it for an empty value before a save is allowed.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.TextBox @__BuildControltxtArticleTitle() {
                System.Web.UI.WebControls.TextBox @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.TextBox();
                txtArticleTitle = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "txtArticleTitle";
                @__ctrl.CssClass = "kbTextBox";
                return @__ctrl;
            }
            
            /// <summary>
            /// Caption for the tags box, with text from KnowledgeBase_TagsText.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControllblArticleTags() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                lblArticleTags = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lblArticleTags";
                @__ctrl.CssClass = "kbLabel";
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_TagsText"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
            
            /// <summary>
            /// Tags box, also checked for an empty value by the head script.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.TextBox @__BuildControltxtArticleTags() {
                System.Web.UI.WebControls.TextBox @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.TextBox();
                txtArticleTags = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "txtArticleTags";
                @__ctrl.CssClass = "kbTextBox";
                return @__ctrl;
            }
            
            /// <summary>
            /// Instruction text shown under the tags box, taken from
            /// KnowledgeBase_AddTagInstructions.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControllblArticleTagInstructions() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                lblArticleTagInstructions = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lblArticleTagInstructions";
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_AddTagInstructions"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
            
            /// <summary>
            /// HtmlTextArea for the article body, with 5 rows, 5 columns and the classes rte and
            /// special. As an HtmlControl it takes no skin. The head script reads it through its
            /// ClientID in the blank check.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlTextArea @__BuildControltxtArticleEditor() {
                System.Web.UI.HtmlControls.HtmlTextArea @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTextArea();
                txtArticleEditor = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.Rows = 5;
                @__ctrl.Cols = 5;
                @__ctrl.ID = "txtArticleEditor";
                @__ctrl.Attributes["class"] = "rte special";
                return @__ctrl;
            }
            
            /// <summary>
            /// Caption for the existing-attachments block. Its text is a fixed English string, not
            /// a resource lookup, so it does not change with culture.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControllblExistingAttachments() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                lblExistingAttachments = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lblExistingAttachments";
                @__ctrl.Text = "Existing Attachments";
                @__ctrl.CssClass = "kbLabel";
                return @__ctrl;
            }
            
            /// <summary>
            /// Per-row hidden field in the grid's template column. It has no page field; each grid
            /// row gets its own instance with ID hdnURL, reachable through that row, and its
            /// DataBinding handler fills the value.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.HiddenField @__BuildControl__control37() {
                System.Web.UI.WebControls.HiddenField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.HiddenField();
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ID = "hdnURL";
                @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control37);
                return @__ctrl;
            }
            
            /// <summary>
            /// Runs when the row's controls are data bound. The cast of BindingContainer to
            /// IDataItemContainer requires this field to sit inside a data item container such as a
            /// GridViewRow; bound anywhere else, the cast throws. Eval reads attachment_url from
            /// the data item being bound, and a null or DBNull value becomes an empty string.
            /// </summary>
            public void @__DataBinding__control37(object sender, System.EventArgs e) {
                System.Web.UI.WebControls.HiddenField @__ctrl;
                @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
                System.Web.UI.IDataItemContainer Container;
                Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
                @__ctrl.Value = System.Convert.ToString(this.Eval("attachment_url"), System.Globalization.CultureInfo.CurrentCulture);
            }
            
            /// <summary>
            /// GridView matches the command name delete without regard to case, so clicking this
            /// link raises RowCommand and then RowDeleting on grdExistingAttachments. Both events
            /// are wired in the grid builder.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.LinkButton @__BuildControl__control38() {
                System.Web.UI.WebControls.LinkButton @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.LinkButton();
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lnkDeleteAttachment";
                @__ctrl.CommandName = "delete";
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_DeleteText"), System.Globalization.CultureInfo.CurrentCulture);
                @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control38);
                return @__ctrl;
            }
            
            /// <summary>
            /// Sets CommandArgument to the row's RowIndex, formatted with the current culture. The
            /// cast to GridViewRow ties this link to grid rows. RowIndex starts at 0 within the
            /// rows being shown, so the third row gets "2".
            /// </summary>
            public void @__DataBinding__control38(object sender, System.EventArgs e) {
                System.Web.UI.WebControls.LinkButton @__ctrl;
                @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
                System.Web.UI.IDataItemContainer Container;
                Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
                @__ctrl.CommandArgument = System.Convert.ToString(((System.Web.UI.WebControls.GridViewRow)(Container)).RowIndex, System.Globalization.CultureInfo.CurrentCulture);
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void @__BuildControl__control36(System.Web.UI.Control __ctrl) {
                // Item template body, created once for each data row: hdnURL followed by the
                // delete link, with whitespace literals between them.
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
                System.Web.UI.WebControls.HiddenField @__ctrl1 = this.@__BuildControl__control37();
                __parser.AddParsedSubObject(@__ctrl1);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
                System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControl__control38();
                __parser.AddParsedSubObject(@__ctrl2);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.TemplateField @__BuildControl__control35() {
                // The template is built with a null value extractor, so no values are pulled back
                // out of the row for two-way binding; the controls are filled one way from the
                // data.
                System.Web.UI.WebControls.TemplateField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.TemplateField();
                @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control36), null);
                return @__ctrl;
            }
            
            /// <summary>
            /// The second column writes attachment_url as visible text. A BoundField HTML-encodes
            /// by default, so characters such as angle brackets are escaped. The same URL is also
            /// stored in the first column's hidden field.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.BoundField @__BuildControl__control39() {
                System.Web.UI.WebControls.BoundField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.BoundField();
                @__ctrl.DataField = "attachment_url";
                return @__ctrl;
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void @__BuildControl__control34(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
                // Adds the template column first and the URL column second, which sets their
                // left-to-right order.
                System.Web.UI.WebControls.TemplateField ctrl;
                ctrl = this.@__BuildControl__control35();
                @__ctrl.Add(ctrl);
                System.Web.UI.WebControls.BoundField ctrl1;
                ctrl1 = this.@__BuildControl__control39();
                @__ctrl.Add(ctrl1);
            }
            
            /// <summary>
            /// ShowHeader false and AutoGenerateColumns false mean only the two declared columns
            /// render, with no header row. RowDataBound fires for each row after that row's
            /// controls are bound, which is after the two DataBinding handlers above have run.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.GridView @__BuildControlgrdExistingAttachments() {
                System.Web.UI.WebControls.GridView @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.GridView();
                grdExistingAttachments = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ShowHeader = false;
                @__ctrl.AutoGenerateColumns = false;
                @__ctrl.CssClass = "grdExistingAttachments";
                @__ctrl.ID = "grdExistingAttachments";
                @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
                this.@__BuildControl__control34(@__ctrl.Columns);
                @__ctrl.RowDeleting += new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.grdExistingAttachments_OnRowDeleting);
                @__ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.grdExistingAttachments_OnRowCommand);
                @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdExistingAttachments_OnRowDataBound);
                return @__ctrl;
            }
            
            /// <summary>
            /// Server-side div that starts with Visible false. While it stays invisible, neither it
            /// nor the caption and grid inside it produce any HTML.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlexistingAttachments() {
                System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
                existingAttachments = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ID = "existingAttachments";
                @__ctrl.Visible = false;
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
                System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblExistingAttachments();
                __parser.AddParsedSubObject(@__ctrl1);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            "));
                System.Web.UI.WebControls.GridView @__ctrl2 = this.@__BuildControlgrdExistingAttachments();
                __parser.AddParsedSubObject(@__ctrl2);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                            \r\n                            <br />\r\n                " +
                            "            <br />\r\n                        "));
                return @__ctrl;
            }
            
            /// <summary>
            /// Caption for the upload control, with text from SelfService_AddAttachments.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControllblArticleAttachments() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                lblArticleAttachments = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lblArticleAttachments";
                @__ctrl.CssClass = "kbLabel";
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_AddAttachments"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
            
            /// <summary>
            /// File picker with the multi class. A FileUpload sets the form's encoding to
            /// multipart/form-data when none is set, so selected files travel with a full postback.
            /// None of the UpdatePanels built here contain it.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.FileUpload @__BuildControlupload1() {
                System.Web.UI.WebControls.FileUpload @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.FileUpload();
                upload1 = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "upload1";
                @__ctrl.CssClass = "multi";
                return @__ctrl;
            }
            
            /// <summary>
            /// An empty Label with ID litAttachmentWarning, placed right after the upload control;
            /// it shows nothing until its Text is set.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControllitAttachmentWarning() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                litAttachmentWarning = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "litAttachmentWarning";
                return @__ctrl;
            }
            
            /// <summary>
            /// An empty div with the MultiFile-list class. It has no server children, so anything
            /// shown in it is added on the client.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlfileList() {
                System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
                fileList = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ID = "fileList";
                @__ctrl.Attributes["class"] = "MultiFile-list";
                return @__ctrl;
            }
            
            /// <summary>
            /// OnClientClick returns the result of validateArticle(). A false result cancels the
            /// browser's submit, so btnSaveArticle_OnClick runs only when that client check returns
            /// true. It is not inside any UpdatePanel built here, so its postback is a full one and
            /// carries upload1's files.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Button @__BuildControlbtnSaveArticle() {
                System.Web.UI.WebControls.Button @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Button();
                btnSaveArticle = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "btnSaveArticle";
                @__ctrl.OnClientClick = "return validateArticle()";
                @__ctrl.CssClass = "btn";
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_SelfService_Save"), System.Globalization.CultureInfo.CurrentCulture);
                @__ctrl.Click += new System.EventHandler(this.btnSaveArticle_OnClick);
                return @__ctrl;
            }
            
            /// <summary>
            /// Starts with the hide class. The head script shows this label, sets its text and adds
            /// the warning class when a field is blank, and hides it again when all are filled.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private System.Web.UI.WebControls.Label @__BuildControllblSaveArticleWarning() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                lblSaveArticleWarning = @__ctrl;
                @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lblSaveArticleWarning";
                @__ctrl.CssClass = "hide";
                return @__ctrl;
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void @__BuildControlContent3(System.Web.UI.Control __ctrl) {
                // Fills the container placeholder. It opens a wrapper and a hide-classed action
                // bar holding UpdatePanel1, the five action buttons, a stored markup slice, the
                // search caption, the dropdown and hdnSearchSource, then treeView and
                // panelTicketDetails. After that comes the article form: hidden id, category,
                // title, tags, editor, attachments, upload, cancel link, save button and warning.
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n   <div class=\"wrapper\">\r\n\r\n        <div class=\"actionbar hide\">\r\n       " +
                            "     <div style=\"width:300px;float:left; padding:5px;\" >\r\n                "));
                System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlUpdatePanel1();
                __parser.AddParsedSubObject(@__ctrl1);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            <div style=\"float:left;\" >\r\n      " +
                            "          "));
                System.Web.UI.WebControls.ImageButton @__ctrl2 = this.@__BuildControlbtnCreateArticle();
                __parser.AddParsedSubObject(@__ctrl2);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
                System.Web.UI.WebControls.ImageButton @__ctrl3 = this.@__BuildControlbtnEditArticle();
                __parser.AddParsedSubObject(@__ctrl3);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
                System.Web.UI.WebControls.ImageButton @__ctrl4 = this.@__BuildControlbtnDeleteArticle();
                __parser.AddParsedSubObject(@__ctrl4);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
                System.Web.UI.WebControls.ImageButton @__ctrl5 = this.@__BuildControlbtnReview();
                __parser.AddParsedSubObject(@__ctrl5);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
                System.Web.UI.WebControls.ImageButton @__ctrl6 = this.@__BuildControlbtnGenerateDashboard();
                __parser.AddParsedSubObject(@__ctrl6);
                // The literal's text is a slice of the string resource taken by position and
                // length. It only works because FrameworkInitialize set the string resource
                // pointer before building the tree.
                __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6157, 276, true));
                System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControlLabel3();
                __parser.AddParsedSubObject(@__ctrl7);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
                System.Web.UI.WebControls.DropDownList @__ctrl8 = this.@__BuildControlddlAdvancedSearch();
                __parser.AddParsedSubObject(@__ctrl8);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
                System.Web.UI.WebControls.HiddenField @__ctrl9 = this.@__BuildControlhdnSearchSource();
                __parser.AddParsedSubObject(@__ctrl9);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            </div>\r\n            "));
                System.Web.UI.WebControls.Panel @__ctrl10 = this.@__BuildControltreeView();
                __parser.AddParsedSubObject(@__ctrl10);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
                System.Web.UI.WebControls.Panel @__ctrl11 = this.@__BuildControlpanelTicketDetails();
                __parser.AddParsedSubObject(@__ctrl11);
                // Closes the action bar and opens the content area. Every control from
                // hdnArticleID onward lives in this content div.
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        </div>\r\n\r\n        <div class=\"contentContainer\">\r\n      " +
                            "      <div id=\"content\" class=\"content\">\r\n                        \r" +
                            "\n                        "));
                System.Web.UI.WebControls.HiddenField @__ctrl12 = this.@__BuildControlhdnArticleID();
                __parser.AddParsedSubObject(@__ctrl12);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
                System.Web.UI.WebControls.Label @__ctrl13 = this.@__BuildControllblCategory();
                __parser.AddParsedSubObject(@__ctrl13);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
                System.Web.UI.WebControls.DropDownList @__ctrl14 = this.@__BuildControlddlCategories();
                __parser.AddParsedSubObject(@__ctrl14);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        <br />\r\n                        <br />\r\n\r\n " +
                            "                       "));
                System.Web.UI.WebControls.Label @__ctrl15 = this.@__BuildControllblArticleTitle();
                __parser.AddParsedSubObject(@__ctrl15);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
                System.Web.UI.WebControls.TextBox @__ctrl16 = this.@__BuildControltxtArticleTitle();
                __parser.AddParsedSubObject(@__ctrl16);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        <br />\r\n                        <br />\r\n\r\n " +
                            "                       "));
                System.Web.UI.WebControls.Label @__ctrl17 = this.@__BuildControllblArticleTags();
                __parser.AddParsedSubObject(@__ctrl17);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
                System.Web.UI.WebControls.TextBox @__ctrl18 = this.@__BuildControltxtArticleTags();
                __parser.AddParsedSubObject(@__ctrl18);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        <br />\r\n                        "));
                System.Web.UI.WebControls.Label @__ctrl19 = this.@__BuildControllblArticleTagInstructions();
                __parser.AddParsedSubObject(@__ctrl19);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        <br />\r\n                        <br />\r\n\r\n  " +
                            "                      <div class=\"editor\">\r\n                            "));
                System.Web.UI.HtmlControls.HtmlTextArea @__ctrl20 = this.@__BuildControltxtArticleEditor();
                __parser.AddParsedSubObject(@__ctrl20);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n\r\n                        <br />\r\n   " +
                            "                     <br />\r\n\r\n                        "));
                System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl21 = this.@__BuildControlexistingAttachments();
                __parser.AddParsedSubObject(@__ctrl21);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
                System.Web.UI.WebControls.Label @__ctrl22 = this.@__BuildControllblArticleAttachments();
                __parser.AddParsedSubObject(@__ctrl22);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
                System.Web.UI.WebControls.FileUpload @__ctrl23 = this.@__BuildControlupload1();
                __parser.AddParsedSubObject(@__ctrl23);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
                System.Web.UI.WebControls.Label @__ctrl24 = this.@__BuildControllitAttachmentWarning();
                __parser.AddParsedSubObject(@__ctrl24);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <br />\r\n\r\n                        "));
                System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl25 = this.@__BuildControlfileList();
                __parser.AddParsedSubObject(@__ctrl25);
                // The Cancel link is a plain anchor to createForm.aspx, so it makes a fresh GET
                // request. No server click handler or client-side blank check runs, and unsaved
                // entries are dropped.
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        <br />\r\n                        <br />\r\n   " +
                            "         \r\n                <a href=\"createForm.aspx\" class=\"btn btn-default" +
                            "\">Cancel</a>\r\n                        "));
                System.Web.UI.WebControls.Button @__ctrl26 = this.@__BuildControlbtnSaveArticle();
                __parser.AddParsedSubObject(@__ctrl26);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
                System.Web.UI.WebControls.Label @__ctrl27 = this.@__BuildControllblSaveArticleWarning();
                __parser.AddParsedSubObject(@__ctrl27);
                // The final stored slice follows the warning label and supplies the rest of the
                // container markup.
                __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6433, 829, true));
            }
            
            /// <summary>
            /// Control tree builder method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void @__BuildControlTree(global::ASP.knowledgebase_createform_aspx @__ctrl) {
                // Title and MasterPageFile are set here, during FrameworkInitialize, which is
                // early enough for the master page to apply. InitializeCulture runs next, before
                // any content template is registered.
                @__ctrl.Title = "";
                @__ctrl.MasterPageFile = "~/SMTemplate.master";
                this.InitializeCulture();
                // The three names must match ContentPlaceHolder IDs in SMTemplate.master; the
                // master instantiates each template into its placeholder. A name with no matching
                // placeholder makes the page fail when the master is applied.
                this.AddContentTemplate("headscript", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
                this.AddContentTemplate("title", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
                this.AddContentTemplate("container", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                // Only whitespace literals sit at page level outside the content sections, namely
                // the line breaks between them.
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            }
            
            /// <summary>
            /// FrameworkInitialize method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void FrameworkInitialize() {
                // The base call runs first. Then the string resource pointer must be set before
                // the tree is built, because the render method and the resource-based literals
                // read from it. The file dependencies are added last.
                base.FrameworkInitialize();
                // Points this instance at the shared resource loaded by the constructor, starting
                // at offset 0, so later slice reads use positions within that block.
                this.SetStringResourcePointer(global::ASP.knowledgebase_createform_aspx.@__stringResource, 0);
                this.@__BuildControlTree(this);
                // Registers the shared dependency list on this instance so that a change to any of
                // the six files is noticed by the runtime.
                this.AddWrappedFileDependencies(global::ASP.knowledgebase_createform_aspx.@__fileDependencies);
            }
            
            /// <summary>
            /// GetTypeHashCode method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override int GetTypeHashCode() {
                // Returns a fixed value that the framework uses as this page type's hash.
                return 466749447;
            }
            
            /// <summary>
            /// ProcessRequest method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override void ProcessRequest(global::System.Web.HttpContext context) {
                // Hands the request to the base page pipeline, which runs the page lifecycle,
                // including FrameworkInitialize and the event handlers wired above.
                base.ProcessRequest(context);
            }
        }
}
