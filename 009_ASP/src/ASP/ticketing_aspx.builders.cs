namespace ASP {
    
    // The control builders of ~/Ticketing.aspx that the other pieces of this generated class call and
    // that no piece holds: written from their callers (the control's field type in Tickets.aspx.cs, its
    // handler in the code-behind, the validation groups the page's buttons use).
    public partial class ticketing_aspx {
        
        // toolbar of the ticket list (upActionBar)
        
        private global::System.Web.UI.WebControls.ImageButton __BuildControlbtnToggleFilter() {
            // The filter toggles only in the browser. The OnClientClick below cancels the
            // postback, and no Click handler is attached, so the server never sees a click on this
            // button.
            global::System.Web.UI.WebControls.ImageButton @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnToggleFilter = @__ctrl;
            // ApplyStyleSheetSkin runs before any property is set, so the values set below
            // override the theme's stylesheet skin. Called after them, it would let the skin win.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnToggleFilter";
            @__ctrl.ImageUrl = "~/images/filter.png";
            @__ctrl.CssClass = "kbButton-Enabled pull-left";
            // Returning false from the client click cancels the form submit, so this ImageButton
            // never posts back.
            @__ctrl.OnClientClick = "return false;";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ImageButton __BuildControlbtnNewTicket() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnNewTicket = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnNewTicket";
            @__ctrl.ImageUrl = "~/images/new_ticket.png";
            @__ctrl.CssClass = "kbButton-Enabled pull-left";
            @__ctrl.ToolTip = "New Ticket";
            // btnNewTicket, btnCreateTicket and hdnBtnCreateTicket all run btnCreateTicket_Click.
            // Two are ImageButtons (ImageClickEventHandler) and one is a Button (EventHandler), so
            // the handler's second parameter has to stay EventArgs. Narrowing it to
            // ImageClickEventArgs would break the Button's binding.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnCreateTicket_Click);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetNameFilter() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAssetNameFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAssetNameFilter";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtnApplyNameFilter() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnApplyNameFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnApplyNameFilter";
            // txtAssetNameFilter has no AutoPostBack, so its text reaches the server only when a
            // control posts the form, such as this button.
            @__ctrl.Text = "Search";
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Click += new System.EventHandler(this.btnApplyNameFilter_OnClick);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ImageButton __BuildControlbtnCreateTicket() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnCreateTicket = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCreateTicket";
            @__ctrl.ImageUrl = "~/images/new_ticket.png";
            @__ctrl.CssClass = "kbButton-Enabled pull-left";
            @__ctrl.ToolTip = "Create Ticket";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnCreateTicket_Click);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlhdnBtnCreateTicket() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.hdnBtnCreateTicket = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The button is hidden with an inline style rather than Visible = false. It is still
            // rendered, so it can still post back and raise Click. A control with Visible = false
            // is not rendered and cannot raise events.
            @__ctrl.ID = "hdnBtnCreateTicket";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none;");
            @__ctrl.Click += new System.EventHandler(this.btnCreateTicket_Click);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ImageButton __BuildControlbtnCloseTickets() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnCloseTickets = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCloseTickets";
            @__ctrl.ImageUrl = "~/images/close_ticket.png";
            @__ctrl.CssClass = "kbButton-Enabled pull-left";
            @__ctrl.ToolTip = "Close Tickets";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnCloseTickets_Click);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ImageButton __BuildControlbtnExportTickets() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnExportTickets = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnExportTickets";
            @__ctrl.ImageUrl = "~/images/export.png";
            @__ctrl.CssClass = "kbButton-Enabled pull-left";
            @__ctrl.ToolTip = "Export";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnExportTickets_Click);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ImageButton __BuildControlbtnGenerateDashboard() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnGenerateDashboard = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnGenerateDashboard";
            @__ctrl.ImageUrl = "~/images/chart.png";
            @__ctrl.CssClass = "kbButton-Enabled pull-left";
            @__ctrl.ToolTip = "Chart";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnGenerateDashboard_OnClick);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ImageButton __BuildControlbtnUpdateTickets() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnUpdateTickets = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnUpdateTickets";
            @__ctrl.ImageUrl = "~/images/refresh.png";
            @__ctrl.CssClass = "kbButton-Enabled pull-left hidden-sm-down";
            @__ctrl.ToolTip = "Refresh";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ImageButton __BuildControlbtnSettings() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnSettings = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSettings";
            @__ctrl.ImageUrl = "~/images/settings.png";
            @__ctrl.CssClass = "kbButton-Enabled pull-right ";
            @__ctrl.ToolTip = "Settings";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnSettings_OnClick);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ImageButton __BuildControlbtnDeleteSelectedTickets() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnDeleteSelectedTickets = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDeleteSelectedTickets";
            @__ctrl.ImageUrl = "~/images/delete.png";
            @__ctrl.CssClass = "kbButton-Enabled hidden-sm-down";
            @__ctrl.ToolTip = "Delete";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDeleteSelectedTickets_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// This panel holds the delete button and ConfirmButtonExtender2. The extender finds its
        /// target by the ID "btnDeleteSelectedTickets". A Panel is not a naming container, so the
        /// lookup runs in the enclosing container. Renaming the button means changing the
        /// extender's TargetControlID as well.
        /// </summary>
        private global::System.Web.UI.WebControls.Panel __BuildControlpanelDeleteTickets() {
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.panelDeleteTickets = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelDeleteTickets";
            @__ctrl.CssClass = "pull-left";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(this.__BuildControlbtnDeleteSelectedTickets());
            // The confirm dialog stops the click in the browser when the user cancels it, so
            // btnDeleteSelectedTickets_Click runs only after the user agrees.
            __parser.AddParsedSubObject(this.__BuildControlConfirmButtonExtender2());
            return @__ctrl;
        }
        
        // canned responses popup (panelCT) and the new comment box
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel13() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label13";
            @__ctrl.Text = "Select a response to edit";
            return @__ctrl;
        }
        
        /// <summary>
        /// AppendDataBoundItems keeps the items already in the list when it is data-bound. None are
        /// added here, so binding again without clearing Items appends a second copy of the bound
        /// entries.
        /// </summary>
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlUserCT() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlUserCT = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlUserCT";
            @__ctrl.CssClass = "form-control";
            @__ctrl.AppendDataBoundItems = true;
            // AutoPostBack posts the page as soon as the selection changes.
            // ddlUserCT_SelectedIndexChanged then runs during postback event handling. Picking the
            // entry that is already selected raises nothing.
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlUserCT_SelectedIndexChanged);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel19() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label19 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label19";
            @__ctrl.Text = "Canned Response";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator4() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator4";
            // Only a postback from a control whose ValidationGroup is "addct" checks this
            // validator. "txtResponse" must name a control in the same naming container, or the
            // validator throws when it resolves the ID.
            @__ctrl.ControlToValidate = "txtResponse";
            @__ctrl.ValidationGroup = "addct";
            @__ctrl.ErrorMessage = "*Required";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtResponse() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtResponse = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtResponse";
            @__ctrl.ValidationGroup = "addct";
            @__ctrl.CssClass = "form-control";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 3;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel34() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label34 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label34";
            @__ctrl.Text = "Description (Optional)";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtDescription() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtDescription";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel35() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label35 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label35";
            @__ctrl.Text = "Filter (Optional)";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlEventList() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlEventList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlEventList";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.CssClass = "form-control";
            // The prompt item is added before any binding. Because AppendDataBoundItems is true,
            // it survives DataBind and stays at index 0, so bound events start at index 1.
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem("Choose Event", ""));
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtnAddCT() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnAddCT = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddCT";
            @__ctrl.Text = "Add";
            @__ctrl.CssClass = "btn btn-default";
            // With UseSubmitBehavior false, the button renders as input type="button" and posts
            // through script rather than as a form submit. It has no Click handler; mpeAddCT
            // attaches to it by ID.
            @__ctrl.UseSubmitBehavior = false;
            return @__ctrl;
        }
        
        private global::AjaxControlToolkit.ModalPopupExtender __BuildControlmpeAddCT() {
            global::AjaxControlToolkit.ModalPopupExtender @__ctrl = new global::AjaxControlToolkit.ModalPopupExtender();
            this.mpeAddCT = @__ctrl;
            @__ctrl.ID = "mpeAddCT";
            // TargetControlID, PopupControlID and CancelControlID are resolved by ID in the
            // extender's naming container, so each control must keep that exact ID there. A click
            // on btnCancelCT hides panelCT in the browser.
            @__ctrl.TargetControlID = "btnAddCT";
            @__ctrl.PopupControlID = "panelCT";
            @__ctrl.CancelControlID = "btnCancelCT";
            @__ctrl.BackgroundCssClass = "modalBackground";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel14() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label14 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label14";
            @__ctrl.Font.Bold = true;
            // With AssociatedControlID set, the label renders as an HTML label whose for attribute
            // is the text box's client ID. If no control with that ID can be found, the label
            // throws while rendering.
            @__ctrl.AssociatedControlID = "txtTicket_NewComment";
            @__ctrl.Text = "New Comment";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator3() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator3";
            // Only a control posting with ValidationGroup "NewComment" checks this validator.
            // txtTicket_NewComment itself sets no group.
            @__ctrl.ValidationGroup = "NewComment";
            @__ctrl.ControlToValidate = "txtTicket_NewComment";
            // If the resource lookup returns null, Convert.ToString yields an empty string. The
            // validator still fails on an empty comment but shows no text.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingErrorMissingComment"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_NewComment() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTicket_NewComment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTicket_NewComment";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 10;
            @__ctrl.CssClass = "form-control input-sm";
            return @__ctrl;
        }
        
        /// <summary>
        /// A HiddenField's value comes back from the posted form and can be changed in the browser
        /// before it is read. The same holds for hdnNumComments.
        /// </summary>
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnCommentID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCommentID = @__ctrl;
            @__ctrl.ID = "hdnCommentID";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlCannedtext() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlCannedtext = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlCannedtext";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "form-control";
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem("Choose response...", ""));
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlCannedtext_SelectedIndexChanged);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnNumComments() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnNumComments = @__ctrl;
            @__ctrl.ID = "hdnNumComments";
            return @__ctrl;
        }
        
        // heading of the activity column
        private global::System.Web.UI.WebControls.Label __BuildControl__control180() {
            // This label has no ID and no field. It gets an automatic ID and can be reached only
            // by its position among its parent's controls.
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingCommentsText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        // system details popup
        
        private global::System.Web.UI.WebControls.Literal __BuildControldetailPopupTitleTd() {
            // A Literal in its default mode writes Text without HTML encoding, so whatever is
            // assigned to it goes into the page as markup.
            global::System.Web.UI.WebControls.Literal @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.detailPopupTitleTd = @__ctrl;
            @__ctrl.ID = "detailPopupTitleTd";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel16() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label16 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label16";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Features_RemoteConsole_Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HyperLink __BuildControlRemoteDesktopIcon() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.RemoteDesktopIcon = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The HyperLink renders ImageUrl as an image inside the anchor. No NavigateUrl is set
            // here, so the link has no target address until one is assigned. "_blank" opens it in
            // a new window.
            @__ctrl.ImageUrl = "~/images/site_mgr_remote_desktop_16_16.gif";
            @__ctrl.ID = "RemoteDesktopIcon";
            @__ctrl.Target = "_blank";
            @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardRemoteDesktopTooltip"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HyperLink __BuildControlRemoteConsoleIcon() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.RemoteConsoleIcon = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ImageUrl = "~/images/site_mgr_remote_console_16_16.gif";
            @__ctrl.ID = "RemoteConsoleIcon";
            @__ctrl.Target = "_blank";
            @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardRemoteConsoleTooltip"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblRemoteIconsDisabled() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblRemoteIconsDisabled = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRemoteIconsDisabled";
            // While Visible is false, the label is not rendered at all. A Visible value set on a
            // postback is kept in view state, so it stays in effect on later requests.
            @__ctrl.Visible = false;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DisabledText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::AjaxControlToolkit.TabPanel __BuildControlTabPanel2() {
            global::AjaxControlToolkit.TabPanel @__ctrl = new global::AjaxControlToolkit.TabPanel();
            this.TabPanel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The tab content is built from __BuildControl__control263 only when the tab
            // instantiates its template. detailPopupInnerDiv_SystemDetails stays null until then.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control263));
            @__ctrl.ID = "TabPanel2";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPopupTitleDetailedSystemInfo"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        // body of the System Details tab
        private void __BuildControl__control263(System.Web.UI.Control __ctrl) {
            // This is a server-side div reached through its field. __BuildControl__control264
            // builds the Hardware tab's div the same way.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.detailPopupInnerDiv_SystemDetails = @__ctrl1;
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ID = "detailPopupInnerDiv_SystemDetails";
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
        }
        
        // body of the Hardware tab
        private void __BuildControl__control264(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.detailPopupInnerDiv_Hardware = @__ctrl1;
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ID = "detailPopupInnerDiv_Hardware";
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
        }
        
        // layout of lstAssetHistory: the items go in place of assethistoryContainer
        private void __BuildControl__control163(System.Web.UI.Control __ctrl) {
            // This is the layout template: the item template is repeated in place of the
            // PlaceHolder. The ListView finds that PlaceHolder through its ItemPlaceholderID, so
            // renaming "assethistoryContainer" on one side only makes the ListView throw when it
            // creates its items.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The literal div wraps all items, so the rendered list is one list-group element
            // holding every history entry.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<div class=\"list-group\">"));
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl1 = new global::System.Web.UI.WebControls.PlaceHolder();
            @__ctrl1.ID = "assethistoryContainer";
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>"));
        }
    }
}
