/*
 * Builds the blackout-dates section of the SLA administration page and three small update panels
 * that follow it. upBlackoutDates holds two parts. The first is an entry table with start date,
 * end date and notes inputs, each required, plus a show-previous checkbox and an add button. The
 * second is a paged grid that lists entries with a delete button on each row. Each builder creates
 * one control, assigns it to the member of the same name where there is one, applies the page's
 * skin, sets properties and returns it, and container builders call their child builders in markup
 * order between whitespace literals. Server handlers for adding, toggling, row commands, saving
 * and resetting are attached by delegate as the controls are built.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// administration__sla_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class administration__sla_aspx : global::Administration_sla, System.Web.IHttpHandler {
                /// <summary>
                /// Fills the first row's cell collection with three cells from their builders; the
                /// order of the Add calls is the left-to-right order in which the cells render.
                /// </summary>
                private void __BuildControl__control642(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl0 = this.__BuildControl__control643();
            @__ctrl.Add(@__ctrl0);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control644();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control645();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the entry table's first row; cells go in through the row's Cells collection so
        /// they become the row's children in render order.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control641() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control642(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start date box, meant to be filled by CalendarExtenderStart rather than by typing, since
        /// Enabled is false. It has a fixed width of 100 pixels. ApplyStyleSheetSkin runs before
        /// the property sets, so the values set here win over any skin values.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtBOStartDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtBOStartDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBOStartDate";
            @__ctrl.Enabled = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejects an empty start date with a red asterisk. Its ValidationGroup "validateBO"
        /// matches btnAddEntry, so this check runs only when that button posts. Dynamic display
        /// takes no space until the message shows. ControlToValidate is resolved by ID, so it must
        /// stay equal to the start box's ID.
        /// </summary>
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator1() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ValidationGroup = "validateBO";
            @__ctrl.ControlToValidate = "txtBOStartDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar icon that opens the start date popup; CalendarExtenderStart finds it by the ID
        /// DateImgStart through PopupButtonID, so renaming one requires renaming the other.
        /// </summary>
        private global::System.Web.UI.WebControls.Image __BuildControlDateImgStart() {
            global::System.Web.UI.WebControls.Image @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.DateImgStart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DateImgStart";
            @__ctrl.ImageUrl = "images/icons/cal_icon.gif";
            @__ctrl.CssClass = "dateImgClass";
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a popup calendar to txtBOStartDate. Clicking DateImgStart opens it. Choosing a
        /// day writes the date in yyyy-MMM-dd form (four-digit year, abbreviated month name,
        /// two-digit day) and calls the client function startDateChanged. BehaviorID "startDate" is
        /// the name client script uses to find this calendar. The grid's date columns use the same
        /// pattern, so an entered date and its listed row read alike.
        /// </summary>
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtenderStart() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.CalendarExtenderStart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Format = "yyyy-MMM-dd";
            @__ctrl.PopupPosition = AjaxControlToolkit.CalendarPosition.BottomLeft;
            @__ctrl.Animated = true;
            @__ctrl.ID = "CalendarExtenderStart";
            @__ctrl.TargetControlID = "txtBOStartDate";
            @__ctrl.PopupButtonID = "DateImgStart";
            @__ctrl.BehaviorID = "startDate";
            @__ctrl.OnClientDateSelectionChanged = "startDateChanged";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell for the start date: text box, its validator, the icon and the calendar, in that
        /// order, separated by whitespace literals that keep the markup's layout. The 20-pixel
        /// right padding sets it apart from the end date cell.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control648() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("style", "padding-right:20px;");
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl0 = this.__BuildControltxtBOStartDate();
            @__ctrl.Controls.Add(@__ctrl0);
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl1 = this.__BuildControlRequiredFieldValidator1();
            @__ctrl.Controls.Add(@__ctrl1);
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.Image @__ctrl2 = this.__BuildControlDateImgStart();
            @__ctrl.Controls.Add(@__ctrl2);
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::AjaxControlToolkit.CalendarExtender @__ctrl3 = this.__BuildControlCalendarExtenderStart();
            @__ctrl.Controls.Add(@__ctrl3);
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// End date box, following the same rules as the start box: typing is disabled, it is 100
        /// pixels wide, and its value comes from CalendarExtenderEnd.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtBOEndDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtBOEndDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBOEndDate";
            @__ctrl.Enabled = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check for the end date in the validateBO group. It sets no ID and is not
        /// assigned to a member, so server code can reach it only through the cell's Controls
        /// collection.
        /// </summary>
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control650() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ValidationGroup = "validateBO";
            @__ctrl.ControlToValidate = "txtBOEndDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar icon for the end date, referenced by ID from CalendarExtenderEnd.PopupButtonID.
        /// </summary>
        private global::System.Web.UI.WebControls.Image __BuildControlDateImgEnd() {
            global::System.Web.UI.WebControls.Image @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.DateImgEnd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DateImgEnd";
            @__ctrl.ImageUrl = "images/icons/cal_icon.gif";
            @__ctrl.CssClass = "dateImgClass";
            return @__ctrl;
        }
        
        /// <summary>
        /// End date calendar, mirroring the start one: same format and bottom-left position, opened
        /// by DateImgEnd, with client behavior named endDate, and endDateChanged called on
        /// selection. Because each calendar has its own client callback and behavior name, script
        /// can react to the two dates separately.
        /// </summary>
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtenderEnd() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.CalendarExtenderEnd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Format = "yyyy-MMM-dd";
            @__ctrl.PopupPosition = AjaxControlToolkit.CalendarPosition.BottomLeft;
            @__ctrl.Animated = true;
            @__ctrl.ID = "CalendarExtenderEnd";
            @__ctrl.TargetControlID = "txtBOEndDate";
            @__ctrl.PopupButtonID = "DateImgEnd";
            @__ctrl.BehaviorID = "endDate";
            @__ctrl.OnClientDateSelectionChanged = "endDateChanged";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell for the end date, built in the same order and with the same right padding as the
        /// start date cell.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control649() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("style", "padding-right:20px;");
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl0 = this.__BuildControltxtBOEndDate();
            @__ctrl.Controls.Add(@__ctrl0);
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl1 = this.__BuildControl__control650();
            @__ctrl.Controls.Add(@__ctrl1);
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.Image @__ctrl2 = this.__BuildControlDateImgEnd();
            @__ctrl.Controls.Add(@__ctrl2);
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::AjaxControlToolkit.CalendarExtender @__ctrl3 = this.__BuildControlCalendarExtenderEnd();
            @__ctrl.Controls.Add(@__ctrl3);
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text notes box, 150 pixels wide. MaxLength 250 is rendered as the input's
        /// maxlength, so the browser stops typing at 250 characters. Unlike the date boxes, it
        /// stays enabled for direct entry.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtBONotes() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtBONotes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBONotes";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 250;
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes notes required within validateBO, so an entry cannot be added with dates alone.
        /// Like the end date validator, it has no ID and no member.
        /// </summary>
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control652() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ControlToValidate = "txtBONotes";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ValidationGroup = "validateBO";
            return @__ctrl;
        }
        
        /// <summary>
        /// Notes cell: text box then validator. It has no padding style because it is the last cell
        /// of its row.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control651() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl0 = this.__BuildControltxtBONotes();
            @__ctrl.Controls.Add(@__ctrl0);
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl1 = this.__BuildControl__control652();
            @__ctrl.Controls.Add(@__ctrl1);
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the start date, end date and notes cells to the second row, left to right.
        /// </summary>
        private void __BuildControl__control647(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl0 = this.__BuildControl__control648();
            @__ctrl.Add(@__ctrl0);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control649();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control651();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Second row of the entry table, holding the three input cells.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control646() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control647(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox that asks for earlier entries to be listed. AutoPostBack makes each toggle post
        /// back at once and raise CheckedChanged, handled by cbShowPrevious_OnCheckChanged. Its
        /// label is the SMResources entry ShowPreviousEntriesText. If that entry is missing, the
        /// lookup yields null and Convert.ToString turns it into an empty label rather than
        /// throwing.
        /// </summary>
        private global::System.Web.UI.WebControls.CheckBox __BuildControlcbShowPrevious() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.cbShowPrevious = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbShowPrevious";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "ShowPreviousEntriesText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbShowPrevious_OnCheckChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox cell spanning two columns, so together with the add button's cell the third row
        /// covers the three columns of the row above (2 + 1 = 3).
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control655() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl0 = this.__BuildControlcbShowPrevious();
            @__ctrl.Controls.Add(@__ctrl0);
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Add button. Because it belongs to validateBO, the three required checks run before
        /// btnAddEntry_Click. In the browser, an empty field blocks the postback. On the server,
        /// the group is validated before the click handler runs, and Page.IsValid reports the
        /// result. Its caption comes from SMResources AddEntryText in the current culture.
        /// </summary>
        private global::System.Web.UI.WebControls.Button __BuildControlbtnAddEntry() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnAddEntry = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddEntry";
            @__ctrl.CssClass = "btn btn-default entryAdd";
            @__ctrl.ValidationGroup = "validateBO";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AddEntryText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnAddEntry_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell for the add button, the last cell of the third row.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control656() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.Button @__ctrl0 = this.__BuildControlbtnAddEntry();
            @__ctrl.Controls.Add(@__ctrl0);
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the checkbox cell, then the button cell, to the third row.
        /// </summary>
        private void __BuildControl__control654(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl0 = this.__BuildControl__control655();
            @__ctrl.Add(@__ctrl0);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control656();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Third row of the entry table: the show-previous option and the add action.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control653() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control654(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the table's three rows in order: the first row, the input row, then the action row.
        /// </summary>
        private void __BuildControl__control640(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl0 = this.__BuildControl__control641();
            @__ctrl.Add(@__ctrl0);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.__BuildControl__control646();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.__BuildControl__control653();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Entry table. TemplateControl is set to the page so that content inside resolves against
        /// it, and rows are filled through its Rows collection. Assigning tblBlackoutDateAdd lets
        /// server code reach the table through that member.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblBlackoutDateAdd() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblBlackoutDateAdd = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tblBlackoutDateAdd";
            @__ctrl.Attributes.Add("class", "centerGridTable");
            this.__BuildControl__control640(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// From column, bound to startDate and shown as yyyy-MMM-dd. Its item width of 29 percent
        /// plus the 30, 30 and 11 percent of the other columns sums to 100 percent of the grid's
        /// width.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control658() {
            global::System.Web.UI.WebControls.BoundField @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "startDate";
            @__ctrl.DataFormatString = "{0:yyyy-MMM-dd}";
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(29D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("SMResources", "FromText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// To column, bound to endDate with the same date format, taking 30 percent of the row.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control659() {
            global::System.Web.UI.WebControls.BoundField @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "endDate";
            @__ctrl.DataFormatString = "{0:yyyy-MMM-dd}";
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("SMResources", "ToText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Notes column, bound to notes without a format string. The breakwords class on its cells
        /// gives a style hook for long notes of up to 250 characters.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control660() {
            global::System.Web.UI.WebControls.BoundField @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "notes";
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ItemStyle.CssClass = "breakwords";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("SMResources", "NoteText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row delete button. CommandName DeleteBO makes a click raise the grid's RowCommand
        /// with that name, and the CommandArgument set during data binding carries the row's id.
        /// The ID btnDeleteBORow repeats on every row, which works because each grid row is its own
        /// naming container.
        /// </summary>
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control663() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDeleteBORow";
            @__ctrl.CommandName = "DeleteBO";
            @__ctrl.ImageUrl = "~/images/trashcan.png";
            @__ctrl.Attributes.Add("style", "float:right;");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control663);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs as each row's delete button binds. Eval reads the id field of the data item
        /// currently being bound, and the value is stored as text in CommandArgument so
        /// gvBlackoutDatesDisplay_RowCommand can tell which entry was chosen. For example, an id of
        /// 42 becomes the argument "42".
        /// </summary>
        public void __DataBinding__control663(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.ImageButton Target = ((global::System.Web.UI.WebControls.ImageButton)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.CommandArgument = System.Convert.ToString(this.Eval("id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Instantiated once per data row by the template field: whitespace, the delete button,
        /// then whitespace.
        /// </summary>
        private void __BuildControl__control662(global::System.Web.UI.Control @__ctrl) {
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl0 = this.__BuildControl__control663();
            @__ctrl.Controls.Add(@__ctrl0);
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Fourth column, holding only the delete button and 11 percent wide. The item template
        /// calls __BuildControl__control662 each time the grid creates a row, so every row gets its
        /// own button.
        /// </summary>
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control661() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control662), null);
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(11D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the grid's four columns in display order: From, To, Notes, then delete.
        /// </summary>
        private void __BuildControl__control657(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.BoundField @__ctrl0 = this.__BuildControl__control658();
            @__ctrl.Add(@__ctrl0);
            global::System.Web.UI.WebControls.BoundField @__ctrl1 = this.__BuildControl__control659();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2 = this.__BuildControl__control660();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TemplateField @__ctrl3 = this.__BuildControl__control661();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Grid listing blackout entries. AutoGenerateColumns is false, so only the four declared
        /// columns appear, whatever fields the data source has. Paging shows 10 rows per page, so
        /// 23 entries span three pages of 10, 10 and 3. Row commands, including DeleteBO from the
        /// delete buttons, go to gvBlackoutDatesDisplay_RowCommand.
        /// </summary>
        private global::System.Web.UI.WebControls.GridView __BuildControlgvBlackoutDatesDisplay() {
            global::System.Web.UI.WebControls.GridView @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.gvBlackoutDatesDisplay = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvBlackoutDatesDisplay";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.AllowPaging = true;
            @__ctrl.PageSize = 10;
            @__ctrl.CssClass = "table centerGridTable2";
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.CellSpacing = 5;
            this.__BuildControl__control657(@__ctrl.Columns);
            @__ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.gvBlackoutDatesDisplay_RowCommand);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of upBlackoutDates: the label returned by __BuildControlLabel107, line breaks,
        /// the entry table, more line breaks, then the grid. With form and list inside one update
        /// panel, an add, a delete or a checkbox toggle refreshes both together.
        /// </summary>
        private void __BuildControl__control639(global::System.Web.UI.Control @__ctrl) {
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Label @__ctrl0 = this.__BuildControlLabel107();
            @__ctrl.Controls.Add(@__ctrl0);
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n\r\n                <br />\r\n                <br />\r\n\r\n                "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.__BuildControltblBlackoutDateAdd();
            @__ctrl.Controls.Add(@__ctrl1);
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n\r\n                <br />\r\n                <br />\r\n\r\n                "));
            global::System.Web.UI.WebControls.GridView @__ctrl2 = this.__BuildControlgvBlackoutDatesDisplay();
            @__ctrl.Controls.Add(@__ctrl2);
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("                                                \r\n            "));
        }
        
        /// <summary>
        /// Update panel around the blackout section. Conditional mode refreshes it only when a
        /// postback comes from a control inside it or server code calls Update, so postbacks from
        /// the other panels leave it unchanged. Its content is instantiated from
        /// __BuildControl__control639.
        /// </summary>
        private global::System.Web.UI.UpdatePanel __BuildControlupBlackoutDates() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upBlackoutDates = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control639));
            @__ctrl.ID = "upBlackoutDates";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button carrying the hide class. When clicked, it posts back and runs
        /// slaSaveSettings_Click.
        /// </summary>
        private global::System.Web.UI.WebControls.Button __BuildControlbtnsavesla() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnsavesla = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnsavesla";
            @__ctrl.CssClass = "hide";
            @__ctrl.Click += new System.EventHandler(this.slaSaveSettings_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reset button, also carrying the hide class. Its click runs slaResetSettings_Click; it
        /// sits next to the save button inside upsave.
        /// </summary>
        private global::System.Web.UI.WebControls.Button __BuildControlbtnresetsla() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnresetsla = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnresetsla";
            @__ctrl.CssClass = "hide";
            @__ctrl.Click += new System.EventHandler(this.slaResetSettings_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of upsave: the save button, then the reset button.
        /// </summary>
        private void __BuildControl__control664(global::System.Web.UI.Control @__ctrl) {
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl0 = this.__BuildControlbtnsavesla();
            @__ctrl.Controls.Add(@__ctrl0);
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl1 = this.__BuildControlbtnresetsla();
            @__ctrl.Controls.Add(@__ctrl1);
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Update panel for the save and reset buttons. In Conditional mode it refreshes only on
        /// its own triggers or an explicit Update.
        /// </summary>
        private global::System.Web.UI.UpdatePanel __BuildControlupsave() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upsave = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control664));
            @__ctrl.ID = "upsave";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Button hidden with display:none that serves as the modal popup's TargetControlID. Since
        /// users never see it, the popup has to be opened some other way, such as the extender's
        /// Show.
        /// </summary>
        private global::System.Web.UI.WebControls.Button __BuildControlhdnBtn5() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.hdnBtn5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hdnBtn5";
            @__ctrl.Attributes.Add("style", "display:none;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Modal changes-saved message. It shows the element with ID PanelChangesSaved over a
        /// modalPopupBackground backdrop with a drop shadow, repositions it when the window
        /// resizes, and closes it when btnChangedSavedOK is clicked. Both IDs are looked up by name
        /// when the page renders.
        /// </summary>
        private global::AjaxControlToolkit.ModalPopupExtender __BuildControlmpeChangesSaved() {
            global::AjaxControlToolkit.ModalPopupExtender @__ctrl = new global::AjaxControlToolkit.ModalPopupExtender();
            this.mpeChangesSaved = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "mpeChangesSaved";
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "hdnBtn5";
            @__ctrl.DropShadow = true;
            @__ctrl.CancelControlID = "btnChangedSavedOK";
            @__ctrl.PopupControlID = "PanelChangesSaved";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of UpdatePanel4: the hidden target button first, then the popup extender that
        /// points at it.
        /// </summary>
        private void __BuildControl__control665(global::System.Web.UI.Control @__ctrl) {
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl0 = this.__BuildControlhdnBtn5();
            @__ctrl.Controls.Add(@__ctrl0);
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::AjaxControlToolkit.ModalPopupExtender @__ctrl1 = this.__BuildControlmpeChangesSaved();
            @__ctrl.Controls.Add(@__ctrl1);
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Conditional update panel holding the popup pieces, so it refreshes only on its own
        /// triggers or an Update call, apart from the other panels.
        /// </summary>
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel4() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel4 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control665));
            @__ctrl.ID = "UpdatePanel4";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold label whose text is the SMResources entry ManageSitesChangesSaved in the current
        /// culture, or an empty string if that entry is absent.
        /// </summary>
        private global::System.Web.UI.WebControls.Label __BuildControlLabel72() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label72 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label72";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "ManageSitesChangesSaved"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
    }
}
