/*
 * Builds the part of an asset page that holds a service tab and an insurance tab inside
 * TabContainer1. The service tab contains a scrolling panel with an inner tab container. Its
 * information tab has localized captions over two multi-line text boxes and a placeholder inside a
 * conditional update panel. Its tickets tab has a grid of tickets plus a SqlDataSource that
 * selects the tickets linked to the asset chosen in AssetManagementGrid. Each builder creates one
 * control, stores it in its page field when it has an ID, and calls child builders, adding
 * children and literal markup in the order they render. Template bodies are passed as delegates
 * and run only when their container instantiates its content.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Profile;
    using AjaxControlToolkit;
    using AjaxControlToolkit.HTMLEditor;
    using AjaxControlToolkit.HTMLEditor.ToolbarButton;
    using AjaxControlToolkit.Design;
    
    
public partial class assetmgmt_aspx : global::AssetMgmt, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the bold caption for the service history box. It stores the label in the Label73
        /// field before configuring it, so page code and this method work on the same instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel73() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label73 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before the explicit settings below, so the ID, association, bold
            // and text set here override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label73";
            // With an associated control, the label renders as an HTML label element whose for
            // attribute names the text box's client ID, so clicking the caption focuses the box.
            @__ctrl.AssociatedControlID = "txtAssetServiceHistory";
            @__ctrl.Font.Bold = true;
            // Looks up the text in the SMResources global resource under the current culture.
            // Convert.ToString turns a null lookup result into an empty string, so a missing entry
            // leaves the caption blank instead of failing here.
            __ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementServiceHistoryLbl"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the service history input as a small textarea, three rows tall and 175 pixels
        /// wide, styled by the multilineNotes class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAssetServiceHistory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAssetServiceHistory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtAssetServiceHistory";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(175);
            // MultiLine makes the box render as a textarea element instead of an input, so Rows
            // sets the visible lines and the text may contain line breaks.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 3;
            @__ctrl.CssClass = "multilineNotes";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as Label73, but this label captions the notes box and takes its text from
        /// the AssetManagementServiceNotesLbl resource entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel74() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label74 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label74";
            @__ctrl.AssociatedControlID = "txtAssetServiceNotes";
            @__ctrl.Font.Bold = true;
            __ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementServiceNotesLbl"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Notes input built with the same width, rows and class as the history box, so the two
        /// render as matching textareas in neighboring table cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAssetServiceNotes() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAssetServiceNotes = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtAssetServiceNotes";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(175);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 3;
            @__ctrl.CssClass = "multilineNotes";
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder with no content of its own. It renders no markup and only holds whatever
        /// controls are added to it through the plCustomService field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlplCustomService() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.plCustomService = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "plCustomService";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for upCustomFieldsService: the placeholder framed by whitespace
        /// literals. It runs each time the update panel instantiates its template, not when the
        /// delegate is created.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control316(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                                    "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl1 = this.__BuildControlplCustomService();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                                "));
        }
        
        /// <summary>
        /// Conditional mode means this panel is redrawn during a partial postback only when one of
        /// its own triggers fires or its Update method is called. Refreshes of other panels
        /// therefore leave the custom fields as they were.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupCustomFieldsService() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upCustomFieldsService = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The template is wrapped in a delegate, so its controls are created when the panel
            // instantiates its content, after this builder has returned.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control316));
            @__ctrl.ID = "upCustomFieldsService";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the information tab. Controls and HTML fragments are added in render order:
        /// Panel2, the history caption and box, the notes caption and box, and the custom fields
        /// update panel, then the closing table tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control311(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.Panel @__ctrl1 = this.__BuildControlPanel2();
            @__parser.AddParsedSubObject(@__ctrl1);
            // This literal's markup is read from the page's stored resource text instead of an
            // inline string. The two numeric arguments select the stored span, and true marks that
            // span as ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(32508, 684, true));
            System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControlLabel73();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes the caption cell and opens a right-aligned cell for the history box, so the
            // caption and its box sit side by side.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"text-align:right\">\r\n                                                            "));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.__BuildControltxtAssetServiceHistory();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Opens a top-aligned cell, padded 25 pixels on the left, for the notes caption, which
            // separates the second caption from the history box.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"vertical-align:top; text-align:left; padding-left:25px\">\r\n                                                            "));
            System.Web.UI.WebControls.Label @__ctrl4 = this.__BuildControlLabel74();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"padding-right:5px; text-align:right;\">\r\n                                                            "));
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.__BuildControltxtAssetServiceNotes();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Another resource-held fragment, placed between the notes box and the custom fields
            // update panel.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(33192, 261, true));
            System.Web.UI.UpdatePanel @__ctrl6 = this.__BuildControlupCustomFieldsService();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Closes the table element these cells belong to, after the custom fields panel, so
            // that panel stays inside the table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </table>\r\n                                            "));
        }
        
        /// <summary>
        /// Information tab of AssetRelatedTicketsContainer. Its header comes from the InfoText
        /// resource entry, and its body is produced by __BuildControl__control311 when the tab
        /// instantiates its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel9() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabPanel9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control311));
            @__ctrl.ID = "TabPanel9";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("SMResources", "InfoText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the button that sits in a div with class hide inside upServiceHistory. Its Click
        /// event is wired to btnUpdateServiceHistory_Click, and because it lives inside that panel,
        /// a click posts back and redraws the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnUpdateServiceHistory() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnUpdateServiceHistory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnUpdateServiceHistory";
            @__ctrl.CssClass = "";
            @__ctrl.Click += new System.EventHandler(this.btnUpdateServiceHistory_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// First grid column. It shows the Pk_Ticket value from the query, with no header text set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control320() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Pk_Ticket";
            return @__ctrl;
        }
        
        /// <summary>
        /// Column for Modified_DT, set to a quarter of the grid width. The query orders rows by
        /// this value, newest first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control321() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Modified_DT";
            @__ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Percentage(25);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the computed Status text. A status code of C becomes Closed, N becomes NEW, and
        /// any other code, null included, becomes OPEN.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control322() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Status";
            return @__ctrl;
        }
        
        /// <summary>
        /// Unnamed literal for the event type. Its text is set only during data binding, by the
        /// handler below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control325() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control325);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs as the row binds. Eval reads EventType from the data item of the row being bound,
        /// and Convert.ToString gives an empty string for DBNull, so a ticket with no matching
        /// event shows nothing.
        /// </summary>
        public void __DataBinding__control325(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.IDataItemContainer Container;
            // The explicit cast throws if the literal's binding container is not an
            // IDataItemContainer, so this literal must stay inside a data row such as a grid row.
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(Eval("EventType"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Literal1 shows the event area. The query already maps a missing category to an empty
        /// string with isnull.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control326() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal1";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control326);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds EventArea in the same way as the event type handler.
        /// </summary>
        public void __DataBinding__control326(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(Eval("EventArea"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Literal2 shows the event definition. The query gets this name through a second join on
        /// SMEventCategories, keyed by Event_Definition_ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control327() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal2";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control327);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds EventDefinition, which the query also maps to an empty string when no category row
        /// matches.
        /// </summary>
        public void __DataBinding__control327(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(Eval("EventDefinition"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for the event column: the type, area and definition literals in that
        /// order, separated only by whitespace, so all three appear in one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control324(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.Literal @__ctrl1 = this.__BuildControl__control325();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.Literal @__ctrl2 = this.__BuildControl__control326();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.Literal @__ctrl3 = this.__BuildControl__control327();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        }
        
        /// <summary>
        /// A TemplateField is used so one cell can hold several controls. The null extract method
        /// means the column returns no two-way binding values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control323() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control324), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Summary column showing the query's shortened text. A summary longer than 200 characters
        /// becomes its first 100 plus "...", so 250 characters show as 103, while a 150-character
        /// summary stays whole.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control328() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Summary";
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the event literals, litViewTicket has no binding handler, so its text stays empty
        /// unless code sets it. Its fixed ID lets row-level code find it with FindControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control331() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litViewTicket";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template that holds only litViewTicket, between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control330(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.Literal @__ctrl1 = this.__BuildControl__control331();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        }
        
        /// <summary>
        /// Last grid column, which wraps the litViewTicket template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control329() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control330), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the six columns in display order: ticket key, modified date, status, event details,
        /// summary, then the litViewTicket cell. Changing the order of these calls changes the
        /// column order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control319(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl1 = this.__BuildControl__control320();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2 = this.__BuildControl__control321();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3 = this.__BuildControl__control322();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.TemplateField @__ctrl4 = this.__BuildControl__control323();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5 = this.__BuildControl__control328();
            __ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.TemplateField @__ctrl6 = this.__BuildControl__control329();
            __ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// Rows marked as selected render with the selectedTicketRow class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control332(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "selectedTicketRow";
        }
        
        /// <summary>
        /// Builds the grid of tickets linked to an asset. It uses explicit columns, no sorting, and
        /// a handler that runs for each bound row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlgvAssociatedTickets() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.gvAssociatedTickets = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "gvAssociatedTickets";
            // With AutoGenerateColumns off, only the columns added below appear. Each DataField
            // and Eval name must match a column alias in the query; a BoundField whose field is
            // missing throws while binding.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.AllowSorting = false;
            @__ctrl.CssClass = "table table-condensed";
            // Shown in place of the table when the bound data has no rows, for example for an
            // asset with no linked tickets.
            @__ctrl.EmptyDataText = "0 tickets found";
            __BuildControl__control319(@__ctrl.Columns);
            __BuildControl__control332(@__ctrl.SelectedRowStyle);
            // gvAssociatedTickets_RowDataBound runs after each row has been bound, header and
            // footer rows included.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvAssociatedTickets_RowDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// AssetID takes SelectedDataKey.Value from the control named AssetManagementGrid, which is
        /// the key of its selected row. The value is converted to Int32 before the query runs, so a
        /// new selection changes which asset's tickets are fetched.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control334() {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.Name = "AssetID";
            @__parameter.ControlID = "AssetManagementGrid";
            @__parameter.Type = System.TypeCode.Int32;
            @__parameter.PropertyName = "SelectedDataKey.Value";
            return @__parameter;
        }
        
        /// <summary>
        /// UserID is taken from the session value stored under Pk_User and passed as a string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SessionParameter __BuildControl__control335() {
            System.Web.UI.WebControls.SessionParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.SessionParameter();
            @__parameter.Name = "UserID";
            @__parameter.SessionField = "Pk_User";
            @__parameter.Type = System.TypeCode.String;
            return @__parameter;
        }
        
        /// <summary>
        /// Fills the select parameter collection with the asset parameter first and the user
        /// parameter second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control333(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.ControlParameter @__ctrl1 = this.__BuildControl__control334();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.SessionParameter @__ctrl2 = this.__BuildControl__control335();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Data source for the ticket list. Its connection comes from the syamdbConnectionString
        /// entry in configuration.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlFetchAllTickets() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.FetchAllTickets = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "FetchAllTickets";
            // The query starts from assets and inner-joins through AssetTicketAssign to the
            // tickets, so an asset with no linked tickets yields no rows and the empty-data text
            // is shown.
            @__ctrl.SelectCommand = "select t.Pk_Ticket, t.Modified_DT, (CASE WHEN t.Status_ID = \'C\' THEN \'Closed\' WHEN" +
                " t.Status_ID = \'N\' THEN \'NEW\' ELSE \'OPEN\' END ) as [Status], (CASE WHEN LEN(Summary" +
                ") > 200 THEN (LEFT(Summary, 100) + \'...\') ELSE Summary END) AS [Summary],e.Event_" +
                "Name as [EventType],isnull(c.name,\'\') as [EventArea], isnull(cd.name,\'\') as [Event" +
                "Definition] from assets a inner join AssetTicketAssign at on at.Asset_ID = a.Asset" +
                "_ID inner join smtickets t on t.Pk_Ticket = at.PK_Ticket left join SMEvents e on e" +
                ".Event_ID = t.Event_ID left join SMEventCategories c on c.eventID = t.Event_Area_" +
                "ID left join SMEventCategories cd on cd.eventID = t.Event_Definition_ID  where a." +
                "Asset_ID=@AssetID order by t.Modified_DT DESC";
            // Text mode runs SelectCommand as a SQL batch, and @AssetID is filled from the
            // parameter of that name.
            @__ctrl.SelectCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.Text;
            // The parameters are added through the FetchAllTickets field, which already refers to
            // this same instance.
            System.Web.UI.WebControls.SqlDataSource @__ctrl1 = this.FetchAllTickets;
            __BuildControl__control333(@__ctrl1.SelectParameters);
            // Resolves the named connection string from configuration and stores it as a plain
            // string on the data source.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of upServiceHistory: the hidden button, the ticket grid and its data source, in
        /// that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control318(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The div only wraps the button. The button stays a child of the panel, so its
            // postback and Click event still work.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    <div class=\"hide\">\r\n                                                    "));
            System.Web.UI.WebControls.Button @__ctrl1 = this.__BuildControlbtnUpdateServiceHistory();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                        \r\n                                                    "));
            System.Web.UI.WebControls.GridView @__ctrl2 = this.__BuildControlgvAssociatedTickets();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.SqlDataSource @__ctrl3 = this.__BuildControlFetchAllTickets();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                "));
        }
        
        /// <summary>
        /// Conditional update panel around the ticket list. It redraws in a partial postback only
        /// on its own triggers, such as the button inside it, or when its Update method is called.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupServiceHistory() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upServiceHistory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control318));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upServiceHistory";
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the tickets tab: just upServiceHistory, between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control317(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.UpdatePanel @__ctrl1 = this.__BuildControlupServiceHistory();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Tickets tab, with its header text taken from the TicketsText resource entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel8() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabPanel8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control317));
            @__ctrl.ID = "TabPanel8";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("SMResources", "TicketsText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Inner tab container that adds the information tab first and the tickets tab second,
        /// which sets their order in the tab strip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabContainer __BuildControlAssetRelatedTicketsContainer() {
            AjaxControlToolkit.TabContainer @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabContainer();
            this.AssetRelatedTicketsContainer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AssetRelatedTicketsContainer";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            AjaxControlToolkit.TabPanel @__ctrl1 = this.__BuildControlTabPanel9();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            AjaxControlToolkit.TabPanel @__ctrl2 = this.__BuildControlTabPanel8();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel4 stacks upCreateTicket, a line break and the inner tab container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel4() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel4";
            // Vertical scrolling lets tall content scroll inside the panel instead of stretching
            // the page.
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Vertical;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                        "));
            System.Web.UI.UpdatePanel @__ctrl1 = this.__BuildControlupCreateTicket();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                                        <br />\r\n                    \r\n                                        "));
            AjaxControlToolkit.TabContainer @__ctrl2 = this.__BuildControlAssetRelatedTicketsContainer();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel3 only wraps Panel4, between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel3() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel3";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Panel @__ctrl1 = this.__BuildControlPanel4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the service tab: Panel3, framed by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control309(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n                                \r\n                              \r\n                                "));
            System.Web.UI.WebControls.Panel @__ctrl1 = this.__BuildControlPanel3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                            "));
        }
        
        /// <summary>
        /// Service tab of TabContainer1, headed by the AssetManagementServiceTabHeading resource
        /// entry. It gets no ID and no field, so it can be reached only through the container's tab
        /// collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControl__control308() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control309));
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementServiceTabHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// litInsurance is built with no text and no binding, so its content has to be assigned
        /// through the litInsurance field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControllitInsurance() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litInsurance = @__ctrl;
            @__ctrl.ID = "litInsurance";
            return @__ctrl;
        }
        
        /// <summary>
        /// Insurance panel that holds only litInsurance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelInsurance() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelInsurance = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PanelInsurance";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Literal @__ctrl1 = this.__BuildControllitInsurance();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the insurance tab: PanelInsurance, framed by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control337(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Panel @__ctrl1 = this.__BuildControlPanelInsurance();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Insurance tab. Its header is the fixed English text Insurance instead of a resource
        /// lookup, so it does not change with the culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControl__control336() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control337));
            @__ctrl.HeaderText = "Insurance";
            return @__ctrl;
        }
        
        /// <summary>
        /// Top-level tab container with four tabs: the ones returned by __BuildControl__control240
        /// and __BuildControl__control291, then the service tab, then the insurance tab. The order
        /// of these calls is the tab order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabContainer __BuildControlTabContainer1() {
            AjaxControlToolkit.TabContainer @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabContainer();
            this.TabContainer1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TabContainer1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            AjaxControlToolkit.TabPanel @__ctrl1 = this.__BuildControl__control240();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            AjaxControlToolkit.TabPanel @__ctrl2 = this.__BuildControl__control291();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            AjaxControlToolkit.TabPanel @__ctrl3 = this.__BuildControl__control308();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The HTML comment inside this literal is sent to the browser as written.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <!-- (INSURANCE) -->\r\n                            "));
            AjaxControlToolkit.TabPanel @__ctrl4 = this.__BuildControl__control336();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds TabContainer1 to the control passed in, between whitespace literals; the caller
        /// decides which container receives it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control239(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                        "));
            AjaxControlToolkit.TabContainer @__ctrl1 = this.__BuildControlTabContainer1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
        }
    }
}
