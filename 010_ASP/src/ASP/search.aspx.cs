/*
 * Serves the knowledge-base search page. The class sits on top of KnowledgeBase_search, builds
 * every server control of the page in code, wires their events to handlers from that base, and
 * fills three master-page content regions. The first instance loads a shared string resource and a
 * file-dependency list into static fields. FrameworkInitialize then points each instance at that
 * resource, builds the control tree and attaches the dependencies. An inline script turns browser
 * clicks into postbacks through hidden fields and hidden buttons. Most regions sit inside
 * conditional UpdatePanels, so they refresh by partial postback.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// knowledgebase_search_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class knowledgebase_search_aspx : global::KnowledgeBase_search, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances and set by the first constructor call. Because of it, the
        /// resource read and the dependency list below run only once per loaded type, and every
        /// later instance skips that block.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's static markup and script text as one shared resource. The render
        /// delegate and the literal builders read consecutive slices of it, each given by an offset
        /// and a length, rather than keeping those strings inline.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the files this page depends on. It is built once in the constructor and
        /// then attached to each instance in FrameworkInitialize, so every request reuses the same
        /// list instead of rebuilding it.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path on every instance. The static resource and dependency setup
        /// runs only while the shared flag is still false, so the costlier work happens once, not
        /// on every request.
        /// </summary>
        [DebuggerNonUserCode()]
        public knowledgebase_search_aspx() {
            this.AppRelativeVirtualPath = "~/KnowledgeBase/search.aspx";
            if ((global::ASP.knowledgebase_search_aspx.@__initialized == false)) {
                // FrameworkInitialize later passes this value to SetStringResourcePointer. The
                // constructor always runs before that call, so the field is already filled when it
                // is needed.
                global::ASP.knowledgebase_search_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                // Six entries, in three pairs of markup and its code-behind: this page, the master
                // page, and the category tree user control. Each pair matches a piece this class
                // uses: itself, MasterPageFile, and the ctrlTreeView control.
                dependencies = new string[6];
                dependencies[0] = "~/KnowledgeBase/search.aspx";
                dependencies[1] = "~/SMTemplate.master";
                dependencies[2] = "~/SMTemplate.master.cs";
                dependencies[3] = "~/KnowledgeBase/search.aspx.cs";
                dependencies[4] = "~/KnowledgeBase/customcontrols/categoryTree.ascx";
                dependencies[5] = "~/KnowledgeBase/customcontrols/categoryTree.ascx.cs";
                // Converts the virtual paths into the wrapped form that AddWrappedFileDependencies
                // takes in FrameworkInitialize.
                global::ASP.knowledgebase_search_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both static fields are assigned, so a set flag means
                // both values are ready to read.
                global::ASP.knowledgebase_search_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Builds the "headscript" region without adding any child controls. It installs a render
        /// delegate instead, so the script text is written only at render time. By then every
        /// control the script names exists and has its final ClientID.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Writes one inline script, alternating fixed text with the ClientID values of server
        /// controls. This lets browser code find elements whose rendered ids depend on the master
        /// page's naming containers. Part of the fixed text comes from the shared resource. The
        /// first slice starts at offset 0 and is 1319 long. The second starts at 1319, exactly
        /// where the first ends, and is 685 long, ending at 2004. Changing a slice length means
        /// shifting every later offset as well.
        /// </summary>
        private void @__RenderContent1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(@__w, 0, 1319, true);
            // The dropdown's ClientID joins the following " option:selected" selector. The script
            // reads the selected option's value into a variable and stores it in hdnSearchSource,
            // so the chosen search source goes to the server with the next postback.
            @__w.Write(this.ddlAdvancedSearch.ClientID);
            @__w.Write(" option:selected\').val();\r\n        var hdn = $(\'#");
            @__w.Write(this.hdnSearchSource.ClientID);
            @__w.Write("\');\r\n        hdn.val(source);\r\n    }\r\n\r\n    function viewArticle(articleid)" +
                    " {\r\n        $(\'#");
            // viewArticle first stores the clicked article id in hdnArticleID and then clicks the
            // hidden btnViewArticle. This turns a client-side click into a server postback that
            // raises btnViewArticle_OnClick, with the id ready in the hidden field. The value must
            // be written before the click, or the postback would carry the earlier id.
            @__w.Write(this.hdnArticleID.ClientID);
            @__w.Write("\').val(articleid);\r\n        $(\'#");
            @__w.Write(this.btnViewArticle.ClientID);
            @__w.Write("\').click();\r\n    }\r\n\r\n    function viewTicket(ticketid) {\r\n        $(\'#");
            // viewTicket writes into hdnArticleID rather than hdnTicketID. The handler behind
            // btnViewTicket therefore receives the ticket id in the same hidden field the article
            // handler reads.
            @__w.Write(this.hdnArticleID.ClientID);
            @__w.Write("\').val(ticketid);\r\n        $(\'#");
            @__w.Write(this.btnViewTicket.ClientID);
            @__w.Write("\').click();\r\n    }\r\n\r\n    function viewAsset(assetid) {\r\n        $(\'#");
            // viewAsset also writes into hdnArticleID. Before clicking btnViewAsset it adds the
            // "loading" class to the body, so the loading style is already applied when the
            // postback starts.
            @__w.Write(this.hdnArticleID.ClientID);
            @__w.Write("\').val(assetid);\r\n        $(\'body\').addClass(\'loading\');\r\n        $(\'#");
            @__w.Write(this.btnViewAsset.ClientID);
            @__w.Write("\').click();\r\n    }\r\n\r\n    function changePage(e) {\r\n        var pageInde" +
                    "x = $(e).val();\r\n        $(\'#");
            // changePage reads the value of the element it is given and stores it in hdnPageIndex.
            // It then clicks the hidden btnPager and returns false, so the element's own default
            // action does not also run. Example: a pager element whose value is 3 leaves "3" in
            // hdnPageIndex for btnPager_OnClick to read on the server.
            @__w.Write(this.hdnPageIndex.ClientID);
            @__w.Write("\').val(pageIndex);\r\n        $(\'#");
            @__w.Write(this.btnPager.ClientID);
            @__w.Write("\').click();\r\n        return false;\r\n    }\r\n\r\n    $(document).ready(functi" +
                    "on () {\r\n        $(\'#");
            // When the document is ready, a keyup handler on the search box checks for key code
            // 13, the Enter key, and targets btnSearch by its ClientID.
            @__w.Write(this.txtSearch.ClientID);
            @__w.Write("\').keyup(function (event) {\r\n            if (event.keyCode == 13) {\r\n         " +
                    "       $(\"#");
            @__w.Write(this.btnSearch.ClientID);
            // Second resource slice: it starts at 1319, where the first slice ended, and is 685
            // long. It is written between two writes of btnSearch's ClientID.
            this.WriteUTF8ResourceString(@__w, 1319, 685, true);
            // The script first removes any handlers already bound to btnSearch with off(), then
            // binds one click handler with on(). Running this block again therefore replaces the
            // handler instead of stacking copies. The handler adds the "loading" class to the body
            // when the search button is clicked.
            @__w.Write(this.btnSearch.ClientID);
            @__w.Write("\").off();\r\n        $(\"#");
            @__w.Write(this.btnSearch.ClientID);
            @__w.Write("\").on(\'click\', function (e) {\r\n            $(\'body\').addClass(\'loading\');\r\n        });\r\n" +
                    "    }\r\n    function OnBeginRequest(sender, args) {\r\n        $(\'.grdSearchResults" +
                    " tr td\').addClass(\'Background\');\r\n        hdnResultCount = $get(\'");
            // OnBeginRequest adds the Background class to the result cells and saves the current
            // value of the hdnResultCount field into a script variable of the same name.
            // endRequest removes the class and writes the saved value back into the field. So a
            // partial postback ends with the field holding the value it had when the request
            // began.
            @__w.Write(this.hdnResultCount.ClientID);
            @__w.Write("\').value;\r\n    }\r\n    function endRequest(sender, args) {\r\n        $(\'.grdSear" +
                    "chResults tr td\').removeClass(\'Background\');\r\n        $get(\'");
            @__w.Write(this.hdnResultCount.ClientID);
            @__w.Write("\').value = hdnResultCount;\r\n    }  \r\n</script>\r\n\r\n");
        }
        
        /// <summary>
        /// Builds the page title literal and stores it in Literal1. Its text comes from the
        /// SMResources key KnowledgeBase_PageTitle. Convert.ToString with the current culture turns
        /// the returned object into a string, and a null lookup result into an empty string.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlLiteral1() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Literal1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal1";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_PageTitle"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the "title" region with the title literal between two whitespace literals. They
        /// are added in that order so the rendered spacing matches the markup layout.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            @__ctrl1 = this.@__BuildControlLiteral1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Image button for creating an article; its click raises btnCreateArticle_OnClick.
        /// ApplyStyleSheetSkin runs before the explicit property assignments, so the image, class
        /// and tooltip set here take precedence over any theme skin values. The tooltip is read
        /// from the SMResources resources for the current culture.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlbtnCreateArticle() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnCreateArticle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ImageUrl = "images/createFile.png";
            @__ctrl.ID = "btnCreateArticle";
            @__ctrl.CssClass = " kbButton-Enabled";
            @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_CreateArticleText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnCreateArticle_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// The edit button starts with the kbButton-Disabled class, unlike the create, review and
        /// dashboard buttons, which start enabled. This builder attaches no Click handler to it.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlbtnEditArticle() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnEditArticle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ImageUrl = "images/editFile.png";
            @__ctrl.ID = "btnEditArticle";
            @__ctrl.CssClass = " kbButton-Disabled";
            @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_EditArticleText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Built the same way as the edit button: the kbButton-Disabled class, a localized tooltip,
        /// and no Click handler attached in this builder.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlbtnDeleteArticle() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnDeleteArticle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ImageUrl = "images/deleteFile.png";
            @__ctrl.ID = "btnDeleteArticle";
            @__ctrl.CssClass = " kbButton-Disabled";
            @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_DeleteArticleText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Administration button with the gear image; its click raises btnReview_OnClick. Like the
        /// other toolbar buttons it goes into the block with the "hide" class in the container
        /// region.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlbtnReview() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnReview = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ImageUrl = "images/gear.png";
            @__ctrl.ID = "btnReview";
            @__ctrl.CssClass = " kbButton-Enabled";
            @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_Administration"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnReview_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Dashboard button with the graph image; its click goes to btnGenerateDashboard_OnClick.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlbtnGenerateDashboard() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnGenerateDashboard = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ImageUrl = "images/graph.png";
            @__ctrl.ID = "btnGenerateDashboard";
            @__ctrl.CssClass = " kbButton-Enabled";
            @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_DashboardText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnGenerateDashboard_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption shown next to the search source dropdown. It gets no ID and is not stored in a
        /// field, so page code cannot reach it by name; only its localized text and CSS class are
        /// set.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.CssClass = "lblAdvancedSearch";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_SearchInText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// First dropdown item. Its value is the fixed string "everything" while its text is
        /// localized, so server code can compare the posted value the same way in any culture.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control4() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "everything";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_EverythingText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second dropdown item, with the fixed value "tickets". These two values are what the
        /// script copies into hdnSearchSource.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "tickets";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_TicketsText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the items in order, so "everything" comes first. A dropdown with nothing selected
        /// renders its first item as the selection.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// AppendDataBoundItems is true, so if the list is later bound to data, the bound items are
        /// added after the two fixed items instead of replacing them. The fixed items are added
        /// here, before any binding can run.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlAdvancedSearch() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlAdvancedSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "ddlAdvancedSearch";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.CssClass = "ddlAdvancedSearch";
            this.@__BuildControl__control3(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives the selected dropdown value from the script and carries it to the server as a
        /// form field on postback.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnSearchSource() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnSearchSource = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnSearchSource";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the category tree user control and stores it in ctrlTreeView.
        /// InitializeAsUserControl(this.Page) ties it to this page before its ID is set and before
        /// it is placed in the update panel's template.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::ASP.knowledgebase_customcontrols_categorytree_ascx @__BuildControlctrlTreeView() {
            global::ASP.knowledgebase_customcontrols_categorytree_ascx @__ctrl;
            @__ctrl = new global::ASP.knowledgebase_customcontrols_categorytree_ascx();
            this.ctrlTreeView = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "ctrlTreeView";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upTreeView: the tree control between two whitespace literals. The
        /// delegate runs when the panel instantiates its template, not when the template is
        /// assigned.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control6(global::System.Web.UI.Control @__ctrl) {
            global::ASP.knowledgebase_customcontrols_categorytree_ascx @__ctrl1;
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            @__ctrl1 = this.@__BuildControlctrlTreeView();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Conditional update mode: in a partial postback this panel is re-rendered only when the
        /// postback comes from one of its triggers or child controls, or when server code calls
        /// Update(). Otherwise the browser keeps its current content.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupTreeView() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upTreeView = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "upTreeView";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain Panel that wraps upTreeView. Its ID, treeView, names this wrapper; the tree
        /// control itself is ctrlTreeView.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel @__BuildControltreeView() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.treeView = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "treeView";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            global::System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.@__BuildControlupTreeView();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field at the top of the ticket panel's template. The inline script writes ticket
        /// ids into hdnArticleID, not into this field.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnTicketID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnTicketID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnTicketID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the ticket table header. No text is set here, so it stays empty until
        /// run-time code fills it.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTicketID() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTicketID = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "lblTicketID";
            @__ctrl.CssClass = "ticketLabel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header cell that spans both columns of the two-column ticket table. The class is set
        /// through IAttributeAccessor because HtmlTableCell has no CssClass property.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "ticketHeader");
            @__ctrl.ColSpan = 2;
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblTicketID();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The header row holds only the one spanning cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control10(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// First table row: the ticket header.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the event row, with text from the resource key
        /// DashboardEventSummaryEvCatHeader.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTicketEventLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTicketEventLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.CssClass = "ticketLabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.ID = "lblTicketEventLabel";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardEventSummaryEvCatHeader"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell with no surrounding whitespace literals, so the cell contains only the
        /// label.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblTicketEventLabel();
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the event row. Its text is left empty here for run-time code to fill.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTicketEvent() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTicketEvent = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "lblTicketEvent";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell for the event row, holding only the value label.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblTicketEvent();
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// The caption cell goes first and the value cell second, giving the two columns the header
        /// cell spans.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control13(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Event row made of a caption cell and a value cell. The priority, status and open-date
        /// rows repeat this layout: a bold caption from a resource key in the first column and an
        /// empty value label in the second.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the priority row, with text from Admin_TixAndEvts_PriorityText.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTicketPriorityLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTicketPriorityLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.CssClass = "ticketLabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.ID = "lblTicketPriorityLabel";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_PriorityText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblTicketPriorityLabel();
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the priority row, filled at run time.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTicketPriority() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTicketPriority = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "lblTicketPriority";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblTicketPriority();
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// The priority row's cells: caption first, then value.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control17(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// The priority row carries the "alternate" class. Across the seven rows the classes run
        /// plain, plain, alternate, plain, alternate, plain, alternate, so striping is fixed in
        /// markup rather than computed.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control16() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "alternate");
            this.@__BuildControl__control17(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the status row. Its text reuses the key AssetManagementStatusLbl.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTicketStatusLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTicketStatusLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "lblTicketStatusLabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.CssClass = "ticketLabel";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementStatusLbl"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control22() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblTicketStatusLabel();
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the status row, filled at run time.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTicketStatus() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTicketStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "lblTicketStatus";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblTicketStatus();
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control21(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Fourth row, status, with no extra class.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control21(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the open-date row, from TicketingOpenDateColumnHeading.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTicketOpenLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTicketOpenLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "lblTicketOpenLabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.CssClass = "ticketLabel";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingOpenDateColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control26() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblTicketOpenLabel();
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the open date. Any date formatting happens wherever its text is set.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTicketOpenDate() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTicketOpenDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "lblTicketOpenDate";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control27() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblTicketOpenDate();
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control25(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Fifth row, open date, with the "alternate" class.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control24() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "alternate");
            this.@__BuildControl__control25(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the description block, from TicketingSummaryColumnHeading.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTicketDescriptionText() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTicketDescriptionText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.CssClass = "ticketLabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.ID = "lblTicketDescriptionText";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingSummaryColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Description value label with the extraPadding class, filled at run time.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTicketDescription() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTicketDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.CssClass = "extraPadding";
            @__ctrl.ID = "lblTicketDescription";
            return @__ctrl;
        }
        
        /// <summary>
        /// Description cell spanning both columns. It stacks the caption, two line breaks and the
        /// description label, so long text uses the full table width.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control30() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblTicketDescriptionText();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        <br />\r\n                        <br />\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblTicketDescription();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control29(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl1);
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control28() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control29(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the comments block, from TicketingTab3Text_Comments.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTicketCommentText() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTicketCommentText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.CssClass = "ticketLabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.ID = "lblTicketCommentText";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingTab3Text_Comments"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Comments value label with extraPadding, filled at run time.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTicketComments() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTicketComments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.CssClass = "extraPadding";
            @__ctrl.ID = "lblTicketComments";
            return @__ctrl;
        }
        
        /// <summary>
        /// Comments cell spanning both columns. The label sits inside a div that is 200px tall,
        /// scrolls vertically and hides horizontal overflow, so a long comment history scrolls
        /// instead of stretching the table.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control33() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    \r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblTicketCommentText();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        <br />\r\n                        <br />\r\n                        <div" +
                        " style=\"height:200px;overflow-y:scroll;overflow-x:hidden;\">\r\n                  " +
                        "          "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblTicketComments();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        </div>\r\n                    "));
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control32(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Seventh and last row, comments, with the "alternate" class.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control31() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "alternate");
            this.@__BuildControl__control32(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the seven rows in display order: header, event, priority, status, open date,
        /// description, comments. Reordering these Add calls reorders the rendered rows and changes
        /// which rows appear striped.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl7;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl3);
            @__ctrl4 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl4);
            @__ctrl5 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl5);
            @__ctrl6 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl6);
            @__ctrl7 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl7);
        }
        
        /// <summary>
        /// Ticket details table, 290px wide. HtmlTable has no CssClass property, so the class is
        /// set as a raw attribute.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControlTable1() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.Table1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Table1";
            @__ctrl.Width = "290px";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "ticketTable");
            this.@__BuildControl__control8(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the comment box. AssociatedControlID makes the label render as a label
        /// element pointing at the text box's client id. It is looked up by server ID, so renaming
        /// txtComment without updating this value makes rendering fail when the control cannot be
        /// found.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "Label1";
            @__ctrl.AssociatedControlID = "txtComment";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_AddCommentText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-line comment text box that fills the width of its container.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtComment() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtComment = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "txtComment";
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the hours box, linked by AssociatedControlID to txtTimeSpent in the same way
        /// as the comment label.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "Label2";
            @__ctrl.AssociatedControlID = "txtTimeSpent";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingHoursSpent"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Narrow 25px text box for the hours spent. It takes free text, and this builder adds no
        /// validator to it.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtTimeSpent() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTimeSpent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "txtTimeSpent";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(25D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox whose localized caption comes from TicketingCommentMakePublic. TextAlign.Left
        /// renders the caption before the box rather than after it.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcbCommentType() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.cbCommentType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "cbCommentType";
            @__ctrl.TextAlign = global::System.Web.UI.WebControls.TextAlign.Left;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingCommentMakePublic"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Button that submits a new comment; its click raises btnAddComment_OnClick. It sits
        /// inside upTicket, so the postback it starts is a partial postback for that panel.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnAddComment() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnAddComment = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "btnAddComment";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnTicketingApplyNewComment"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnAddComment_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Red warning shown when no comment is entered. It starts with Visible false, and an
        /// invisible control renders nothing, so it appears only after server code sets Visible to
        /// true in a request.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCommentWarning() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCommentWarning = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "lblCommentWarning";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Visible = false;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingErrorMissingComment"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upTicket. It adds, in order: hdnTicketID, the ticket table, then a
        /// right-aligned div with the comment caption and box, the hours caption and box, the
        /// public checkbox, the add button and the warning. Whitespace and line-break literals
        /// between them reproduce the markup layout.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control7(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.WebControls.HiddenField @__ctrl1;
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl2;
            global::System.Web.UI.WebControls.Label @__ctrl3;
            global::System.Web.UI.WebControls.TextBox @__ctrl4;
            global::System.Web.UI.WebControls.Label @__ctrl5;
            global::System.Web.UI.WebControls.TextBox @__ctrl6;
            global::System.Web.UI.WebControls.CheckBox @__ctrl7;
            global::System.Web.UI.WebControls.Button @__ctrl8;
            global::System.Web.UI.WebControls.Label @__ctrl9;
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    \r\n            "));
            @__ctrl1 = this.@__BuildControlhdnTicketID();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        \r\n            "));
            @__ctrl2 = this.@__BuildControlTable1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\r\n            <div style=\"padding:10px;width:90%;margin:auto;text-align:righ" +
                        "t;\">\r\n                "));
            @__ctrl3 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            @__ctrl4 = this.@__BuildControltxtComment();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\r\n                "));
            @__ctrl5 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            @__ctrl6 = this.@__BuildControltxtTimeSpent();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            \r\n                <br />\r\n\r\n                "));
            @__ctrl7 = this.@__BuildControlcbCommentType();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            \r\n                <br />\r\n                <br />\r\n\r\n                "));
            @__ctrl8 = this.@__BuildControlbtnAddComment();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                <br />\r\n                "));
            @__ctrl9 = this.@__BuildControllblCommentWarning();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            </div>\r\n        "));
        }
        
        /// <summary>
        /// Conditional update panel around the ticket details. Server code refreshes it by calling
        /// Update(), or it refreshes when one of its child controls posts back.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupTicket() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upTicket = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upTicket";
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel that wraps upTicket. It is placed in the container region's block with the "hide"
        /// class.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpanelTicketDetails() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.panelTicketDetails = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "panelTicketDetails";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            global::System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.@__BuildControlupTicket();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// One page-level hidden field shared by viewArticle, viewTicket and viewAsset; the three
        /// hidden buttons that follow read it on the server. It sits outside every update panel, so
        /// partial refreshes of those panels do not replace it.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnArticleID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnArticleID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnArticleID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden with the "hide" class rather than Visible false. The button must still render so
        /// the script can find it by ClientID and click it. Its click raises
        /// btnViewArticle_OnClick.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnViewArticle() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnViewArticle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "btnViewArticle";
            @__ctrl.CssClass = "hide";
            @__ctrl.Click += new System.EventHandler(this.btnViewArticle_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden button clicked by viewTicket; it raises btnViewTicket_OnClick.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnViewTicket() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnViewTicket = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "btnViewTicket";
            @__ctrl.CssClass = "hide";
            @__ctrl.Click += new System.EventHandler(this.btnViewTicket_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden button clicked by viewAsset. Unlike the others, its handler is named
        /// btnViewAsset_Click.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnViewAsset() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnViewAsset = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "btnViewAsset";
            @__ctrl.CssClass = "hide";
            @__ctrl.Click += new System.EventHandler(this.btnViewAsset_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Search box with AutoPostBack false, so typing in it or leaving it does not post back. A
        /// search starts from the Enter key handling or from btnSearch.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtSearch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "txtSearch";
            @__ctrl.CssClass = "search form-control";
            @__ctrl.AutoPostBack = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Search link button. Its content is a parsed child literal holding an icon span and the
        /// word "Search!", so that literal is rendered instead of a Text value. The server click
        /// goes to btnSearch_OnClick, and the script also binds a client click handler that adds
        /// the "loading" class.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlbtnSearch() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "btnSearch";
            @__ctrl.CssClass = "btn btnSearch";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            <span class=\"fa fa-search\" aria-hidden=\"true\"></sp" +
                        "an> Search!\r\n                        "));
            @__ctrl.Click += new System.EventHandler(this.btnSearch_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for UpdatePanel1: an input-group div with the search box, markup wrapping
        /// the button, and btnSearch. The closing markup comes from the resource slice that starts
        /// at 2004, where the script's second slice ended. That slice is 883 long and ends at 2887,
        /// where the container region's first slice begins.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control34(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            global::System.Web.UI.WebControls.LinkButton @__ctrl2;
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                <div class=\"input-group\">\r\n                    "));
            @__ctrl1 = this.@__BuildControltxtSearch();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    <span class=\"input-group-btn\">\r\n                       \r\n  " +
                        "                  <button class=\"btn btn-primary\" type=\"button\">\r\n         " +
                        "               "));
            @__ctrl2 = this.@__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2004, 883, true));
        }
        
        /// <summary>
        /// Conditional update panel around the search box and button.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control34));
            @__ctrl.ID = "UpdatePanel1";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// DefaultButton names btnSearch by server ID, so pressing Enter in a field inside this
        /// panel submits through btnSearch. The button sits inside UpdatePanel1 within this panel.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel1() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "Panel1";
            @__ctrl.DefaultButton = "btnSearch";
            @__ctrl.CssClass = "pull-left";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            global::System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Result-count label. It is outside every update panel, so only a full postback or
        /// explicit run-time handling changes what the browser shows.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSearchResultsFound() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSearchResultsFound = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "lblSearchResultsFound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 0: the articleID field. The "hide" class is applied to its item cells, so the
        /// value is rendered into the page but not shown.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control37() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "articleID";
            @__ctrl.ItemStyle.CssClass = "hide";
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 1: the title field, also rendered into a hidden cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control38() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "title";
            @__ctrl.ItemStyle.CssClass = "hide";
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 2: the sectionContent field, rendered into a hidden cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control39() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "sectionContent";
            @__ctrl.ItemStyle.CssClass = "hide";
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row hidden field. It reuses the ID "hdnArticleID", but each grid row is its own
        /// naming container, so its ClientID differs from the page-level field the script writes
        /// to. It is not stored in a field and can only be reached within its row.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control42() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnArticleID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row title label with the searchLabelTitle class; its text is set at run time.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control43() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "lblArticleTitle";
            @__ctrl.CssClass = "searchLabelTitle";
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row description label with the searchLabelDescription class, filled at run time.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control44() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "lblDescription";
            @__ctrl.CssClass = "searchLabelDescription";
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row tags caption, with localized text from KnowledgeBase_Tags.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control45() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "lblTagsLabel";
            @__ctrl.CssClass = "searchLabelTag1";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_Tags"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row tags value label with the searchLabelTag2 class, filled at run time.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control46() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "lblTags";
            @__ctrl.CssClass = "searchLabelTag2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body. It runs once for each row the grid creates and adds the hidden field
        /// and four labels between whitespace literals, in that order.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control41(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.WebControls.HiddenField @__ctrl1;
            global::System.Web.UI.WebControls.Label @__ctrl2;
            global::System.Web.UI.WebControls.Label @__ctrl3;
            global::System.Web.UI.WebControls.Label @__ctrl4;
            global::System.Web.UI.WebControls.Label @__ctrl5;
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            @__ctrl1 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            @__ctrl2 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            @__ctrl3 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            @__ctrl4 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            @__ctrl5 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Sets the searchRows class on the template column's item cells.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control47(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "searchRows";
        }
        
        /// <summary>
        /// Column 3, the only visible column. A bindable template builder is used with a null
        /// extract method, so no two-way bound values are collected back from the template.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control40() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control41), null);
            this.@__BuildControl__control47(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 4: the weight field, rendered into a hidden cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control48() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "weight";
            @__ctrl.ItemStyle.CssClass = "hide";
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the column order: articleID at index 0, title at 1, sectionContent at 2, the
        /// visible template at 3 and weight at 4. Code that reads a row's Cells by index depends on
        /// this order; for example, weight is in Cells[4].
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control36(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.BoundField @__ctrl1;
            global::System.Web.UI.WebControls.BoundField @__ctrl2;
            global::System.Web.UI.WebControls.BoundField @__ctrl3;
            global::System.Web.UI.WebControls.TemplateField @__ctrl4;
            global::System.Web.UI.WebControls.BoundField @__ctrl5;
            @__ctrl1 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl3);
            @__ctrl4 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl4);
            @__ctrl5 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Results grid with AutoGenerateColumns false, so only the five columns above appear.
        /// DataKeyNames makes DataKeys[i] carry the articleID of row i. With view state off, rows
        /// are not restored on postback, so the grid stays empty unless it is bound again in that
        /// request. Paging is off; the page runs its own pager through searchPager, btnPager and
        /// hdnPageIndex.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlgrdSearchResults() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.grdSearchResults = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "grdSearchResults";
            @__ctrl.CssClass = "grdSearchResults";
            @__ctrl.PagerStyle.CssClass = "grdSearchResultsPager";
            @__ctrl.AllowPaging = false;
            @__ctrl.ShowHeader = false;
            @__ctrl.ShowFooter = false;
            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.DataKeyNames = new string[] {
                    "articleID"};
            @__ctrl.EnableViewState = false;
            this.@__BuildControl__control36(@__ctrl.Columns);
            @__ctrl.RowCreated += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdSearchResults_OnRowCreated);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdSearchResults_OnRowDataBound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.grdSearchResults_OnSelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loading image, 45px high, shown inside the progress template.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control50() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ImageUrl = "images/ajax-loader-large.gif";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(45D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Progress template: the loading image inside a div with the "loading" class.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control49(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.WebControls.Image @__ctrl1;
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        <div class =\"loading\">\r\n                            "));
            @__ctrl1 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        </div>\r\n                    "));
        }
        
        /// <summary>
        /// No AssociatedUpdatePanelID is set, so this progress indicator shows during any
        /// asynchronous postback on the page, not only those of the results panel.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.UpdateProgress @__BuildControlupSearchProgress() {
            global::System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdateProgress();
            this.upSearchProgress = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ProgressTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control49));
            @__ctrl.ID = "upSearchProgress";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upSearchResults: the grid, then the progress indicator, separated by
        /// whitespace literals.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control35(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.WebControls.GridView @__ctrl1;
            global::System.Web.UI.UpdateProgress @__ctrl2;
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            @__ctrl1 = this.@__BuildControlgrdSearchResults();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            @__ctrl2 = this.@__BuildControlupSearchProgress();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Conditional update panel around the results. The grid refreshes in a partial postback
        /// only when this panel is updated.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupSearchResults() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upSearchResults = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control35));
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upSearchResults";
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty placeholder for the pager. This builder adds nothing to it, so any page links are
        /// added at run time.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlsearchPager() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.searchPager = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "searchPager";
            return @__ctrl;
        }
        
        /// <summary>
        /// Pager button that the script's changePage clicks. It is placed inside a div with
        /// display:none, so it stays on the page but cannot be seen. Its click raises
        /// btnPager_OnClick.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnPager() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnPager = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "btnPager";
            @__ctrl.Click += new System.EventHandler(this.btnPager_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upSearchPager: a one-cell pager table holding the placeholder and the
        /// hidden pager button.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control51(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            global::System.Web.UI.WebControls.Button @__ctrl2;
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                <table class=\"table table-pager\">\r\n                    <tr>\r\n             " +
                        "       <td>\r\n                        "));
            @__ctrl1 = this.@__BuildControlsearchPager();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        <div style=\"display:none;\">\r\n                         " +
                        "   "));
            @__ctrl2 = this.@__BuildControlbtnPager();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        </div>\r\n                    </td>\r\n       " +
                        "             </tr>\r\n                </table>\r\n            "));
        }
        
        /// <summary>
        /// Conditional update panel around the pager, kept apart from the results panel so each can
        /// be refreshed on its own.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupSearchPager() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upSearchPager = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control51));
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upSearchPager";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field written by changePage and read on the server as the requested page index.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnPageIndex() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnPageIndex = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnPageIndex";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field whose value the inline script saves when an asynchronous request begins and
        /// restores when it ends.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnResultCount() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnResultCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnResultCount";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the "container" region. It first adds a block with the "hide" class holding the
        /// toolbar buttons, the source caption, the dropdown, hdnSearchSource, the tree panel and
        /// the ticket panel. It then adds a visible wrapper with hdnArticleID, the three hidden
        /// view buttons, the search panel, the count label, the results and pager panels, and the
        /// two hidden fields. Children are added in markup order, which is the order they render
        /// in.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControlContent3(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.WebControls.ImageButton @__ctrl1;
            global::System.Web.UI.WebControls.ImageButton @__ctrl2;
            global::System.Web.UI.WebControls.ImageButton @__ctrl3;
            global::System.Web.UI.WebControls.ImageButton @__ctrl4;
            global::System.Web.UI.WebControls.ImageButton @__ctrl5;
            global::System.Web.UI.WebControls.Label @__ctrl6;
            global::System.Web.UI.WebControls.DropDownList @__ctrl7;
            global::System.Web.UI.WebControls.HiddenField @__ctrl8;
            global::System.Web.UI.WebControls.Panel @__ctrl9;
            global::System.Web.UI.WebControls.Panel @__ctrl10;
            global::System.Web.UI.WebControls.HiddenField @__ctrl11;
            global::System.Web.UI.WebControls.Button @__ctrl12;
            global::System.Web.UI.WebControls.Button @__ctrl13;
            global::System.Web.UI.WebControls.Button @__ctrl14;
            global::System.Web.UI.WebControls.Panel @__ctrl15;
            global::System.Web.UI.WebControls.Label @__ctrl16;
            global::System.Web.UI.UpdatePanel @__ctrl17;
            global::System.Web.UI.UpdatePanel @__ctrl18;
            global::System.Web.UI.WebControls.HiddenField @__ctrl19;
            global::System.Web.UI.WebControls.HiddenField @__ctrl20;
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\r\n\r\n\r\n        <div class=\"col-sm-12 hide\" >\r\n            \r\n            <div clas" +
                        "s=\"col-md-8\">\r\n                "));
            @__ctrl1 = this.@__BuildControlbtnCreateArticle();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            @__ctrl2 = this.@__BuildControlbtnEditArticle();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            @__ctrl3 = this.@__BuildControlbtnDeleteArticle();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            @__ctrl4 = this.@__BuildControlbtnReview();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            @__ctrl5 = this.@__BuildControlbtnGenerateDashboard();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Resource slice of length 453 starting at 2887, where the search template's slice
            // ended. It ends at 3340, where this region's closing slice begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2887, 453, true));
            @__ctrl6 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            @__ctrl7 = this.@__BuildControlddlAdvancedSearch();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\r\n            "));
            @__ctrl8 = this.@__BuildControlhdnSearchSource();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        </div>\r\n\r\n        "));
            @__ctrl9 = this.@__BuildControltreeView();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\r\n        "));
            @__ctrl10 = this.@__BuildControlpanelTicketDetails();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    </div>\r\n\r\n    <div class=\"col-lg-12\" id=\"navKB\"></div>\r\n    <div" +
                        " class=\"wrapper\">\r\n        <div class=\"container\" style=\"margin-top:15px;\">\r\n  " +
                        "          "));
            @__ctrl11 = this.@__BuildControlhdnArticleID();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            @__ctrl12 = this.@__BuildControlbtnViewArticle();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            @__ctrl13 = this.@__BuildControlbtnViewTicket();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            @__ctrl14 = this.@__BuildControlbtnViewAsset();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\r\n            "));
            @__ctrl15 = this.@__BuildControlPanel1();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    \r\n            "));
            @__ctrl16 = this.@__BuildControllblSearchResultsFound();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        \r\n            <br />\r\n            <br />\r\n\r\n            \r\n      " +
                        "      "));
            @__ctrl17 = this.@__BuildControlupSearchResults();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            \r\n            \r\n            <br />\r\n            <br />\r\n\r\n   " +
                        "         \r\n            "));
            @__ctrl18 = this.@__BuildControlupSearchPager();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            @__ctrl19 = this.@__BuildControlhdnPageIndex();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            @__ctrl20 = this.@__BuildControlhdnResultCount();
            @__parser.AddParsedSubObject(@__ctrl20);
            // Closing resource slice: it starts at 3340 and is 890 long, ending at offset 4230,
            // and it holds the markup that follows the hidden fields.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3340, 890, true));
        }
        
        /// <summary>
        /// Builds the page-level tree. It sets an empty title and the master page, applies the
        /// culture, and registers the three content templates. The three whitespace literals are
        /// the only direct children of the page.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControlTree(knowledgebase_search_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/SMTemplate.master";
            // Runs before the content templates are instantiated, so the resource lookups with the
            // current culture inside those templates use the culture it sets.
            this.InitializeCulture();
            // The names "headscript", "title" and "container" must match the content placeholders
            // in SMTemplate.master; a name with no matching placeholder gets no place on the page.
            this.AddContentTemplate("headscript", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("title", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("container", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Order matters here. The base setup comes first. The string resource pointer must be set
        /// before the tree is built, because the render delegate and the literal builders read
        /// slices of that resource. The shared dependencies are attached last.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.knowledgebase_search_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.knowledgebase_search_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant instead of computing a value, so it is the same for every
        /// instance and every request.
        /// </summary>
        [DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1373260357;
        }
        
        /// <summary>
        /// Handles the request by passing it straight to the base page implementation.
        /// </summary>
        [DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
