/*
 * Builds the control tree for the knowledge-base search page at "~/KnowledgeBase/default.aspx" on
 * top of the inherited KnowledgeBase_default behaviour and the "~/SMTemplate.master" master page.
 * FrameworkInitialize runs first: it points the page at the shared string resource, calls
 * __BuildControlTree, registers file dependencies and turns on request validation.
 * __BuildControlTree registers three content templates ("headscript", "title", "container") whose
 * builders call small factory methods. Each factory creates one control, stores it in the
 * inherited field of the same name, sets its properties and localized SMResources text, and
 * returns it so its caller can add it to the parent in document order. Two static fields, filled
 * by the first instance's constructor and reused afterwards, hold the string resource and the
 * dependency list.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Caching;
    
    
    /// <summary>
    /// Page handler class: the inherited KnowledgeBase_default supplies the named control fields
    /// and the click handlers wired below, and this class supplies the construction of every
    /// control and the literal text between them. Implementing IHttpHandler lets the class serve
    /// requests directly through ProcessRequest.
    /// </summary>
    public class knowledgebase_default_aspx : global::KnowledgeBase_default, System.Web.IHttpHandler {
        
        /// <summary>
        /// False until a constructor has filled both static fields below; later constructions test
        /// it and skip reading the resource and rebuilding the dependency list.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// The page's string resource as returned by ReadStringResource. FrameworkInitialize passes
        /// it to SetStringResourcePointer on every instance, and __RenderContent1 then copies fixed
        /// text blocks out of it with WriteUTF8ResourceString by offset and length, so the pointer
        /// must be set before rendering starts.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// The six dependency paths in the wrapped form returned by GetWrappedFileDependencies. It
        /// is built once and handed to AddWrappedFileDependencies for each instance in
        /// FrameworkInitialize, so every request for the page carries the same dependency set.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public knowledgebase_default_aspx() {
            // Only used inside the one-time block; later instances never allocate the array.
            string[] dependencies;
            // Set on every instance, outside the one-time block, because each page object needs
            // its own path; it matches the first dependency entry below.
            this.AppRelativeVirtualPath = "~/KnowledgeBase/default.aspx";
            // One-time setup: the string resource and the dependency list are the same for every
            // instance, so only a construction that finds the flag false reads and builds them.
            if ((global::ASP.knowledgebase_default_aspx.__initialized == false)) {
                global::ASP.knowledgebase_default_aspx.__stringResource = this.ReadStringResource();
                // Six entries: this page's markup and code file, the master page's markup and code
                // file, and the category tree user control's markup and code file. Adding or
                // removing a dependency means changing both the array length and the indexed
                // assignments.
                dependencies = new string [6];
                dependencies[0] = "~/KnowledgeBase/default.aspx";
                dependencies[1] = "~/SMTemplate.master";
                dependencies[2] = "~/SMTemplate.master.cs";
                dependencies[3] = "~/KnowledgeBase/default.aspx.cs";
                dependencies[4] = "~/KnowledgeBase/customcontrols/categoryTree.ascx";
                dependencies[5] = "~/KnowledgeBase/customcontrols/categoryTree.ascx.cs";
                // Stores the wrapped form once; FrameworkInitialize reuses it rather than wrapping
                // the raw paths again per request.
                global::ASP.knowledgebase_default_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is raised only after both static fields have been assigned, so an
                // instance that skips the block finds both fields already filled.
                global::ASP.knowledgebase_default_aspx.__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral1() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            // Assigning the inherited field before anything else lets code in the base class reach
            // this control by name; every factory below that assigns a this.X field follows the
            // same pattern.
            this.Literal1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal1";
            // Text comes from the global resource class "SMResources" under the given key, in the
            // current UI culture. Convert.ToString on a null object returns an empty string, so a
            // missing key yields an empty title rather than an exception.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_PageTitle"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.HiddenField __ctrl1;
            System.Web.UI.HtmlControls.HtmlTable __ctrl2;
            System.Web.UI.WebControls.Label __ctrl3;
            System.Web.UI.WebControls.TextBox __ctrl4;
            System.Web.UI.WebControls.Label __ctrl5;
            System.Web.UI.WebControls.TextBox __ctrl6;
            System.Web.UI.WebControls.CheckBox __ctrl7;
            System.Web.UI.WebControls.Button __ctrl8;
            System.Web.UI.WebControls.Label __ctrl9;
            // The LiteralControl instances between controls carry the whitespace and plain HTML
            // from the page text; removing them only changes the emitted markup, not any control
            // behaviour.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n        "));
            // Creates hdnTicketID first so it sits ahead of the visible table in the rendered
            // output.
            __ctrl1 = this.__BuildControlhdnTicketID();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n        "));
            // The seven-row ticket table built by __BuildControl__control4.
            __ctrl2 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl2);
            // Opens the padded, right-aligned div that wraps the comment form; it is closed by the
            // last literal in this method, so both literals must change together.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        <div style=\"padding:10px;width:90%;margin:auto;text-align:right;\">\r\n   " +
                        "         "));
            // Unnamed label whose AssociatedControlID ties it to txtComment.
            __ctrl3 = this.__BuildControl__control31();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            __ctrl4 = this.__BuildControltxtComment();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            __ctrl5 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            // Time-spent box is created right after its label so the label's for-target is next to
            // it in the output.
            __ctrl6 = this.__BuildControltxtTimeSpent();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            <br />\r\n\r\n            "));
            // Checkbox whose text is the "make public" resource string.
            __ctrl7 = this.__BuildControlcbCommentType();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            <br />\r\n            <br />\r\n\r\n            "));
            // Button that posts back to btnAddComment_OnClick.
            __ctrl8 = this.__BuildControlbtnAddComment();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <br />\r\n            "));
            // Warning label created hidden; it is the last control in the comment block.
            __ctrl9 = this.__BuildControllblCommentWarning();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control @__ctrl) {
            // SetRenderMethodDelegate makes the placeholder call __RenderContent1 at render time
            // in place of rendering children.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }
        
        /// <summary>
        /// Writes the head script: a stored text block, then the client IDs of ddlAdvancedSearch,
        /// hdnSearchSource, txtSearch and btnSearch spliced into jQuery selectors, then a closing
        /// stored block. The visible part copies the selected option's value into the hidden field
        /// (for example "tickets" when that option is chosen) and, on document ready, focuses
        /// txtSearch and reacts to key code 13 (Enter) by selecting btnSearch. All four fields are
        /// set by the "container" template, so they must be built before this runs or the ClientID
        /// reads throw NullReferenceException.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Copies a block of 841 bytes starting at offset 9262 from the string resource; the
            // final true is the framework's ASCII-only flag for that block.
            this.WriteUTF8ResourceString(__w, 9262, 841, true);
            // ClientID includes the naming-container prefixes added by the master page, so writing
            // it here keeps the selector matching the rendered element where a bare
            // "ddlAdvancedSearch" would not.
            __w.Write(this.ddlAdvancedSearch.ClientID);
            __w.Write(" option:selected\').val();\r\n            var hdn = $(\'#");
            // The hidden field that receives the selected search source and is posted back with
            // the form.
            __w.Write(this.hdnSearchSource.ClientID);
            __w.Write("\');\r\n            hdn.val(source);\r\n        }\r\n\r\n        $(document).ready" +
                    "(function () {\r\n            $(\'#");
            // The search box that is focused on load and watched for Enter.
            __w.Write(this.txtSearch.ClientID);
            __w.Write("\').focus().keyup(function (event) {\r\n                if (event.keyCode ==" +
                    " 13) {\r\n                    $(\"#");
            // Its ID ends the selector opened in the string above; the rest of the Enter-key
            // handler comes from the stored block that follows.
            __w.Write(this.btnSearch.ClientID);
            // Second stored block, 315 bytes from offset 10103, which completes the script text.
            this.WriteUTF8ResourceString(__w, 10103, 315, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Literal __ctrl1;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            __ctrl1 = this.__BuildControlLiteral1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnCreateArticle() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnCreateArticle = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin applies the page's stylesheet theme before the explicit settings
            // that follow, so values set here override the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ImageUrl = "images/createFile.png";
            @__ctrl.ID = "btnCreateArticle";
            // The CSS class is the only enabled/disabled marker set here; the base class can
            // switch it at run time.
            @__ctrl.CssClass = "kbButton-Enabled";
            @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_CreateArticleText"), System.Globalization.CultureInfo.CurrentCulture);
            // Handler is inherited; an ImageClickEventHandler also receives the click coordinates.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnCreateArticle_OnClick);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnEditArticle() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnEditArticle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ImageUrl = "images/editFile.png";
            @__ctrl.ID = "btnEditArticle";
            @__ctrl.CssClass = "kbButton-Disabled";
            @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_EditArticleText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnDeleteArticle() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnDeleteArticle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ImageUrl = "images/deleteFile.png";
            @__ctrl.ID = "btnDeleteArticle";
            @__ctrl.CssClass = "kbButton-Disabled";
            @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_DeleteArticleText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnReview() {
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnGenerateDashboard() {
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private knowledgebase_customcontrols_categorytree_ascx __BuildControlctrlTreeView() {
            knowledgebase_customcontrols_categorytree_ascx @__ctrl;
            @__ctrl = new knowledgebase_customcontrols_categorytree_ascx();
            this.ctrlTreeView = @__ctrl;
            // Must precede adding the control to its parent so the user control is fully set up
            // when parsing attaches it.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ctrlTreeView";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            knowledgebase_customcontrols_categorytree_ascx __ctrl1;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            __ctrl1 = this.__BuildControlctrlTreeView();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupTreeView() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upTreeView = @__ctrl;
            // The template builder defers building the tree control until the panel instantiates
            // its content, at which point __BuildControl__control2 runs against the panel's
            // content container.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control2);
            @__ctrl.ID = "upTreeView";
            // Conditional mode: on an asynchronous postback this panel refreshes only when one of
            // its own triggers fires or code calls Update on it, not on every postback.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControltreeView() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.treeView = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "treeView";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.UpdatePanel __ctrl1;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            __ctrl1 = this.__BuildControlupTreeView();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnTicketID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnTicketID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnTicketID";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketID() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTicketID = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTicketID";
            @__ctrl.CssClass = "ticketLabel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "ticketHeader");
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __ctrl1 = this.__BuildControllblTicketID();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control8();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketEventLabel() {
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblTicketEventLabel();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketEvent() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTicketEvent = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTicketEvent";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblTicketEvent();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control11();
            @__ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control12();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketPriorityLabel() {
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblTicketPriorityLabel();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketPriority() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTicketPriority = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTicketPriority";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblTicketPriority();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control15();
            @__ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control16();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "alternate");
            this.__BuildControl__control14(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketStatusLabel() {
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblTicketStatusLabel();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTicketStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTicketStatus";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblTicketStatus();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control19();
            @__ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control20();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control18(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketOpenLabel() {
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblTicketOpenLabel();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketOpenDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTicketOpenDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTicketOpenDate";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblTicketOpenDate();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control23();
            @__ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control24();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "alternate");
            this.__BuildControl__control22(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketDescriptionText() {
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketDescription() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTicketDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "extraPadding";
            @__ctrl.ID = "lblTicketDescription";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __ctrl1 = this.__BuildControllblTicketDescriptionText();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <br />\r\n                    "));
            __ctrl2 = this.__BuildControllblTicketDescription();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control27();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control26(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketCommentText() {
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketComments() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTicketComments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "extraPadding";
            @__ctrl.ID = "lblTicketComments";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __ctrl1 = this.__BuildControllblTicketCommentText();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <br />\r\n               " +
                        "     <div style=\"height:200px;overflow-y:scroll;overflow-x:hidden;\">\r\n     " +
                        "                   "));
            __ctrl2 = this.__BuildControllblTicketComments();
            @__parser.AddParsedSubObject(__ctrl2);
            // Closes the scrolling div opened in the literal before the comments label.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control29(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control30();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "alternate");
            this.__BuildControl__control29(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control6();
            @__ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control9();
            @__ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control13();
            @__ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control17();
            @__ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control21();
            @__ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control25();
            @__ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control28();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            @__ctrl.TemplateControl = this;
            @__ctrl.Width = "290px";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "ticketTable");
            this.__BuildControl__control5(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control31() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.AssociatedControlID = "txtComment";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_AddCommentText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtComment() {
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control32() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.AssociatedControlID = "txtTimeSpent";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingHoursSpent"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTimeSpent() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTimeSpent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTimeSpent";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbCommentType() {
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAddComment() {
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCommentWarning() {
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupTicket() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upTicket = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control3);
            // Conditional, so adding a comment or changing ticket data refreshes this panel only
            // through its own triggers or an explicit Update call.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upTicket";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelTicketDetails() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelTicketDetails = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "panelTicketDetails";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.UpdatePanel __ctrl1;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            __ctrl1 = this.__BuildControlupTicket();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSearch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "search form-control";
            @__ctrl.ID = "txtSearch";
            @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Search;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("name", "Search");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnSearch() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            // LinkButton used as the search trigger; its children are a literal with an icon span
            // and the text "Search!", and a click posts back to btnSearch_OnClick.
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "btn btnSearch";
            @__ctrl.ID = "btnSearch";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <span class=\"fa fa-search\" aria-hidden=\"true\"></sp" +
                        "an> Search!\r\n                        "));
            @__ctrl.Click += new System.EventHandler(this.btnSearch_OnClick);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.CssClass = "lblAdvancedSearch";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_SearchInText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control36() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "everything";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_EverythingText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control37() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "tickets";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_TicketsText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control36();
            @__ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control37();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlAdvancedSearch() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAdvancedSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAdvancedSearch";
            // AppendDataBoundItems keeps the two fixed options when data binding later adds items,
            // instead of replacing them.
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.CssClass = "ddlAdvancedSearchDefault";
            this.__BuildControl__control35(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnSearchSource() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnSearchSource = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnSearchSource";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control38() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "searchtip";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_SearchTip1"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control39() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "searchtip";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_SearchTip2"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control40() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "searchtip";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_SearchTip3"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control41() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "searchtip";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_SearchTip4"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control34(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.TextBox __ctrl1;
            System.Web.UI.WebControls.LinkButton __ctrl2;
            System.Web.UI.WebControls.Label __ctrl3;
            System.Web.UI.WebControls.DropDownList __ctrl4;
            System.Web.UI.WebControls.HiddenField __ctrl5;
            System.Web.UI.WebControls.Label __ctrl6;
            System.Web.UI.WebControls.Label __ctrl7;
            System.Web.UI.WebControls.Label __ctrl8;
            System.Web.UI.WebControls.Label __ctrl9;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"input-group\">\r\n                    "));
            __ctrl1 = this.__BuildControltxtSearch();
            @__parser.AddParsedSubObject(__ctrl1);
            // btnSearch is placed inside a literal HTML button element; the open and close tags
            // are split across this literal and the one after the link.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <span class=\"input-group-btn\">\r\n                    <but" +
                        "ton class=\"btn btn-primary\" type=\"button\">\r\n                        \r\n        " +
                        "                "));
            __ctrl2 = this.__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(__ctrl2);
            // Closes the input group and opens the centered block that the final literal in this
            // method closes.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </button>\r\n                    </span>\r\n          " +
                        "      </div>\r\n                 \r\n                <br />\r\n                <br" +
                        " />\r\n\r\n                <center>\r\n                \r\n\r\n                "));
            __ctrl3 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            __ctrl4 = this.__BuildControlddlAdvancedSearch();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            __ctrl5 = this.__BuildControlhdnSearchSource();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                <div class=\"searchtips\">\r\n                    "));
            __ctrl6 = this.__BuildControl__control38();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    <br />\r\n            \r\n                    "));
            __ctrl7 = this.__BuildControl__control39();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n                    <br />\r\n            \r\n                    "));
            __ctrl8 = this.__BuildControl__control40();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n                    <br />\r\n            \r\n                    "));
            __ctrl9 = this.__BuildControl__control41();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n\r\n                </center>\r\n\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupSearch() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upSearch = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control34);
            @__ctrl.ID = "upSearch";
            // Conditional mode, as with the other two update panels.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControl__control33() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // DefaultButton makes Enter inside this panel activate btnSearch; the string must
            // match that control's ID or the panel throws when it looks the button up at render.
            @__ctrl.DefaultButton = "btnSearch";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.UpdatePanel __ctrl1;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            __ctrl1 = this.__BuildControlupSearch();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.ImageButton __ctrl1;
            System.Web.UI.WebControls.ImageButton __ctrl2;
            System.Web.UI.WebControls.ImageButton __ctrl3;
            System.Web.UI.WebControls.ImageButton __ctrl4;
            System.Web.UI.WebControls.ImageButton __ctrl5;
            System.Web.UI.WebControls.Panel __ctrl6;
            System.Web.UI.WebControls.Panel __ctrl7;
            System.Web.UI.WebControls.Panel __ctrl8;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n<div class=\"navbar hide\">\r\n\r\n    \r\n    "));
            // Toolbar buttons are added in the order create, edit, delete, review, dashboard,
            // which is also their on-page order.
            __ctrl1 = this.__BuildControlbtnCreateArticle();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            __ctrl2 = this.__BuildControlbtnEditArticle();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            __ctrl3 = this.__BuildControlbtnDeleteArticle();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            __ctrl4 = this.__BuildControlbtnReview();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            __ctrl5 = this.__BuildControlbtnGenerateDashboard();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n</div>\r\n\r\n<div id =\"sidebar\" class=\"col-sm-3 hide\">\r\n    "));
            // The tree view panel comes first in the sidebar, followed by the ticket details
            // panel.
            __ctrl6 = this.__BuildControltreeView();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    "));
            __ctrl7 = this.__BuildControlpanelTicketDetails();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n\r\n\r\n        <div class=\"col-lg-6 col-lg-offset-3\" style=\"text-align:ce" +
                    "nter;margin-top:20%;\">\r\n        "));
            // Search panel sits in the centered column with a 20% top margin.
            __ctrl8 = this.__BuildControl__control33();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n  \r\n\r\n\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.knowledgebase_default_aspx @__ctrl) {
            // An empty Title here leaves the page title to the "title" content template and any
            // code that sets it later.
            @__ctrl.Title = "";
            // The master page file has to be known before the page's PreInit stage ends; setting
            // it here satisfies that.
            @__ctrl.MasterPageFile = "~/SMTemplate.master";
            // Culture is initialised before any template runs, so every GetGlobalResourceObject
            // lookup in the factories above uses the request's culture.
            this.InitializeCulture();
            this.AddContentTemplate("headscript", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent1));
            this.AddContentTemplate("title", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent2));
            this.AddContentTemplate("container", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent3));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // With a master page only whitespace may sit outside content templates, so these three
            // literals hold just line breaks.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Offset 0 means the pointer is the start of the resource; the offsets passed to
            // WriteUTF8ResourceString count from there.
            this.SetStringResourcePointer(global::ASP.knowledgebase_default_aspx.__stringResource, 0);
            // Passes this page as the root, so top-level literals are added to the page itself.
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.knowledgebase_default_aspx.__fileDependencies);
            // Turns on request validation: form, query string and cookie values are checked when
            // first read, and a value the framework flags raises HttpRequestValidationException on
            // that read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 13911116;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
