/*
 * Builds part of the ticketing page's control tree: a settings area, a strip showing record counts
 * and the current filter, a page-size picker, and the repeater that lists tickets. Each builder
 * method creates one control, stores it in the page's matching field, sets its properties and
 * attaches its event handlers. Container builders then append those controls, together with
 * literal HTML text, in markup order through IParserAccessor.AddParsedSubObject. UpdatePanels
 * receive their contents through CompiledTemplateBuilder delegates, so the controls inside a panel
 * and the fields that point at them exist only once that panel instantiates its template. The
 * repeater's item template is built once per data row. Its DataBinding handlers read fields from
 * each RepeaterItem's DataItem, HTML-encode most of them, and write them out before ItemDataBound
 * is raised.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// Ticketing
    /// </summary>
    public partial class ticketing_aspx {
        
        /// <summary>
        /// __BuildControl__control34 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control34(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            // Fills the default-ticket-tab list from the control35 to control39 builders. Add
            // appends, so this call order fixes the items' indexes 0 to 4 and their order in the
            // rendered dropdown. Any code that reads SelectedIndex depends on this order.
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control35();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control36();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control37();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.__BuildControl__control38();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5;
            @__ctrl5 = this.__BuildControl__control39();
            __ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// __BuildControlddlDefaultTicketTab builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlDefaultTicketTab() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            // Creates the dropdown that is placed inside upDefaultTicketEditTab and stored in the
            // ddlDefaultTicketTab field.
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 2123 "c:\Project\Ticketing\Ticketing\Ticketing.aspx"
            // The field is assigned before the control is configured. It stays null until
            // __BuildControl__control33 runs, and that happens only when upDefaultTicketEditTab
            // instantiates its content template.
            this.ddlDefaultTicketTab = @__ctrl;
            
            #line default
            #line hidden
            // Sets this page as the control's template owner before the skin and the explicit
            // properties are applied.
            @__ctrl.TemplateControl = this;
            // Applies the page's stylesheet-theme skin for DropDownList, if one exists. Properties
            // assigned after this call override any value the skin set.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // A change of selection submits the form. Because the dropdown sits inside a
            // Conditional UpdatePanel whose children act as triggers by default, that submission
            // can run as a partial update of the panel.
            @__ctrl.AutoPostBack = true;
            @__ctrl.ID = "ddlDefaultTicketTab";
            // 100 percent width makes the dropdown fill whatever cell or block contains it.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // The items are added before the handler is attached. SelectedIndexChanged fires on
            // postback, when the posted selection differs from the stored one, not when items are
            // added.
            this.__BuildControl__control34(@__ctrl.Items);
            // ddlDefaultTicketTab_SelectedIndexChanged runs on the postback that a changed
            // selection triggers.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlDefaultTicketTab_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control33 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control33(System.Web.UI.Control __ctrl) {
            // Serves as the content template of upDefaultTicketEditTab. The cast is needed because
            // Control implements AddParsedSubObject explicitly through IParserAccessor.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The whitespace literals reproduce the markup's indentation around the dropdown and
            // render as plain text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.__BuildControlddlDefaultTicketTab();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// __BuildControlupDefaultTicketEditTab builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupDefaultTicketEditTab() {
            System.Web.UI.UpdatePanel @__ctrl;
            // Creates the panel that wraps only the default-ticket-tab dropdown, so a change there
            // can refresh this small region instead of the whole page.
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 2119 "c:\Project\Ticketing\Ticketing\Ticketing.aspx"
            this.upDefaultTicketEditTab = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            // The panel calls __BuildControl__control33 through this delegate when it instantiates
            // its contents. That call is when ddlDefaultTicketTab comes into existence.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control33));
            // In Conditional mode the panel refreshes during a partial postback only when one of
            // its triggers fires (its child dropdown counts by default), when Update is called on
            // it, or when an enclosing panel refreshes.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upDefaultTicketEditTab";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control40 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control40() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Reads key CollapseChildTickets from the SMResources global resources for the current
            // UI culture. Convert.ToString turns a null result into an empty string. The label has
            // no ID and no field, so code cannot reach it by name.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "CollapseChildTickets"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlcbCollapseChildTickets builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbCollapseChildTickets() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            // Creates the collapse-child-tickets checkbox and stores it in cbCollapseChildTickets
            // once upCollapseChildTickets builds its template.
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 2109 "c:\Project\Ticketing\Ticketing\Ticketing.aspx"
            this.cbCollapseChildTickets = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbCollapseChildTickets";
            // Checking or unchecking the box posts back immediately, which the enclosing
            // Conditional panel can handle as a partial update.
            @__ctrl.AutoPostBack = true;
            // cbCollapseChildTickets_CheckedChanged runs on the postback when the posted checked
            // state differs from the previous state.
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbCollapseChildTickets_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control41 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control41(System.Web.UI.Control __ctrl) {
            // Content template of upCollapseChildTickets. It holds only the checkbox, padded with
            // indentation text.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlcbCollapseChildTickets();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// __BuildControlupCollapseChildTickets builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupCollapseChildTickets() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 2105 "c:\Project\Ticketing\Ticketing\Ticketing.aspx"
            this.upCollapseChildTickets = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            // Same pattern as upDefaultTicketEditTab: the checkbox is created only when this panel
            // instantiates __BuildControl__control41.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control41));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upCollapseChildTickets";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control15 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(System.Web.UI.Control __ctrl) {
            // Content of upSettings. Each AddParsedSubObject appends, so the call order is the
            // render order. The literal strings carry opening and closing div, table, tr and td
            // tags that wrap the controls between them. Moving or removing one call can leave tags
            // unbalanced or put a control in the wrong cell.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
            System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.__BuildControlhdnBtnSettings();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Adds markup read from the page's string resource; the two numbers select a slice of
            // that resource, rather than passing the text inline.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(27089, 313, true));
            System.Web.UI.HtmlControls.HtmlButton @__ctrl2;
            @__ctrl2 = this.__BuildControlbtnCloseSettings();
            @__parser.AddParsedSubObject(@__ctrl2);
            // This literal closes a div and opens an h2 that Label26 fills. The closing markup
            // after the label comes from the next resource-based literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                            <h2>"));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControlLabel26();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(27402, 281, true));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControlLabel27();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                <br />\r\n\r\n                                "));
            System.Web.UI.UpdatePanel @__ctrl5;
            // upListAvail is nested inside upSettings. A nested panel also re-renders whenever
            // this outer panel refreshes, even though each panel is Conditional.
            @__ctrl5 = this.__BuildControlupListAvail();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                            </div>\r\n                            <div class=\"divTwo hidden-sm-down\">\r\n                                <div class=\"divButtons\">\r\n                                "));
            System.Web.UI.UpdatePanel @__ctrl6;
            @__ctrl6 = this.__BuildControlupAddRemoveButtons();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n                            <div class=\"divThree hidden-sm-down\">\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.__BuildControlLabel28();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                <br />\r\n\r\n                                "));
            System.Web.UI.UpdatePanel @__ctrl8;
            @__ctrl8 = this.__BuildControlupUserColumns();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                            </div>\r\n                            <div class=\"divFour hidden-sm-down\">\r\n                                <div class=\"divButtons\">\r\n                                "));
            System.Web.UI.UpdatePanel @__ctrl9;
            @__ctrl9 = this.__BuildControlupUpDownButtons();
            @__parser.AddParsedSubObject(@__ctrl9);
            // The markup between the up/down buttons block and the default-sort label again comes
            // from a slice of the page's string resource.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(27683, 340, true));
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.__BuildControllblDefaultSortField();
            @__parser.AddParsedSubObject(@__ctrl10);
            // From here on, each table row pairs a label cell with a cell holding its own
            // Conditional UpdatePanel. A change in one setting can then refresh that one cell. The
            // rows are default sort field, default filter, tickets per page, default ticket edit
            // tab, and collapse child tickets.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                        <td>\r\n                                            "));
            System.Web.UI.UpdatePanel @__ctrl11;
            @__ctrl11 = this.__BuildControlupDefaultSortField();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td> \r\n                                            "));
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.__BuildControlLabel17();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            System.Web.UI.UpdatePanel @__ctrl13;
            @__ctrl13 = this.__BuildControlupDefaultFilter();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td >\r\n                                            "));
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.__BuildControlLabel31();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            System.Web.UI.UpdatePanel @__ctrl15;
            @__ctrl15 = this.__BuildControlupDefaultTicketsPerPage();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));
            System.Web.UI.WebControls.Label @__ctrl16;
            // The label for the default-ticket-tab row comes from the control32 builder and is
            // added without a field assignment here.
            @__ctrl16 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            System.Web.UI.UpdatePanel @__ctrl17;
            @__ctrl17 = this.__BuildControlupDefaultTicketEditTab();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));
            System.Web.UI.WebControls.Label @__ctrl18;
            // The label built by __BuildControl__control40 shows the collapse-child-tickets
            // caption; its text comes from resources.
            @__ctrl18 = this.__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            System.Web.UI.UpdatePanel @__ctrl19;
            @__ctrl19 = this.__BuildControlupCollapseChildTickets();
            @__parser.AddParsedSubObject(@__ctrl19);
            // Closing markup for the rows table and the settings layout, read from the page's
            // string resource.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(28023, 326, true));
        }
        
        /// <summary>
        /// __BuildControlupSettings builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupSettings() {
            System.Web.UI.UpdatePanel @__ctrl;
            // Wraps the entire settings area in one panel. Building its template through
            // __BuildControl__control15 creates every settings control listed there, and therefore
            // every field they set.
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 1250 "c:\Project\Ticketing\Ticketing\Ticketing.aspx"
            this.upSettings = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15));
            @__ctrl.ID = "upSettings";
            // Conditional mode keeps the settings area from re-rendering on partial postbacks that
            // it has no part in.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel29 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel29() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Creates the bold white caption label for the record count, stored in Label29.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1536 "c:\Project\Ticketing\Ticketing\Ticketing.aspx"
            this.Label29 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label29";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            // The hidden-sm-down class is set as a CSS class here. Whether it hides the label on
            // small screens depends on the stylesheet.
            @__ctrl.CssClass = "hidden-sm-down";
            // The caption text comes from key KnowledgeBase_CountText in SMResources, and a null
            // resource becomes an empty string.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_CountText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblAssetsShowing builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAssetsShowing() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Creates the lblAssetsShowing label. No Text is set in this builder, so it renders
            // empty unless other code assigns a value.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1540 "c:\Project\Ticketing\Ticketing\Ticketing.aspx"
            this.lblAssetsShowing = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAssetsShowing";
            @__ctrl.ForeColor = System.Drawing.Color.White;
            // The recordsshowing class is the hook for styling this label.
            @__ctrl.CssClass = "recordsshowing";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblAssetCount builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAssetCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Creates the lblAssetCount label, which is white and has no initial text, like
            // lblAssetsShowing.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1543 "c:\Project\Ticketing\Ticketing\Ticketing.aspx"
            this.lblAssetCount = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAssetCount";
            @__ctrl.ForeColor = System.Drawing.Color.White;
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control42 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control42(System.Web.UI.Control __ctrl) {
            // Content of upAssetCount. It places the caption, then the showing label, then the
            // count label, in that order on the page.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel29();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblAssetsShowing();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControllblAssetCount();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// __BuildControlupAssetCount builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupAssetCount() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 1531 "c:\Project\Ticketing\Ticketing\Ticketing.aspx"
            this.upAssetCount = @__ctrl;
            
            #line default
            #line hidden
            // The template holds only labels, which never post back. A partial refresh of this
            // panel therefore has to come from a trigger, a call to Update, or a full postback.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control42));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAssetCount";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblfilterString builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblfilterString() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Creates the label stored in lblfilterString. It carries the filterString class and
            // starts with no text.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1552 "c:\Project\Ticketing\Ticketing\Ticketing.aspx"
            this.lblfilterString = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblfilterString";
            @__ctrl.CssClass = "filterString";
            @__ctrl.ForeColor = System.Drawing.Color.White;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control43 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control43(System.Web.UI.Control __ctrl) {
            // Content of upFilterString: the filter label, surrounded by indentation text.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblfilterString();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// __BuildControlupFilterString builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupFilterString() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 1548 "c:\Project\Ticketing\Ticketing\Ticketing.aspx"
            this.upFilterString = @__ctrl;
            
            #line default
            #line hidden
            // Like upAssetCount, this panel's only child is a label. It updates in a partial
            // postback only when triggered or when Update is called.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control43));
            @__ctrl.ID = "upFilterString";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel30 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel30() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Creates the bold white caption for the page-size dropdown, stored in Label30.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1559 "c:\Project\Ticketing\Ticketing\Ticketing.aspx"
            this.Label30 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label30";
            @__ctrl.CssClass = "hidden-sm-down";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            // The label renders as an HTML label element whose for attribute points at ddlLimit.
            // It finds ddlLimit by this ID in its naming container, so renaming either control
            // breaks the lookup, and rendering fails if the control is not found.
            @__ctrl.AssociatedControlID = "ddlLimit";
            // The caption text comes from key TicketingNumTixDisplayedLbl in SMResources.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingNumTixDisplayedLbl"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control46 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control46() {
            // The page-size options each use the same string for Text and Value, so the posted
            // value is exactly the number the user sees.
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "10";
            @__ctrl.Value = "10";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control47 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control47() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "25";
            @__ctrl.Value = "25";
            // The only item marked Selected, so a freshly built list starts at SelectedIndex 1
            // with SelectedValue "25" until a postback or code changes it.
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control48 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control48() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "50";
            @__ctrl.Value = "50";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control49 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control49() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "100";
            @__ctrl.Value = "100";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control50 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control50() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "200";
            @__ctrl.Value = "200";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control45 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control45(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            // Adds the options in order, giving indexes 0 to 4 for 10, 25, 50, 100 and 200. For
            // example, choosing 100 gives SelectedIndex 3 and SelectedValue "100".
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control46();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control47();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control48();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.__BuildControl__control49();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5;
            @__ctrl5 = this.__BuildControl__control50();
            __ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// __BuildControlddlLimit builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlLimit() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            // Creates the page-size dropdown and stores it in ddlLimit. Its ID must stay
            // "ddlLimit" to match Label30's AssociatedControlID.
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 1566 "c:\Project\Ticketing\Ticketing\Ticketing.aspx"
            this.ddlLimit = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlLimit";
            // A new page size posts back at once. As a child of the Conditional upAssetsPerPage,
            // it can also drive that panel's partial refresh.
            @__ctrl.AutoPostBack = true;
            // The ddlLimit CSS class is separate from the ID and affects only styling.
            @__ctrl.CssClass = "ddlLimit";
            this.__BuildControl__control45(@__ctrl.Items);
            // ddlLimit_SelectedIndexChanged runs on the postback after the user picks a different
            // page size.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlLimit_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control44 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control44(System.Web.UI.Control __ctrl) {
            // Content of upAssetsPerPage, in the order caption, non-breaking space, dropdown.
            // UpdatePanel is not a naming container, so the label and the dropdown share one
            // naming container, which the AssociatedControlID lookup needs.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel30();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    &nbsp;\r\n                                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddlLimit();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// __BuildControlupAssetsPerPage builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupAssetsPerPage() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 1556 "c:\Project\Ticketing\Ticketing\Ticketing.aspx"
            this.upAssetsPerPage = @__ctrl;
            
            #line default
            #line hidden
            // The dropdown is created only when this panel instantiates __BuildControl__control44.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control44));
            @__ctrl.ID = "upAssetsPerPage";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control53 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control53() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Holds two static strings and one data-bound slot, rendered in the order static 0,
            // bound 0, static 1. For a Pk_Ticket of 42 the output contains data-ticketid='42'
            // followed by the opening of the first badge span.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            // The first static string ends inside the single-quoted data-ticketid attribute, and
            // the second closes it. The bound ticket ID therefore lands inside the attribute
            // value.
            @__ctrl.SetStaticString(0, "\r\n                                \r\n                                <div class=\"list-tickets\" data-ticketid=\'");
            @__ctrl.SetStaticString(1, "\'>\r\n                                    <div class=\"list-group-item \">\r\n                                        <span class=\'badge\'>");
            // The DataBinding event fires when the repeater binds this item, which runs
            // __DataBind__control53.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control53);
            return @__ctrl;
        }
        
        /// <summary>
        /// BindingContainer is the RepeaterItem that owns this template instance, and the cast
        /// throws if the control is placed in any other container. Eval looks up Pk_Ticket on the
        /// row by name and throws if the name does not exist. Convert.ToString turns null or DBNull
        /// into an empty string, and HtmlEncode turns quotes and angle brackets in the value into
        /// entities.
        /// </summary>
        public void __DataBind__control53(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.SetDataBoundString(0, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "Pk_Ticket"), global::System.Globalization.CultureInfo.CurrentCulture)));

        }
        
        /// <summary>
        /// __BuildControl__control54 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control54() {
            // Creates a Literal named litPriorityID in each item. RepeaterItem is a naming
            // container, so this fixed ID is unique per item and a lookup by ID must go through
            // the item.
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litPriorityID";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control54);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the HTML-encoded Priority_ID of the current row. Literal adds no tags of its own,
        /// so the text appears directly inside the first badge span.
        /// </summary>
        public void __DataBinding__control54(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.Text = global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "Priority_ID"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// __BuildControl__control55 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control55() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            // litStatusID fills the second badge, which the literal between this control and
            // litPriorityID opens.
            @__ctrl.ID = "litStatusID";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control55);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same steps as __DataBinding__control54, but for Status_ID.
        /// </summary>
        public void __DataBinding__control55(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.Text = global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "Status_ID"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// __BuildControl__control56 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control56() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            // Creates a hidden field in each item named hdnRptTicketID, which carries the row's
            // ticket key with the form on postback.
            @__ctrl.ID = "hdnRptTicketID";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control56);
            return @__ctrl;
        }
        
        public void __DataBinding__control56(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            // Stores Pk_Ticket as a plain string rather than encoded text, because the value is an
            // input value and not markup. Null or DBNull becomes an empty string.
            target.Value = global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "Pk_Ticket"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// __BuildControl__control57 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control57() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Holds nine static strings and eight bound slots, rendered alternately: static 0,
            // bound 0, and so on through bound 7, then static 8. Slot 0 follows "#", slots 1 to 3
            // sit in the label, slots 4 and 5 are separated by " -", slot 6 follows "Created: "
            // and slot 7 follows "Due: ".
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(9, 8);
            @__ctrl.TemplateControl = this;
            // With a ticket key of 42 this prints "#42" at the top of the item.
            @__ctrl.SetStaticString(0, "\r\n                                        #");
            @__ctrl.SetStaticString(1, " \r\n                                        <br />\r\n                                        <label>\r\n                                             ");
            @__ctrl.SetStaticString(2, "\r\n                                             ");
            @__ctrl.SetStaticString(3, "\r\n                                             ");
            @__ctrl.SetStaticString(4, "\r\n                                         </label> \r\n                                     \r\n                                        <p class=\"list-group-item-text\">\r\n                                            ");
            @__ctrl.SetStaticString(5, " -\r\n                                            ");
            @__ctrl.SetStaticString(6, "\r\n                                        </p>\r\n                                        \r\n                                        <span class=\'\'>Created: ");
            @__ctrl.SetStaticString(7, "</span>\r\n                                        \r\n                                        <br />\r\n\r\n                                        <span class=\'\'>Due: ");
            // The last static string opens the "Assigned To:" span without closing it.
            // litAssignedTo fills the span, and the final literal in __BuildControl__control52
            // closes it.
            @__ctrl.SetStaticString(8, "</span>\r\n                                      \r\n                                        <br />\r\n\r\n                                        <span>Assigned To: ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control57);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills all eight bound slots from the current row. Each index must match its place in the
        /// static layout, so swapping two indexes swaps where those fields appear. Any field name
        /// missing from the row makes Eval throw.
        /// </summary>
        public void __DataBind__control57(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.SetDataBoundString(0, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "Pk_Ticket"), global::System.Globalization.CultureInfo.CurrentCulture)));
            // Event_Name, eventarea and eventdefinition all render inside one label element,
            // separated only by the whitespace in static strings 2 and 3.
            target.SetDataBoundString(1, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "Event_Name"), global::System.Globalization.CultureInfo.CurrentCulture)));
            target.SetDataBoundString(2, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "eventarea"), global::System.Globalization.CultureInfo.CurrentCulture)));
            target.SetDataBoundString(3, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "eventdefinition"), global::System.Globalization.CultureInfo.CurrentCulture)));
            target.SetDataBoundString(4, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "Customer_Name"), global::System.Globalization.CultureInfo.CurrentCulture)));
            // Customer_Name and Summary share one paragraph, joined by the " -" in static string
            // 5.
            target.SetDataBoundString(5, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "Summary"), global::System.Globalization.CultureInfo.CurrentCulture)));
            // With a format argument, Eval formats the value using the pattern dddd MMMM d under
            // the current culture. The result is the full weekday name, the full month name and
            // the day number without a leading zero, with no year or time. Null or DBNull gives an
            // empty string, and the result is then HTML-encoded.
            target.SetDataBoundString(6, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "Opened_DT", "{0:dddd MMMM d}"), global::System.Globalization.CultureInfo.CurrentCulture)));
            // The due date uses the same pattern. A row with no estimated completion date shows
            // "Due: " with nothing after it.
            target.SetDataBoundString(7, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "Est_Completion_Date", "{0:dddd MMMM d}"), global::System.Globalization.CultureInfo.CurrentCulture)));

        }
        
        /// <summary>
        /// __BuildControl__control58 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control58() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            // Creates litAssignedTo per item. Its text sits inside the span that
            // __BuildControl__control57's last static string opened.
            @__ctrl.ID = "litAssignedTo";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control58);
            return @__ctrl;
        }
        
        public void __DataBinding__control58(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            // Writes the HTML-encoded Assignee of the current row, or an empty string when the
            // field is null or DBNull.
            target.Text = global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "Assignee"), global::System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// __BuildControl__control52 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control52(System.Web.UI.Control __ctrl) {
            // Builds one repeater item and runs once for each item, creating a fresh set of
            // controls every time. The opening div and span tags start in
            // __BuildControl__control53 and close in the final literal, so all of these controls
            // must stay in this order for the markup to nest properly.
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control53();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes the priority badge and opens the status badge around litStatusID.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n                                        <span class=\'badge\'>"));
            System.Web.UI.WebControls.Literal @__ctrl3;
            @__ctrl3 = this.__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n                                        "));
            System.Web.UI.WebControls.HiddenField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control56();
            // The hidden field comes before the visible details, so it renders inside the
            // list-group-item div.
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.DataBoundLiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Literal @__ctrl6;
            @__ctrl6 = this.__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Closes the Assigned To span, the list-group-item div and the list-tickets div opened
            // earlier in the item.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n                                    </div> \r\n                                </div>\r\n                            "));
        }
        
        /// <summary>
        /// __BuildControlrptTicketList builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater __BuildControlrptTicketList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            // Creates the ticket list repeater and stores it in rptTicketList.
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            
            #line 1805 "c:\Project\Ticketing\Ticketing\Ticketing.aspx"
            this.rptTicketList = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            // Only ItemTemplate is set, so alternating rows also use __BuildControl__control52,
            // and no header, footer or separator content is rendered.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control52));
            @__ctrl.ID = "rptTicketList";
            // Repeater raises ItemDataBound after the item's DataBind has run. By the time
            // rptTicketList_ItemDataBound runs, the template's DataBinding handlers have already
            // filled the literals and hidden field, and it can read or overwrite those values.
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptTicketList_ItemDataBound);
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
