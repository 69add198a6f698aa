/*
 * Builds part of the ticketing page's control tree: an asset-history list that renders each ticket
 * as a link showing its opened date, ticket ID, status and summary; an insurance-policy panel that
 * refreshes partially when lbTicket_AssociatedAssets posts back; and two hidden modal popups for
 * picking a customer match. Each builder creates a control, stores it in the page field where one
 * exists, sets its properties and event hooks, and returns it. The parent builder then adds it
 * with AddParsedSubObject in markup order, so that order decides the rendered HTML. Template
 * builders are handed over as delegates and run later, once per instantiation. Each ListView item
 * therefore gets fresh controls whose DataBinding handlers read the row being bound through Eval.
 * Each popup pairs a hidden button, used as the extender's target, with a hidden panel holding an
 * instructions label, an auto-posting list box and a cancel button.
 */
namespace ASP {
    
    
    public partial class ticketing_aspx : global::Ticketing, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the opening markup of each history item: an anchor whose href ends in the ticket
        /// ID, followed by the start of a right-floated span. The sizes (2, 1) give two static
        /// strings and one bound slot. At render the control writes static 0, then bound 0, then
        /// static 1, so ticket ID 4711 yields href='Ticketing.aspx?TicketID=4711'. The span left
        /// open here is closed by a literal the item template adds after the date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control166() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            
            #line 4368 "Ticketing.aspx"
            // Sets this page as the template owner, so the control resolves template-relative
            // work, such as URLs, against the page and not against the ListView item.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.SetStaticString(0, @"
                                                              
