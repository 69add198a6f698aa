/*
 * Builds the ticket view page's control tree in code. FrameworkInitialize passes three content
 * placeholders of the master page to builder methods. Each builder creates its controls, stores
 * them in the page's protected fields, and interleaves them with literal HTML in the order they
 * render. Small helpers create labels, hidden fields, image buttons and conditional UpdatePanels,
 * so each control gets the page as its template control and, where skinned, the theme skin before
 * any explicit settings. The search box, category tree and ticket details sit inside UpdatePanels
 * whose content templates run their own builders. A render delegate writes the head script at
 * render time, reading the client IDs of controls that the other builders created.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP {

    public partial class knowledgebase_viewticket_aspx {

        /// <summary>
        /// Global resource class used by every localized lookup on the page, so all resource keys
        /// below are looked up in this one resource set.
        /// </summary>
        private const string ResourceClassName = "SMResources";

        /// <summary>
        /// Records the page's app-relative path. Controls whose TemplateControl is this page
        /// resolve relative URLs such as images/createFile.png against the KnowledgeBase folder.
        /// </summary>
        public knowledgebase_viewticket_aspx() {
            AppRelativeVirtualPath = "~/KnowledgeBase/viewTicket.aspx";
        }

        /// <summary>
        /// The framework calls this before Init. The master page file and content templates have to
        /// be registered here because the master page is applied before Init.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The page title stays empty. Localized title text is supplied through the "title"
            // content template instead.
            Title = "";
            MasterPageFile = "~/SMTemplate.master";
            // Runs before any template is built, so the ResourceText lookups inside the builders
            // use the culture set here.
            InitializeCulture();
            // Each key names a content placeholder of the master page. The builders don't run
            // here; they run when the master page instantiates these templates.
            AddContentTemplate("headscript", new CompiledTemplateBuilder(BuildHeadScript));
            AddContentTemplate("title", new CompiledTemplateBuilder(BuildTitle));
            AddContentTemplate("container", new CompiledTemplateBuilder(BuildContainer));
            // Turns on request validation for the form, query string and cookie collections,
            // checked when those collections are read.
            Request.ValidateInput();
        }

        /// <summary>
        /// Looks up the key under SMResources and converts the result with the current culture.
        /// Convert.ToString turns a null result into an empty string, so a missing entry renders
        /// blank text.
        /// </summary>
        private string ResourceText(string key) {
            return Convert.ToString(GetGlobalResourceObject(ResourceClassName, key), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Goes through IParserAccessor the same way parsed markup does, so the parent control
        /// decides how it accepts the child. Static text becomes a LiteralControl.
        /// </summary>
        private static void AddLiteral(Control parent, string text) {
            ((IParserAccessor)parent).AddParsedSubObject(new LiteralControl(text));
        }

        private static void AddChild(Control parent, Control child) {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        /// <summary>
        /// Sets the template control, then applies the theme skin. Callers set properties
        /// afterwards, so their explicit values override skin values. Returns the same instance so
        /// creation and skinning fit in one expression.
        /// </summary>
        private T Skin<T>(T control) where T : Control {
            control.TemplateControl = this;
            control.ApplyStyleSheetSkin(this);
            return control;
        }

        /// <summary>
        /// Each optional argument is skipped when it is null or false. Example: AddDetailRow passes
        /// (null, null, false, key), which gives an ID-less, unstyled caption that holds only the
        /// localized text.
        /// </summary>
        private Label CreateLabel(string id, string cssClass, bool bold, string resourceKey) {
            Label label = Skin(new Label());
            if (id != null) {
                label.ID = id;
            }
            if (cssClass != null) {
                label.CssClass = cssClass;
            }
            if (bold) {
                label.Font.Bold = true;
            }
            if (resourceKey != null) {
                label.Text = ResourceText(resourceKey);
            }
            return label;
        }

        /// <summary>
        /// Hidden fields skip Skin; only the template control and ID are set.
        /// </summary>
        private HiddenField CreateHiddenField(string id) {
            HiddenField field = new HiddenField();
            field.TemplateControl = this;
            field.ID = id;
            return field;
        }

        /// <summary>
        /// The skin is applied before the properties, and every argument is assigned
        /// unconditionally, so toolTipKey must be a resource key. The relative imageUrl resolves
        /// against the page's folder.
        /// </summary>
        private ImageButton CreateImageButton(string id, string imageUrl, string cssClass, string toolTipKey) {
            ImageButton button = Skin(new ImageButton());
            button.ImageUrl = imageUrl;
            button.ID = id;
            button.CssClass = cssClass;
            button.ToolTip = ResourceText(toolTipKey);
            return button;
        }

        /// <summary>
        /// In conditional mode the panel refreshes on an async postback only when its own contents
        /// or triggers cause it, or when Update is called. The content is built when the panel
        /// instantiates the template, not inside this method.
        /// </summary>
        private static UpdatePanel CreateConditionalUpdatePanel(string id, BuildTemplateMethod buildContent) {
            UpdatePanel panel = new UpdatePanel();
            panel.ContentTemplate = new CompiledTemplateBuilder(buildContent);
            panel.ID = id;
            panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return panel;
        }

        /// <summary>
        /// Surrounds the child with whitespace literals that match the markup's indentation.
        /// Returns the same panel so the caller can add it in one expression.
        /// </summary>
        private static Panel WrapInPanel(Panel panel, Control child) {
            AddLiteral(panel, "\r\n            ");
            AddChild(panel, child);
            AddLiteral(panel, "\r\n        ");
            return panel;
        }

        /// <summary>
        /// Registers RenderHeadScript as the render method instead of adding child controls, so the
        /// script is written at render time, when the client IDs it reads are final.
        /// </summary>
        private void BuildHeadScript(Control container) {
            container.SetRenderMethodDelegate(RenderHeadScript);
        }

        /// <summary>
        /// Reads the ClientID of four fields set by BuildContainer and BuildSearchBox, so those
        /// builders must already have run; a null field would throw here. The jQuery it emits
        /// copies the selected dropdown value (everything or tickets) into hdnSearchSource on
        /// change and once on load. It also focuses the search box and clicks btnSearch when key
        /// code 13, Enter, is released in it.
        /// </summary>
        private void RenderHeadScript(HtmlTextWriter writer, Control container) {
            writer.Write("\r\n    <script type=\"text/javascript\">\r\n        function setSearchSource() {\r\n            var source = $('#");
            writer.Write(ddlAdvancedSearch.ClientID);
            writer.Write(" option:selected').val();\r\n            var hdn = $('#");
            writer.Write(hdnSearchSource.ClientID);
            writer.Write("');\r\n            hdn.val(source);\r\n        }\r\n\r\n        $(document).ready(function () {\r\n            $('#");
            writer.Write(txtSearch.ClientID);
            writer.Write("').focus().keyup(function (event) {\r\n                if (event.keyCode == 13) {\r\n                    $(\"#");
            writer.Write(btnSearch.ClientID);
            writer.Write("\")[0].click();\r\n                }\r\n            });\r\n\r\n            $('#");
            writer.Write(ddlAdvancedSearch.ClientID);
            writer.Write("').change(setSearchSource);\r\n            setSearchSource();\r\n        });\r\n    </script>\r\n");
        }

        /// <summary>
        /// Holds the localized page title between whitespace literals.
        /// </summary>
        private void BuildTitle(Control container) {
            Literal1 = new Literal();
            Literal1.TemplateControl = this;
            Literal1.ID = "Literal1";
            Literal1.Text = ResourceText("KnowledgeBase_PageTitle");
            AddLiteral(container, "\r\n    ");
            AddChild(container, Literal1);
            AddLiteral(container, "\r\n");
        }

        /// <summary>
        /// Content template of UpdatePanel1. The textbox, the advancedSearch overlay div and the
        /// link button sit inside one relatively positioned div.
        /// </summary>
        private void BuildSearchBox(Control container) {
            txtSearch = Skin(new TextBox());
            txtSearch.ID = "txtSearch";
            txtSearch.CssClass = "sm_search";

            Img1 = new HtmlImage();
            Img1.ID = "Img1";
            Img1.Alt = "search";
            Img1.Src = "images/search_white.png";
            Img1.Attributes["class"] = "searchButton";

            btnSearch = Skin(new LinkButton());
            btnSearch.ID = "btnSearch";
            // The image becomes the link's child control, so the link renders the search icon as
            // its clickable content. Clicks are handled by btnSearch_OnClick.
            AddChild(btnSearch, Img1);
            btnSearch.Click += btnSearch_OnClick;

            AddLiteral(container, "\r\n            <div style=\"position:relative\">\r\n            ");
            AddChild(container, txtSearch);
            AddLiteral(container, "\r\n            <div id=\"advancedSearch\" class=\"down-arrow-input-overlay\" ></div>\r\n            ");
            AddChild(container, btnSearch);
            AddLiteral(container, "\r\n            \r\n            </div>\r\n            ");
        }

        /// <summary>
        /// DefaultButton refers to the button by the ID string "btnSearch", so renaming the button
        /// breaks Enter-to-submit inside this panel unless this string changes too.
        /// </summary>
        private Panel CreateSearchPanel() {
            Panel1 = Skin(new Panel());
            Panel1.ID = "Panel1";
            Panel1.DefaultButton = "btnSearch";
            UpdatePanel1 = CreateConditionalUpdatePanel("UpdatePanel1", BuildSearchBox);
            return WrapInPanel(Panel1, UpdatePanel1);
        }

        /// <summary>
        /// AppendDataBoundItems keeps these two fixed items if the list is later data-bound,
        /// instead of clearing them. Their values, everything and tickets, are what the head script
        /// copies into hdnSearchSource.
        /// </summary>
        private DropDownList CreateAdvancedSearchList() {
            ddlAdvancedSearch = Skin(new DropDownList());
            ddlAdvancedSearch.ID = "ddlAdvancedSearch";
            ddlAdvancedSearch.AppendDataBoundItems = true;
            ddlAdvancedSearch.CssClass = "ddlAdvancedSearch";
            ddlAdvancedSearch.Items.Add(new ListItem(ResourceText("KnowledgeBase_EverythingText"), "everything"));
            ddlAdvancedSearch.Items.Add(new ListItem(ResourceText("KnowledgeBase_TicketsText"), "tickets"));
            return ddlAdvancedSearch;
        }

        /// <summary>
        /// Content template of upTreeView. InitializeAsUserControl runs against the page before the
        /// ID is set and the control joins the tree, so the code-created user control builds its
        /// own child controls.
        /// </summary>
        private void BuildCategoryTree(Control container) {
            ctrlTreeView = new knowledgebase_customcontrols_categorytree_ascx();
            ctrlTreeView.InitializeAsUserControl(Page);
            ctrlTreeView.ID = "ctrlTreeView";
            AddLiteral(container, "\r\n                ");
            AddChild(container, ctrlTreeView);
            AddLiteral(container, "\r\n            ");
        }

        private Panel CreateTreeViewPanel() {
            treeView = Skin(new Panel());
            treeView.ID = "treeView";
            upTreeView = CreateConditionalUpdatePanel("upTreeView", BuildCategoryTree);
            return WrapInPanel(treeView, upTreeView);
        }

        /// <summary>
        /// A colSpan of 0 or less leaves the attribute unset. Children are added in argument order.
        /// Example: CreateCell(2, whitespace, lblTicketID, whitespace) gives one cell spanning both
        /// columns, with the label between the whitespace.
        /// </summary>
        private static HtmlTableCell CreateCell(int colSpan, params Control[] children) {
            HtmlTableCell cell = new HtmlTableCell("td");
            if (colSpan > 0) {
                cell.ColSpan = colSpan;
            }
            foreach (Control child in children) {
                AddChild(cell, child);
            }
            return cell;
        }

        /// <summary>
        /// A row gets a class attribute only when cssClass isn't null. The ticket table passes
        /// "alternate" for the priority, open date and comments rows.
        /// </summary>
        private static void AddTableRow(HtmlTable table, string cssClass, params HtmlTableCell[] cells) {
            HtmlTableRow row = new HtmlTableRow();
            if (cssClass != null) {
                row.Attributes["class"] = cssClass;
            }
            foreach (HtmlTableCell cell in cells) {
                row.Cells.Add(cell);
            }
            table.Rows.Add(row);
        }

        /// <summary>
        /// Builds a fixed 290px, two-column table. First comes a header row with lblTicketID
        /// spanning both columns. Next are caption/value rows for event, priority, status and open
        /// date. Last, the description and the comments each span both columns, with the caption
        /// above the value. The value labels start with no text.
        /// </summary>
        private HtmlTable CreateTicketTable() {
            Table1 = new HtmlTable();
            Table1.TemplateControl = this;
            Table1.ID = "Table1";
            Table1.Width = "290px";
            Table1.Attributes["class"] = "ticketTable";

            lblTicketID = CreateLabel("lblTicketID", "ticketLabel", false, null);
            HtmlTableCell headerCell = CreateCell(2,
                new LiteralControl("\r\n                            "),
                lblTicketID,
                new LiteralControl("\r\n                        "));
            headerCell.Attributes["class"] = "ticketHeader";
            AddTableRow(Table1, null, headerCell);

            lblTicketEventLabel = CreateLabel("lblTicketEventLabel", "ticketLabel", true, "DashboardEventSummaryEvCatHeader");
            lblTicketEvent = CreateLabel("lblTicketEvent", null, false, null);
            AddTableRow(Table1, null, CreateCell(0, lblTicketEventLabel), CreateCell(0, lblTicketEvent));

            lblTicketPriorityLabel = CreateLabel("lblTicketPriorityLabel", "ticketLabel", true, "Admin_TixAndEvts_PriorityText");
            lblTicketPriority = CreateLabel("lblTicketPriority", null, false, null);
            AddTableRow(Table1, "alternate", CreateCell(0, lblTicketPriorityLabel), CreateCell(0, lblTicketPriority));

            lblTicketStatusLabel = CreateLabel("lblTicketStatusLabel", "ticketLabel", true, "AssetManagementStatusLbl");
            lblTicketStatus = CreateLabel("lblTicketStatus", null, false, null);
            AddTableRow(Table1, null, CreateCell(0, lblTicketStatusLabel), CreateCell(0, lblTicketStatus));

            lblTicketOpenLabel = CreateLabel("lblTicketOpenLabel", "ticketLabel", true, "TicketingOpenDateColumnHeading");
            lblTicketOpenDate = CreateLabel("lblTicketOpenDate", null, false, null);
            AddTableRow(Table1, "alternate", CreateCell(0, lblTicketOpenLabel), CreateCell(0, lblTicketOpenDate));

            lblTicketDescriptionText = CreateLabel("lblTicketDescriptionText", "ticketLabel", true, "TicketingSummaryColumnHeading");
            lblTicketDescription = CreateLabel("lblTicketDescription", "extraPadding", false, null);
            AddTableRow(Table1, null, CreateCell(2,
                new LiteralControl("\r\n                            "),
                lblTicketDescriptionText,
                new LiteralControl("\r\n                            <br />\r\n                            <br />\r\n                            "),
                lblTicketDescription,
                new LiteralControl("\r\n                        ")));

            lblTicketCommentText = CreateLabel("lblTicketCommentText", "ticketLabel", true, "TicketingTab3Text_Comments");
            lblTicketComments = CreateLabel("lblTicketComments", "extraPadding", false, null);
            // The comments label sits inside a 200px-high div that scrolls vertically, so a long
            // comment list doesn't make the table taller.
            AddTableRow(Table1, "alternate", CreateCell(2,
                new LiteralControl("\r\n                            "),
                lblTicketCommentText,
                new LiteralControl("\r\n                            <br />\r\n                            <br />\r\n                            <div style=\"height:200px;overflow-y:scroll;overflow-x:hidden;\">\r\n                                "),
                lblTicketComments,
                new LiteralControl("\r\n                            </div>\r\n                        ")));

            return Table1;
        }

        /// <summary>
        /// Content template of upTicket. All controls are created first and then appended in render
        /// order. Label1 and Label2 use AssociatedControlID, so they render as label elements tied
        /// to txtComment and txtTimeSpent; those strings must match the textbox IDs.
        /// </summary>
        private void BuildTicketDetails(Control container) {
            hdnTicketID = CreateHiddenField("hdnTicketID");

            Label1 = CreateLabel("Label1", null, false, "KnowledgeBase_AddCommentText");
            Label1.AssociatedControlID = "txtComment";

            txtComment = Skin(new TextBox());
            txtComment.ID = "txtComment";
            txtComment.TextMode = TextBoxMode.MultiLine;
            txtComment.Width = Unit.Percentage(100d);

            Label2 = CreateLabel("Label2", null, false, "TicketingHoursSpent");
            Label2.AssociatedControlID = "txtTimeSpent";

            txtTimeSpent = Skin(new TextBox());
            txtTimeSpent.ID = "txtTimeSpent";
            txtTimeSpent.Width = Unit.Pixel(25);

            cbCommentType = Skin(new CheckBox());
            cbCommentType.ID = "cbCommentType";
            cbCommentType.TextAlign = TextAlign.Left;
            cbCommentType.Text = ResourceText("TicketingCommentMakePublic");

            btnAddComment = Skin(new Button());
            btnAddComment.ID = "btnAddComment";
            btnAddComment.CssClass = "btn";
            btnAddComment.Text = ResourceText("BtnTicketingApplyNewComment");
            // Wires the comment button to btnAddComment_OnClick. The button sits inside upTicket,
            // so it belongs to that panel's content.
            btnAddComment.Click += btnAddComment_OnClick;

            // The warning already holds the missing-comment text and starts hidden in red, so
            // showing it only takes a Visible toggle.
            lblCommentWarning = CreateLabel("lblCommentWarning", null, false, "TicketingErrorMissingComment");
            lblCommentWarning.ForeColor = Color.Red;
            lblCommentWarning.Visible = false;

            AddLiteral(container, "\r\n        \r\n                ");
            AddChild(container, hdnTicketID);
            AddLiteral(container, "\r\n        \r\n                ");
            AddChild(container, CreateTicketTable());
            AddLiteral(container, "\r\n\r\n                <div style=\"padding:10px;width:90%;margin:auto;text-align:right;\">\r\n                    ");
            AddChild(container, Label1);
            AddLiteral(container, "\r\n                    ");
            AddChild(container, txtComment);
            AddLiteral(container, "\r\n\r\n                    ");
            AddChild(container, Label2);
            AddLiteral(container, "\r\n                    ");
            AddChild(container, txtTimeSpent);
            AddLiteral(container, "\r\n            \r\n                    <br />\r\n\r\n                    ");
            AddChild(container, cbCommentType);
            AddLiteral(container, "\r\n            \r\n                    <br />\r\n                    <br />\r\n\r\n                    ");
            AddChild(container, btnAddComment);
            AddLiteral(container, "\r\n                    <br />\r\n                    ");
            AddChild(container, lblCommentWarning);
            AddLiteral(container, "\r\n                </div>\r\n            ");
        }

        /// <summary>
        /// Same panel-plus-conditional-UpdatePanel pattern as the search and tree panels, here for
        /// the ticket details.
        /// </summary>
        private Panel CreateTicketDetailsPanel() {
            panelTicketDetails = Skin(new Panel());
            panelTicketDetails.ID = "panelTicketDetails";
            upTicket = CreateConditionalUpdatePanel("upTicket", BuildTicketDetails);
            return WrapInPanel(panelTicketDetails, upTicket);
        }

        /// <summary>
        /// These three helpers write raw tr and td tags as literal text around the controls instead
        /// of building HtmlTableRow objects, because the enclosing table tag is itself a literal in
        /// BuildContainer.
        /// </summary>
        private static void AddHeadingRow(Control container, Label heading) {
            AddLiteral(container, "\r\n            <tr><td colspan=\"2\">");
            AddChild(container, heading);
            AddLiteral(container, "</td></tr>");
        }

        /// <summary>
        /// Each call makes a new caption label with no ID, so captions can't be found by ID. Only
        /// the value label passed in is kept in a field.
        /// </summary>
        private void AddDetailRow(Control container, string captionKey, Label value) {
            AddLiteral(container, "\r\n            <tr><td>");
            AddChild(container, CreateLabel(null, null, false, captionKey));
            AddLiteral(container, "</td><td>");
            AddChild(container, value);
            AddLiteral(container, "</td></tr>");
        }

        /// <summary>
        /// The first column stays empty, so the value lines up under the caption column of the
        /// detail rows.
        /// </summary>
        private static void AddContentRow(Control container, Label value) {
            AddLiteral(container, "\r\n            <tr><td></td><td>");
            AddChild(container, value);
            AddLiteral(container, "</td></tr>\r\n");
        }

        /// <summary>
        /// Content for the "container" placeholder, in render order. First an action bar with the
        /// search panel and five image buttons. Then a sidebar with the search scope selector,
        /// hidden search source, category tree and ticket details. Then a nav bar with a Back
        /// button calling window.top.goback() and the breadcrumbs. Last, the article view table.
        /// </summary>
        private void BuildContainer(Control container) {
            AddLiteral(container, "\r\n\r\n\r\n   <div class=\"actionbar hide\">\r\n        <div style=\"width:300px;float:left; padding:5px;\">\r\n        ");
            AddChild(container, CreateSearchPanel());
            AddLiteral(container, "\r\n        </div>\r\n        <div style=\"float:left;\">\r\n            ");

            // Create, Review and Dashboard get the enabled class and a Click handler. Edit and
            // Delete get the disabled class and no Click handler.
            btnCreateArticle = CreateImageButton("btnCreateArticle", "images/createFile.png", "kbButton-Enabled", "KnowledgeBase_CreateArticleText");
            btnCreateArticle.Click += btnCreateArticle_OnClick;
            btnEditArticle = CreateImageButton("btnEditArticle", "images/editFile.png", "kbButton-Disabled", "KnowledgeBase_EditArticleText");
            btnDeleteArticle = CreateImageButton("btnDeleteArticle", "images/deleteFile.png", "kbButton-Disabled", "KnowledgeBase_DeleteArticleText");
            btnReview = CreateImageButton("btnReview", "images/gear.png", "kbButton-Enabled", "KnowledgeBase_Administration");
            btnReview.Click += btnReview_OnClick;
            btnGenerateDashboard = CreateImageButton("btnGenerateDashboard", "images/graph.png", "kbButton-Enabled", "KnowledgeBase_DashboardText");
            btnGenerateDashboard.Click += btnGenerateDashboard_OnClick;

            AddChild(container, btnCreateArticle);
            AddLiteral(container, "\r\n            ");
            AddChild(container, btnEditArticle);
            AddLiteral(container, "\r\n            ");
            AddChild(container, btnDeleteArticle);
            AddLiteral(container, "\r\n            ");
            AddChild(container, btnReview);
            AddLiteral(container, "\r\n            ");
            AddChild(container, btnGenerateDashboard);
            AddLiteral(container, "\r\n        </div>\r\n        <div style=\"clear:both;\"></div>\r\n    </div>\r\n\r\n   \r\n\r\n    <div id=\"sidebar\" class=\"sidebar hide\">\r\n\r\n        <div class=\"advancedSearch\">\r\n        \r\n\r\n            ");

            Label3 = CreateLabel("Label3", "lblAdvancedSearch", false, "KnowledgeBase_SearchInText");
            AddChild(container, Label3);
            AddLiteral(container, "\r\n            ");
            AddChild(container, CreateAdvancedSearchList());
            AddLiteral(container, "\r\n\r\n            ");
            // The head script sets this field on the client to the dropdown's selected value, so
            // the chosen search scope is posted back with the form.
            hdnSearchSource = CreateHiddenField("hdnSearchSource");
            AddChild(container, hdnSearchSource);
            AddLiteral(container, "\r\n\r\n        </div>\r\n\r\n        ");
            AddChild(container, CreateTreeViewPanel());
            AddLiteral(container, "\r\n\r\n        \r\n        ");
            AddChild(container, CreateTicketDetailsPanel());
            AddLiteral(container, "\r\n    </div>\r\n\r\n    <div id=\"navKB\" class=\"container\">\r\n        <button type=\"button\" onclick=\"window.top.goback()\" class=\"btn btn-info\">Back</button>\r\n        ");

            litBreadCrumbs = new Literal();
            litBreadCrumbs.TemplateControl = this;
            litBreadCrumbs.ID = "litBreadCrumbs";
            AddChild(container, litBreadCrumbs);
            AddLiteral(container, "\r\n    </div>\r\n    <div class=\"wrapper\">\r\n\r\n        <br />\r\n\r\n        <div class=\"container\">\r\n            \r\n            ");

            hdnArticleID = CreateHiddenField("hdnArticleID");
            AddChild(container, hdnArticleID);
            AddLiteral(container, "\r\n            \r\n            <table class=\"table\">\r\n");

            // The title heading has no resource key, so its text starts empty. Each detail row
            // after it pairs a localized caption with an empty value label of class viewContent.
            lblViewTitle = CreateLabel("lblViewTitle", "viewHeading", true, null);
            AddHeadingRow(container, lblViewTitle);

            lblOpenDate = CreateLabel("lblOpenDate", "viewContent", false, null);
            AddDetailRow(container, "TicketingOpenDateColumnHeading", lblOpenDate);
            lblCloseDate = CreateLabel("lblCloseDate", "viewContent", false, null);
            AddDetailRow(container, "KnowledgeBase_DateClosedText", lblCloseDate);
            lblPriority = CreateLabel("lblPriority", "viewContent", false, null);
            AddDetailRow(container, "TicketingPriorityLevelColumnHeading", lblPriority);
            lblStatus = CreateLabel("lblStatus", "viewContent", false, null);
            AddDetailRow(container, "TicketingStatusIdColumnHeading", lblStatus);
            lblEvent = CreateLabel("lblEvent", "viewContent", false, null);
            AddDetailRow(container, "DashboardEventSummaryEvCatHeader", lblEvent);

            // The customer, site and asset sections follow the same shape: a heading row with
            // localized text, then three detail rows.
            lblViewCustomerInfo = CreateLabel("lblViewCustomerInfo", "viewHeading", true, "KnowledgeBase_CustomerInformationText");
            AddHeadingRow(container, lblViewCustomerInfo);
            lblCustomerName = CreateLabel("lblCustomerName", "viewContent", false, null);
            AddDetailRow(container, "TicketingCustName", lblCustomerName);
            lblCustomerEmail = CreateLabel("lblCustomerEmail", "viewContent", false, null);
            AddDetailRow(container, "TicketingCustEmail", lblCustomerEmail);
            lblCustomerLogin = CreateLabel("lblCustomerLogin", "viewContent", false, null);
            AddDetailRow(container, "Ticketing_CustomerWinLogin", lblCustomerLogin);

            lblViewSiteInfo = CreateLabel("lblViewSiteInfo", "viewHeading", true, "KnowledgeBase_SiteInformationText");
            AddHeadingRow(container, lblViewSiteInfo);
            lblSiteName = CreateLabel("lblSiteName", "viewContent", false, null);
            AddDetailRow(container, "SelfService_1_SiteName", lblSiteName);
            lblLocation = CreateLabel("lblLocation", "viewContent", false, null);
            AddDetailRow(container, "DashboardSiteLocation", lblLocation);
            lblRoomNumber = CreateLabel("lblRoomNumber", "viewContent", false, null);
            AddDetailRow(container, "SelfService_1_RoomNumber", lblRoomNumber);

            lblViewAssetInfo = CreateLabel("lblViewAssetInfo", "viewHeading", true, "KnowledgeBase_AssetInformationText");
            AddHeadingRow(container, lblViewAssetInfo);
            lblAssetClassification = CreateLabel("lblAssetClassification", "viewContent", false, null);
            AddDetailRow(container, "AssetManagementClassificationLbl", lblAssetClassification);
            lblAssetName = CreateLabel("lblAssetName", "viewContent", false, null);
            AddDetailRow(container, "AssetManagementAssetName", lblAssetName);
            lblAssetIP = CreateLabel("lblAssetIP", "viewContent", false, null);
            AddDetailRow(container, "DashboardEventSummaryIPHeader", lblAssetIP);

            // The summary and the comments use content rows, so each value appears under its
            // heading without a caption.
            lblViewSummary = CreateLabel("lblViewSummary", "viewHeading", true, "AssetManagementDescription");
            AddHeadingRow(container, lblViewSummary);
            lblViewSummaryContent = CreateLabel("lblViewSummaryContent", "viewContent", false, null);
            AddContentRow(container, lblViewSummaryContent);

            lblContent = CreateLabel("lblContent", "viewHeading", true, "TicketingTab3Text_Comments");
            AddHeadingRow(container, lblContent);
            lblViewContent = CreateLabel("lblViewContent", "viewContent", false, null);
            AddContentRow(container, lblViewContent);

            // Unlike the other headings, this heading label gets no CSS class, only bold text.
            lblViewAttachments = CreateLabel("lblViewAttachments", null, true, "Admin_TixAndEvts_AttachmentsText");
            AddHeadingRow(container, lblViewAttachments);
            lblAttachments = CreateLabel("lblAttachments", "viewContent", false, null);
            AddLiteral(container, "\r\n            <tr><td></td><td>");
            AddChild(container, lblAttachments);
        }
    }
}
