/*
 * Builds the control tree for a ticket page's parent/child tab. That tab holds a conditionally
 * refreshed update panel containing buttons, labels, a text box, two ticket grids, and a modal
 * popup that lists candidate parent tickets in a paged grid. Each builder creates one control,
 * sets its properties, often stores it in a page field, and returns it. Container builders call
 * child builders in a fixed order and append each child with literal markup in between, so the
 * rendered HTML follows that call order. Column headers and button captions are read from the
 * global resource set "SMResources" in the current culture each time a builder runs, and grid
 * paging, row-binding and selection events are wired to page handlers.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    
    
    /// <summary>
    /// ticketing_aspx
    /// </summary>
    public partial class ticketing_aspx : global::Ticketing, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns the Event_ID column for grdTicketRelatedTickets. The attribute makes the
        /// debugger step over this method by default. SortExpression only takes effect if the
        /// owning grid enables sorting, and grdTicketRelatedTickets does not set AllowSorting in
        /// its builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control226() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Event_ID";
            __ctrl.SortExpression = "Event_ID";
            // The header is looked up when this column is built, so it follows the request's
            // current UI culture. If GetGlobalResourceObject yields null, Convert.ToString turns
            // it into an empty string, and the column simply shows a blank header.
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventTypeText"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Site_ID column. It follows the same pattern: the displayed value, the sort key and a
        /// culture-specific header text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control227() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Site_ID";
            __ctrl.SortExpression = "Site_ID";
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SiteNameText"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Suggested_Location column, with a header taken from the LocationText resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control228() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Suggested_Location";
            __ctrl.SortExpression = "Suggested_Location";
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "LocationText"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// RoomNumber column. Its header reuses a resource key that is also used elsewhere, so
        /// changing that resource text changes both places.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control229() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "RoomNumber";
            __ctrl.SortExpression = "RoomNumber";
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_1_RoomNumber"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Summary column, the only one in this grid whose header cell is given a wide share of the
        /// table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control230() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Summary";
            __ctrl.SortExpression = "Summary";
            // A percentage width sits on the header cell, and the browser usually sizes the whole
            // column from it. Here the column gets a quarter of the table width: in a 1000px-wide
            // table, about 250px.
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingSummaryColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Assignee column, bound to whatever text the data source puts in the Assignee field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control231() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Assignee";
            __ctrl.SortExpression = "Assignee";
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingUsersAssignedToTicket"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Priority_ID column. It shows the raw Priority_ID value unless row-binding code replaces
        /// the cell text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control232() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Priority_ID";
            __ctrl.SortExpression = "Priority_ID";
            // A 5% width keeps this short numeric column narrow. Status_ID and Opened_DT use the
            // same 5%, so together the three take about 15% of the table.
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingPriorityLevelColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Status_ID column, narrow like Priority_ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control233() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Status_ID";
            __ctrl.SortExpression = "Status_ID";
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingStatusIdColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Opened_DT column. It has no DataFormatString, so a DateTime value renders with its
        /// default ToString output in the current culture.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control234() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Opened_DT";
            __ctrl.SortExpression = "Opened_DT";
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingOpenDateColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Modified_DT column. Like Opened_DT, it has no format string and no width, so it takes
        /// the remaining space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control235() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Modified_DT";
            __ctrl.SortExpression = "Modified_DT";
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingModifiedDtColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Est_Completion_Date column. It is the only column in this grid that formats its value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control236() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Est_Completion_Date";
            // With a DateTime value, this renders a four-digit year, the culture's abbreviated
            // month name and a two-digit day joined by hyphens; day 7 shows as 07. A value that is
            // not IFormattable, such as a string, passes through the format unchanged.
            __ctrl.DataFormatString = "{0:yyyy-MMM-dd}";
            // With HtmlEncode off, the format string is applied to the raw field value, and the
            // resulting text goes into the cell without HTML encoding.
            __ctrl.HtmlEncode = false;
            __ctrl.SortExpression = "Est_Completion_Date";
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingEstCompletionDate"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control224(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.BoundField __ctrl1 = this.__BuildControl__control225();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2 = this.__BuildControl__control226();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.BoundField __ctrl3 = this.__BuildControl__control227();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.BoundField __ctrl4 = this.__BuildControl__control228();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.BoundField __ctrl5 = this.__BuildControl__control229();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.BoundField __ctrl6 = this.__BuildControl__control230();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.BoundField __ctrl7 = this.__BuildControl__control231();
            __ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.BoundField __ctrl8 = this.__BuildControl__control232();
            __ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.BoundField __ctrl9 = this.__BuildControl__control233();
            __ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.BoundField __ctrl10 = this.__BuildControl__control234();
            __ctrl.Add(__ctrl10);
            System.Web.UI.WebControls.BoundField __ctrl11 = this.__BuildControl__control235();
            __ctrl.Add(__ctrl11);
            System.Web.UI.WebControls.BoundField __ctrl12 = this.__BuildControl__control236();
            __ctrl.Add(__ctrl12);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlgrdTicketRelatedTickets() {
            System.Web.UI.WebControls.GridView __ctrl;
            __ctrl = new System.Web.UI.WebControls.GridView();
            this.grdTicketRelatedTickets = __ctrl;
            __ctrl.TemplateControl = this;
            // The style sheet skin is applied before the explicit property settings below, so
            // those settings win over anything the theme's skin sets for a GridView.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "grdTicketRelatedTickets";
            // DataKeyNames makes the grid keep each row's Ticket_ID in DataKeys. Handlers can then
            // recover the ticket from a row index on postback without reading cell text.
            __ctrl.DataKeyNames = new string[] {
                    "Ticket_ID"};
            __ctrl.AutoGenerateColumns = false;
            __ctrl.AllowPaging = false;
            __ctrl.CssClass = "table table-striped table-hover";
            this.__BuildControl__control224(__ctrl.Columns);
            // The row-binding handler runs once per row while data is bound, which is where cell
            // content can be altered. The selection handler runs after a Select command changes
            // SelectedIndex.
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdTicketRelatedTickets_OnRowDataBound);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.grdTicketRelatedTickets_OnSelectedIndexChanged);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlmpeAssociateParent() {
            AjaxControlToolkit.ModalPopupExtender __ctrl;
            __ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.mpeAssociateParent = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "mpeAssociateParent";
            // BehaviorID gives client script a fixed name for this popup's behavior, independent
            // of the generated client IDs. Script can show or hide the popup through it.
            __ctrl.BehaviorID = "mpeAssociateParentBehavior";
            // The popup is re-centred when the browser window is resized.
            __ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            __ctrl.BackgroundCssClass = "modalPopupBackground";
            __ctrl.TargetControlID = "btnHdnBtnForAssociateParent";
            __ctrl.DropShadow = true;
            __ctrl.CancelControlID = "btnCancelParent";
            __ctrl.PopupControlID = "panelAssociateParent";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control239() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Ticket_ID";
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingTicketIDColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Event_ID column for the parent-ticket grid, with the same header resource as in the
        /// related-tickets grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control240() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Event_ID";
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventTypeText"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Site_ID column for the parent-ticket grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control241() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Site_ID";
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SiteNameText"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Suggested_Location column for the parent-ticket grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control242() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Suggested_Location";
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "LocationText"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// RoomNumber column for the parent-ticket grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control243() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "RoomNumber";
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_1_RoomNumber"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Summary column for the parent-ticket grid. Unlike its counterpart in the related-tickets
        /// grid, it has no width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control244() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Summary";
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingSummaryColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Assignee column for the parent-ticket grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control245() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Assignee";
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingUsersAssignedToTicket"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Priority_ID column for the parent-ticket grid, shown as its raw value unless row binding
        /// changes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control246() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Priority_ID";
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingPriorityLevelColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Status_ID column for the parent-ticket grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control247() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Status_ID";
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingStatusIdColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Opened_DT column for the parent-ticket grid, rendered with the default formatting of its
        /// value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control248() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Opened_DT";
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingOpenDateColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Modified_DT column for the parent-ticket grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control249() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Modified_DT";
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingModifiedDtColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Est_Completion_Date column for the parent-ticket grid. It uses the same year-abbreviated
        /// month-day format and unencoded output as the related-tickets grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control250() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Est_Completion_Date";
            __ctrl.DataFormatString = "{0:yyyy-MMM-dd}";
            __ctrl.HtmlEncode = false;
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingEstCompletionDate"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control238(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.BoundField __ctrl1 = this.__BuildControl__control239();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2 = this.__BuildControl__control240();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.BoundField __ctrl3 = this.__BuildControl__control241();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.BoundField __ctrl4 = this.__BuildControl__control242();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.BoundField __ctrl5 = this.__BuildControl__control243();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.BoundField __ctrl6 = this.__BuildControl__control244();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.BoundField __ctrl7 = this.__BuildControl__control245();
            __ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.BoundField __ctrl8 = this.__BuildControl__control246();
            __ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.BoundField __ctrl9 = this.__BuildControl__control247();
            __ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.BoundField __ctrl10 = this.__BuildControl__control248();
            __ctrl.Add(__ctrl10);
            System.Web.UI.WebControls.BoundField __ctrl11 = this.__BuildControl__control249();
            __ctrl.Add(__ctrl11);
            System.Web.UI.WebControls.BoundField __ctrl12 = this.__BuildControl__control250();
            __ctrl.Add(__ctrl12);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlgrdParentTickets() {
            System.Web.UI.WebControls.GridView __ctrl;
            __ctrl = new System.Web.UI.WebControls.GridView();
            this.grdParentTickets = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "grdParentTickets";
            // The grid is fixed at 1200px but sits in a 560px div with overflow:auto. The
            // remaining 640px is reached by scrolling horizontally inside the popup.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(1200D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "gridRelated";
            __ctrl.DataKeyNames = new string[] {
                    "Ticket_ID"};
            // Ten rows per page: 25 bound rows give pages 0, 1 and 2 holding 10, 10 and 5 rows.
            // The pager appears only when there is more than one page.
            __ctrl.AllowPaging = true;
            __ctrl.PageSize = 10;
            // No select column is generated, so SelectedIndexChanged fires only if row content
            // raises a Select command.
            __ctrl.AutoGenerateSelectButton = false;
            __ctrl.AutoGenerateColumns = false;
            this.__BuildControl__control238(__ctrl.Columns);
            // The PageIndexChanging handler receives the requested page in e.NewPageIndex. When
            // the grid is bound through DataSource rather than a data source control, that handler
            // has to set PageIndex and rebind, or the page does not change.
            __ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.grdParentTickets_OnPageIndexChanging);
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdParentTickets_OnRowDataBound);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.grdParentTickets_OnSelectedIndexChanged);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control237(System.Web.UI.Control __ctrl) {
            // For these controls, AddParsedSubObject appends each object to the control's child
            // collection in call order. The literal strings render verbatim, so the markup split
            // across them must stay balanced.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <div style=\"width:560px;" +
                        "position:relative;min-height:100px;overflow:auto;margin:5px;\">\r\n                      " +
                        "                          "));
            System.Web.UI.WebControls.GridView __ctrl1 = this.__BuildControlgrdParentTickets();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                    " +
                        "                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupPanelAssociateParent() {
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
            this.upPanelAssociateParent = __ctrl;
            // The template builder calls __BuildControl__control237 when the panel instantiates
            // its content, and only then are the grid and its columns created.
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control237));
            __ctrl.ID = "upPanelAssociateParent";
            // In Conditional mode, this panel's content is re-rendered on an async postback only
            // when that postback comes from one of its own children or triggers, or when Update()
            // is called on it.
            __ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCancelParent() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancelParent = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnCancelParent";
            __ctrl.CssClass = "btn";
            __ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnLabelCancel"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAssociateParentError() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblAssociateParentError = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblAssociateParentError";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelAssociateParent() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.panelAssociateParent = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "panelAssociateParent";
            __ctrl.CssClass = "modalPopup";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "padding:5px;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.UpdatePanel __ctrl1 = this.__BuildControlupPanelAssociateParent();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                            "));
            System.Web.UI.WebControls.Button __ctrl2 = this.__BuildControlbtnCancelParent();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControllblAssociateParentError();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                        "));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control210(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                        "));
            System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControlbtnAssociateParent();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Button __ctrl2 = this.__BuildControlbtnHdnBtnForAssociateParent();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Button __ctrl3 = this.__BuildControlbtnCreateChild();
            __parser.AddParsedSubObject(__ctrl3);
            // An empty div with clear:both and 2em height ends any floats above it and adds
            // vertical space before the parent-ticket ID controls.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                        <div style=\"clear:both;heigh" +
                        "t:2em;\"></div>\r\n\r\n                                        "));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControllblParentTicketID();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.TextBox __ctrl5 = this.__BuildControltxtParentTicketID();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Button __ctrl6 = this.__BuildControlbtnRemoveParent();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                       <div style=\"clear:both;\"></di" +
                        "v>\r\n\r\n                                        "));
            System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControllblParentTicket();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <div style=\"position:relati" +
                        "ve;overflow:auto;margin:5px;\" class=\"noprint\">\r\n                                    " +
                        "        "));
            System.Web.UI.WebControls.GridView __ctrl8 = this.__BuildControlgrdTicketParent();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n\r\n                     " +
                        "                   <div style=\"clear:both;height:.5em;\" class=\"noprint\"></div>\r\n\r\n " +
                        "                                       "));
            System.Web.UI.WebControls.Label __ctrl9 = this.__BuildControllblRelatedTickets();
            __parser.AddParsedSubObject(__ctrl9);
            // min-height is declared twice in this style. CSS keeps the later declaration, so the
            // effective minimum height is 75px.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <div style=\"position:relati" +
                        "ve;min-height:200px;min-height:75px;overflow:auto;margin:5px;\" class=\"noprint" +
                        "\">\r\n                                            "));
            System.Web.UI.WebControls.GridView __ctrl10 = this.__BuildControlgrdTicketRelatedTickets();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n\r\n                     " +
                        "                   "));
            // The popup controller, its target button, the cancel button and the popup panel are
            // all created inside this one template. That shared naming container is where the
            // controller's ID strings are looked up.
            AjaxControlToolkit.ModalPopupExtender __ctrl11 = this.__BuildControlmpeAssociateParent();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                        "));
            // The popup panel is added last, after the controller that refers to it.
            System.Web.UI.WebControls.Panel __ctrl12 = this.__BuildControlpanelAssociateParent();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupTabTicketParentChild() {
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
            this.upTabTicketParentChild = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control210));
            __ctrl.ID = "upTabTicketParentChild";
            __ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control209(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.UpdatePanel __ctrl1 = this.__BuildControlupTabTicketParentChild();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControlTabTicketParentChild() {
            AjaxControlToolkit.TabPanel __ctrl;
            __ctrl = new AjaxControlToolkit.TabPanel();
            this.TabTicketParentChild = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            // The tab's content is created from __BuildControl__control209 only when the tab
            // instantiates its template.
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control209));
            __ctrl.ID = "TabTicketParentChild";
            __ctrl.CssClass = "noprint";
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Ticketing_ParentChild"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control254() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "FieldName";
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Ticketing_FieldName"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control255() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "FieldNewValue";
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Ticketing_NewValue"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control256() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "FieldPreviousValue";
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Ticketing_PreviousValue"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control257() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "UserName";
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Ticketing_UserName"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control258() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "AuditDate";
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Ticketing_ModifiedDate"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control253(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.BoundField __ctrl1 = this.__BuildControl__control254();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2 = this.__BuildControl__control255();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.BoundField __ctrl3 = this.__BuildControl__control256();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.BoundField __ctrl4 = this.__BuildControl__control257();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.BoundField __ctrl5 = this.__BuildControl__control258();
            __ctrl.Add(__ctrl5);
        }
    }
}
