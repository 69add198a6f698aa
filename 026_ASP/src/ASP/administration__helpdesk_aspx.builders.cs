// The pieces of the generated class ASP.administration__helpdesk_aspx (~/Administration/_helpdesk.aspx) that no
// first-commit piece holds, written from their callers: the head and form, the missing child template rows, the
// control fields and the handlers the pieces wire that no file of this class has.
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    // The form's controls are laid out as the page's first-commit markup (my_application_root/.../administration/
    // helpdesk.aspx) and the Build* methods of helpdesk.aspx.cs have them, in the order __RenderForm1 renders them.
    public partial class administration__helpdesk_aspx : global::Administration_helpdesk, System.Web.IHttpHandler {

        /// <summary>
        /// Set by the first constructor run and shared by every later instance in the same
        /// application domain, so the dependency list is built only once.
        /// </summary>
        private static bool @__initialized;

        // The page's string resource block was part of the compiled assembly, not of the sources: it stays null and
        // the resource-based chunks of __RenderForm1 render nothing (ReadStringResource would throw).
        private static object @__stringResource;

        /// <summary>
        /// Holds the wrapped dependency list built from the page's own virtual path. All instances
        /// share this one value.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public administration__helpdesk_aspx() {
            // The path is set first so the dependency lookup below resolves against
            // ~/Administration/_helpdesk.aspx.
            this.AppRelativeVirtualPath = "~/Administration/_helpdesk.aspx";
            // The check and the assignment are not locked. Two first requests running at the same
            // moment may both build the list; the later write wins, with an equal list.
            if ((global::ASP.administration__helpdesk_aspx.@__initialized == false)) {
                global::ASP.administration__helpdesk_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] { "~/Administration/_helpdesk.aspx" });
                global::ASP.administration__helpdesk_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Reads a key from the global resource file SMResources for the current UI culture.
        /// Convert.ToString turns a null result into an empty string, so a control whose key the
        /// file lacks renders blank instead of throwing.
        /// </summary>
        private string Resource(string key) {
            return System.Convert.ToString(base.GetGlobalResourceObject("SMResources", key), System.Globalization.CultureInfo.CurrentCulture);
        }

        // head and form

        private HtmlHead @__BuildControlHead1() {
            // Built as a server control so the title and the link below render inside it, and
            // Head1 gives the code-behind a handle to it.
            HtmlHead @__ctrl = new HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            HtmlTitle title = new HtmlTitle();
            ((IParserAccessor)(title)).AddParsedSubObject(new LiteralControl("Help Desk"));
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(title);
            // This is a raw literal, so the server does not rebase the href. The browser resolves
            // css/bootstrap.css against the page's own URL, under the Administration folder.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    <link rel=\"stylesheet\" type=\"text/css\" href=\"css/bootstrap.css\" />\r\n"));
            return @__ctrl;
        }

        // The form's 23 controls in the order __RenderForm1 renders them by index.
        private HtmlForm @__BuildControlForm1() {
            HtmlForm @__ctrl = new HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            // The ScriptManager must come first. The UpdatePanels and ModalPopupExtenders look for
            // it when they initialise, and they fail if it is not ahead of them in the control
            // tree.
            @__parser.AddParsedSubObject(this.@__BuildControlScriptManager1());
            @__parser.AddParsedSubObject(this.@__BuildControlliteralPageSubTitle());
            // Each call stores the control in its field and adds it in one step, so the field and
            // the child at this index are always the same object. Moving a line shifts the indexes
            // __RenderForm1 relies on.
            @__parser.AddParsedSubObject(this.lblMaxAttachments = this.@__BuildControlHiddenLabel("lblMaxAttachments"));
            // UpdatePanel2 and UpdatePanel3 get no content template here. UpdatePanel2 refreshes
            // only when asked, and UpdatePanel3 refreshes on every asynchronous postback.
            @__parser.AddParsedSubObject(this.UpdatePanel2 = this.@__BuildControlEmptyUpdatePanel("UpdatePanel2", UpdatePanelUpdateMode.Conditional));
            @__parser.AddParsedSubObject(this.lblMaxFileSize = this.@__BuildControlHiddenLabel("lblMaxFileSize"));
            @__parser.AddParsedSubObject(this.UpdatePanel3 = this.@__BuildControlEmptyUpdatePanel("UpdatePanel3", UpdatePanelUpdateMode.Always));
            @__parser.AddParsedSubObject(this.lblReassignTix1 = this.@__BuildControlLabel("lblReassignTix1", "Admin_Help_ReassignTix1"));
            // These lists are built inline without ApplyStyleSheetSkin, so the stylesheet theme's
            // DropDownList skin does not reach them. They start empty; Page_Load fills both from
            // SMUsers on the first request.
            @__parser.AddParsedSubObject(this.ddlReassignTicketsFromUser = new DropDownList { ID = "ddlReassignTicketsFromUser" });
            @__parser.AddParsedSubObject(this.lblReassignTix2 = this.@__BuildControlLabel("lblReassignTix2", "Admin_Help_ReassignTix2"));
            @__parser.AddParsedSubObject(this.ddlReassignTicketsToUser = new DropDownList { ID = "ddlReassignTicketsToUser" });
            @__parser.AddParsedSubObject(this.@__BuildControlupTicketReassign());
            @__parser.AddParsedSubObject(this.@__BuildControlgrdCustomControls());
            @__parser.AddParsedSubObject(this.@__BuildControlbtnSaveCustomFieldAssignment());
            @__parser.AddParsedSubObject(this.@__BuildControlpanelTicketParentChild());
            @__parser.AddParsedSubObject(this.@__BuildControlpanelTicketTemplates());
            @__parser.AddParsedSubObject(this.@__BuildControlUpdatePanel4());
            // This is the body of the "changes saved" popup: Label31 with the
            // ManageSitesChangesSaved text and an OK button. mpeChangesSaved, built inside
            // UpdatePanel4, opens it.
            @__parser.AddParsedSubObject(this.PanelChangesSaved = this.@__BuildControlModalPanel("PanelChangesSaved", this.Label31 = this.@__BuildControlLabel("Label31", "ManageSitesChangesSaved"), this.btnChangedSavedOK = this.@__BuildControlOkButton("btnChangedSavedOK")));
            // Set after the helper returns because the helper does not touch alignment. Only this
            // popup is centred.
            this.PanelChangesSaved.HorizontalAlign = HorizontalAlign.Center;
            // This button exists only as the extender's target. With display:none the user cannot
            // click it, so the popup opens only from a server-side Show or from script.
            @__parser.AddParsedSubObject(this.hdnBtnWarning = this.@__BuildControlHiddenButton("hdnBtnWarning"));
            // The extender names Panel2 before Panel2 is added. The target and popup IDs are
            // looked up later, when the extender prepares to render, so this order matters only to
            // __RenderForm1.
            @__parser.AddParsedSubObject(this.mpeEventExists = this.@__BuildControlModalPopup("mpeEventExists", "hdnBtnWarning", "Panel2", false));
            // Clicking btnTemplateWarningOK closes this popup on the client.
            this.mpeEventExists.OkControlID = "btnTemplateWarningOK";
            @__parser.AddParsedSubObject(this.Panel2 = this.@__BuildControlModalPanel("Panel2", this.Label111 = this.@__BuildControlLabel("Label111", "Admin_TixAndEvts_Warning3"), this.btnTemplateWarningOK = this.@__BuildControlOkButton("btnTemplateWarningOK")));
            @__parser.AddParsedSubObject(this.hdnBtnChecklistWarning = this.@__BuildControlHiddenButton("hdnBtnChecklistWarning"));
            @__parser.AddParsedSubObject(this.mpeEventChecklistExists = this.@__BuildControlModalPopup("mpeEventChecklistExists", "hdnBtnChecklistWarning", "Panel4", false));
            this.mpeEventChecklistExists.OkControlID = "btnChecklistWarningOK";
            // Built with no resource key, so the fixed text set next is the only text it gets.
            this.Label112 = this.@__BuildControlLabel("Label112", null);
            // This text is a literal, not a resource, so it does not follow the current culture
            // the way Label111 in the other warning popup does.
            this.Label112.Text = "A checklist has already been created for this event.*";
            @__parser.AddParsedSubObject(this.Panel4 = this.@__BuildControlModalPanel("Panel4", this.Label112, this.btnChecklistWarningOK = this.@__BuildControlOkButton("btnChecklistWarningOK")));
            // From here the form renders through __RenderForm1, which writes its children by
            // index. A child that method does not write is not output at all, even though it sits
            // in Controls.
            @__ctrl.SetRenderMethodDelegate(new RenderMethod(this.@__RenderForm1));
            return @__ctrl;
        }

        private ScriptManager @__BuildControlScriptManager1() {
            ScriptManager @__ctrl = new ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        private Literal @__BuildControlliteralPageSubTitle() {
            Literal @__ctrl = new Literal();
            this.literalPageSubTitle = @__ctrl;
            // The text is set from the resource on every request, so keeping it out of view state
            // loses nothing and keeps the page state smaller.
            @__ctrl.EnableViewState = false;
            @__ctrl.ID = "literalPageSubTitle";
            @__ctrl.Text = this.Resource("Page_SubTitle_Helpdesk");
            return @__ctrl;
        }

        /// <summary>
        /// The skin is applied before ID and Text, so anything set here or by the caller afterwards
        /// overrides the theme's skin. A null key leaves Text empty for the caller to fill.
        /// </summary>
        private Label @__BuildControlLabel(string id, string resourceKey) {
            Label @__ctrl = new Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            if (resourceKey != null)
                @__ctrl.Text = this.Resource(resourceKey);
            return @__ctrl;
        }

        /// <summary>
        /// Hidden by CSS rather than Visible=false, so the label still renders to the client, which
        /// Visible=false would prevent.
        /// </summary>
        private Label @__BuildControlHiddenLabel(string id) {
            Label @__ctrl = this.@__BuildControlLabel(id, null);
            @__ctrl.CssClass = "hide";
            return @__ctrl;
        }

        private UpdatePanel @__BuildControlEmptyUpdatePanel(string id, UpdatePanelUpdateMode mode) {
            UpdatePanel @__ctrl = new UpdatePanel();
            @__ctrl.ID = id;
            @__ctrl.UpdateMode = mode;
            return @__ctrl;
        }

        /// <summary>
        /// The trigger names this panel's own button. A second, identical trigger on UpdatePanel4
        /// makes the same click refresh both panels.
        /// </summary>
        private UpdatePanel @__BuildControlupTicketReassign() {
            UpdatePanel @__ctrl = new UpdatePanel();
            this.upTicketReassign = @__ctrl;
            @__ctrl.ID = "upTicketReassign";
            @__ctrl.UpdateMode = UpdatePanelUpdateMode.Conditional;
            // The button and the btnApplyTicketReassign field exist only once the panel
            // instantiates this template. Until then the field is null.
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlupTicketReassignContent));
            @__ctrl.Triggers.Add(new AsyncPostBackTrigger { ControlID = "btnApplyTicketReassign", EventName = "Click" });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the panel's content: the submit button that runs the reassignment.
        /// </summary>
        private void @__BuildControlupTicketReassignContent(Control @__ctrl) {
            Button button = new Button();
            this.btnApplyTicketReassign = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnApplyTicketReassign";
            button.Text = this.Resource("Button_Submit");
            button.Click += new EventHandler(this.btnApplyTicketReassign_OnClick);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(button);
        }

        // The custom fields the help desk's tickets show (CustomControl.PRODUCT.TICKETING): one row a field, its
        // check box ticked when the field shows on tickets.
        private GridView @__BuildControlgrdCustomControls() {
            GridView @__ctrl = new GridView();
            this.grdCustomControls = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "grdCustomControls";
            // Only the two columns below are shown. The data item's id and productdisplay are read
            // by the item template instead.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CellPadding = 4;
            @__ctrl.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
            @__ctrl.GridLines = GridLines.None;
            // Binds the item's "label" property. A data item without that property makes the grid
            // throw when it binds.
            @__ctrl.Columns.Add(new BoundField { DataField = "label", HeaderText = "Field" });
            TemplateField show = new TemplateField { HeaderText = "Show" };
            // The null extractor means there is no two-way binding. The ticks are read back
            // through FindControl in the save handler, not through the grid's update path.
            show.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlCustomControlShowItem), null);
            @__ctrl.Columns.Add(show);
            return @__ctrl;
        }

        /// <summary>
        /// Each row gets the check box and a hidden field holding the field's id. The IDs cbSelect
        /// and controlid are the names btnSaveCustomFieldAssignment_Click looks up, so they must
        /// stay in step.
        /// </summary>
        private void @__BuildControlCustomControlShowItem(Control @__ctrl) {
            CheckBox select = new CheckBox { ID = "cbSelect" };
            select.DataBinding += new EventHandler(this.cbSelect_DataBinding);
            HiddenField controlID = new HiddenField { ID = "controlid" };
            controlID.DataBinding += new EventHandler(this.controlid_DataBinding);
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(select);
            @__parser.AddParsedSubObject(controlID);
        }

        /// <summary>
        /// Page.Eval reads the data item of the row being bound. Outside a row's data binding there
        /// is no current item, and the call throws.
        /// </summary>
        public void cbSelect_DataBinding(object sender, EventArgs e) {
            CheckBox select = (CheckBox)sender;
            // productdisplay must be a List<CustomControl.PRODUCT>: any other type throws
            // InvalidCastException, and null throws NullReferenceException. The box is ticked only
            // when the list holds TICKETING.
            select.Checked = ((List<CustomControl.PRODUCT>)this.Eval("productdisplay")).Contains(CustomControl.PRODUCT.TICKETING);
        }

        /// <summary>
        /// A null id becomes an empty string here. If that row is ticked, the save handler's
        /// Convert.ToInt32 rejects it with a FormatException.
        /// </summary>
        public void controlid_DataBinding(object sender, EventArgs e) {
            ((HiddenField)sender).Value = System.Convert.ToString(this.Eval("id"), System.Globalization.CultureInfo.CurrentCulture);
        }

        // parent/child settings (the "parentchild" tab), laid out as BuildTicketParentChildPanel of helpdesk.aspx.cs

        private Panel @__BuildControlpanelTicketParentChild() {
            // Two line breaks, then the three update panels in this order, with the cascade
            // options last.
            Panel @__ctrl = new Panel();
            this.panelTicketParentChild = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelTicketParentChild";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("<br /><br />"));
            @__parser.AddParsedSubObject(this.@__BuildControlupPreventParentClose());
            @__parser.AddParsedSubObject(this.@__BuildControlupParentChildRelationship());
            @__parser.AddParsedSubObject(this.@__BuildControlupCascadeOptions());
            return @__ctrl;
        }

        /// <summary>
        /// Conditional mode: the panel is redrawn only when its own children post back or when
        /// rdoParentChildRelationship_OnSelectedIndexChanged calls Update.
        /// </summary>
        private UpdatePanel @__BuildControlupCascadeOptions() {
            UpdatePanel @__ctrl = new UpdatePanel();
            this.upCascadeOptions = @__ctrl;
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlupCascadeOptionsContent));
            @__ctrl.ID = "upCascadeOptions";
            @__ctrl.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        /// <summary>
        /// The Enabled flag that Page_Load and the cascade handler set on panelCascadeOptions
        /// covers everything in this div, including upCascadeChildren and upCascadeFields.
        /// </summary>
        private void @__BuildControlupCascadeOptionsContent(Control @__ctrl) {
            Panel panel = new Panel();
            this.panelCascadeOptions = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "panelCascadeOptions";
            // The div is a server control so the code-behind can reach it as divCascadeOptions.
            HtmlGenericControl div = new HtmlGenericControl("div");
            this.divCascadeOptions = div;
            div.ID = "divCascadeOptions";
            div.Attributes["style"] = "border-top:1px solid #eeeeee;padding:5px 0px;";
            IParserAccessor @__parser = ((IParserAccessor)(div));
            // Each option sits in its own cascadeOption div. The opening and closing tags are
            // split across literals, so they must stay balanced when options are added or removed.
            @__parser.AddParsedSubObject(new LiteralControl("<div class=\"cascadeOption\">"));
            @__parser.AddParsedSubObject(this.@__BuildControlLabel20());
            @__parser.AddParsedSubObject(this.@__BuildControlrdoAutoResolveChildren());
            @__parser.AddParsedSubObject(new LiteralControl("</div><div class=\"cascadeOption\">"));
            @__parser.AddParsedSubObject(this.@__BuildControlLabel21());
            @__parser.AddParsedSubObject(this.@__BuildControlrdoAutoReactivateChildren());
            @__parser.AddParsedSubObject(new LiteralControl("</div><div class=\"cascadeOption\">"));
            @__parser.AddParsedSubObject(this.@__BuildControlLabel22());
            @__parser.AddParsedSubObject(this.@__BuildControlrdoAutoReassignChildren());
            @__parser.AddParsedSubObject(new LiteralControl("</div>"));
            // These panels are nested inside this panel's content, so an Update of
            // upCascadeOptions also redraws upCascadeChildren and upCascadeFields.
            @__parser.AddParsedSubObject(this.@__BuildControlupCascadeChildren());
            @__parser.AddParsedSubObject(this.@__BuildControlupCascadeFields());
            ((IParserAccessor)(panel)).AddParsedSubObject(div);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(panel);
        }

        // ticket templates (the "parentchildtemplates" tab): the list, the template form and its child rows

        private Panel @__BuildControlpanelTicketTemplates() {
            // A definition line, an error line and the create button, then a left column with the
            // template list and a right column with the template form.
            Panel @__ctrl = new Panel();
            this.panelTicketTemplates = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelTicketTemplates";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            <br />\r\n            "));
            // The same label later shows the save handler's messages: red for a missing event,
            // dark grey after a save. It keeps that text on later postbacks through view state.
            Label definition = this.@__BuildControlLabel("lblTicketTemplateDefinition", "Admin_TixAndEvts_TicketTemplatesDefinition");
            this.lblTicketTemplateDefinition = definition;
            @__parser.AddParsedSubObject(definition);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            <br />\r\n            "));
            @__parser.AddParsedSubObject(this.lblErrorMsgTemplateError = this.@__BuildControlLabel("lblErrorMsgTemplateError", null));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            <br />\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlUpdatePanel1());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            <div class=\"col-md-4\">\r\n                "));
            @__parser.AddParsedSubObject(this.@__BuildControlupTicketTemplates());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            </div>\r\n            <div class=\"col-md-8\">\r\n                "));
            HiddenField hidden = new HiddenField { ID = "HiddenField1" };
            this.HiddenField1 = hidden;
            @__parser.AddParsedSubObject(hidden);
            // The form starts hidden by its "hide" class. It is rendered to the client, just not
            // shown.
            @__parser.AddParsedSubObject(this.@__BuildControlpanelCreateTicketTemplate());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            </div>\r\n        "));
            return @__ctrl;
        }

        private UpdatePanel @__BuildControlUpdatePanel1() {
            UpdatePanel @__ctrl = new UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlUpdatePanel1Content));
            @__ctrl.ID = "UpdatePanel1";
            @__ctrl.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        /// <summary>
        /// The visible create button and a hidden populate button. Both have CausesValidation off,
        /// so no validator on the page can block them.
        /// </summary>
        private void @__BuildControlUpdatePanel1Content(Control @__ctrl) {
            Button create = new Button();
            this.btnCreateTicketTemplate = create;
            create.ApplyStyleSheetSkin(this);
            create.ID = "btnCreateTicketTemplate";
            create.CssClass = "btn btn-default";
            create.CausesValidation = false;
            create.Text = this.Resource("Admin_TixAndEvts_CreateTemplate");
            create.Click += new EventHandler(this.btnCreateTicketTemplate_OnClick);
            Button populate = new Button();
            this.btnPopulateTicketTemplate = populate;
            populate.ApplyStyleSheetSkin(this);
            populate.ID = "btnPopulateTicketTemplate";
            // Hidden by class rather than Visible=false, so the button is rendered and can be
            // clicked from script. Its text is never seen.
            populate.CssClass = "hide";
            populate.Text = "populate";
            populate.CausesValidation = false;
            populate.Click += new EventHandler(this.btnPopulateTicketTemplate_OnClick);
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(create);
            @__parser.AddParsedSubObject(populate);
            @__parser.AddParsedSubObject(new LiteralControl("<br /><br />"));
        }

        private UpdatePanel @__BuildControlupTicketTemplates() {
            UpdatePanel @__ctrl = new UpdatePanel();
            this.upTicketTemplates = @__ctrl;
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlupTicketTemplatesContent));
            @__ctrl.ID = "upTicketTemplates";
            @__ctrl.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        /// <summary>
        /// The template list and its data source. The grid finds sqlTicketTemplates by the ID named
        /// in DataSourceID when it binds, so the two IDs must match.
        /// </summary>
        private void @__BuildControlupTicketTemplatesContent(Control @__ctrl) {
            GridView grid = new GridView();
            this.grdTicketTemplates = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "grdTicketTemplates";
            grid.CssClass = "table table-striped";
            grid.AutoGenerateColumns = false;
            // With a data source control, the grid pages by itself at ten templates a page. For
            // example, 23 templates give pages of 10, 10 and 3.
            grid.PageSize = 10;
            grid.AllowPaging = true;
            grid.DataSourceID = "sqlTicketTemplates";
            // Each row's DataKeys entry holds its templateID, the value row commands can use to
            // identify the template.
            grid.DataKeyNames = new string[] { "templateID" };
            grid.BorderWidth = Unit.Pixel(0);
            TemplateField delete = new TemplateField();
            // The delete column goes first: Columns[0] is the link column, so the event column
            // added next is Columns[1].
            delete.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlDeleteTemplateItem), null);
            // 2% of the table width goes to the delete link column.
            delete.HeaderStyle.Width = Unit.Percentage(2);
            grid.Columns.Add(delete);
            grid.Columns.Add(new BoundField { DataField = "eventid", SortExpression = "eventid", HeaderText = this.Resource("EventNameText") });
            // Index 1 is the eventid column only while the delete column stays first. Inserting a
            // column ahead of it moves this style onto a different column.
            grid.Columns[1].ItemStyle.CssClass = "ticketTemplateLabel";
            grid.Columns.Add(new BoundField { DataField = "templateDesc", SortExpression = "templateDesc", HeaderText = this.Resource("DescriptionText") });
            TemplateField status = new TemplateField { HeaderText = this.Resource("StatusText") };
            status.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlTemplateStatusItem), null);
            grid.Columns.Add(status);
            grid.RowDataBound += new GridViewRowEventHandler(this.gridTicketTemplates_OnRowDataBound);
            grid.RowCommand += new GridViewCommandEventHandler(this.gridTicketTemplates_OnRowCommand);
            SqlDataSource source = new SqlDataSource();
            this.sqlTicketTemplates = source;
            source.ID = "sqlTicketTemplates";
            // Selects every column of every stored template; the grid shows only the bound ones.
            source.SelectCommand = "SELECT * FROM SMTicket_Templates";
            // Reads the syamdbConnectionString entry from the connectionStrings section of the
            // configuration.
            source.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(grid);
            @__parser.AddParsedSubObject(source);
        }

        /// <summary>
        /// One link per row. Its CommandName reaches gridTicketTemplates_OnRowCommand as
        /// "deleteTemplate", so the two names must match.
        /// </summary>
        private void @__BuildControlDeleteTemplateItem(Control @__ctrl) {
            LinkButton delete = new LinkButton();
            delete.ID = "lbtnDeleteTemplate";
            delete.CommandName = "deleteTemplate";
            delete.Text = "x";
            delete.DataBinding += new EventHandler(this.lbtnDeleteTemplate_DataBinding);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(delete);
        }

        /// <summary>
        /// These are row-level hidden fields for the template's status and id. Each GridViewRow is
        /// a naming container, so hdnTemplateStatus here does not clash with the page-level
        /// hdnTemplateStatus in the template form.
        /// </summary>
        private void @__BuildControlTemplateStatusItem(Control @__ctrl) {
            HiddenField status = new HiddenField { ID = "hdnTemplateStatus" };
            status.DataBinding += new EventHandler(this.hdnTemplateStatus_DataBinding);
            HiddenField id = new HiddenField { ID = "hdnTemplateID" };
            id.DataBinding += new EventHandler(this.hdnTemplateID_DataBinding);
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(status);
            @__parser.AddParsedSubObject(id);
        }

        /// <summary>
        /// The template form: description, event and status, then the child rows, three warnings
        /// and the save button.
        /// </summary>
        private Panel @__BuildControlpanelCreateTicketTemplate() {
            Panel @__ctrl = new Panel();
            this.panelCreateTicketTemplate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelCreateTicketTemplate";
            @__ctrl.CssClass = "hide";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlupCreateTicketTemplate());
            @__parser.AddParsedSubObject(this.@__BuildControlupTicketTemplateChildren());
            @__parser.AddParsedSubObject(this.@__BuildControllblChildTemplateWarning1());
            // The warnings are styled red but hidden by the "hide" class until that class is
            // removed.
            Label warning2 = this.@__BuildControlLabel("lblChildTemplateWarning2", "Admin_TixAndEvts_Warning2");
            this.lblChildTemplateWarning2 = warning2;
            warning2.ForeColor = System.Drawing.Color.Red;
            warning2.CssClass = "hide";
            @__parser.AddParsedSubObject(warning2);
            Label warning3 = this.@__BuildControlLabel("lblChildTemplateWarning3", "Admin_TixAndEvts_Warning3");
            this.lblChildTemplateWarning3 = warning3;
            warning3.ForeColor = System.Drawing.Color.Red;
            warning3.CssClass = "hide";
            @__parser.AddParsedSubObject(warning3);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    <div class=\"col-sm-12\">\r\n                        "));
            // Conditional mode, so the save button's panel is redrawn only by its own postbacks or
            // an explicit Update.
            UpdatePanel save = new UpdatePanel();
            this.UpdatePanel5 = save;
            save.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlUpdatePanel5Content));
            save.ID = "UpdatePanel5";
            save.UpdateMode = UpdatePanelUpdateMode.Conditional;
            @__parser.AddParsedSubObject(save);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    </div>\r\n                "));
            return @__ctrl;
        }

        private void @__BuildControlUpdatePanel5Content(Control @__ctrl) {
            Button save = new Button();
            this.btnTemplateSave = save;
            save.ApplyStyleSheetSkin(this);
            save.CssClass = "btn btn-default";
            save.ID = "btnTemplateSave";
            save.Text = this.Resource("Admin_TixAndEvts_SaveTemplate");
            // The postback is cancelled when saveTicketTemplate returns false. In that case
            // btnTemplateSave_OnClick does not run.
            save.OnClientClick = "return saveTicketTemplate()";
            save.Click += new EventHandler(this.btnTemplateSave_OnClick);
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                <br />\r\n                                <br />\r\n                                <br />\r\n                                "));
            @__parser.AddParsedSubObject(save);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                <br />\r\n                                <br />\r\n                            "));
        }

        // The template's description, event and status, as BuildCreateTicketTemplateContent of helpdesk.aspx.cs lays
        // them out, with the status list and hidden fields the code-behind reads.
        private UpdatePanel @__BuildControlupCreateTicketTemplate() {
            UpdatePanel @__ctrl = new UpdatePanel();
            this.upCreateTicketTemplate = @__ctrl;
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlupCreateTicketTemplateContent));
            @__ctrl.ID = "upCreateTicketTemplate";
            @__ctrl.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        /// <summary>
        /// The hidden fields in this content carry the edited template's id and status between
        /// postbacks.
        /// </summary>
        private void @__BuildControlupCreateTicketTemplateContent(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("<div class=\"col-sm-12\"><div class=\"form-group\">"));
            Label description = this.@__BuildControlLabel("lblTemplateDescription", "AssetManagementDescription");
            this.lblTemplateDescription = description;
            // Renders the label as a <label for> the text box. The ID must name a control in the
            // same naming container, or rendering throws.
            description.AssociatedControlID = "txtTemplateDescription";
            @__parser.AddParsedSubObject(description);
            TextBox text = new TextBox();
            this.txtTemplateDescription = text;
            text.ApplyStyleSheetSkin(this);
            text.ID = "txtTemplateDescription";
            text.CssClass = "form-control";
            // MaxLength only limits typing in the browser. The server takes whatever text is
            // posted, and the save handler trims it.
            text.MaxLength = 200;
            @__parser.AddParsedSubObject(text);
            @__parser.AddParsedSubObject(new LiteralControl("</div></div><div class=\"col-sm-2\">"));
            // "0" means a new template. The save handler inserts when it sees 0 or an empty value,
            // then writes the new id back here.
            @__parser.AddParsedSubObject(this.hdnTicketTemplateID = new HiddenField { ID = "hdnTicketTemplateID", Value = "0" });
            @__parser.AddParsedSubObject(this.hdnTemplateStatus = new HiddenField { ID = "hdnTemplateStatus" });
            Label occurs = this.@__BuildControlLabel("Label34", "Admin_TixAndEvts_WhenThisOccurs");
            this.Label34 = occurs;
            occurs.Font.Bold = true;
            @__parser.AddParsedSubObject(occurs);
            DropDownList events = new DropDownList();
            this.ddlTemplateEventName = events;
            events.ApplyStyleSheetSkin(this);
            events.ID = "ddlTemplateEventName";
            events.CssClass = "form-control";
            // Changing the event posts back at once and runs
            // ddlTemplateEventName_SelectedIndexChanged.
            events.AutoPostBack = true;
            events.SelectedIndexChanged += new EventHandler(this.ddlTemplateEventName_SelectedIndexChanged);
            @__parser.AddParsedSubObject(events);
            RadioButtonList status = new RadioButtonList();
            this.rdoTemplateStatus = status;
            status.ApplyStyleSheetSkin(this);
            status.ID = "rdoTemplateStatus";
            status.RepeatDirection = RepeatDirection.Horizontal;
            // "1" and "0" are the values the save handler parses into the template's status. A new
            // form starts at enabled.
            status.Items.Add(new ListItem("enabled", "1") { Selected = true });
            status.Items.Add(new ListItem("disabled", "0"));
            // Without AutoPostBack, this event fires only during a later postback caused by
            // another control, and only if the choice changed in between.
            status.SelectedIndexChanged += new EventHandler(this.rdoTemplateStatus_OnSelectedIndexChanged);
            @__parser.AddParsedSubObject(status);
            @__parser.AddParsedSubObject(new LiteralControl("</div>"));
        }

        // header cells of the child template table

        private HtmlTableCell @__BuildControl__control96() {
            // A non-breaking space keeps the empty header cell from collapsing in the browser.
            HtmlTableCell @__ctrl = new HtmlTableCell("th");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("&nbsp;"));
            return @__ctrl;
        }

        private HtmlTableCell @__BuildControl__control97() {
            HtmlTableCell @__ctrl = new HtmlTableCell("th");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("&nbsp;"));
            return @__ctrl;
        }

        private HtmlTableCell @__BuildControl__control98() {
            HtmlTableCell @__ctrl = new HtmlTableCell("th");
            Label label = this.@__BuildControlLabel("lblChildTemplateEventType", null);
            this.lblChildTemplateEventType = label;
            // Fixed text, not a resource, so this header does not follow the current culture.
            label.Text = "Create a child ticket with event type...";
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(label);
            return @__ctrl;
        }

        // modal popups

        private UpdatePanel @__BuildControlUpdatePanel4() {
            // This panel holds the changes-saved extender. The trigger on btnApplyTicketReassign
            // refreshes it after a reassignment, so the Show call in that handler reaches the
            // browser on an asynchronous postback.
            UpdatePanel @__ctrl = new UpdatePanel();
            this.UpdatePanel4 = @__ctrl;
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlUpdatePanel4Content));
            @__ctrl.ID = "UpdatePanel4";
            @__ctrl.UpdateMode = UpdatePanelUpdateMode.Conditional;
            @__ctrl.Triggers.Add(new AsyncPostBackTrigger { ControlID = "btnApplyTicketReassign", EventName = "Click" });
            return @__ctrl;
        }

        private void @__BuildControlUpdatePanel4Content(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.hdnBtn5 = this.@__BuildControlHiddenButton("hdnBtn5"));
            // This is the only popup built with a drop shadow. It opens PanelChangesSaved, which
            // sits outside this update panel and is found by its ID.
            this.mpeChangesSaved = this.@__BuildControlModalPopup("mpeChangesSaved", "hdnBtn5", "PanelChangesSaved", true);
            // Clicking btnChangedSavedOK closes the popup on the client. The popup helper sets
            // neither an OK nor a cancel control, so each caller adds its own.
            this.mpeChangesSaved.CancelControlID = "btnChangedSavedOK";
            @__parser.AddParsedSubObject(this.mpeChangesSaved);
        }

        /// <summary>
        /// A button the user never sees, used only as a popup's TargetControlID. display:none is
        /// set after the skin, so it wins over any display value the skin supplies.
        /// </summary>
        private Button @__BuildControlHiddenButton(string id) {
            Button @__ctrl = new Button();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.Style["display"] = "none";
            return @__ctrl;
        }

        /// <summary>
        /// OK buttons skip validation so validators elsewhere on the page cannot block closing a
        /// popup. Their text comes from the BtnLabelOk resource.
        /// </summary>
        private Button @__BuildControlOkButton(string id) {
            Button @__ctrl = new Button();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.CausesValidation = false;
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Text = this.Resource("BtnLabelOk");
            return @__ctrl;
        }

        /// <summary>
        /// Every popup shares the background class and is repositioned when the window is resized.
        /// The caller chooses the target, the panel and the shadow.
        /// </summary>
        private global::AjaxControlToolkit.ModalPopupExtender @__BuildControlModalPopup(string id, string target, string popup, bool dropShadow) {
            global::AjaxControlToolkit.ModalPopupExtender @__ctrl = new global::AjaxControlToolkit.ModalPopupExtender();
            @__ctrl.ID = id;
            @__ctrl.RepositionMode = global::AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = target;
            @__ctrl.DropShadow = dropShadow;
            @__ctrl.PopupControlID = popup;
            return @__ctrl;
        }

        /// <summary>
        /// The panel starts hidden by display:none and stays hidden until its extender shows it.
        /// The label passed in is made bold here, which changes the caller's label object as well.
        /// </summary>
        private Panel @__BuildControlModalPanel(string id, Label label, Button ok) {
            Panel @__ctrl = new Panel();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.CssClass = "modalPopup";
            @__ctrl.Style["display"] = "none";
            @__ctrl.Style["padding"] = "5px";
            label.Font.Bold = true;
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(label);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        <br />\r\n        <br />\r\n        "));
            @__parser.AddParsedSubObject(ok);
            return @__ctrl;
        }

        // child template rows 7, 8, 9, 12, 13 and the missing pieces of row 14, laid out as the other rows

        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlchildtemplaterow7() {
            // The class is set as a plain attribute because HtmlTableRow has no CssClass property.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.childtemplaterow7 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hdnchildTemplateRow");
            @__ctrl.ID = "childtemplaterow7";
            // Each row has seven cells, and the row 8, 9 and 13 builders show their order: number,
            // remove button, event type, area, definition, summary and warning star.
            this.__BuildControl__control193(@__ctrl.Cells);
            return @__ctrl;
        }

        private void __BuildControl__control193(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            @__ctrl.Add(this.__BuildControl__control194());
            @__ctrl.Add(this.__BuildControl__control195());
            @__ctrl.Add(this.__BuildControl__control196());
            @__ctrl.Add(this.__BuildControl__control198());
            @__ctrl.Add(this.__BuildControl__control202());
            @__ctrl.Add(this.__BuildControl__control206());
            @__ctrl.Add(this.__BuildControl__control207());
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control202() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlupEventDefinition7());
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control206() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControltxtChildTemplate_Summary7());
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control207() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlLabel2());
            return @__ctrl;
        }

        private global::System.Web.UI.UpdatePanel __BuildControlupEventDefinition7() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventDefinition7 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control203));
            @__ctrl.ID = "upEventDefinition7";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.TextBox __BuildControltxtChildTemplate_Summary7() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtChildTemplate_Summary7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtChildTemplate_Summary7";
            @__ctrl.CssClass = "form-control childsummary";
            @__ctrl.MaxLength = 200;
            return @__ctrl;
        }

        /// <summary>
        /// Warning star of row 7. Label numbers run five below the row number: row 7 has Label2,
        /// row 8 Label3, row 9 Label4, row 12 Label7 and row 13 Label8.
        /// </summary>
        private global::System.Web.UI.WebControls.Label __BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            // The star is present in every row but hidden by the hideWarning class until that
            // class changes.
            @__ctrl.CssClass = "hideWarning";
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlchildtemplaterow8() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.childtemplaterow8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hdnchildTemplateRow");
            @__ctrl.ID = "childtemplaterow8";
            this.__BuildControl__control208(@__ctrl.Cells);
            return @__ctrl;
        }

        private void __BuildControl__control208(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            @__ctrl.Add(this.__BuildControl__control209());
            @__ctrl.Add(this.__BuildControl__control210());
            @__ctrl.Add(this.__BuildControl__control211());
            @__ctrl.Add(this.__BuildControl__control213());
            @__ctrl.Add(this.__BuildControl__control217());
            @__ctrl.Add(this.__BuildControl__control221());
            @__ctrl.Add(this.__BuildControl__control222());
        }

        /// <summary>
        /// The first cell shows the row's number as plain text.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control209() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("8"));
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.Button __BuildControlbtnRemoveChildTemplate8() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnRemoveChildTemplate8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "removeChildTemplateRow";
            @__ctrl.ID = "btnRemoveChildTemplate8";
            @__ctrl.Text = " - ";
            // The number passed to removeChildRow must match the row's ID suffix. A false return
            // cancels the button's postback.
            @__ctrl.OnClientClick = "return removeChildRow(8);";
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control210() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlbtnRemoveChildTemplate8());
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control211() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlupEventType8());
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control213() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlupEventArea8());
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control217() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlupEventDefinition8());
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control221() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControltxtChildTemplate_Summary8());
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control222() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlLabel3());
            return @__ctrl;
        }

        /// <summary>
        /// Each list sits in its own Conditional panel, so one row's area and definition lists can
        /// be redrawn alone through the Update calls in LoadChildAreas and LoadChildDefinitions.
        /// </summary>
        private global::System.Web.UI.UpdatePanel __BuildControlupEventType8() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventType8 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control212));
            @__ctrl.ID = "upEventType8";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        private void __BuildControl__control212(global::System.Web.UI.Control @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlddlChildTemplate_EventType8());
        }

        private global::System.Web.UI.UpdatePanel __BuildControlupEventArea8() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventArea8 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control214));
            @__ctrl.ID = "upEventArea8";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        private void __BuildControl__control214(global::System.Web.UI.Control @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlddlChildTemplate_EventArea8());
        }

        private global::System.Web.UI.UpdatePanel __BuildControlupEventDefinition8() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventDefinition8 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control218));
            @__ctrl.ID = "upEventDefinition8";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        private void __BuildControl__control218(global::System.Web.UI.Control @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlddlChildTemplate_EventDefinition8());
        }

        /// <summary>
        /// No static items: Page_Load adds every event without a placeholder, so the first event
        /// starts selected.
        /// </summary>
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventType8() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventType8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventType8";
            @__ctrl.CssClass = "form-control ddleventtype";
            // Each change posts back and runs this row's handler, which reloads the row's areas
            // and, through them, its definitions.
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventType8_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// The "------" item is only a starting value. LoadChildAreas clears the list on the first
        /// request and then inserts an equal item at the top after binding.
        /// </summary>
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventArea8() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventArea8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventArea8";
            @__ctrl.CssClass = "form-control";
            // Changing the area posts back and reloads only this row's definitions.
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control215(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventArea8_SelectedIndexChanged);
            return @__ctrl;
        }

        private void __BuildControl__control215(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            @__ctrl.Add(this.__BuildControl__control216());
        }

        private global::System.Web.UI.WebControls.ListItem __BuildControl__control216() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // Placeholder value "0": a row saved with no area or definition chosen stores "0" for
            // that field.
            @__ctrl.Text = "------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }

        /// <summary>
        /// No AutoPostBack: picking a definition sends nothing until the next postback.
        /// </summary>
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventDefinition8() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventDefinition8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventDefinition8";
            @__ctrl.CssClass = "form-control";
            this.__BuildControl__control219(@__ctrl.Items);
            return @__ctrl;
        }

        private void __BuildControl__control219(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            @__ctrl.Add(this.__BuildControl__control220());
        }

        private global::System.Web.UI.WebControls.ListItem __BuildControl__control220() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }

        /// <summary>
        /// If a row's summary is empty, the whole row is skipped on save, whatever its lists hold.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtChildTemplate_Summary8() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtChildTemplate_Summary8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtChildTemplate_Summary8";
            @__ctrl.CssClass = "form-control childsummary";
            @__ctrl.MaxLength = 200;
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.Label __BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.CssClass = "hideWarning";
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlchildtemplaterow9() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.childtemplaterow9 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hdnchildTemplateRow");
            @__ctrl.ID = "childtemplaterow9";
            this.__BuildControl__control223(@__ctrl.Cells);
            return @__ctrl;
        }

        private void __BuildControl__control223(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            @__ctrl.Add(this.__BuildControl__control224());
            @__ctrl.Add(this.__BuildControl__control225());
            @__ctrl.Add(this.__BuildControl__control226());
            @__ctrl.Add(this.__BuildControl__control228());
            @__ctrl.Add(this.__BuildControl__control232());
            @__ctrl.Add(this.__BuildControl__control236());
            @__ctrl.Add(this.__BuildControl__control237());
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control224() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("9"));
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.Button __BuildControlbtnRemoveChildTemplate9() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnRemoveChildTemplate9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "removeChildTemplateRow";
            @__ctrl.ID = "btnRemoveChildTemplate9";
            @__ctrl.Text = " - ";
            @__ctrl.OnClientClick = "return removeChildRow(9);";
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control225() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlbtnRemoveChildTemplate9());
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control226() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlupEventType9());
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control228() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlupEventArea9());
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control232() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlupEventDefinition9());
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control236() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControltxtChildTemplate_Summary9());
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control237() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlLabel4());
            return @__ctrl;
        }

        private global::System.Web.UI.UpdatePanel __BuildControlupEventType9() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventType9 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control227));
            @__ctrl.ID = "upEventType9";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        private void __BuildControl__control227(global::System.Web.UI.Control @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlddlChildTemplate_EventType9());
        }

        private global::System.Web.UI.UpdatePanel __BuildControlupEventArea9() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventArea9 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control229));
            @__ctrl.ID = "upEventArea9";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        private void __BuildControl__control229(global::System.Web.UI.Control @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlddlChildTemplate_EventArea9());
        }

        private global::System.Web.UI.UpdatePanel __BuildControlupEventDefinition9() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventDefinition9 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control233));
            @__ctrl.ID = "upEventDefinition9";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        private void __BuildControl__control233(global::System.Web.UI.Control @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlddlChildTemplate_EventDefinition9());
        }

        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventType9() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventType9 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventType9";
            @__ctrl.CssClass = "form-control ddleventtype";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventType9_SelectedIndexChanged);
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventArea9() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventArea9 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventArea9";
            @__ctrl.CssClass = "form-control";
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control230(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventArea9_SelectedIndexChanged);
            return @__ctrl;
        }

        private void __BuildControl__control230(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            @__ctrl.Add(this.__BuildControl__control231());
        }

        private global::System.Web.UI.WebControls.ListItem __BuildControl__control231() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventDefinition9() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventDefinition9 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventDefinition9";
            @__ctrl.CssClass = "form-control";
            this.__BuildControl__control234(@__ctrl.Items);
            return @__ctrl;
        }

        private void __BuildControl__control234(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            @__ctrl.Add(this.__BuildControl__control235());
        }

        private global::System.Web.UI.WebControls.ListItem __BuildControl__control235() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.TextBox __BuildControltxtChildTemplate_Summary9() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtChildTemplate_Summary9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtChildTemplate_Summary9";
            @__ctrl.CssClass = "form-control childsummary";
            @__ctrl.MaxLength = 200;
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.Label __BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.CssClass = "hideWarning";
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlchildtemplaterow12() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.childtemplaterow12 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hdnchildTemplateRow");
            @__ctrl.ID = "childtemplaterow12";
            this.__BuildControl__control268(@__ctrl.Cells);
            return @__ctrl;
        }

        private void __BuildControl__control268(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            @__ctrl.Add(this.__BuildControl__control269());
            @__ctrl.Add(this.__BuildControl__control270());
            @__ctrl.Add(this.__BuildControl__control271());
            @__ctrl.Add(this.__BuildControl__control273());
            @__ctrl.Add(this.__BuildControl__control277());
            @__ctrl.Add(this.__BuildControl__control281());
            @__ctrl.Add(this.__BuildControl__control282());
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control273() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlupEventArea12());
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control277() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlupEventDefinition12());
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control281() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControltxtChildTemplate_Summary12());
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control282() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlLabel7());
            return @__ctrl;
        }

        private global::System.Web.UI.UpdatePanel __BuildControlupEventArea12() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventArea12 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control274));
            @__ctrl.ID = "upEventArea12";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        private void __BuildControl__control274(global::System.Web.UI.Control @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlddlChildTemplate_EventArea12());
        }

        private global::System.Web.UI.UpdatePanel __BuildControlupEventDefinition12() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventDefinition12 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control278));
            @__ctrl.ID = "upEventDefinition12";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        private void __BuildControl__control278(global::System.Web.UI.Control @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlddlChildTemplate_EventDefinition12());
        }

        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventArea12() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventArea12 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventArea12";
            @__ctrl.CssClass = "form-control";
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control275(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventArea12_SelectedIndexChanged);
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventDefinition12() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventDefinition12 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventDefinition12";
            @__ctrl.CssClass = "form-control";
            this.__BuildControl__control279(@__ctrl.Items);
            return @__ctrl;
        }

        private void __BuildControl__control279(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            @__ctrl.Add(this.__BuildControl__control280());
        }

        private global::System.Web.UI.WebControls.ListItem __BuildControl__control280() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.TextBox __BuildControltxtChildTemplate_Summary12() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtChildTemplate_Summary12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtChildTemplate_Summary12";
            @__ctrl.CssClass = "form-control childsummary";
            @__ctrl.MaxLength = 200;
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.Label __BuildControlLabel7() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label7";
            @__ctrl.CssClass = "hideWarning";
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlchildtemplaterow13() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.childtemplaterow13 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hdnchildTemplateRow");
            @__ctrl.ID = "childtemplaterow13";
            this.__BuildControl__control283(@__ctrl.Cells);
            return @__ctrl;
        }

        private void __BuildControl__control283(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            @__ctrl.Add(this.__BuildControl__control284());
            @__ctrl.Add(this.__BuildControl__control285());
            @__ctrl.Add(this.__BuildControl__control286());
            @__ctrl.Add(this.__BuildControl__control288());
            @__ctrl.Add(this.__BuildControl__control292());
            @__ctrl.Add(this.__BuildControl__control296());
            @__ctrl.Add(this.__BuildControl__control297());
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control284() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("13"));
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.Button __BuildControlbtnRemoveChildTemplate13() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnRemoveChildTemplate13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "removeChildTemplateRow";
            @__ctrl.ID = "btnRemoveChildTemplate13";
            @__ctrl.Text = " - ";
            @__ctrl.OnClientClick = "return removeChildRow(13);";
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control285() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlbtnRemoveChildTemplate13());
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control286() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlupEventType13());
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control288() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlupEventArea13());
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control292() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlupEventDefinition13());
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control296() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControltxtChildTemplate_Summary13());
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control297() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlLabel8());
            return @__ctrl;
        }

        private global::System.Web.UI.UpdatePanel __BuildControlupEventType13() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventType13 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control287));
            @__ctrl.ID = "upEventType13";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        private void __BuildControl__control287(global::System.Web.UI.Control @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlddlChildTemplate_EventType13());
        }

        private global::System.Web.UI.UpdatePanel __BuildControlupEventArea13() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventArea13 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control289));
            @__ctrl.ID = "upEventArea13";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        private void __BuildControl__control289(global::System.Web.UI.Control @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlddlChildTemplate_EventArea13());
        }

        private global::System.Web.UI.UpdatePanel __BuildControlupEventDefinition13() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventDefinition13 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control293));
            @__ctrl.ID = "upEventDefinition13";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        private void __BuildControl__control293(global::System.Web.UI.Control @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlddlChildTemplate_EventDefinition13());
        }

        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventType13() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventType13 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventType13";
            @__ctrl.CssClass = "form-control ddleventtype";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventType13_SelectedIndexChanged);
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventArea13() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventArea13 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventArea13";
            @__ctrl.CssClass = "form-control";
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control290(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventArea13_SelectedIndexChanged);
            return @__ctrl;
        }

        private void __BuildControl__control290(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            @__ctrl.Add(this.__BuildControl__control291());
        }

        private global::System.Web.UI.WebControls.ListItem __BuildControl__control291() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventDefinition13() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventDefinition13 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventDefinition13";
            @__ctrl.CssClass = "form-control";
            this.__BuildControl__control294(@__ctrl.Items);
            return @__ctrl;
        }

        private void __BuildControl__control294(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            @__ctrl.Add(this.__BuildControl__control295());
        }

        private global::System.Web.UI.WebControls.ListItem __BuildControl__control295() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.TextBox __BuildControltxtChildTemplate_Summary13() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtChildTemplate_Summary13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtChildTemplate_Summary13";
            @__ctrl.CssClass = "form-control childsummary";
            @__ctrl.MaxLength = 200;
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.Label __BuildControlLabel8() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            @__ctrl.CssClass = "hideWarning";
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control299() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("14"));
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.Button __BuildControlbtnRemoveChildTemplate14() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnRemoveChildTemplate14 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "removeChildTemplateRow";
            @__ctrl.ID = "btnRemoveChildTemplate14";
            @__ctrl.Text = " - ";
            @__ctrl.OnClientClick = "return removeChildRow(14);";
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control300() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlbtnRemoveChildTemplate14());
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control301() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlupEventType14());
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control303() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlupEventArea14());
            return @__ctrl;
        }

        private global::System.Web.UI.UpdatePanel __BuildControlupEventType14() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventType14 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control302));
            @__ctrl.ID = "upEventType14";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        private void __BuildControl__control302(global::System.Web.UI.Control @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlddlChildTemplate_EventType14());
        }

        private global::System.Web.UI.UpdatePanel __BuildControlupEventArea14() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventArea14 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control304));
            @__ctrl.ID = "upEventArea14";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        private void __BuildControl__control304(global::System.Web.UI.Control @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlddlChildTemplate_EventArea14());
        }

        /// <summary>
        /// Template body of row 14's definition panel, holding that row's definition list.
        /// </summary>
        private void __BuildControl__control308(global::System.Web.UI.Control @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlddlChildTemplate_EventDefinition14());
        }

        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventType14() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventType14 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventType14";
            @__ctrl.CssClass = "form-control ddleventtype";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventType14_SelectedIndexChanged);
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventArea14() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventArea14 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventArea14";
            @__ctrl.CssClass = "form-control";
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control305(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventArea14_SelectedIndexChanged);
            return @__ctrl;
        }

        private void __BuildControl__control305(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            @__ctrl.Add(this.__BuildControl__control306());
        }

        private global::System.Web.UI.WebControls.ListItem __BuildControl__control306() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventDefinition14() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventDefinition14 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventDefinition14";
            @__ctrl.CssClass = "form-control";
            this.__BuildControl__control309(@__ctrl.Items);
            return @__ctrl;
        }

        private void __BuildControl__control309(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            @__ctrl.Add(this.__BuildControl__control310());
        }

        private global::System.Web.UI.WebControls.ListItem __BuildControl__control310() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }

        // handlers the pieces wire that no file of Administration_helpdesk has

        // Fills the template's event list, the child rows' event types (and the areas of the first type) and shows the
        // stored parent/child settings and custom field assignments.
        protected void Page_Load(object sender, EventArgs e) {
            // The lists keep their items in view state across postbacks. Filling them again here
            // would add every item a second time.
            if (this.IsPostBack)
                return;
            // The keys are the event ids, used as list values; the values are the names shown.
            Dictionary<string, string> events = Globals.GetEvents();
            // "--" with value "0" is the placeholder btnTemplateSave_OnClick refuses to save with.
            this.ddlTemplateEventName.Items.Add(new ListItem("--", "0"));
            foreach (KeyValuePair<string, string> kvp in events)
                this.ddlTemplateEventName.Items.Add(new ListItem(kvp.Value, kvp.Key));
            // There are twenty child rows. Each number must have an event type, area and
            // definition list plus area and definition panels with that suffix; otherwise
            // ChildList or FindControl returns null and the next member access throws.
            for (int row = 1; row <= 20; row++) {
                foreach (KeyValuePair<string, string> kvp in events)
                    this.ChildList("EventType", row).Items.Add(new ListItem(kvp.Value, kvp.Key));
                this.LoadChildAreas(row);
            }

            // "0" is Yes (and Cascade) in these lists, "1" No
            this.rdoPreventParentClosure.SelectedValue = TicketRelationships.TicketRelationships.PreventOrphans ? "0" : "1";
            this.rdoParentChildRelationship.SelectedValue = TicketRelationships.TicketRelationships.Cascade ? "0" : "1";
            this.rdoAutoResolveChildren.SelectedValue = TicketRelationships.TicketRelationships.AutoResolveChildren ? "0" : "1";
            this.rdoAutoReactivateChildren.SelectedValue = TicketRelationships.TicketRelationships.AutoReactivateChildren ? "0" : "1";
            this.rdoAutoReassignChildren.SelectedValue = TicketRelationships.TicketRelationships.AutoReassignChildren ? "0" : "1";
            this.rdoAutoPopulateChildren.SelectedValue = TicketRelationships.TicketRelationships.AutoPopulateChildren ? "0" : "1";
            // Each item's Value is the key passed to GetAutoPopulate.
            foreach (ListItem item in this.chkAutoPopulateFields.Items)
                item.Selected = TicketRelationships.TicketRelationships.GetAutoPopulate(item.Value);
            // Enabled follows the stored settings on the first request only. The handlers below
            // change it afterwards.
            this.panelCascadeOptions.Enabled = TicketRelationships.TicketRelationships.Cascade;
            this.panelCascadeFields.Enabled = TicketRelationships.TicketRelationships.AutoPopulateChildren;

            // Filled into a new list and bound once. On postbacks the grid rebuilds its rows from
            // view state.
            List<CustomControl> controls = new List<CustomControl>();
            CustomControlExtensions.Load(controls);
            this.grdCustomControls.DataSource = controls;
            this.grdCustomControls.DataBind();

            // the users whose tickets can be moved, and to whom
            System.Data.DataTable users = DbHelper.Fill("SELECT Pk_User, User_Name FROM SMUsers ORDER BY User_Name");
            // The same table feeds both lists, so both start with the first user selected.
            foreach (DropDownList list in new DropDownList[] { this.ddlReassignTicketsFromUser, this.ddlReassignTicketsToUser }) {
                list.DataSource = users;
                list.DataTextField = "User_Name";
                list.DataValueField = "Pk_User";
                list.DataBind();
            }
        }

        // Moves every ticket of the "from" user to the "to" user (SMTickets.Assignee holds the Pk_User), the former
        // becoming the previous assignee.
        protected void btnApplyTicketReassign_OnClick(object sender, EventArgs e) {
            // Prev_Assignee takes the old Assignee in the same statement, so only the latest move
            // is kept. If "from" equals "to", every matching ticket keeps its assignee but gets
            // Prev_Assignee set to the same user and a new Modified_DT. The user ids go in as
            // parameters, not into the SQL text.
            DbHelper.Execute("UPDATE SMTickets SET Prev_Assignee = Assignee, Assignee = @to, Modified_DT = GETDATE() WHERE Assignee = @from",
                "@from", this.ddlReassignTicketsFromUser.SelectedValue, "@to", this.ddlReassignTicketsToUser.SelectedValue);
            // The popup shows even when no ticket matched.
            this.mpeChangesSaved.Show();
        }

        protected void rdoPreventParentClosure_SelectedIndexChanged(object sender, EventArgs e) {
            // Compares the value, with "0" for Yes, matching what Page_Load selects.
            TicketRelationships.TicketRelationships.PreventOrphans = this.rdoPreventParentClosure.SelectedValue == "0";
        }

        protected void rdoParentChildRelationship_OnSelectedIndexChanged(object sender, EventArgs e) {
            // zero = cascade: the child rules apply
            bool cascade = this.rdoParentChildRelationship.SelectedIndex == 0;
            TicketRelationships.TicketRelationships.Cascade = cascade;
            this.panelCascadeOptions.Enabled = cascade;
            // Grey marks the options as off, black as on. The fields panel takes the same colour
            // here, even though its Enabled follows the auto-populate choice.
            this.panelCascadeOptions.ForeColor = cascade ? System.Drawing.Color.Black : System.Drawing.Color.Gray;
            this.panelCascadeFields.ForeColor = this.panelCascadeOptions.ForeColor;
            // Needed because the panel is Conditional. This also redraws upCascadeFields, which is
            // nested in it.
            this.upCascadeOptions.Update();
        }

        protected void rdoAutoPopulateChildren_OnSelectedIndexChanged(object sender, EventArgs e) {
            // Index 0 is the first item, the one Page_Load selects by value "0" for Yes.
            bool populate = this.rdoAutoPopulateChildren.SelectedIndex == 0;
            TicketRelationships.TicketRelationships.AutoPopulateChildren = populate;
            this.panelCascadeFields.Enabled = populate;
            this.panelCascadeFields.ForeColor = populate ? System.Drawing.Color.Black : System.Drawing.Color.Gray;
            // Only the fields panel is redrawn; the cascade options panel keeps its current state.
            this.upCascadeFields.Update();
        }

        protected void rdoAutoResolveChildren_OnSelectedIndexChanged(object sender, EventArgs e) {
            // Index 0 means Yes. Each change writes the setting immediately through
            // TicketRelationships, with no separate save.
            TicketRelationships.TicketRelationships.AutoResolveChildren = this.rdoAutoResolveChildren.SelectedIndex == 0;
        }

        protected void rdoAutoReactivateChildren_OnSelectedIndexChanged(object sender, EventArgs e) {
            TicketRelationships.TicketRelationships.AutoReactivateChildren = this.rdoAutoReactivateChildren.SelectedIndex == 0;
        }

        protected void rdoAutoReassignChildren_OnSelectedIndexChanged(object sender, EventArgs e) {
            TicketRelationships.TicketRelationships.AutoReassignChildren = this.rdoAutoReassignChildren.SelectedIndex == 0;
        }

        protected void chkAutoPopulateFields_OnSelectedIndexChanged(object sender, EventArgs e) {
            // Writes every item, changed or not, so the stored set always mirrors the whole list.
            foreach (ListItem item in this.chkAutoPopulateFields.Items)
                TicketRelationships.TicketRelationships.SetAutoPopulate(item.Value, item.Selected);
        }

        // The custom fields the help desk's tickets show.
        protected void btnSaveCustomFieldAssignment_Click(object sender, EventArgs e) {
            List<int> selectedIds = new List<int>();
            // The grid has no paging, so Rows holds every field. The ticks and ids come from the
            // posted check boxes and hidden fields of the rows rebuilt from view state, because
            // Page_Load does not rebind on postback.
            foreach (GridViewRow row in this.grdCustomControls.Rows)
                if (((CheckBox)row.FindControl("cbSelect")).Checked)
                    selectedIds.Add(Convert.ToInt32(((HiddenField)row.FindControl("controlid")).Value));
            // Unticked fields are left out of the list. For example, ticking the fields with ids 3
            // and 7 passes [3, 7] together with the TICKETING value.
            CustomControlExtensions.UpdateProductControls((int)CustomControl.PRODUCT.TICKETING, selectedIds);
            this.mpeChangesSaved.Show();
        }

        // Saves the template (new when the hidden template id is empty or 0) and its child tickets: each child row
        // with a summary, numbered 1..n in the form's order, one row per field (1 event type, 2 area, 3 definition,
        // 4 summary) through usp_Insert_Ticket_Template_Details; an edit replaces the template's old children.
        protected void btnTemplateSave_OnClick(object sender, EventArgs e) {
            // "0" is the "--" placeholder added in Page_Load.
            if (this.ddlTemplateEventName.SelectedValue == "0") {
                this.lblTicketTemplateDefinition.ForeColor = System.Drawing.Color.Red;
                // This message replaces the definition text and stays until a successful save
                // changes it.
                this.lblTicketTemplateDefinition.Text = "* Please select an event for this template.";
                return;
            }
            PredefinedSQLFunctions predefinedSQLFunctions = new PredefinedSQLFunctions();
            int eventID = Convert.ToInt32(this.ddlTemplateEventName.SelectedValue);
            // The value is "1" or "0", taken from rdoTemplateStatus.
            int status = Convert.ToInt32(this.rdoTemplateStatus.SelectedValue);
            string description = this.txtTemplateDescription.Text.Trim();
            // An empty value and "0" both mean a new template. Any other text must parse as an
            // int, or Convert.ToInt32 throws.
            int templateID = this.hdnTicketTemplateID.Value == string.Empty ? 0 : Convert.ToInt32(this.hdnTicketTemplateID.Value);
            if (templateID == 0) {
                // The stamp uses a 12-hour clock with the current culture's AM/PM designator and
                // date separator. For example, 14:05:09 gives "02:05:09 PM" under en-US.
                templateID = predefinedSQLFunctions.InsertCustomerTicketTemplatesTable(eventID, Convert.ToInt32(this.gCurrentCustomerID),
                    description, this.gUserName, DateTime.Now.ToString("yyyy/MM/dd hh:mm:ss tt"), status);
            }
            else {
                predefinedSQLFunctions.UpdateCustomerTicketTemplatesTable(templateID, eventID, description, status);
                // An edit drops every stored child row first and the loop below writes the current
                // form back. Rows cleared in the form therefore disappear from the template.
                predefinedSQLFunctions.DeleteTemplateDetails(templateID);
            }
            // Only saved rows are counted. For example, summaries in rows 2 and 5 become children
            // 1 and 2, which gives eight detail rows (four fields each).
            int templatenum = 0;
            for (int row = 1; row <= 20; row++) {
                // The text is not trimmed, unlike the description, so a summary made only of
                // spaces counts as filled.
                string summary = ((TextBox)this.FindControl("txtChildTemplate_Summary" + row)).Text;
                if (summary == string.Empty)
                    continue;
                templatenum++;
                // Field codes 1 to 4 are written in this order for every child. Each value is the
                // list's SelectedValue, which is "0" when a placeholder item is selected.
                predefinedSQLFunctions.InsertTemplateDetail(templateID, 1, this.ChildList("EventType", row).SelectedValue, templatenum);
                predefinedSQLFunctions.InsertTemplateDetail(templateID, 2, this.ChildList("EventArea", row).SelectedValue, templatenum);
                predefinedSQLFunctions.InsertTemplateDetail(templateID, 3, this.ChildList("EventDefinition", row).SelectedValue, templatenum);
                predefinedSQLFunctions.InsertTemplateDetail(templateID, 4, summary, templatenum);
            }
            // Kept so a second click edits this template instead of inserting another one.
            this.hdnTicketTemplateID.Value = templateID.ToString();
            this.lblTicketTemplateDefinition.ForeColor = System.Drawing.Color.DarkGray;
            this.lblTicketTemplateDefinition.Text = "* Your template has been created.";
            // Re-runs sqlTicketTemplates so a new or changed template shows at once. The Update
            // call is needed because upTicketTemplates is Conditional.
            this.grdTicketTemplates.DataBind();
            this.upTicketTemplates.Update();
        }

        private DropDownList ChildList(string field, int row) {
            // For example, ("EventArea", 12) looks up "ddlChildTemplate_EventArea12". An ID with
            // no control gives null, which the cast passes through unchanged.
            return (DropDownList)this.FindControl("ddlChildTemplate_" + field + row);
        }

        // The child row's areas of its event type, then its definitions.
        private void LoadChildAreas(int row) {
            DropDownList areas = this.ChildList("EventArea", row);
            // This is empty only when the type list has no items.
            string eventType = this.ChildList("EventType", row).SelectedValue;
            // Cleared first so the branch that skips binding does not keep the previous type's
            // areas.
            areas.Items.Clear();
            if (eventType != string.Empty) {
                areas.DataSource = SMEvent.GetEventAreaList(Convert.ToInt32(eventType));
                areas.DataValueField = "id";
                areas.DataTextField = "name";
                areas.DataBind();
            }
            // The placeholder is inserted after binding, so it sits at index 0. Because the list
            // was just rebuilt, it is also the selected item, and the definitions below therefore
            // load for area "0".
            areas.Items.Insert(0, new ListItem("------", "0"));
            ((UpdatePanel)this.FindControl("upEventArea" + row)).Update();
            // Chained so that a new type always brings a fresh definition list as well.
            this.LoadChildDefinitions(row);
        }

        // The child row's definitions of its area.
        private void LoadChildDefinitions(int row) {
            DropDownList definitions = this.ChildList("EventDefinition", row);
            // Cleared for the same reason as the areas. The area list always holds at least "0",
            // so the conversion below always has a number to read.
            definitions.Items.Clear();
            definitions.DataSource = SMEvent.GetEventDefinitionList(Convert.ToInt32(this.ChildList("EventArea", row).SelectedValue));
            definitions.DataValueField = "id";
            definitions.DataTextField = "name";
            definitions.DataBind();
            // Same rule as for the areas: the placeholder goes on top after binding and becomes
            // the selected item.
            definitions.Items.Insert(0, new ListItem("------", "0"));
            ((UpdatePanel)this.FindControl("upEventDefinition" + row)).Update();
        }

        /// <summary>
        /// There is one pair of handlers per row because each list is wired to its own handler by
        /// name. The number passed must equal the number in the handler's name, or a change in one
        /// row reloads another.
        /// </summary>
        protected void ddlChildTemplate_EventType1_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildAreas(1);
        }

        protected void ddlChildTemplate_EventArea1_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildDefinitions(1);
        }

        protected void ddlChildTemplate_EventType2_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildAreas(2);
        }

        protected void ddlChildTemplate_EventArea2_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildDefinitions(2);
        }

        protected void ddlChildTemplate_EventType3_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildAreas(3);
        }

        protected void ddlChildTemplate_EventArea3_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildDefinitions(3);
        }

        protected void ddlChildTemplate_EventType4_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildAreas(4);
        }

        protected void ddlChildTemplate_EventArea4_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildDefinitions(4);
        }

        protected void ddlChildTemplate_EventType5_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildAreas(5);
        }

        protected void ddlChildTemplate_EventArea5_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildDefinitions(5);
        }

        protected void ddlChildTemplate_EventType6_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildAreas(6);
        }

        protected void ddlChildTemplate_EventArea6_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildDefinitions(6);
        }

        protected void ddlChildTemplate_EventType7_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildAreas(7);
        }

        protected void ddlChildTemplate_EventArea7_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildDefinitions(7);
        }

        protected void ddlChildTemplate_EventType8_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildAreas(8);
        }

        protected void ddlChildTemplate_EventArea8_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildDefinitions(8);
        }

        protected void ddlChildTemplate_EventType9_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildAreas(9);
        }

        protected void ddlChildTemplate_EventArea9_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildDefinitions(9);
        }

        protected void ddlChildTemplate_EventType10_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildAreas(10);
        }

        protected void ddlChildTemplate_EventArea10_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildDefinitions(10);
        }

        protected void ddlChildTemplate_EventType11_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildAreas(11);
        }

        protected void ddlChildTemplate_EventArea11_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildDefinitions(11);
        }

        protected void ddlChildTemplate_EventType12_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildAreas(12);
        }

        protected void ddlChildTemplate_EventArea12_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildDefinitions(12);
        }

        protected void ddlChildTemplate_EventType13_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildAreas(13);
        }

        protected void ddlChildTemplate_EventArea13_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildDefinitions(13);
        }

        protected void ddlChildTemplate_EventType14_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildAreas(14);
        }

        protected void ddlChildTemplate_EventArea14_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildDefinitions(14);
        }

        protected void ddlChildTemplate_EventType15_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildAreas(15);
        }

        protected void ddlChildTemplate_EventArea15_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildDefinitions(15);
        }

        protected void ddlChildTemplate_EventType16_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildAreas(16);
        }

        protected void ddlChildTemplate_EventArea16_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildDefinitions(16);
        }

        protected void ddlChildTemplate_EventType17_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildAreas(17);
        }

        protected void ddlChildTemplate_EventArea17_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildDefinitions(17);
        }

        protected void ddlChildTemplate_EventType18_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildAreas(18);
        }

        protected void ddlChildTemplate_EventArea18_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildDefinitions(18);
        }

        protected void ddlChildTemplate_EventType19_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildAreas(19);
        }

        protected void ddlChildTemplate_EventArea19_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildDefinitions(19);
        }

        protected void ddlChildTemplate_EventType20_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildAreas(20);
        }

        protected void ddlChildTemplate_EventArea20_SelectedIndexChanged(object sender, EventArgs e) {
            this.LoadChildDefinitions(20);
        }


        // control fields (those the code-behind names are declared in helpdesk.aspx.designer.cs)
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
        /// <summary>
        /// Controls built inside an update panel's template stay null in these fields until that
        /// template is instantiated.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.Label Label6;
        protected global::System.Web.UI.WebControls.Label Label7;
        protected global::System.Web.UI.WebControls.Label Label8;
        protected global::System.Web.UI.WebControls.Label Label9;
        protected global::System.Web.UI.WebControls.Label Label10;
        protected global::System.Web.UI.WebControls.Label Label11;
        protected global::System.Web.UI.WebControls.Label Label12;
        protected global::System.Web.UI.WebControls.Label Label13;
        protected global::System.Web.UI.WebControls.Label Label14;
        protected global::System.Web.UI.WebControls.Label Label16;
        protected global::System.Web.UI.WebControls.Label Label20;
        protected global::System.Web.UI.WebControls.Label Label21;
        protected global::System.Web.UI.WebControls.Label Label22;
        protected global::System.Web.UI.WebControls.Label Label23;
        protected global::System.Web.UI.WebControls.Label Label24;
        protected global::System.Web.UI.WebControls.Label Label31;
        protected global::System.Web.UI.WebControls.Label Label36;
        protected global::System.Web.UI.WebControls.Label Label37;
        protected global::System.Web.UI.WebControls.Label Label39;
        protected global::System.Web.UI.WebControls.Label Label47;
        protected global::System.Web.UI.WebControls.Label Label61;
        protected global::System.Web.UI.WebControls.Label Label111;
        protected global::System.Web.UI.WebControls.Label Label112;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.Panel Panel4;
        protected global::System.Web.UI.WebControls.Panel PanelChangesSaved;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.UpdatePanel UpdatePanel2;
        protected global::System.Web.UI.UpdatePanel UpdatePanel3;
        protected global::System.Web.UI.UpdatePanel UpdatePanel4;
        protected global::System.Web.UI.UpdatePanel UpdatePanel5;
        protected global::System.Web.UI.WebControls.Button btnAddChildTemplateRow;
        protected global::System.Web.UI.WebControls.Button btnApplyTicketReassign;
        protected global::System.Web.UI.WebControls.Button btnChangedSavedOK;
        protected global::System.Web.UI.WebControls.Button btnChecklistWarningOK;
        protected global::System.Web.UI.WebControls.Button btnRemoveChildTemplate1;
        protected global::System.Web.UI.WebControls.Button btnRemoveChildTemplate2;
        protected global::System.Web.UI.WebControls.Button btnRemoveChildTemplate3;
        protected global::System.Web.UI.WebControls.Button btnRemoveChildTemplate4;
        protected global::System.Web.UI.WebControls.Button btnRemoveChildTemplate5;
        protected global::System.Web.UI.WebControls.Button btnRemoveChildTemplate6;
        protected global::System.Web.UI.WebControls.Button btnRemoveChildTemplate7;
        protected global::System.Web.UI.WebControls.Button btnRemoveChildTemplate8;
        protected global::System.Web.UI.WebControls.Button btnRemoveChildTemplate9;
        protected global::System.Web.UI.WebControls.Button btnRemoveChildTemplate10;
        protected global::System.Web.UI.WebControls.Button btnRemoveChildTemplate11;
        protected global::System.Web.UI.WebControls.Button btnRemoveChildTemplate12;
        protected global::System.Web.UI.WebControls.Button btnRemoveChildTemplate13;
        protected global::System.Web.UI.WebControls.Button btnRemoveChildTemplate14;
        protected global::System.Web.UI.WebControls.Button btnRemoveChildTemplate15;
        protected global::System.Web.UI.WebControls.Button btnRemoveChildTemplate16;
        protected global::System.Web.UI.WebControls.Button btnRemoveChildTemplate17;
        protected global::System.Web.UI.WebControls.Button btnRemoveChildTemplate18;
        protected global::System.Web.UI.WebControls.Button btnRemoveChildTemplate19;
        protected global::System.Web.UI.WebControls.Button btnRemoveChildTemplate20;
        protected global::System.Web.UI.WebControls.Button btnSaveCustomFieldAssignment;
        protected global::System.Web.UI.WebControls.Button btnTemplateSave;
        protected global::System.Web.UI.WebControls.Button btnTemplateWarningOK;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow childtemplateheader;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow1;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow2;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow3;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow4;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow5;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow6;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow7;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow8;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow9;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow10;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow11;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow12;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow13;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow14;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow15;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow16;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow17;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow18;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow19;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow20;
        protected global::System.Web.UI.WebControls.CheckBoxList chkAutoPopulateFields;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea1;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea2;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea3;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea4;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea5;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea6;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea7;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea8;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea9;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea10;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea11;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea12;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea13;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea14;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea15;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea16;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea17;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea18;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea19;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea20;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition1;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition2;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition3;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition4;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition5;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition6;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition7;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition8;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition9;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition10;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition11;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition12;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition13;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition14;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition15;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition16;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition17;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition18;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition19;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition20;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType1;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType2;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType3;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType4;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType5;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType6;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType7;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType8;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType9;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType10;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType11;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType12;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType13;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType14;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType15;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType16;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType17;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType18;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType19;
        protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType20;
        protected global::System.Web.UI.WebControls.DropDownList ddlReassignTicketsFromUser;
        protected global::System.Web.UI.WebControls.DropDownList ddlReassignTicketsToUser;
        protected global::System.Web.UI.WebControls.GridView grdCustomControls;
        protected global::System.Web.UI.WebControls.Button hdnBtn5;
        protected global::System.Web.UI.WebControls.Button hdnBtnChecklistWarning;
        protected global::System.Web.UI.WebControls.Button hdnBtnWarning;
        protected global::System.Web.UI.WebControls.Label lblChildTemplateEventArea;
        protected global::System.Web.UI.WebControls.Label lblChildTemplateEventDefinition;
        protected global::System.Web.UI.WebControls.Label lblChildTemplateSummary;
        protected global::System.Web.UI.WebControls.Label lblChildTemplateWarning1;
        protected global::System.Web.UI.WebControls.Label lblChildTemplateWarning2;
        protected global::System.Web.UI.WebControls.Label lblChildTemplateWarning3;
        protected global::System.Web.UI.WebControls.Label lblMaxAttachments;
        protected global::System.Web.UI.WebControls.Label lblMaxFileSize;
        protected global::System.Web.UI.WebControls.Label lblReassignTix1;
        protected global::System.Web.UI.WebControls.Label lblReassignTix2;
        protected global::System.Web.UI.WebControls.Label lblTemplateAddChild;
        protected global::System.Web.UI.WebControls.Literal literalPageSubTitle;
        protected global::AjaxControlToolkit.ModalPopupExtender mpeChangesSaved;
        protected global::AjaxControlToolkit.ModalPopupExtender mpeEventChecklistExists;
        protected global::AjaxControlToolkit.ModalPopupExtender mpeEventExists;
        protected global::System.Web.UI.WebControls.Panel panelCascadeFields;
        protected global::System.Web.UI.WebControls.Panel panelCreateTicketTemplate;
        protected global::System.Web.UI.WebControls.Panel panelTicketTemplates;
        protected global::System.Web.UI.WebControls.RadioButtonList rdoAutoPopulateChildren;
        protected global::System.Web.UI.WebControls.RadioButtonList rdoAutoReactivateChildren;
        protected global::System.Web.UI.WebControls.RadioButtonList rdoAutoReassignChildren;
        protected global::System.Web.UI.WebControls.RadioButtonList rdoAutoResolveChildren;
        protected global::System.Web.UI.WebControls.RadioButtonList rdoParentChildRelationship;
        protected global::System.Web.UI.WebControls.RadioButtonList rdoPreventParentClosure;
        protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary1;
        protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary2;
        protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary3;
        protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary4;
        protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary5;
        protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary6;
        protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary7;
        protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary8;
        protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary9;
        protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary10;
        protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary11;
        protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary12;
        protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary13;
        protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary14;
        protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary15;
        protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary16;
        protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary17;
        protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary18;
        protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary19;
        protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary20;
        protected global::System.Web.UI.UpdatePanel upCascadeChildren;
        protected global::System.Web.UI.UpdatePanel upCascadeFields;
        protected global::System.Web.UI.UpdatePanel upEventArea1;
        protected global::System.Web.UI.UpdatePanel upEventArea2;
        protected global::System.Web.UI.UpdatePanel upEventArea3;
        protected global::System.Web.UI.UpdatePanel upEventArea4;
        protected global::System.Web.UI.UpdatePanel upEventArea5;
        protected global::System.Web.UI.UpdatePanel upEventArea6;
        protected global::System.Web.UI.UpdatePanel upEventArea7;
        protected global::System.Web.UI.UpdatePanel upEventArea8;
        protected global::System.Web.UI.UpdatePanel upEventArea9;
        protected global::System.Web.UI.UpdatePanel upEventArea10;
        protected global::System.Web.UI.UpdatePanel upEventArea11;
        protected global::System.Web.UI.UpdatePanel upEventArea12;
        protected global::System.Web.UI.UpdatePanel upEventArea13;
        protected global::System.Web.UI.UpdatePanel upEventArea14;
        protected global::System.Web.UI.UpdatePanel upEventArea15;
        protected global::System.Web.UI.UpdatePanel upEventArea16;
        protected global::System.Web.UI.UpdatePanel upEventArea17;
        protected global::System.Web.UI.UpdatePanel upEventArea18;
        protected global::System.Web.UI.UpdatePanel upEventArea19;
        protected global::System.Web.UI.UpdatePanel upEventArea20;
        protected global::System.Web.UI.UpdatePanel upEventDefinition1;
        protected global::System.Web.UI.UpdatePanel upEventDefinition2;
        protected global::System.Web.UI.UpdatePanel upEventDefinition3;
        protected global::System.Web.UI.UpdatePanel upEventDefinition4;
        protected global::System.Web.UI.UpdatePanel upEventDefinition5;
        protected global::System.Web.UI.UpdatePanel upEventDefinition6;
        protected global::System.Web.UI.UpdatePanel upEventDefinition7;
        protected global::System.Web.UI.UpdatePanel upEventDefinition8;
        protected global::System.Web.UI.UpdatePanel upEventDefinition9;
        protected global::System.Web.UI.UpdatePanel upEventDefinition10;
        protected global::System.Web.UI.UpdatePanel upEventDefinition11;
        protected global::System.Web.UI.UpdatePanel upEventDefinition12;
        protected global::System.Web.UI.UpdatePanel upEventDefinition13;
        protected global::System.Web.UI.UpdatePanel upEventDefinition14;
        protected global::System.Web.UI.UpdatePanel upEventDefinition15;
        protected global::System.Web.UI.UpdatePanel upEventDefinition16;
        protected global::System.Web.UI.UpdatePanel upEventDefinition17;
        protected global::System.Web.UI.UpdatePanel upEventDefinition18;
        protected global::System.Web.UI.UpdatePanel upEventDefinition19;
        protected global::System.Web.UI.UpdatePanel upEventDefinition20;
        protected global::System.Web.UI.UpdatePanel upEventType1;
        protected global::System.Web.UI.UpdatePanel upEventType2;
        protected global::System.Web.UI.UpdatePanel upEventType3;
        protected global::System.Web.UI.UpdatePanel upEventType4;
        protected global::System.Web.UI.UpdatePanel upEventType5;
        protected global::System.Web.UI.UpdatePanel upEventType6;
        protected global::System.Web.UI.UpdatePanel upEventType7;
        protected global::System.Web.UI.UpdatePanel upEventType8;
        protected global::System.Web.UI.UpdatePanel upEventType9;
        protected global::System.Web.UI.UpdatePanel upEventType10;
        protected global::System.Web.UI.UpdatePanel upEventType11;
        protected global::System.Web.UI.UpdatePanel upEventType12;
        protected global::System.Web.UI.UpdatePanel upEventType13;
        protected global::System.Web.UI.UpdatePanel upEventType14;
        protected global::System.Web.UI.UpdatePanel upEventType15;
        protected global::System.Web.UI.UpdatePanel upEventType16;
        protected global::System.Web.UI.UpdatePanel upEventType17;
        protected global::System.Web.UI.UpdatePanel upEventType18;
        protected global::System.Web.UI.UpdatePanel upEventType19;
        protected global::System.Web.UI.UpdatePanel upEventType20;
        protected global::System.Web.UI.UpdatePanel upParentChildRelationship;
        protected global::System.Web.UI.UpdatePanel upPreventParentClose;
        protected global::System.Web.UI.UpdatePanel upTicketReassign;
        protected global::System.Web.UI.UpdatePanel upTicketTemplateChildren;
    }
}