                                                                        <a href='Ticketing.aspx?TicketID=");
            @__ctrl.SetStaticString(1, @"' target=""_blank"" class=""list-group-item"">
                                                                            <span class=""pull-right"">");
            
            #line 4368 "Ticketing.aspx"
            // The bound slot stays empty until this handler runs during the item's data binding.
            // Without the hook, every link would end in "TicketID=".
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control166);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills bound slot 0 of the link literal with the current row's Ticket_ID. The
        /// BindingContainer cast throws InvalidCastException if this control is bound anywhere
        /// other than inside a ListView data item. Eval reads from the data item the ListView has
        /// placed in the page's binding context for the row being bound. Convert.ToString turns a
        /// null or DBNull value into an empty string, which leaves the link with no ticket number.
        /// </summary>
        public void __DataBind__control166(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ListViewDataItem BindingContainer;
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            BindingContainer = ((System.Web.UI.WebControls.ListViewDataItem)(target.BindingContainer));
            target.SetDataBoundString(0, System.Convert.ToString(this.Eval("Ticket_ID"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the date literal that sits inside the right-floated span. Its text is set only by
        /// the DataBinding handler below, so it renders empty if the item is never bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control167() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 4370 "Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 4370 "Ticketing.aspx"
            // Every item repeats this ID, which is allowed because each ListViewDataItem is a
            // naming container and gives each copy its own UniqueID. Code handling a single item
            // can look the literal up with FindControl on that item.
            @__ctrl.ID = "litAssetRelatedDate";
            
            #line default
            #line hidden
            
            #line 4370 "Ticketing.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control167);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Opened_DT as text using the current culture. A DateTime value is therefore
        /// formatted by the request thread's culture, so the order of day and month and the
        /// separators change with that culture. A null or DBNull value gives an empty span.
        /// </summary>
        public void __DataBinding__control167(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target;
            System.Web.UI.WebControls.ListViewDataItem Container;
            target = ((System.Web.UI.WebControls.Literal)(sender));
            Container = ((System.Web.UI.WebControls.ListViewDataItem)(target.BindingContainer));
            
            #line 4370 "Ticketing.aspx"
            target.Text = System.Convert.ToString(this.Eval("Opened_DT"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the first part of the heading. It shows the same Ticket_ID that the link's query
        /// string carries, so the visible number and the link target come from one field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control168() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 4373 "Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 4373 "Ticketing.aspx"
            @__ctrl.ID = "litAssetRelatedEvent";
            
            #line default
            #line hidden
            
            #line 4373 "Ticketing.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control168);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Converts Ticket_ID exactly as the link handler does. Both read the same row during one
        /// binding pass, so the heading and the href always agree for an item.
        /// </summary>
        public void __DataBinding__control168(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target;
            System.Web.UI.WebControls.ListViewDataItem Container;
            target = ((System.Web.UI.WebControls.Literal)(sender));
            Container = ((System.Web.UI.WebControls.ListViewDataItem)(target.BindingContainer));
            
            #line 4373 "Ticketing.aspx"
            target.Text = System.Convert.ToString(this.Eval("Ticket_ID"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fixed separator between the ticket ID and the status. It has no DataBinding hook, so its
        /// " - " text is set here and is the same in every item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control169() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 4374 "Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 4374 "Ticketing.aspx"
            @__ctrl.ID = "Literal2";
            
            #line default
            #line hidden
            
            #line 4374 "Ticketing.aspx"
            @__ctrl.Text = " - ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the status literal that ends the heading line; its text arrives through the
        /// DataBinding handler below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control170() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 4375 "Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 4375 "Ticketing.aspx"
            @__ctrl.ID = "litAssetStatus";
            
            #line default
            #line hidden
            
            #line 4375 "Ticketing.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control170);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Status_ID as it comes from the data item, with no lookup in this code. A row with
        /// Ticket_ID 4711 and Status_ID 3 therefore shows the heading "4711 - 3".
        /// </summary>
        public void __DataBinding__control170(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target;
            System.Web.UI.WebControls.ListViewDataItem Container;
            target = ((System.Web.UI.WebControls.Literal)(sender));
            Container = ((System.Web.UI.WebControls.ListViewDataItem)(target.BindingContainer));
            
            #line 4375 "Ticketing.aspx"
            target.Text = System.Convert.ToString(this.Eval("Status_ID"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the summary literal that goes inside the item's paragraph element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control171() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 4378 "Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 4378 "Ticketing.aspx"
            @__ctrl.ID = "litAssetRelatedSummary";
            
            #line default
            #line hidden
            
            #line 4378 "Ticketing.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control171);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Converts Summary to a string and then HTML-encodes it, so markup characters show as
        /// text. For example, "a&lt;b &amp; c" is written as "a&amp;lt;b &amp;amp; c". A null
        /// Summary becomes an empty string before encoding and yields an empty paragraph.
        /// </summary>
        public void __DataBinding__control171(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target;
            System.Web.UI.WebControls.ListViewDataItem Container;
            target = ((System.Web.UI.WebControls.Literal)(sender));
            Container = ((System.Web.UI.WebControls.ListViewDataItem)(target.BindingContainer));
            
            #line 4378 "Ticketing.aspx"
            target.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("Summary"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Item template body, run once per data item with that item as __ctrl. The children are
        /// added in an order that keeps the HTML balanced. The link literal leaves an anchor and a
        /// span open, and the date goes into the span. The next literal closes the span and opens
        /// the heading, which holds the ticket ID, " - " and the status. The heading then closes, a
        /// paragraph holds the summary, and the final literal closes the anchor. Dropping or
        /// reordering a static literal leaves tags unclosed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control165(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control166();
            // Children are added through IParserAccessor, the same path parsed markup uses, so the
            // container treats them as declared content.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.__BuildControl__control167();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"</span>
                                                                            <h4 class=""list-group-item-heading"">
                                                                                "));
            System.Web.UI.WebControls.Literal @__ctrl3;
            @__ctrl3 = this.__BuildControl__control168();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                                "));
            System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.__BuildControl__control169();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                                "));
            System.Web.UI.WebControls.Literal @__ctrl5;
            @__ctrl5 = this.__BuildControl__control170();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                            </h4>
                                                                            <p class=""list-group-item-text"">"));
            System.Web.UI.WebControls.Literal @__ctrl6;
            @__ctrl6 = this.__BuildControl__control171();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"</p>
                                                                        </a>
                                                                
                                                                    "));
        }
        
        /// <summary>
        /// Creates the asset-history ListView and stores it in lstAssetHistory so page code can set
        /// its data source and bind it. On binding, the ListView instantiates the layout, runs the
        /// item template for each row, and raises lstAssetHistory_ItemDataBound after that item's
        /// controls are bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListView __BuildControllstAssetHistory() {
            System.Web.UI.WebControls.ListView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListView();
            
            #line 4364 "Ticketing.aspx"
            this.lstAssetHistory = @__ctrl;
            
            #line default
            #line hidden
            
            #line 4364 "Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 4364 "Ticketing.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 4364 "Ticketing.aspx"
            // Only the delegate is stored here; the layout from __BuildControl__control163 is
            // instantiated when the ListView creates its child controls.
            @__ctrl.LayoutTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control163));
            
            #line default
            #line hidden
            
            #line 4365 "Ticketing.aspx"
            // The null extract-values delegate means no two-way bound values are pulled back out
            // of items, so the ListView cannot collect field values from this template for updates
            // or inserts.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control165), null);
            
            #line default
            #line hidden
            
            #line 4364 "Ticketing.aspx"
            @__ctrl.ID = "lstAssetHistory";
            
            #line default
            #line hidden
            
            #line 4364 "Ticketing.aspx"
            // At binding time the ListView replaces the layout control with this ID by the item
            // controls. If the layout holds no control with this ID, the ListView throws
            // InvalidOperationException.
            @__ctrl.ItemPlaceholderID = "assethistoryContainer";
            
            #line default
            #line hidden
            
            #line 4364 "Ticketing.aspx"
            // Subscribes the per-item handler; it runs after each item's own DataBinding handlers,
            // so it sees the literals already filled.
            @__ctrl.ItemDataBound += new System.EventHandler<System.Web.UI.WebControls.ListViewItemEventArgs>(this.lstAssetHistory_ItemDataBound);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Header label with the fixed text "Insurance" and two CSS classes. It is not stored in a
        /// page field, so code can reach it only through its parent's Controls collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control172() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 4387 "Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 4387 "Ticketing.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 4387 "Ticketing.aspx"
            @__ctrl.CssClass = "info-header detailheader";
            
            #line default
            #line hidden
            
            #line 4387 "Ticketing.aspx"
            @__ctrl.Text = "Insurance";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the policy-details literal and stores it in litPolicyDetails. No text is set
        /// here, so it renders nothing until page code assigns Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitPolicyDetails() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 4388 "Ticketing.aspx"
            this.litPolicyDetails = @__ctrl;
            
            #line default
            #line hidden
            
            #line 4388 "Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 4388 "Ticketing.aspx"
            @__ctrl.ID = "litPolicyDetails";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of the insurance update panel. It holds only the policy literal between
        /// whitespace, so a partial refresh of that panel re-renders just this text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control173(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                        "));
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.__BuildControllitPolicyDetails();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
        }
        
        /// <summary>
        /// Trigger that refreshes upInsurancePolicy when the control with ID
        /// lbTicket_AssociatedAssets causes an asynchronous postback. The ID is resolved when the
        /// panel registers its triggers, and an unknown ID makes the UpdatePanel throw
        /// InvalidOperationException.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control175() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            
            #line 4385 "Ticketing.aspx"
            @__ctrl.ControlID = "lbTicket_AssociatedAssets";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single trigger to the panel's collection. The panel builder calls this after it
        /// sets the panel's other properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control174(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            System.Web.UI.AsyncPostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control175();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the insurance update panel and stores it in upInsurancePolicy, so page code can
        /// call Update() on it after changing litPolicyDetails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupInsurancePolicy() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 4386 "Ticketing.aspx"
            this.upInsurancePolicy = @__ctrl;
            
            #line default
            #line hidden
            
            #line 4386 "Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 4386 "Ticketing.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control173));
            
            #line default
            #line hidden
            
            #line 4386 "Ticketing.aspx"
            // In Conditional mode the panel re-renders during a partial postback only in three
            // cases: its trigger fires, a child control posts back, or page code calls Update().
            // Any other asynchronous postback leaves its content as the browser already has it.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            
            #line 4386 "Ticketing.aspx"
            @__ctrl.ID = "upInsurancePolicy";
            
            #line default
            #line hidden
            this.__BuildControl__control174(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden button used as TargetControlID for mpeCustomerNameSearch. The display:none
        /// attribute keeps it off screen, but it still renders, and the extender needs that element
        /// to attach to by ID. Users therefore never open the popup by clicking it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlhdnBtnCustomerNameSearch() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 4391 "Ticketing.aspx"
            this.hdnBtnCustomerNameSearch = @__ctrl;
            
            #line default
            #line hidden
            
            #line 4391 "Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 4391 "Ticketing.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 4391 "Ticketing.aspx"
            @__ctrl.ID = "hdnBtnCustomerNameSearch";
            
            #line default
            #line hidden
            
            #line 4391 "Ticketing.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none");
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the modal extender for the customer-name popup and stores it in
        /// mpeCustomerNameSearch, so page code can show or hide panelCustomerNameSearch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlmpeCustomerNameSearch() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            
            #line 4394 "Ticketing.aspx"
            this.mpeCustomerNameSearch = @__ctrl;
            
            #line default
            #line hidden
            
            #line 4394 "Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 4394 "Ticketing.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 4394 "Ticketing.aspx"
            @__ctrl.ID = "mpeCustomerNameSearch";
            
            #line default
            #line hidden
            
            #line 4394 "Ticketing.aspx"
            // The popup is re-centred when the browser window is resized.
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            
            #line default
            #line hidden
            
            #line 4394 "Ticketing.aspx"
            // While the popup is shown, the page behind it is covered by an element with this CSS
            // class, which blocks clicks to the rest of the page.
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            
            #line default
            #line hidden
            
            #line 4395 "Ticketing.aspx"
            // Must match the hidden button's ID above; the extender finds its target by this ID.
            @__ctrl.TargetControlID = "hdnBtnCustomerNameSearch";
            
            #line default
            #line hidden
            
            #line 4396 "Ticketing.aspx"
            // Clicking the control with ID btnValidationErrorOK hides this popup on the client.
            @__ctrl.CancelControlID = "btnValidationErrorOK";
            
            #line default
            #line hidden
            
            #line 4397 "Ticketing.aspx"
            // The popup content is panelCustomerNameSearch, whose display:none style keeps it
            // hidden until the extender shows it.
            @__ctrl.PopupControlID = "panelCustomerNameSearch";
            
            #line default
            #line hidden
            
            #line 4398 "Ticketing.aspx"
            @__ctrl.DynamicServicePath = "";
            
            #line default
            #line hidden
            
            #line 4398 "Ticketing.aspx"
            @__ctrl.Enabled = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Instructions label above the name-match list. AssociatedControlID makes it render as a
        /// label element whose for attribute holds the list box's client ID. If no control with
        /// that ID is found at render, the Label throws HttpException.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control176() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 4404 "Ticketing.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 4404 "Ticketing.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            
            #line default
            #line hidden
            
            #line 4404 "Ticketing.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 4405 "Ticketing.aspx"
            @__ctrl.AssociatedControlID = "lbCustomerNameMatches";
            
            #line default
            #line hidden
            
            #line 4404 "Ticketing.aspx"
            // Looks up key TicketSearchNameInstructions in the SMResources global resources when
            // the control is built, so the text follows the current UI culture. A null lookup
            // result becomes an empty string through Convert.ToString.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketSearchNameInstructions"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the name-match list box and stores it in lbCustomerNameMatches; no items are
        /// added here, so page code must fill it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListBox __BuildControllbCustomerNameMatches() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            
            #line 4404 "Ticketing.aspx"
            this.lbCustomerNameMatches = @__ctrl;
            
            #line default
            #line hidden
            
            #line 4404 "Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 4405 "Ticketing.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 4404 "Ticketing.aspx"
            @__ctrl.ID = "lbCustomerNameMatches";
            
            #line default
            #line hidden
            
            #line 4404 "Ticketing.aspx"
            // With AutoPostBack, changing the selection submits the form at once and the server
            // raises SelectedIndexChanged. The list sits inside upSearchListResult, and by default
            // a child's postback there is sent asynchronously and refreshes that panel.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 4406 "Ticketing.aspx"
            // Shows eight entries at a time; the list scrolls when there are more matches.
            @__ctrl.Rows = 8;
            
            #line default
            #line hidden
            
            #line 4404 "Ticketing.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "min-width: 200px");
            
            #line default
            #line hidden
            
            #line 4404 "Ticketing.aspx"
            // Runs the page's selection handler on the postback caused by a selection change; an
            // unchanged selection raises no event.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.lbCustomerNameMatches_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upSearchListResult. It holds only the list box, so a partial refresh
        /// replaces the list and its items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control177(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            System.Web.UI.WebControls.ListBox @__ctrl1;
            @__ctrl1 = this.__BuildControllbCustomerNameMatches();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            "));
        }
        
        /// <summary>
        /// Update panel around the name-match list, stored in upSearchListResult. In Conditional
        /// mode it refreshes only on its own children's postbacks or an explicit Update(). It
        /// declares no triggers here, so page code must call Update() when it refills the list from
        /// another postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupSearchListResult() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 4401 "Ticketing.aspx"
            this.upSearchListResult = @__ctrl;
            
            #line default
            #line hidden
            
            #line 4402 "Ticketing.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control177));
            
            #line default
            #line hidden
            
            #line 4401 "Ticketing.aspx"
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            
            #line 4401 "Ticketing.aspx"
            @__ctrl.ID = "upSearchListResult";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button for the name-search popup, stored in btnPreviousTicketCancel. Its label
        /// comes from the BtnLabelCancel resource, and as a Button it posts the form back when
        /// clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnPreviousTicketCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 4411 "Ticketing.aspx"
            this.btnPreviousTicketCancel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 4411 "Ticketing.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 4412 "Ticketing.aspx"
            @__ctrl.ID = "btnPreviousTicketCancel";
            
            #line default
            #line hidden
            
            #line 4412 "Ticketing.aspx"
            @__ctrl.CssClass = "btn";
            
            #line default
            #line hidden
            
            #line 4411 "Ticketing.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnLabelCancel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the name-search popup panel and stores it in panelCustomerNameSearch. In order
        /// it holds the instructions label, a line break, the update panel with the match list, two
        /// line breaks and the cancel button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelCustomerNameSearch() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line 4399 "Ticketing.aspx"
            this.panelCustomerNameSearch = @__ctrl;
            
            #line default
            #line hidden
            
            #line 4399 "Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 4399 "Ticketing.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 4400 "Ticketing.aspx"
            @__ctrl.ID = "panelCustomerNameSearch";
            
            #line default
            #line hidden
            
            #line 4400 "Ticketing.aspx"
            @__ctrl.CssClass = "modalPopup";
            
            #line default
            #line hidden
            
            #line 4400 "Ticketing.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none; padding:5px;");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control176();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

                                        <br />

                                        "));
            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.__BuildControlupSearchListResult();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

                                        <br />
                                        <br />
                                    
                                        "));
            System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.__BuildControlbtnPreviousTicketCancel();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden button that serves as the rendered target element for mpeCustomerSearch, built
        /// the same way as the name-search target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlhdnBtnCustomerSearch() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 4416 "Ticketing.aspx"
            this.hdnBtnCustomerSearch = @__ctrl;
            
            #line default
            #line hidden
            
            #line 4416 "Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 4416 "Ticketing.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 4416 "Ticketing.aspx"
            @__ctrl.ID = "hdnBtnCustomerSearch";
            
            #line default
            #line hidden
            
            #line 4416 "Ticketing.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none");
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the modal extender for the customer-match popup and stores it in
        /// mpeCustomerSearch. It repeats the name-search extender's settings but points at
        /// hdnBtnCustomerSearch and panelCustomerSearch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlmpeCustomerSearch() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            
            #line 4419 "Ticketing.aspx"
            this.mpeCustomerSearch = @__ctrl;
            
            #line default
            #line hidden
            
            #line 4419 "Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 4419 "Ticketing.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 4419 "Ticketing.aspx"
            @__ctrl.ID = "mpeCustomerSearch";
            
            #line default
            #line hidden
            
            #line 4419 "Ticketing.aspx"
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            
            #line default
            #line hidden
            
            #line 4419 "Ticketing.aspx"
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            
            #line default
            #line hidden
            
            #line 4420 "Ticketing.aspx"
            @__ctrl.TargetControlID = "hdnBtnCustomerSearch";
            
            #line default
            #line hidden
            
            #line 4421 "Ticketing.aspx"
            // Shares its cancel control ID with the name-search extender, so clicking
            // btnValidationErrorOK hides whichever of the two popups is showing.
            @__ctrl.CancelControlID = "btnValidationErrorOK";
            
            #line default
            #line hidden
            
            #line 4422 "Ticketing.aspx"
            @__ctrl.PopupControlID = "panelCustomerSearch";
            
            #line default
            #line hidden
            
            #line 4419 "Ticketing.aspx"
            @__ctrl.Enabled = true;
            
            #line default
            #line hidden
            
            #line 4422 "Ticketing.aspx"
            @__ctrl.DynamicServicePath = "";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Instructions label for the customer-match list, with text from the
        /// TicketSearchInstructions resource and a for attribute that points at lbCustomerMatches.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control178() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 4429 "Ticketing.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 4429 "Ticketing.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            
            #line default
            #line hidden
            
            #line 4429 "Ticketing.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 4430 "Ticketing.aspx"
            @__ctrl.AssociatedControlID = "lbCustomerMatches";
            
            #line default
            #line hidden
            
            #line 4429 "Ticketing.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketSearchInstructions"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the customer-match list box and stores it in lbCustomerMatches. It is added
        /// straight to its panel, with no update panel around it here, so its auto-postback is an
        /// ordinary form post unless an enclosing update panel handles it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListBox __BuildControllbCustomerMatches() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            
            #line 4429 "Ticketing.aspx"
            this.lbCustomerMatches = @__ctrl;
            
            #line default
            #line hidden
            
            #line 4430 "Ticketing.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 4429 "Ticketing.aspx"
            @__ctrl.ID = "lbCustomerMatches";
            
            #line default
            #line hidden
            
            #line 4429 "Ticketing.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 4431 "Ticketing.aspx"
            @__ctrl.Rows = 8;
            
            #line default
            #line hidden
            
            #line 4429 "Ticketing.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "min-width: 200px");
            
            #line default
            #line hidden
            
            #line 4429 "Ticketing.aspx"
            // Runs lbCustomerMatches_SelectedIndexChanged on the postback caused by a selection
            // change.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.lbCustomerMatches_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button for the customer-match popup, stored in btnTicketCancel, with its label
        /// from the BtnLabelCancel resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnTicketCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 4435 "Ticketing.aspx"
            this.btnTicketCancel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 4435 "Ticketing.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 4436 "Ticketing.aspx"
            @__ctrl.ID = "btnTicketCancel";
            
            #line default
            #line hidden
            
            #line 4436 "Ticketing.aspx"
            @__ctrl.CssClass = "btn";
            
            #line default
            #line hidden
            
            #line 4435 "Ticketing.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnLabelCancel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the customer-match popup panel and stores it in panelCustomerSearch. It has the
        /// same layout as the name-search panel, except that the list box is a direct child rather
        /// than sitting inside an update panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelCustomerSearch() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line 4423 "Ticketing.aspx"
            this.panelCustomerSearch = @__ctrl;
            
            #line default
            #line hidden
            
            #line 4423 "Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 4423 "Ticketing.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 4424 "Ticketing.aspx"
            @__ctrl.ID = "panelCustomerSearch";
            
            #line default
            #line hidden
            
            #line 4424 "Ticketing.aspx"
            @__ctrl.CssClass = "modalPopup";
            
            #line default
            #line hidden
            
            #line 4424 "Ticketing.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none; padding:5px;");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control178();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

                                        <br />

                                        "));
            System.Web.UI.WebControls.ListBox @__ctrl2;
            @__ctrl2 = this.__BuildControllbCustomerMatches();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    
                                        <br />
                                        <br />
                                    
                                        "));
            System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.__BuildControlbtnTicketCancel();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
            return @__ctrl;
        }
    }
}
