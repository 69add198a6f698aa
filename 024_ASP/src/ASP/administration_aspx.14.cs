/*
 * Builds, piece by piece, part of the administration page's control tree for weekly business-hour
 * time slots: the last cell of the fourth Saturday row, the whole fifth Saturday row, and the
 * first controls of the first Sunday row. Each row builder creates an HtmlTableRow, stores it in a
 * page field, and fills its Cells collection through a collection builder that calls the cell
 * builders in column order. Each cell builder creates a td and adds its child control between
 * whitespace literals through IParserAccessor.AddParsedSubObject. The inputs start disabled, with
 * a default slot of 8:00 AM to 4:00 PM, and four regex validators per row in the "validateSLA"
 * group check the hour and minute boxes by ID.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    ///administration_aspx 的类
    ///</summary>
    ///<remarks>
    ///此类的对象是 ASP.administration_aspx
    ///和 ASP.administration_aspx。
    ///</remarks>
    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the closing td of the fourth Saturday row. It holds four
        /// RegularExpressionValidator controls, from the builders numbered 971 to 974, each
        /// preceded by a whitespace literal. AddParsedSubObject appends in call order, so the
        /// sequence of the calls below is the order in which the validators and their error
        /// messages render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control970() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal only keeps the markup's line break and indentation in the rendered HTML.
            // Removing it changes whitespace, not behaviour.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl1 = this.__BuildControl__control971();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl2 = this.__BuildControl__control972();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl3 = this.__BuildControl__control973();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl4 = this.__BuildControl__control974();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The trailing literal has less indentation than the ones before it, so the closing
            // tag lines up with the opening td in the output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the fourth Saturday row's Cells collection with eleven td elements. Add appends,
        /// so the call order here is the left-to-right column order in the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control951(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Each cell is built fully, with its children, before it is added to the row.
            // Reordering these pairs moves whole columns.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control952();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control953();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control954();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.__BuildControl__control956();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.__BuildControl__control957();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6 = this.__BuildControl__control961();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
            @__ctrl7 = this.__BuildControl__control962();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8;
            @__ctrl8 = this.__BuildControl__control964();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9;
            @__ctrl9 = this.__BuildControl__control965();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10;
            @__ctrl10 = this.__BuildControl__control969();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl11;
            // The validator cell is added last, so validation messages appear after the
            // remove-button column.
            @__ctrl11 = this.__BuildControl__control970();
            @__ctrl.Add(@__ctrl11);
        }
        
        /// <summary>
        /// Creates the fourth Saturday row, assigns it to the businesshoursaturday4 field so page
        /// code can reach it, and sets TemplateControl to this page before the cells are built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshoursaturday4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The field is assigned as soon as the row exists. Each call of this method creates a
            // new row and overwrites the field.
            this.businesshoursaturday4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "businesshoursaturday4";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hide slaSaturdayRow");
            // Cells are attached only after ID and class are set, so the row is configured before
            // it receives any children.
            this.__BuildControl__control951(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field for the fifth Saturday row and stores it in hdnRowValSat5. No
        /// Value is set, so it holds an empty string until something assigns one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValSat5() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRowValSat5 = @__ctrl;
            @__ctrl.ID = "hdnRowValSat5";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first column of the fifth Saturday row. The column holds only the hidden
        /// field, so it renders no visible input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control976() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.HiddenField @__ctrl1 = this.__BuildControlhdnRowValSat5();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the start-hour box of the fifth Saturday row. The page's style sheet skin is
        /// applied first, so the explicit property values set after it override the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSatFromHour5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSatFromHour5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSatFromHour5";
            // Enabled false makes the box render with the disabled attribute. Browsers do not post
            // disabled inputs, so the box sends nothing back until it is enabled.
            @__ctrl.Enabled = false;
            // "startHour" and "slaControl" are the CSS classes this box carries. The validators
            // below find it by ID, not by class.
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength 2 limits browser typing to two characters. That fits the 1 to 12 range the
            // hour validator accepts.
            @__ctrl.MaxLength = 2;
            // The default start hour is 8. Together with "00" minutes and the AM item selected by
            // default, the slot starts at 8:00 AM.
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the start-hour text box in its own td, between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control977() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtSatFromHour5();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ":" separator label between hour and minute. It gets no ID and is not stored
        /// in a field, so page code cannot address it directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control979() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the colon cell. No whitespace literals are added, so the td contains only the
        /// label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control978() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControl__control979();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the start-minute box, also disabled and two characters wide. Its default of "00"
        /// matches the minute validator, which needs exactly two digits.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSatFromMin5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSatFromMin5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSatFromMin5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the start-minute box in its own td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control980() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtSatFromMin5();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the AM option of the start AM/PM list and marks it selected. It is the initial
        /// choice when the list renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control983() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the unselected PM option. With no Value set, a ListItem's Value falls back to
        /// its Text, so the posted values are "AM" and "PM".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control984() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds AM at index 0 and PM at index 1 to the start list. Swapping the calls swaps their
        /// indexes and their rendered order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control982(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control983();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control984();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the start AM/PM radio list, disabled like the other inputs. RepeatDirection
        /// Horizontal with CellSpacing 3 lays out the two options side by side, 3 pixels apart.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblSatAmPm5a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblSatAmPm5a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblSatAmPm5a";
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            // Items are added after the list's properties are set. Only one item, AM, carries
            // Selected.
            this.__BuildControl__control982(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the start AM/PM cell with a fixed 85px width and 10px right padding, which keeps
        /// the next column's end-hour box spaced from the radio buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control981() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RadioButtonList @__ctrl1 = this.__BuildControlrblSatAmPm5a();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the end-hour box. Its default of 4 combines with "00" minutes and PM selected in
        /// the end list to give 4:00 PM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSatToHour5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSatToHour5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSatToHour5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the end-hour box in its own td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control985() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtSatToHour5();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the second ":" label, for the end time. It is unnamed like the first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control987() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the colon cell of the end time. It has no whitespace literals, the same layout as
        /// the start time's colon cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control986() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControl__control987();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the end-minute box. Like the start-minute box, it is disabled, two characters
        /// wide and defaults to "00".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSatToMin5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSatToMin5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSatToMin5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the end-minute box in its own td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control988() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtSatToMin5();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the end list's AM option. It is left unselected, unlike the start list's AM
        /// option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control991() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the end list's PM option and selects it, so the default end time falls in the
        /// afternoon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control992() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds AM at index 0 and PM at index 1 to the end list. This is the same index layout as
        /// the start list, so code can read both lists the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control990(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control991();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control992();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the end AM/PM radio list. It matches the start list except for the "endAMPM"
        /// class and PM being the selected default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblSatAmPm5b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblSatAmPm5b = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblSatAmPm5b";
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control990(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the end AM/PM cell. It is 85px wide like the start cell but has 5px right padding
        /// instead of 10px.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control989() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RadioButtonList @__ctrl1 = this.__BuildControlrblSatAmPm5b();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the remove button of the fifth Saturday row. It is stored in
        /// ibtnSatRemoveTimeSlot4 and starts disabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlibtnSatRemoveTimeSlot4() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibtnSatRemoveTimeSlot4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtnSatRemoveTimeSlot4";
            @__ctrl.CssClass = "removeSlaRow slaControl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-row", "5");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-day", "Saturday");
            @__ctrl.Enabled = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 35%;");
            // The "~/" prefix is resolved against the application root when the URL is rendered,
            // so the image path does not depend on the page's folder.
            @__ctrl.ImageUrl = "~/images/trashcan.png";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control993() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.ImageButton @__ctrl1 = this.__BuildControlibtnSatRemoveTimeSlot4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the start-hour validator. ControlToValidate is an ID string resolved at
        /// validation time, so it must stay equal to the ID "txtSatFromHour5" set on the text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control995() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ControlToValidate = "txtSatFromHour5";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // The pattern accepts exactly 1 to 12 with no leading zero. "8" and "12" pass; "08",
            // "0" and "13" fail. An empty box passes, because a RegularExpressionValidator does
            // not check empty input.
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            // Only buttons or calls that validate the "validateSLA" group run this check.
            // Validation in other groups ignores it.
            @__ctrl.ValidationGroup = "validateSLA";
            // Dynamic display reserves no space for the message until the check fails.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // The message text is read from the SMResources global resource in the current
            // culture. Convert.ToString turns a missing entry, returned as null, into an empty
            // string.
            @__ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the start-minute validator for "txtSatFromMin5".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control996() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ControlToValidate = "txtSatFromMin5";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // The alternatives require exactly two digits from 00 to 59. "05" and "59" pass; "5"
            // fails for lacking a leading zero, and "60" fails. The default "00" passes.
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the end-hour validator. It uses the same 1 to 12 pattern and message key as the
        /// start hour but points at "txtSatToHour5".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control997() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ControlToValidate = "txtSatToHour5";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the end-minute validator, with the same two-digit 00 to 59 pattern as the start
        /// minute, for "txtSatToMin5".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control998() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ControlToValidate = "txtSatToMin5";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fifth row's validator cell. The validators render in the order start hour,
        /// start minute, end hour, end minute, so messages appear in the same order as the fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control994() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl1 = this.__BuildControl__control995();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl2 = this.__BuildControl__control996();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl3 = this.__BuildControl__control997();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl4 = this.__BuildControl__control998();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the fifth Saturday row with eleven columns: hidden field, start hour, colon, start
        /// minute, start AM/PM, end hour, colon, end minute, end AM/PM, remove button, validators.
        /// That matches the fourth row's eleven cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control975(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control976();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control977();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control978();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.__BuildControl__control980();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.__BuildControl__control981();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6 = this.__BuildControl__control985();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
            @__ctrl7 = this.__BuildControl__control986();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8;
            @__ctrl8 = this.__BuildControl__control988();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9;
            // The end AM/PM cell comes ninth, directly after the end-minute cell, so each time
            // reads hour, colon, minute, period from left to right.
            @__ctrl9 = this.__BuildControl__control989();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10;
            @__ctrl10 = this.__BuildControl__control993();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl11;
            // The validator cell comes last, as in the fourth row.
            @__ctrl11 = this.__BuildControl__control994();
            @__ctrl.Add(@__ctrl11);
        }
        
        /// <summary>
        /// Creates the fifth Saturday row and assigns the businesshoursaturday5 field. It has the
        /// same "hide slaSaturdayRow" classes as the fourth row, so both rows start in the same
        /// state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshoursaturday5() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshoursaturday5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "businesshoursaturday5";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hide slaSaturdayRow");
            // The row's cells are built only after its ID and classes are set, the same order as
            // the fourth row.
            this.__BuildControl__control975(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Sunday enable checkbox. It is stored in cbxSundayEnabled with the
        /// "cbEnableDisable" class, and its label comes from the "SundayText" resource. Checked is
        /// not set, so it starts unchecked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbxSundayEnabled() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbxSundayEnabled = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxSundayEnabled";
            @__ctrl.CssClass = "cbEnableDisable";
            // A missing resource entry gives an empty label instead of an exception, because
            // Convert.ToString maps null to an empty string.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "SundayText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of the Sunday row. The 30px right padding separates the checkbox
        /// label from the time inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control1000() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-right:30px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.__BuildControlcbxSundayEnabled();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first Sunday start-hour box. It has the same disabled state, "startHour"
        /// class, 20px width, two-character limit and default of 8 as the Saturday boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSunFromHour1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSunFromHour1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSunFromHour1";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the Sunday start-hour box in its own td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control1001() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtSunFromHour1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the unnamed ":" label between the Sunday start hour and minute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1003() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Sunday colon cell. It has no whitespace literals, like the Saturday colon
        /// cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control1002() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControl__control1003();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Sunday start-minute box, defaulting to "00" so it matches the two-digit 00
        /// to 59 rule the Saturday minute validators apply.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSunFromMin1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSunFromMin1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSunFromMin1";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the Sunday start-minute box in its own td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control1004() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtSunFromMin1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the selected AM option of the Sunday start list, giving a default start of 8:00
        /// AM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1007() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the unselected PM option of the Sunday start list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1008() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds AM at index 0 and PM at index 1, the same index layout as the Saturday lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1006(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1007();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control1008();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the Sunday start AM/PM radio list, disabled and laid out horizontally with 3px
        /// cell spacing. Its items come from the collection builder numbered 1006.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblSunAmPm1a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblSunAmPm1a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblSunAmPm1a";
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control1006(@__ctrl.Items);
            return @__ctrl;
        }
    }
}
