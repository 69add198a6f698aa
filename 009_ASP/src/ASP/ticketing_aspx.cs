/*
 * Builds part of the ticketing page's server control tree: the ticket list area, the ticket action
 * buttons, their confirm and modal-popup extenders, and a saving label. Each builder creates a
 * control, applies any stylesheet skin, sets the declared properties and binds events to handler
 * methods of the page. Builders call one another from the outside in: upPanelTickets's content
 * template creates panelTickets, which creates panelContent, then upTicketsMain, whose template
 * creates the scroll area, panelExistingTickets and the gvTicketsMain grid with its two template
 * columns. A control assigned to a page field such as this.gvTicketsMain gets that field set only
 * when its builder runs, so fields inside update-panel templates stay null until the template is
 * instantiated. Per-row controls are created fresh for every grid row and are reachable only
 * through that row.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI.HtmlControls;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Runtime.CompilerServices;
    
    
    public partial class ticketing_aspx : global::Ticketing, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the button that posts back to ShowSystemDetails. Visible stays true, so the
        /// button is rendered and can raise Click on postback; only the CSS class hide sets it
        /// apart. CausesValidation is false, so a postback from it skips page validation, and the
        /// handler runs even when other form fields fail their validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlhdnBtnShowSystemDetails() {
            System.Web.UI.WebControls.Button @__ctrl;
#line 2400 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();

#line default
#line hidden
            
#line 2400 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.hdnBtnShowSystemDetails = @__ctrl;
            
#line default
#line hidden
            
#line 2400 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
#line default
#line hidden
            
#line 2400 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 2400 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // The stylesheet-theme skin was applied just above, before the declared ID, CssClass
            // and other values. Values set here therefore override any skin value for the same
            // property. Moving the skin call below these assignments would reverse that
            // precedence.
            @__ctrl.ID = "hdnBtnShowSystemDetails";
            
#line default
#line hidden
            
#line 2400 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.CssClass = "hide";
            
#line default
#line hidden
            
#line 2400 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.CausesValidation = false;
            
#line default
#line hidden
            
#line 2401 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // Click is raised during postback event handling only when this button submitted the
            // form. ShowSystemDetails then runs after Load, in the event phase of that request.
            @__ctrl.Click += new System.EventHandler(this.ShowSystemDetails);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// HiddenField is not a WebControl, so it gets no skin call and has no CssClass. Its Value
        /// round-trips through the form: whatever browser script writes into the field can be read
        /// from this.windowwidth.Value on the next postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlwindowwidth() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
#line 2407 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

#line default
#line hidden
            
#line 2407 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.windowwidth = @__ctrl;
            
#line default
#line hidden
            
#line 2407 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "windowwidth";
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of the first grid column. It adds only whitespace text, so every data cell
        /// in that column renders empty. The grid runs it once for each row it creates and passes
        /// in that row's cell as the container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control61(System.Web.UI.Control __ctrl) {
            // The cell is used through IParserAccessor, the same AddParsedSubObject entry point
            // used for every child in this tree, so children land in its Controls collection in
            // call order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));


            
#line 2422 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                               \r\n                                            "));

            
#line default
#line hidden
        }
        
        /// <summary>
        /// Builds the first column of gvTicketsMain: a TemplateField with no header text, a 2%
        /// header width and centred cells. The item template uses CompiledBindableTemplateBuilder
        /// with a null extract method. The column can therefore take part in data binding but
        /// returns no values when the grid extracts row values for two-way binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control60() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line 2421 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control61), null);
            
            #line default
            #line hidden
            
            #line 2419 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // A Unit of 2 with UnitType.Percentage renders as width 2%. On a grid laid out 1000
            // pixels wide, this header cell gets about 20 pixels.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(2, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 2420 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the select-all checkbox shown in the selection column's header. It is not stored
        /// in a page field because the header template runs again whenever the grid recreates its
        /// rows. Each build yields a new instance, which code can reach through the grid's header
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control64() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
#line 2430 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.CheckBox();

#line default
#line hidden
            
#line 2430 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
#line default
#line hidden
            
#line 2430 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 2430 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // The onclick attribute set below goes into the control's Attributes collection. A
            // CheckBox renders those attributes on a span that wraps the input, and a click on the
            // box bubbles up to that span, so toggleCheckboxes() still runs.
            @__ctrl.ID = "cbDeleteSelectAllHeader";
            
#line default
#line hidden

#line 2430 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "toggleCheckboxes();");

#line default
#line hidden
            
#line 2430 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // With AutoPostBack false, ticking the box posts nothing; the onclick script handles
            // the change in the browser. CheckedChanged is still raised on a later postback caused
            // by another control, when the posted checked state differs from the state saved in
            // view state.
            @__ctrl.AutoPostBack = false;
            
#line default
#line hidden
            
#line 2431 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // The delegate is bound on each build of the header template. The handler has to exist
            // on the page with the EventHandler signature for this line to compile.
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbDeleteSelectAllHeader_CheckedChanged);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template of the selection column: it places the select-all checkbox between two
        /// whitespace literals. It is used through CompiledTemplateBuilder rather than the bindable
        /// builder because a header row has no data item to bind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control63(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.WebControls.CheckBox @__ctrl1;

            
#line 2428 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            
#line default
#line hidden
            
#line 2429 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             // The child is fully built, with its ID and handler, before it is added.
             // AddParsedSubObject appends it after the preceding literal, so the order of these
             // calls is the order of the rendered output.
             @__ctrl1 = this.__BuildControl__control64();

            
#line default
#line hidden
            
#line 2429 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
#line default
#line hidden
            
#line 2431 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));

            
#line default
#line hidden
        }
        
        /// <summary>
        /// Builds the per-row hidden field that carries the row's ticket key. Its value is filled
        /// only by the DataBinding handler wired below, so it stays empty until the grid binds the
        /// row. On a later postback, the posted form value is loaded into it instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control66() {
            System.Web.UI.WebControls.HiddenField @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 2435 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 2435 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "cbTicketID";
            
            #line default
            #line hidden
            
            #line 2435 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // DataBinding fires when the row's DataBind runs. The grid does this for each data row
            // before it raises RowDataBound, so a RowDataBound handler already sees the filled
            // Value.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control66);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the hidden field to the Pk_Ticket value of the data item being bound. Page.Eval
        /// reads the item from the binding context the grid sets up for the row, so calling it
        /// outside a data-binding pass throws InvalidOperationException. Convert.ToString turns a
        /// null or DBNull key into an empty string. An int key such as 1042 becomes "1042",
        /// formatted with the current culture.
        /// </summary>
        public void __DataBinding__control66(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));

            
#line 2435 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // Pk_Ticket must be a field or property of every bound item, or DataBinder evaluation
            // throws. The grid's DataKeyNames uses the same name, so renaming the data column
            // affects both.
            @__ctrl.Value = System.Convert.ToString(this.Eval("Pk_Ticket"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the per-row selection checkbox. It has no server handler and no AutoPostBack, so
        /// its state reaches the server only through the posted form on the next postback. There,
        /// each row's Checked value can be read alongside the cbTicketID hidden field in the same
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control67() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
#line 2436 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.CheckBox();

#line default
#line hidden
            
#line 2436 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
#line default
#line hidden
            
#line 2436 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 2436 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "cbSelectTicket";
            
#line default
#line hidden
            
#line 2436 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // A CheckBox renders CssClass on the wrapping span, not on the input itself. Scripts
            // or styles that select by gvMainCheckbox find the span and have to look inside it for
            // the input.
            @__ctrl.CssClass = "gvMainCheckbox";
            
#line default
#line hidden

#line 2436 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "check();");

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of the selection column, run once per data row. It adds whitespace, the
        /// hidden cbTicketID field, whitespace, the cbSelectTicket checkbox and whitespace. Both
        /// controls sit in the same cell, and the row's naming container prefixes their client IDs,
        /// so the repeated IDs stay unique in the rendered HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control65(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.WebControls.HiddenField @__ctrl1;
            System.Web.UI.WebControls.CheckBox @__ctrl2;

            
#line 2433 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            
#line default
#line hidden
            
#line 2434 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             @__ctrl1 = this.__BuildControl__control66();

            
#line default
#line hidden
            
#line 2434 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
#line default
#line hidden
            
#line 2437 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            
#line default
#line hidden
            
#line 2438 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             @__ctrl2 = this.__BuildControl__control67();

            
#line default
#line hidden
            
#line 2438 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
#line default
#line hidden
            
#line 2440 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));

            
#line default
#line hidden
        }
        
        /// <summary>
        /// Builds the second grid column, the selection column. It pairs the non-bindable header
        /// template (select-all) with the bindable item template (hidden key plus checkbox). Header
        /// and cells are centred, and the header gets the same 2% width as the first column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control62() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line 2427 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control63));
            
            #line default
            #line hidden
            
            #line 2432 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // Passing null as the extract method means the grid gets no values from this column
            // when it extracts row values. The ticket key is still available through DataKeys and
            // the cbTicketID hidden field.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control65), null);
            
            #line default
            #line hidden
            
            #line 2425 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 2426 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 2426 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(2, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills gvTicketsMain's Columns collection, and the order of the Add calls fixes column
        /// order. Because AutoGenerateColumns is also true, the grid puts these declared columns
        /// first and appends one generated column per data field. For data with fields Pk_Ticket
        /// and Subject, a row's Cells would be: 0 empty, 1 checkbox, 2 Pk_Ticket, 3 Subject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control59(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;

            
            #line 2417 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             @__ctrl1 = this.__BuildControl__control60();

            
            #line default
            #line hidden
            
            #line 2417 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            __ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 2441 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             // The local is reused for the second column. The first column was already added
             // above, so overwriting the local here loses nothing.
             @__ctrl1 = this.__BuildControl__control62();

            
            #line default
            #line hidden
            
            #line 2441 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            __ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Gives the selected row the class selectedTicketRow. For a selected row, the grid layers
        /// SelectedRowStyle over the row's normal or alternating style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control68(System.Web.UI.WebControls.TableItemStyle __ctrl) {
#line 2446 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            __ctrl.CssClass = "selectedTicketRow";

#line default
#line hidden
        }
        
        /// <summary>
        /// RowStyle applies to data rows at zero-based indexes 0, 2, 4 and so on;
        /// AlternatingRowStyle applies to 1, 3, 5. With three rows, the classes run evenTixTable,
        /// oddTixTable, evenTixTable.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control69(System.Web.UI.WebControls.TableItemStyle __ctrl) {
#line 2447 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            __ctrl.CssClass = "evenTixTable";

#line default
#line hidden
        }
        
        /// <summary>
        /// Alternating rows take oddTixTable. Because AlternatingRowStyle is set, the grid uses it
        /// instead of the RowStyle class on those rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control70(System.Web.UI.WebControls.TableItemStyle __ctrl) {
#line 2448 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            __ctrl.CssClass = "oddTixTable";

#line default
#line hidden
        }
        
        /// <summary>
        /// Builds the ticket grid and stores it in this.gvTicketsMain. Only its shape, styles and
        /// event wiring are set here; no data source is attached. Rows therefore appear only after
        /// DataSource is assigned and DataBind called, or when view state restores them on
        /// postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlgvTicketsMain() {
            System.Web.UI.WebControls.GridView @__ctrl;
#line 2414 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.GridView();

#line default
#line hidden
            
#line 2414 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.gvTicketsMain = @__ctrl;
            
#line default
#line hidden
            
#line 2414 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 2414 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "gvTicketsMain";
            
#line default
#line hidden
            
#line 2414 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // Generated columns follow the fields of whatever data is bound. A change in the
            // data's shape changes the grid's columns from index 2 onward, with no change to the
            // declared columns.
            @__ctrl.AutoGenerateColumns = true;
            
#line default
#line hidden
            
#line 2414 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // With sorting on, each generated column's header becomes a link whose sort expression
            // is that column's field name. Clicking it raises Sorting with that expression. No
            // data source control is attached, so the Sorting handler has to sort and rebind the
            // data itself.
            @__ctrl.AllowSorting = true;
            
#line default
#line hidden
            
#line 2414 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.CssClass = "table table-striped table-hover";
            
#line default
#line hidden
            
#line 2414 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // For every bound row, the grid reads Pk_Ticket from the data item into DataKeys. Row
            // i's ticket key is then available as gvTicketsMain.DataKeys[i].Value without touching
            // the hidden field. Binding to data that lacks this field throws during DataBind.
            @__ctrl.DataKeyNames = new string[] {
                    "Pk_Ticket"};
            
#line default
#line hidden
            
#line 2416 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ShowHeader = true;
            
#line default
#line hidden
            
#line 2416 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // Keeps the grid's row state across postbacks. Events such as RowCommand and
            // SelectedIndexChanged can then be raised against the rebuilt rows without rebinding
            // the grid first.
            @__ctrl.EnableViewState = true;
            
#line default
#line hidden
            
#line 2417 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // Columns are populated during tree construction, before any binding creates rows.
            // That matters because every row takes its cells from this collection.
            this.__BuildControl__control59(@__ctrl.Columns);
            
#line default
#line hidden
            
#line 2446 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.__BuildControl__control68(@__ctrl.SelectedRowStyle);
            
#line default
#line hidden
            
#line 2447 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.__BuildControl__control69(@__ctrl.RowStyle);
            
#line default
#line hidden
            
#line 2448 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.__BuildControl__control70(@__ctrl.AlternatingRowStyle);
            
#line default
#line hidden
            
#line 2450 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // Shown in place of the table when a bind yields zero rows. The text is looked up when
            // the grid is built, for the culture in effect at that point. Convert.ToString turns a
            // null lookup result into an empty string.
            @__ctrl.EmptyDataText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingNoData"), System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
            
#line 2452 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.Sorting += new System.Web.UI.WebControls.GridViewSortEventHandler(this.gvTicketsMain_OnSorting);
            
#line default
#line hidden
            
#line 2453 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // PageIndexChanging receives the requested page in NewPageIndex. With no data source
            // control attached, the handler has to set PageIndex and rebind for the new page to
            // show.
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.gvTicketsMain_OnPageIndexChanging);
            
#line default
#line hidden
            
#line 2454 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // RowDataBound is raised for every row the grid creates while binding, header and
            // footer rows included. The handler has to check e.Row.RowType before touching
            // data-row controls such as cbTicketID or cbSelectTicket.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvTicketsMain_RowDataBound);
            
#line default
#line hidden
            
#line 2458 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // SelectedIndexChanged fires after a Select command from a row has changed
            // SelectedIndex. RowCommand, wired next, is raised first for that same command, so one
            // click can run both handlers in that order.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.gvTicketsMain_SelectedIndexChanged);
            
#line default
#line hidden
            
#line 2466 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.gvTicketsMain_RowCommand);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the grid in a Panel, rendered as a div, and stores it in
        /// this.panelExistingTickets. The whole grid area can then be shown or hidden through this
        /// one control. The grid is built inside and added between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelExistingTickets() {
            System.Web.UI.WebControls.Panel @__ctrl;
#line 2410 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.Panel();

#line default
#line hidden
            
#line 2410 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.panelExistingTickets = @__ctrl;
            
#line default
#line hidden
            
#line 2410 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 2410 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "panelExistingTickets";
            
#line default
#line hidden
            // Children are added through IParserAccessor, so they join the panel's Controls
            // collection in the order of these calls. That order is also the rendered order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.GridView @__ctrl1;

            
#line 2411 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                "));

            
#line default
#line hidden
            
#line 2413 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             @__ctrl1 = this.__BuildControlgvTicketsMain();

            
#line default
#line hidden
            
#line 2413 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
#line default
#line hidden
            
#line 2481 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                            \r\n                " +
                        "\r\n                            "));

            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a server-side div with the ID scrollarea and an inline overflow:auto style, so
        /// content larger than the div scrolls inside it. It holds the windowwidth hidden field
        /// first and then panelExistingTickets with the grid. The div is stored in this.scrollarea.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlscrollarea() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
#line 2408 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // HtmlGenericControl("div") renders that exact tag. It is not a WebControl, so it gets
            // no skin, and its style and class come from raw attributes.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");

#line default
#line hidden
            
#line 2408 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.scrollarea = @__ctrl;
            
#line default
#line hidden
            
#line 2408 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
#line default
#line hidden
            
#line 2408 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "scrollarea";
            
#line default
#line hidden

#line 2408 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "overflow:auto;");

#line default
#line hidden

#line 2408 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "scrollarea");

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.HiddenField @__ctrl1;
            System.Web.UI.WebControls.Panel @__ctrl2;

            
#line 2409 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            
#line default
#line hidden
            
#line 2410 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             @__ctrl1 = this.__BuildControlwindowwidth();

            
#line default
#line hidden
            
#line 2410 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
#line default
#line hidden
            
#line 2411 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            
#line default
#line hidden
            
#line 2412 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             @__ctrl2 = this.__BuildControlpanelExistingTickets();

            
#line default
#line hidden
            
#line 2412 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
#line default
#line hidden
            
#line 2482 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            \r\n                            "));

            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// A Literal stored in this.gvTicketsMainPager. Text is not set here, so it renders nothing
        /// until code assigns Text. Once set, the text is written without any wrapping element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlgvTicketsMainPager() {
            System.Web.UI.WebControls.Literal @__ctrl;
#line 2403 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();

#line default
#line hidden
            
#line 2403 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.gvTicketsMainPager = @__ctrl;
            
#line default
#line hidden
            
#line 2403 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
#line default
#line hidden
            
#line 2403 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "gvTicketsMainPager";
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field stored in this.hdnPageIndex, with no initial value. The value present in
        /// the field when the form is submitted is what the server reads from Value on that
        /// postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnPageIndex() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
#line 2405 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

#line default
#line hidden
            
#line 2405 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.hdnPageIndex = @__ctrl;
            
#line default
#line hidden
            
#line 2405 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
#line default
#line hidden
            
#line 2405 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "hdnPageIndex";
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upTicketsMain. First comes rptTicketList inside a visible-sm
        /// list-group div. Then a hidden-sm-down div holds the hidden details button and the scroll
        /// area with the grid. The pager literal and hdnPageIndex follow. Opening and closing HTML
        /// tags are split across separate LiteralControls around the server controls, so inserting
        /// or removing a control has to keep those tags balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control51(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.WebControls.Repeater @__ctrl1;
            System.Web.UI.WebControls.Button @__ctrl2;
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            System.Web.UI.WebControls.Literal @__ctrl4;
            System.Web.UI.WebControls.HiddenField @__ctrl5;

            
#line 2372 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                            <div class=\"visible-sm\" style=\"width:100%;\" >\r\n                                \r\n                                \r\n                        <div class=\"list-group\" style=\"width:100%;\"> \r\n                        "));

            
#line default
#line hidden
            
#line 2379 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             // rptTicketList is created by its own builder and placed between the list-group div's
             // opening and closing tags.
             @__ctrl1 = this.__BuildControlrptTicketList();

            
#line default
#line hidden
            
#line 2379 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
#line default
#line hidden
            
#line 2380 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    </div>\r\n                         <div class=\"hidden-sm-down\">\r\n                            "));

            
#line default
#line hidden
            
#line 2384 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             @__ctrl2 = this.__BuildControlhdnBtnShowSystemDetails();

            
#line default
#line hidden
            
#line 2384 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
#line default
#line hidden
            
#line 2384 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            
#line default
#line hidden
            
#line 2385 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             @__ctrl3 = this.__BuildControlscrollarea();

            
#line default
#line hidden
            
#line 2385 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
#line default
#line hidden
            
#line 2385 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // This literal closes the div opened before hdnBtnShowSystemDetails. The pager literal
            // and hdnPageIndex therefore sit outside it, directly in the update panel's content.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n </div>" +
                        "\r\n                            "));

            
#line default
#line hidden
            
#line 2387 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             @__ctrl4 = this.__BuildControlgvTicketsMainPager();

            
#line default
#line hidden
            
#line 2387 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
#line default
#line hidden
            
#line 2387 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            
#line default
#line hidden
            
#line 2388 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             @__ctrl5 = this.__BuildControlhdnPageIndex();

            
#line default
#line hidden
            
#line 2388 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
#line default
#line hidden
            
#line 2389 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                       \r\n                        "));

            
#line default
#line hidden
        }
        
        /// <summary>
        /// Builds the update panel around the ticket list and stores it in this.upTicketsMain. The
        /// template is only handed over here; the UpdatePanel instantiates it into its own content
        /// container. Only then are fields such as this.gvTicketsMain, this.scrollarea and
        /// this.hdnPageIndex assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupTicketsMain() {
            System.Web.UI.UpdatePanel @__ctrl;
#line 2370 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.UpdatePanel();

#line default
#line hidden
            
#line 2370 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.upTicketsMain = @__ctrl;
            
#line default
#line hidden
            
#line 2370 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control51));
            
#line default
#line hidden
            
#line 2370 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "upTicketsMain";
            
#line default
#line hidden
            
#line 2370 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // In Conditional mode, this panel's content is re-sent in an asynchronous postback
            // only in three cases: a control inside it or one of its triggers caused the postback,
            // or server code calls Update(). Because it is nested inside upPanelTickets, it is
            // also refreshed whenever that outer panel updates.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the content Panel stored in this.panelContent. It holds a header strip (the
        /// gridcount div) with the asset count, filter string and per-page update panels, then a
        /// clearing div, then the ticket list panel upTicketsMain.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelContent() {
            System.Web.UI.WebControls.Panel @__ctrl;
#line 2348 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.Panel();

#line default
#line hidden
            
#line 2348 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.panelContent = @__ctrl;
            
#line default
#line hidden
            
#line 2348 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 2348 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "panelContent";
            
#line default
#line hidden
            
#line 2348 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.CssClass = "dashboardTableHeader";
            
#line default
#line hidden
            
#line 2348 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            
#line default
#line hidden

#line 2348 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 0px;");

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.UpdatePanel @__ctrl1;
            System.Web.UI.UpdatePanel @__ctrl2;
            System.Web.UI.UpdatePanel @__ctrl3;
            System.Web.UI.UpdatePanel @__ctrl4;

            
#line 2349 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // The gridcount div opened in this literal stays open across the next three server
            // controls. The literal after upAssetsPerPage closes it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                     <div id=\"gridcount\" class=\"col-sm-12\" style=\"background-c" +
                        "olor:#254f91;padding:0px;float: left;width: 100%;\">\r\n\r\n                         "));

            
#line default
#line hidden
            
#line 2353 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             @__ctrl1 = this.__BuildControlupAssetCount();

            
#line default
#line hidden
            
#line 2353 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
#line default
#line hidden
            
#line 2353 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                         "));

            
#line default
#line hidden
            
#line 2354 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             @__ctrl2 = this.__BuildControlupFilterString();

            
#line default
#line hidden
            
#line 2354 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
#line default
#line hidden
            
#line 2354 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // The right-floated div opened here holds upAssetsPerPage. The next literal closes it
            // together with the gridcount div.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                            \r" +
                        "\n                            <div style=\"float:right;\" >\r\n                  " +
                        "              "));

            
#line default
#line hidden
            
#line 2358 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             @__ctrl3 = this.__BuildControlupAssetsPerPage();

            
#line default
#line hidden
            
#line 2358 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
#line default
#line hidden
            
#line 2358 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // The clear:both div after the header strip places upTicketsMain below any floated
            // content of the strip, so the ticket list starts on its own line.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        </div>\r\n\r\n                    <div style=\"clear:both\"></div>\r\n\r\n                    \r\n                    \r\n                   \r\n                        "));

            
#line default
#line hidden
            
#line 2368 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             @__ctrl4 = this.__BuildControlupTicketsMain();

            
#line default
#line hidden
            
#line 2368 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
#line default
#line hidden
            
#line 2368 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n           \r\n                    \r\n\r\n                "));

            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field stored in this.hdnAssetID, with no initial value. Like the other hidden
        /// fields in this tree, it carries a value between browser script and server code across
        /// postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnAssetID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
#line 2339 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

#line default
#line hidden
            
#line 2339 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.hdnAssetID = @__ctrl;
            
#line default
#line hidden
            
#line 2339 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "hdnAssetID";
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field stored in this.hdnNewServiceTicket, with an empty starting value. A value
        /// set by server code is kept in view state across postbacks until the form posts a
        /// different one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnNewServiceTicket() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
#line 2342 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

#line default
#line hidden
            
#line 2342 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.hdnNewServiceTicket = @__ctrl;
            
#line default
#line hidden
            
#line 2342 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "hdnNewServiceTicket";
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field stored in this.hdnScrollAreaHeight. It sits in panelTickets, outside
        /// upTicketsMain, so in an asynchronous postback its rendered value is re-sent only when
        /// upPanelTickets updates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnScrollAreaHeight() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
#line 2345 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

#line default
#line hidden
            
#line 2345 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.hdnScrollAreaHeight = @__ctrl;
            
#line default
#line hidden
            
#line 2345 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "hdnScrollAreaHeight";
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds panelTickets, the body of upPanelTickets. It holds a loading placeholder div, the
        /// action bar holding upActionBar, the settings div holding upSettings, then panelContent
        /// and three hidden fields. By the time it returns, this.panelTickets, this.panelContent,
        /// this.hdnAssetID, this.hdnNewServiceTicket and this.hdnScrollAreaHeight are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelTickets() {
            System.Web.UI.WebControls.Panel @__ctrl;
#line 2332 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.Panel();

#line default
#line hidden
            
#line 2332 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.panelTickets = @__ctrl;
            
#line default
#line hidden
            
#line 2332 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
#line default
#line hidden
            
#line 2332 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 2332 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "panelTickets";
            
#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.UpdatePanel @__ctrl1;
            System.Web.UI.UpdatePanel @__ctrl2;
            System.Web.UI.WebControls.Panel @__ctrl3;
            System.Web.UI.WebControls.HiddenField @__ctrl4;
            System.Web.UI.WebControls.HiddenField @__ctrl5;
            System.Web.UI.WebControls.HiddenField @__ctrl6;

            
#line 2333 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // The contentloading div and the action bar markup are plain literal text, so server
            // code cannot reach those divs. Only upActionBar, inside them, is a server control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n                <div id=\"contentloading\"></div>\r\n\r\n                <div class=\"actionbar\">\r\n\r\n                    <div class=\"\" style=\"padding:0px;\">\r\n\r\n                        \r\n                        "));

            
#line default
#line hidden
            
#line 2341 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             @__ctrl1 = this.__BuildControlupActionBar();

            
#line default
#line hidden
            
#line 2341 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
#line default
#line hidden
            
#line 2341 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // The settings div opened in this literal carries the classes settings and hide.
            // upSettings is placed inside it, and the next literal closes it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                        <div style=\"clear:both;\"></div>\r\n                    </div>\r\n\r\n                </div>\r\n\r\n                <div id=\"settings\" class=\"settings hide\">\r\n                    "));

            
#line default
#line hidden
            
#line 2347 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             @__ctrl2 = this.__BuildControlupSettings();

            
#line default
#line hidden
            
#line 2347 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
#line default
#line hidden
            
#line 2348 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r" +
                        "\n\r\n                "));

            
#line default
#line hidden
            
#line 2359 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             @__ctrl3 = this.__BuildControlpanelContent();

            
#line default
#line hidden
            
#line 2359 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
#line default
#line hidden
            
#line 2359 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));

            
#line default
#line hidden
            
#line 2361 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             @__ctrl4 = this.__BuildControlhdnAssetID();

            
#line default
#line hidden
            
#line 2361 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
#line default
#line hidden
            
#line 2361 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n           " +
                        "     "));

            
#line default
#line hidden
            
#line 2363 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             @__ctrl5 = this.__BuildControlhdnNewServiceTicket();

            
#line default
#line hidden
            
#line 2363 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
#line default
#line hidden
            
#line 2363 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));

            
#line default
#line hidden
            
#line 2365 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             @__ctrl6 = this.__BuildControlhdnScrollAreaHeight();

            
#line default
#line hidden
            
#line 2365 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
#line default
#line hidden
            
#line 2365 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n            "));

            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upPanelTickets. It only places panelTickets between two whitespace
        /// literals, so all the ticket UI beneath it is created when the outer update panel
        /// instantiates this template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.WebControls.Panel @__ctrl1;

            
#line 2331 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));

            
#line default
#line hidden
            
#line 2332 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
             @__ctrl1 = this.__BuildControlpanelTickets();

            
#line default
#line hidden
            
#line 2332 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
#line default
#line hidden
            
#line 2366 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));

            
#line default
#line hidden
        }
        
        /// <summary>
        /// Builds the outermost update panel of this tree and stores it in this.upPanelTickets. It
        /// is Conditional, so an asynchronous postback from a control inside the nested
        /// upTicketsMain refreshes only that inner panel. Anything that updates this outer panel
        /// re-renders everything under it, inner panels included.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupPanelTickets() {
            System.Web.UI.UpdatePanel @__ctrl;
#line 2329 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.UpdatePanel();

#line default
#line hidden
            
#line 2329 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.upPanelTickets = @__ctrl;
            
#line default
#line hidden
            
#line 2329 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.TemplateControl = this;
            
#line default
#line hidden
            
#line 2329 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13));
            
#line default
#line hidden
            
#line 2329 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "upPanelTickets";
            
#line default
#line hidden
            
#line 2329 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnLoadTicket with no text, class or validation settings of its own.
        /// CausesValidation therefore keeps its default of true, with an empty ValidationGroup, so
        /// only validators without a group run, on the client before submitting and on the server
        /// before btnLoadTicket_Click. On the server, Click is raised even if they fail, and
        /// Page.IsValid reports the outcome.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnLoadTicket() {
            System.Web.UI.WebControls.Button @__ctrl;
#line 2369 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();

#line default
#line hidden
            
#line 2369 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.btnLoadTicket = @__ctrl;
            
#line default
#line hidden
            
#line 2369 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 2369 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "btnLoadTicket";
            
#line default
#line hidden
            
#line 2369 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnLoadTicket_Click);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a server Button with the class hide, wired to btnTicket_Cancel_Click. It leaves
        /// CausesValidation at its default of true, so its postback validates ungrouped validators
        /// first, as for btnLoadTicket.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlhdnBtnTicket_Cancel() {
            System.Web.UI.WebControls.Button @__ctrl;
#line 2396 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();

#line default
#line hidden
            
#line 2396 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.hdnBtnTicket_Cancel = @__ctrl;
            
#line default
#line hidden
            
#line 2396 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 2396 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "hdnBtnTicket_Cancel";
            
#line default
#line hidden
            
#line 2396 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.CssClass = "hide";
            
#line default
#line hidden
            
#line 2396 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnTicket_Cancel_Click);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the save button. Its client click runs return saveTicket(); ahead of any postback
        /// script. A false result cancels the submit, so btnTicket_SaveTicket_Click does not run; a
        /// true result lets the form submit. On the server, only validators in the TicketPopup
        /// group are checked, and Click is still raised when they fail, with Page.IsValid reporting
        /// the result.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnTicket_SaveTicket() {
            System.Web.UI.WebControls.Button @__ctrl;
#line 2253 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();

#line default
#line hidden
            
#line 2253 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.btnTicket_SaveTicket = @__ctrl;
            
#line default
#line hidden
            
#line 2253 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 2253 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "btnTicket_SaveTicket";
            
#line default
#line hidden
            
#line 2253 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.OnClientClick = "return saveTicket();";
            
#line default
#line hidden
            
#line 2253 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.CssClass = "btn btn-ticketbutton btn-info hidden-sm-down";
            
#line default
#line hidden
            
#line 2253 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.CausesValidation = true;
            
#line default
#line hidden
            
#line 2253 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ValidationGroup = "TicketPopup";
            
#line default
#line hidden
            
#line 2253 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // The caption is fetched from SMResources once, when the button is built. A culture
            // change later in the same request does not relabel it.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingBtnSaveTicket"), System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
            
#line 2253 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnTicket_SaveTicket_Click);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the reopen button hidden from the start. With Visible false it renders nothing
        /// and cannot raise Click. btnTicket_ReopenTicket_Click can run only after server code sets
        /// Visible to true, a change kept in view state for the following postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnTicket_ReopenTicket() {
            System.Web.UI.WebControls.Button @__ctrl;
#line 2254 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();

#line default
#line hidden
            
#line 2254 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.btnTicket_ReopenTicket = @__ctrl;
            
#line default
#line hidden
            
#line 2254 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 2254 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "btnTicket_ReopenTicket";
            
#line default
#line hidden
            
#line 2254 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.CssClass = "btn btn-ticketbutton btn-info hidden-sm-down";
            
#line default
#line hidden
            
#line 2254 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.Visible = false;
            
#line default
#line hidden
            
#line 2254 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.CausesValidation = false;
            
#line default
#line hidden
            
#line 2254 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingReopenTicketText"), System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
            
#line 2254 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnTicket_ReopenTicket_Click);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an ImageButton showing images/close.png. The path has no ~ prefix and is rendered
        /// as given, so the browser resolves it against the page's URL. No Click handler is
        /// attached in this builder. The tooltip text comes from the CloseTicketsText resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnCloseTicket() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
#line 2255 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.ImageButton();

#line default
#line hidden
            
#line 2255 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.btnCloseTicket = @__ctrl;
            
#line default
#line hidden
            
#line 2255 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 2255 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ImageUrl = "images/close.png";
            
#line default
#line hidden
            
#line 2255 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "btnCloseTicket";
            
#line default
#line hidden
            
#line 2255 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.CssClass = "kbButton-Enabled noprint visible-sm";
            
#line default
#line hidden
            
#line 2255 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "CloseTicketsText"), System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the close-ticket button, wired to btnTicket_CloseTicket_Click. CausesValidation
        /// is false, so closing goes through even when form fields fail their validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnTicket_CloseTicket() {
            System.Web.UI.WebControls.Button @__ctrl;
#line 2256 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();

#line default
#line hidden
            
#line 2256 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.btnTicket_CloseTicket = @__ctrl;
            
#line default
#line hidden
            
#line 2256 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 2256 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "btnTicket_CloseTicket";
            
#line default
#line hidden
            
#line 2256 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.CssClass = "btn btn-ticketbutton btn-info hidden-sm-down";
            
#line default
#line hidden
            
#line 2256 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.CausesValidation = false;
            
#line default
#line hidden
            
#line 2256 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingCloseTicketText"), System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
            
#line 2256 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnTicket_CloseTicket_Click);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the knowledge-base search button, wired to btnResearch_OnClick. It keeps the
        /// default CausesValidation of true with no group, so ungrouped validators run before the
        /// handler, while TicketPopup validators are not checked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnResearch() {
            System.Web.UI.WebControls.Button @__ctrl;
#line 2257 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();

#line default
#line hidden
            
#line 2257 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.btnResearch = @__ctrl;
            
#line default
#line hidden
            
#line 2257 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 2257 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "btnResearch";
            
#line default
#line hidden
            
#line 2257 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.CssClass = "btn btn-ticketbutton hidden-sm-down";
            
#line default
#line hidden
            
#line 2257 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_SearchKBText"), System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
            
#line 2257 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnResearch_OnClick);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the print button. Its client script printTicket() is not prefixed with return, so
        /// after it finishes the browser goes on to submit the form. No server Click handler is
        /// attached here, so that postback runs the page lifecycle without a click event for this
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnPrintTicket() {
            System.Web.UI.WebControls.Button @__ctrl;
#line 2258 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();

#line default
#line hidden
            
#line 2258 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.btnPrintTicket = @__ctrl;
            
#line default
#line hidden
            
#line 2258 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 2258 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "btnPrintTicket";
            
#line default
#line hidden
            
#line 2258 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.CssClass = "btn btn-ticketbutton hidden-sm-down";
            
#line default
#line hidden
            
#line 2258 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.OnClientClick = "printTicket()";
            
#line default
#line hidden
            
#line 2258 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "PrintText"), System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the delete button, wired to btnTicket_DeleteTicket_Click. CausesValidation is
        /// false, so invalid form fields do not block deletion. ConfirmButtonExtender1 targets this
        /// button by ID, so the ID string here and that extender's TargetControlID have to stay
        /// identical.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnTicket_DeleteTicket() {
            System.Web.UI.WebControls.Button @__ctrl;
#line 2262 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();

#line default
#line hidden
            
#line 2262 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.btnTicket_DeleteTicket = @__ctrl;
            
#line default
#line hidden
            
#line 2262 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 2262 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "btnTicket_DeleteTicket";
            
#line default
#line hidden
            
#line 2262 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.CssClass = "btn btn-ticketbutton btn-danger hidden-sm-down";
            
#line default
#line hidden
            
#line 2262 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.CausesValidation = false;
            
#line default
#line hidden
            
#line 2262 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingDeleteTicket"), System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
            
#line 2262 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnTicket_DeleteTicket_Click);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a browser confirmation, with the TicketingConfirmPermanentDeleteTicket text, to
        /// btnTicket_DeleteTicket. If the user dismisses the dialog, the click is stopped in the
        /// browser: no postback happens and the delete handler does not run. On confirmation, the
        /// button's normal postback proceeds. The extender resolves its target by ID when it
        /// renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ConfirmButtonExtender __BuildControlConfirmButtonExtender1() {
            AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
#line 2263 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new AjaxControlToolkit.ConfirmButtonExtender();

#line default
#line hidden
            
#line 2263 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.ConfirmButtonExtender1 = @__ctrl;
            
#line default
#line hidden
            
#line 2263 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 2263 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "ConfirmButtonExtender1";
            
#line default
#line hidden
            
#line 2263 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.TargetControlID = "btnTicket_DeleteTicket";
            
#line default
#line hidden
            
#line 2263 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ConfirmText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingConfirmPermanentDeleteTicket"), System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an HTML button element stored in this.btnTicket_Cancel, whose only content is a
        /// span with icon classes added as a literal child. No ServerClick handler is attached
        /// here. As an HtmlControl, it takes its class from the raw class attribute and gets no
        /// skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlButton __BuildControlbtnTicket_Cancel() {
            System.Web.UI.HtmlControls.HtmlButton @__ctrl;
#line 2264 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlButton();

#line default
#line hidden
            
#line 2264 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.btnTicket_Cancel = @__ctrl;
            
#line default
#line hidden
            
#line 2264 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "btnTicket_Cancel";
            
#line default
#line hidden

#line 2264 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", " noprint btn-default btn-ticketbutton pull-right");

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
#line 2264 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<span class=\"fa-2x fa fa-times\" ></span>"));

            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a Button hidden by an inline display:none style, with no Click handler. It serves
        /// as the TargetControlID of mpeSavingTickets, so that popup is opened without a visible
        /// click on this button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlhdnBtnSavingTicket() {
            System.Web.UI.WebControls.Button @__ctrl;
#line 2442 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();

#line default
#line hidden
            
#line 2442 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.hdnBtnSavingTicket = @__ctrl;
            
#line default
#line hidden
            
#line 2442 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 2442 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "hdnBtnSavingTicket";
            
#line default
#line hidden

#line 2442 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none");

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the modal popup extender for the saving panel. It links the hidden trigger button
        /// to the control with the ID panelSavingTicket and uses modalPopupBackground as the class
        /// of the page-covering background. It repositions the popup when the window is resized.
        /// Both IDs are plain strings resolved at render time, so renaming either control means
        /// updating them here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlmpeSavingTickets() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
#line 2443 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();

#line default
#line hidden
            
#line 2443 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            this.mpeSavingTickets = @__ctrl;
            
#line default
#line hidden
            
#line 2443 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 2443 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.ID = "mpeSavingTickets";
            
#line default
#line hidden
            
#line 2443 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            
#line default
#line hidden
            
#line 2443 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            
#line default
#line hidden
            
#line 2443 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.TargetControlID = "hdnBtnSavingTicket";
            
#line default
#line hidden
            
#line 2443 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.PopupControlID = "panelSavingTicket";
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an unnamed Label showing the Admin_TixAndEvts_Saving resource text. It has no ID
        /// and no page field, so the rendered span has no id attribute, and server code can reach
        /// it only through its parent's Controls collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control73() {
            System.Web.UI.WebControls.Label @__ctrl;
#line 2449 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden
            
#line 2449 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 2450 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            // Font settings are assigned after the skin, so they override any font the skin sets.
            // FontUnit.XSmall renders as font-size x-small.
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            
#line default
#line hidden
            
#line 2451 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.Font.Bold = true;
            
#line default
#line hidden
            
#line 2452 "C:\LanneviaDev\Version_10_2_2\SourceFiles\SelfServicePortal\Ticketing.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_Saving"), System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
            return @__ctrl;
        }
    }
}
