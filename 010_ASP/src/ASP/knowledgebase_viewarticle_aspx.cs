/*
 * Builds the control tree for the knowledge-base article page, which runs inside the
 * ~/SMTemplate.master master page and fills its headscript, title and container placeholders. The
 * constructor fills three static fields once per type: a flag, the string resource that holds the
 * larger blocks of markup, and the wrapped list of six files the page depends on.
 * FrameworkInitialize then points the page at that resource, builds the tree and registers the
 * dependencies, in that order. __BuildControlTree registers one template builder per placeholder,
 * and each builder calls small __BuildControl factories that create a control, store it in the
 * matching base-page field, set its properties and nest its children. Click events are routed to
 * handlers on the base page, and controls placed inside the three update panels exist only after
 * those panels instantiate their templates.
 */
namespace ASP {
    using System;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.Resources;
    using System.Globalization;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Caching;
    
    
    /// <summary>
    /// Derives from KnowledgeBase_viewArticle. Fields such as txtSearch, hdnArticleID and
    /// lblTicketStatus are declared on that base page and assigned here, and the click handlers
    /// wired below are its methods. Implementing IHttpHandler lets the runtime hand a request
    /// straight to ProcessRequest.
    /// </summary>
    public class knowledgebase_viewarticle_aspx : global::KnowledgeBase_viewArticle, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has filled the two static fields below. Later
        /// instances see it and skip the resource read and dependency wrapping, sharing the values
        /// already stored.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The page's string resource, read once in the constructor and handed to
        /// SetStringResourcePointer on every request. WriteUTF8ResourceString and
        /// CreateResourceBasedLiteralControl read offset-and-length slices of it, so the pointer
        /// must be set before the tree is built or rendered.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// The six dependency paths in the wrapped form returned by GetWrappedFileDependencies. The
        /// list is wrapped only once, on the first construction, and then passed to
        /// AddWrappedFileDependencies on each request in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// The app-relative path is set before anything else because the page's template source
        /// directory, and with it the resolution of relative URLs such as images/gear.png, comes
        /// from it: those resolve under ~/KnowledgeBase/. The static block runs only while
        /// __initialized is false, so the resource is read once per type rather than once per
        /// request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public knowledgebase_viewarticle_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/KnowledgeBase/viewArticle.aspx";
            if ((global::ASP.knowledgebase_viewarticle_aspx.@__initialized == false)) {
                global::ASP.knowledgebase_viewarticle_aspx.@__stringResource = this.ReadStringResource();
                // The array has exactly six slots: this page and its code file, the master page
                // and its code file, and the category tree user control and its code file. Adding
                // a dependency means growing the array size as well as adding an entry.
                dependencies = new string[6];
                dependencies[0] = "~/KnowledgeBase/viewArticle.aspx";
                dependencies[1] = "~/SMTemplate.master";
                dependencies[2] = "~/SMTemplate.master.cs";
                dependencies[3] = "~/KnowledgeBase/viewArticle.aspx.cs";
                dependencies[4] = "~/KnowledgeBase/customcontrols/categoryTree.ascx";
                dependencies[5] = "~/KnowledgeBase/customcontrols/categoryTree.ascx.cs";
                // The flag is raised only after both static fields hold their values, so a later
                // construction that skips this block finds the resource and the dependency list
                // already stored.
                global::ASP.knowledgebase_viewarticle_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.knowledgebase_viewarticle_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives the headscript placeholder a render delegate instead of child controls, so the
        /// placeholder's whole output comes from __RenderContent1 when the content control renders,
        /// and nothing in it exists as a separate control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Writes the head script by interleaving fixed text with the ClientID of four controls.
        /// Under the master page a control's rendered id can differ from its server ID, so the
        /// jQuery selectors must use ClientID. The ids are read at render time, after the naming
        /// containers are in place, which is why this runs as a render method rather than as a
        /// precomputed string.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Writes a stored chunk of the resource by offset and length: 567 characters starting
            // at 7262, ending at 7829. The script text runs straight on into the drop-down's
            // client id, so the chunk and this call must stay together.
            this.WriteUTF8ResourceString(@__w, 7262, 567, true);
            @__w.Write(this.ddlAdvancedSearch.ClientID);
            // The script reads the value of the drop-down's selected option and stores it in the
            // hidden field hdnSearchSource, so a postback carries the chosen value, for example
            // everything or tickets.
            @__w.Write(" option:selected\').val();\r\n            var hdn = $(\'#");
            @__w.Write(this.hdnSearchSource.ClientID);
            // On document ready the script looks up the search box by its client id.
            @__w.Write("\');\r\n            hdn.val(source);\r\n        }\r\n\r\n        $(document).ready(function () {\r\n" +
                    "            $(\'#");
            @__w.Write(this.txtSearch.ClientID);
            // The search box is given focus and a keyup handler; key code 13 is the Enter key, and
            // in that case the handler addresses the search link button by its client id.
            @__w.Write("\').focus().keyup(function (event) {\r\n                if (event.keyCode == 13) {\r\n                " +
                    "    $(\"#");
            @__w.Write(this.btnSearch.ClientID);
            // Closing part of the script, 437 characters starting at 7829, which is exactly 7262 +
            // 567, where the first chunk ended. The literal text written between the two chunks
            // must stay in step with them.
            this.WriteUTF8ResourceString(@__w, 7829, 437, true);
        }
        
        /// <summary>
        /// Creates the title content: a Literal whose text comes from the global resource class
        /// SMResources under KnowledgeBase_PageTitle, converted with the current culture. If the
        /// lookup yields null, Convert.ToString turns it into an empty string, so the title is
        /// blank rather than failing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteral1() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal1";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_PageTitle"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the title placeholder with the Literal from __BuildControlLiteral1, surrounded by
        /// two whitespace literals that only reproduce the spacing of the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControlLiteral1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Hidden field placed first in the container placeholder. It starts with no value, and
        /// whatever value it holds is sent back to the server on each postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnDelete() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnDelete = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnDelete";
            return @__ctrl;
        }
        
        /// <summary>
        /// Search box. ApplyStyleSheetSkin runs before ID and CssClass are set, so a
        /// stylesheet-theme skin supplies defaults and the explicit sm_search class set afterwards
        /// wins. The head script focuses this box and watches it for Enter by its client id, so its
        /// ID must not change without checking that script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSearch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSearch";
            @__ctrl.CssClass = "sm_search";
            return @__ctrl;
        }
        
        /// <summary>
        /// Image shown inside the search link button. The source path is relative, so it resolves
        /// under the page's own folder. HtmlImage has no CssClass property, so the class is written
        /// as a raw HTML attribute through IAttributeAccessor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlImg1() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.Img1 = @__ctrl;
            @__ctrl.ID = "Img1";
            @__ctrl.Alt = "search";
            @__ctrl.Src = "images/search_white.png";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "searchButton");
            return @__ctrl;
        }
        
        /// <summary>
        /// Link button whose only content is the image, so the image is the clickable area. A click
        /// posts back and raises the base page's btnSearch_OnClick. Its ID must stay btnSearch
        /// because the enclosing panel's DefaultButton and the head script both refer to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlbtnSearch() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSearch";
            System.Web.UI.HtmlControls.HtmlImage @__ctrl1 = this.@__BuildControlImg1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.Click += new System.EventHandler(this.btnSearch_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body of UpdatePanel1: a relatively positioned div holding the search box, an
        /// empty advancedSearch overlay div, and the search button. It runs when the panel
        /// instantiates its template, which is the moment txtSearch and btnSearch are assigned;
        /// until then those fields are null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div style=\"position:relative\">\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltxtSearch();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div id=\"advancedSearch\" class=\"down-arrow-input-overlay\" ></d" +
                        "iv>\r\n            "));
            System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            </div>\r\n            "));
        }
        
        /// <summary>
        /// Wraps the search controls in an update panel. Conditional mode means its content is sent
        /// back on a partial postback only when the postback comes from a control inside it, from
        /// one of its triggers, or when server code calls Update on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // The template builder stores only a delegate; the controls from
            // __BuildControl__control3 are created later, when the panel instantiates its content
            // template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "UpdatePanel1";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel around UpdatePanel1; no base-page field is assigned for it. DefaultButton names
        /// btnSearch by its ID, so pressing Enter in an input inside the panel submits through that
        /// button rather than through whichever button the browser would pick.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControl__control2() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.DefaultButton = "btnSearch";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Gear image button whose tooltip comes from the resource key
        /// KnowledgeBase_Administration. A click posts back with the click coordinates in the event
        /// arguments and runs the base page's btnReview_OnClick. It sits in the action bar, a div
        /// that also carries class hide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnReview() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnReview = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ImageUrl = "images/gear.png";
            @__ctrl.ID = "btnReview";
            @__ctrl.CssClass = "kbButton-Enabled";
            @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_Administration"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnReview_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Graph image button next to btnReview, with tooltip from KnowledgeBase_DashboardText. A
        /// click posts back and runs the base page's btnGenerateDashboard_OnClick.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnGenerateDashboard() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnGenerateDashboard = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ImageUrl = "images/graph.png";
            @__ctrl.ID = "btnGenerateDashboard";
            @__ctrl.CssClass = "kbButton-Enabled";
            @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_DashboardText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnGenerateDashboard_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption placed before the search-source drop-down, styled by lblAdvancedSearch, with
        /// text from KnowledgeBase_SearchInText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.CssClass = "lblAdvancedSearch";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_SearchInText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// First drop-down option, with value everything and localized text. The head script copies
        /// the option value, not its text, into hdnSearchSource, so the value must stay stable
        /// across cultures.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "everything";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_EverythingText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second drop-down option, with value tickets and text from KnowledgeBase_TicketsText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "tickets";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_TicketsText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two options in order. Because everything is added first, it is the option shown
        /// as selected when no other is chosen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Search-source drop-down. AppendDataBoundItems is true, so if the list is data-bound
        /// later the bound items are added after the two fixed options instead of replacing them.
        /// The fixed options are added last here, once the list's own properties are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlAdvancedSearch() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAdvancedSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAdvancedSearch";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.CssClass = "ddlAdvancedSearch";
            this.@__BuildControl__control4(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field the head script writes the selected option's value into, so on postback it
        /// carries the source the user picked, such as everything or tickets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnSearchSource() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnSearchSource = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnSearchSource";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the category tree user control. InitializeAsUserControl binds it to this page
        /// and lets it build its own control tree; its ID is assigned afterwards, before it is
        /// added to the update panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private knowledgebase_customcontrols_categorytree_ascx @__BuildControlctrlTreeView() {
            knowledgebase_customcontrols_categorytree_ascx @__ctrl;
            @__ctrl = new knowledgebase_customcontrols_categorytree_ascx();
            this.ctrlTreeView = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ctrlTreeView";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body of upTreeView, holding only the category tree between whitespace literals;
        /// ctrlTreeView stays null until the panel instantiates this template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            knowledgebase_customcontrols_categorytree_ascx @__ctrl1 = this.@__BuildControlctrlTreeView();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Conditional update panel around the category tree, so a postback from inside the tree
        /// can refresh just this region while the other panels keep their rendered content unless
        /// they are updated too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlupTreeView() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upTreeView = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.ID = "upTreeView";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel with ID treeView that places the tree's update panel inside the sidebar, between
        /// the advanced search block and the ticket details.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControltreeView() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.treeView = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "treeView";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlupTreeView();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field at the top of the ticket template. It starts empty and carries whatever
        /// value it is given back to the server on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnTicketID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnTicketID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnTicketID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the ticket header row, styled by ticketLabel; it has no text as built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTicketID() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTicketID = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTicketID";
            @__ctrl.CssClass = "ticketLabel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header cell spanning both columns through ColSpan 2, so the ticket label runs across the
        /// full 290px table, styled by the raw class attribute ticketHeader.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "ticketHeader");
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTicketID();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The header row holds this single cell, unlike the two-cell caption and value rows that
        /// follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the header row by filling its Cells collection through __BuildControl__control11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control11(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the event row, styled by ticketLabel, with text from
        /// DashboardEventSummaryEvCatHeader. Font.Bold is set after ApplyStyleSheetSkin, so it
        /// overrides whatever a skin sets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTicketEventLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTicketEventLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "ticketLabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.ID = "lblTicketEventLabel";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardEventSummaryEvCatHeader"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the event row, holding only the caption label, with no whitespace literals
        /// around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTicketEventLabel();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the event row; it has no text as built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTicketEvent() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTicketEvent = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTicketEvent";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the event row, holding only the value label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTicketEvent();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell first, then value cell. The same caption-then-value pair repeats for
        /// priority, status and open date, so a new field row would follow this shape.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Event row, built without the alternate class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control14(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the priority row, with text from Admin_TixAndEvts_PriorityText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTicketPriorityLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTicketPriorityLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "ticketLabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.ID = "lblTicketPriorityLabel";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_PriorityText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the priority row, holding the caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTicketPriorityLabel();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the priority row; it has no text as built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTicketPriority() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTicketPriority = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTicketPriority";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the priority row, holding the value label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTicketPriority();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the priority caption cell and then its value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Priority row with class alternate. Rows 3, 5 and 7 of the table carry this class, so
        /// styled and plain rows take turns below the header and event rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "alternate");
            this.@__BuildControl__control18(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the status row, with text from AssetManagementStatusLbl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTicketStatusLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTicketStatusLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTicketStatusLabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.CssClass = "ticketLabel";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementStatusLbl"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the status row, holding the caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTicketStatusLabel();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the status row; it has no text as built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTicketStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTicketStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTicketStatus";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the status row, holding the value label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTicketStatus();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the status caption cell and then its value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Status row, built without the alternate class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control22(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the open-date row, with text from TicketingOpenDateColumnHeading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTicketOpenLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTicketOpenLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTicketOpenLabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.CssClass = "ticketLabel";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingOpenDateColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the open-date row, holding the caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTicketOpenLabel();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the open-date row; it has no text as built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTicketOpenDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTicketOpenDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTicketOpenDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the open-date row, holding the value label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTicketOpenDate();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the open-date caption cell and then its value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control26(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Open-date row with class alternate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "alternate");
            this.@__BuildControl__control26(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the description, with text from TicketingSummaryColumnHeading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTicketDescriptionText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTicketDescriptionText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "ticketLabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.ID = "lblTicketDescriptionText";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingSummaryColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the description, styled by extraPadding; it has no text as built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTicketDescription() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTicketDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "extraPadding";
            @__ctrl.ID = "lblTicketDescription";
            return @__ctrl;
        }
        
        /// <summary>
        /// Description cell spanning both columns: the bold caption, two line breaks, then the
        /// value label, so a long description gets the full table width instead of half of it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTicketDescriptionText();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <br />\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblTicketDescription();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The description row holds this single wide cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control30(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Description row, built without the alternate class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control30(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the comments, with text from TicketingTab3Text_Comments.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTicketCommentText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTicketCommentText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "ticketLabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.ID = "lblTicketCommentText";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingTab3Text_Comments"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the comments, styled by extraPadding; it has no text as built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTicketComments() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTicketComments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "extraPadding";
            @__ctrl.ID = "lblTicketComments";
            return @__ctrl;
        }
        
        /// <summary>
        /// Comments cell spanning both columns. The comments label sits in a div 200px high that
        /// scrolls vertically and hides horizontal overflow, so however many comments the label
        /// holds, this region stays 200px tall.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTicketCommentText();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <br />\r\n                    <div style=\"" +
                        "height:200px;overflow-y:scroll;overflow-x:hidden;\">\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblTicketComments();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The comments row holds this single wide cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control33(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Comments row with class alternate, the last of the table's seven rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control32() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "alternate");
            this.@__BuildControl__control33(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the seven rows in display order: header, event, priority, status, open date,
        /// description and comments. The order of these calls is the order of the rows, and the
        /// alternate class sits on the third, fifth and seventh.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl7 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl7);
        }
        
        /// <summary>
        /// Ticket details table. HtmlTable.Width is a string written to the width attribute, here
        /// 290px, and the class ticketTable is set as a raw attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControlTable1() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.Table1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Table1";
            @__ctrl.Width = "290px";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "ticketTable");
            this.@__BuildControl__control9(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the comment box. AssociatedControlID makes it render as an HTML label
        /// pointing at txtComment, so that string must match the text box's ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.AssociatedControlID = "txtComment";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_AddCommentText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-line comment box stretched to 100 percent of its container's width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtComment() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtComment = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtComment";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the hours box, with text from TicketingHoursSpent, rendered as a label
        /// pointing at txtTimeSpent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.AssociatedControlID = "txtTimeSpent";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingHoursSpent"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Single-line hours box, 25 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtTimeSpent() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTimeSpent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTimeSpent";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox with text from TicketingCommentMakePublic; TextAlign.Left puts that text before
        /// the box instead of after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbCommentType() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbCommentType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbCommentType";
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingCommentMakePublic"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Submit button with class btn. A click posts back and runs the base page's
        /// btnAddComment_OnClick; because it sits inside the conditional upTicket panel, a postback
        /// it causes counts as coming from inside that panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnAddComment() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAddComment = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAddComment";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnTicketingApplyNewComment"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnAddComment_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Red warning with text from TicketingErrorMissingComment, built with Visible false. An
        /// invisible control renders no markup at all, so the warning appears only after server
        /// code sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblCommentWarning() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCommentWarning = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCommentWarning";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Visible = false;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingErrorMissingComment"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body of upTicket: the hidden ticket field, the details table, then a
        /// right-aligned div with the comment box, hours box, checkbox, apply button and warning.
        /// Every field it assigns, from hdnTicketID to lblCommentWarning, stays null until upTicket
        /// instantiates this template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n        "));
            System.Web.UI.WebControls.HiddenField @__ctrl1 = this.@__BuildControlhdnTicketID();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n        "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl2 = this.@__BuildControlTable1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        <div style=\"padding:10px;width:90%;margin:auto;text-align:righ" +
                        "t;\">\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltxtComment();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltxtTimeSpent();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            <br />\r\n\r\n            "));
            System.Web.UI.WebControls.CheckBox @__ctrl7 = this.@__BuildControlcbCommentType();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            <br />\r\n            <br />\r\n\r\n            "));
            System.Web.UI.WebControls.Button @__ctrl8 = this.@__BuildControlbtnAddComment();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <br />\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControllblCommentWarning();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
        }
        
        /// <summary>
        /// Conditional update panel around the ticket details and the comment form, so that region
        /// can be refreshed on its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlupTicket() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upTicket = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upTicket";
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel with ID panelTicketDetails placing upTicket inside the sidebar, after the category
        /// tree panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpanelTicketDetails() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelTicketDetails = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "panelTicketDetails";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlupTicket();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Breadcrumb Literal in the navigation bar. It has no text as built, and a Literal writes
        /// its text without a wrapping tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControllitBreadCrumbs() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litBreadCrumbs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litBreadCrumbs";
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit image button with class pull-right kbButton-Enabled and tooltip from
        /// KnowledgeBase_EditArticleText; a click runs the base page's btnEditArticle_OnClick.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnEditArticle() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnEditArticle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ImageUrl = "images/editFile.png";
            @__ctrl.ID = "btnEditArticle";
            @__ctrl.CssClass = "pull-right kbButton-Enabled";
            @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_EditArticleText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnEditArticle_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete image button with the same classes and tooltip from
        /// KnowledgeBase_DeleteArticleText; a click runs the base page's btnDeleteArticle_OnClick.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnDeleteArticle() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnDeleteArticle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ImageUrl = "images/deleteFile.png";
            @__ctrl.ID = "btnDeleteArticle";
            @__ctrl.CssClass = "pull-right kbButton-Enabled";
            @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_DeleteArticleText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDeleteArticle_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Create image button with the same classes and tooltip from
        /// KnowledgeBase_CreateArticleText; a click runs the base page's btnCreateArticle_OnClick.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnCreateArticle() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnCreateArticle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ImageUrl = "images/createFile.png";
            @__ctrl.ID = "btnCreateArticle";
            @__ctrl.CssClass = "pull-right kbButton-Enabled";
            @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_CreateArticleText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnCreateArticle_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field placed first in the article container. It starts empty and carries whatever
        /// value it holds back to the server on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnArticleID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnArticleID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnArticleID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label with text from KnowledgeBase_ConfirmRemove, built invisible, so nothing is
        /// rendered for it until server code sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblDeleteConfirm() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDeleteConfirm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDeleteConfirm";
            @__ctrl.Visible = false;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_ConfirmRemove"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold heading label styled by viewHeading; it has no text as built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblViewTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblViewTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblViewTitle";
            @__ctrl.CssClass = "viewHeading";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label styled by viewLabelKey with no text set. The article fields below follow
        /// one pattern: a viewLabelKey caption followed by a viewLabelValue label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblContent() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblContent";
            @__ctrl.CssClass = "viewLabelKey";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the article content, styled by viewLabelValue; it has no text as built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblViewContent() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblViewContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblViewContent";
            @__ctrl.CssClass = "viewLabelValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the attachments, with text from SelfService_Attachments.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblAttachmentText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAttachmentText = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAttachmentText";
            @__ctrl.CssClass = "viewLabelKey";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_Attachments"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the attachments; it has no text as built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblAttachmentContent() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAttachmentContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAttachmentContent";
            @__ctrl.CssClass = "viewLabelValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the tags, with text from KnowledgeBase_Tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTags() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTags = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTags";
            @__ctrl.CssClass = "viewLabelKey";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_Tags"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the tags; it has no text as built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblViewTags() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblViewTags = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblViewTags";
            @__ctrl.CssClass = "viewLabelValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the author. Unlike the neighbouring captions, its text is the fixed literal
        /// Created By, so it does not change with the culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblAuthor() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAuthor = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAuthor";
            @__ctrl.CssClass = "viewLabelKey";
            @__ctrl.Text = "Created By";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the author; it has no text as built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblViewAuthor() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblViewAuthor = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblViewAuthor";
            @__ctrl.CssClass = "viewLabelValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the creation date, with text from KnowledgeBase_CreatedOn.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblCreateDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCreateDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCreateDate";
            @__ctrl.CssClass = "viewLabelKey";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_CreatedOn"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the creation date; it has no text as built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblViewCreateDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblViewCreateDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblViewCreateDate";
            @__ctrl.CssClass = "viewLabelValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the container placeholder in document order: the hidden delete field; an action
        /// bar and a sidebar, both with class hide; the search, tree and ticket panels; a
        /// navigation bar whose Back button calls window.top.goback() in the top window; the
        /// breadcrumbs and three article buttons; and finally the article fields. Controls outside
        /// the update panels are created directly here, so their fields are set as soon as this
        /// template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.HiddenField @__ctrl1 = this.@__BuildControlhdnDelete();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"\">\r\n   <div class=\"actionbar hide\">\r\n        <div style" +
                        "=\"width:300px;float:left; padding:5px;\">\r\n        "));
            System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n        <div style=\"float:left;\">\r\n             "));
            System.Web.UI.WebControls.ImageButton @__ctrl3 = this.@__BuildControlbtnReview();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.ImageButton @__ctrl4 = this.@__BuildControlbtnGenerateDashboard();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n        <div style=\"clear:both;\"></div>\r\n    </div>\r" +
                        "\n\r\n    <div id=\"sidebar\" class=\"sidebar hide\">\r\n    \r\n        <div clas" +
                        "s=\"advancedSearch\">\r\n        \r\n\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.DropDownList @__ctrl6 = this.@__BuildControlddlAdvancedSearch();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            System.Web.UI.WebControls.HiddenField @__ctrl7 = this.@__BuildControlhdnSearchSource();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        </div>\r\n\r\n        "));
            System.Web.UI.WebControls.Panel @__ctrl8 = this.@__BuildControltreeView();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            System.Web.UI.WebControls.Panel @__ctrl9 = this.@__BuildControlpanelTicketDetails();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n\r\n    <div id=\"navKB\" class=\"container\">\r\n        <button typ" +
                        "e=\"button\" onclick=\"window.top.goback()\" class=\"btn btn-info\">Back</button>\r" +
                        "\n        "));
            System.Web.UI.WebControls.Literal @__ctrl10 = this.@__BuildControllitBreadCrumbs();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.ImageButton @__ctrl11 = this.@__BuildControlbtnEditArticle();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.ImageButton @__ctrl12 = this.@__BuildControlbtnDeleteArticle();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.ImageButton @__ctrl13 = this.@__BuildControlbtnCreateArticle();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n    </div>\r\n    <div class=\"wrapper\">\r\n         <div cl" +
                        "ass=\"container\">   \r\n            "));
            System.Web.UI.WebControls.HiddenField @__ctrl14 = this.@__BuildControlhdnArticleID();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl15 = this.@__BuildControllblDeleteConfirm();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl16 = this.@__BuildControllblViewTitle();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            <br />\r\n            <br />\r\n\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl17 = this.@__BuildControllblContent();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl18 = this.@__BuildControllblViewContent();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            <br />\r\n            <br />\r\n\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl19 = this.@__BuildControllblAttachmentText();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <br />\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl20 = this.@__BuildControllblAttachmentContent();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            <br />\r\n            <br />\r\n\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl21 = this.@__BuildControllblTags();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl22 = this.@__BuildControllblViewTags();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            <br />\r\n\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl23 = this.@__BuildControllblAuthor();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl24 = this.@__BuildControllblViewAuthor();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            <br />\r\n\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl25 = this.@__BuildControllblCreateDate();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl26 = this.@__BuildControllblViewCreateDate();
            @__parser.AddParsedSubObject(@__ctrl26);
            // The closing markup is a literal backed by a resource slice of 996 characters
            // starting at 8266, which is 7829 + 437, where the script's second chunk ended.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8266, 996, true));
        }
        
        /// <summary>
        /// Sets the title and master page, runs InitializeCulture, then registers one template
        /// builder for each of the master page's placeholders: headscript, title and container.
        /// MasterPageFile has to be set this early because the master page is applied during page
        /// initialization, and setting it after that point throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.knowledgebase_viewarticle_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/SMTemplate.master";
            // Culture is initialized before the templates are registered, so the resource lookups
            // and CurrentCulture conversions made while the controls are built use the culture
            // chosen for the request.
            this.InitializeCulture();
            this.AddContentTemplate("headscript", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("title", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("container", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
            // Only whitespace literals are added to the page itself. With a master page, all
            // visible markup has to come through the content templates registered above.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// The order matters. The string resource pointer is set before the tree is built, because
        /// CreateResourceBasedLiteralControl and the head-script render method read slices from it.
        /// The dependencies are added after the tree is built, on every request, from the list
        /// wrapped once in the constructor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.knowledgebase_viewarticle_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.knowledgebase_viewarticle_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed number for this page type; the framework uses this value with view state
        /// to tell which page type produced it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1775798267;
        }
        
        /// <summary>
        /// IHttpHandler entry point. It only forwards to the page's own ProcessRequest, which runs
        /// the full page life cycle, including FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
