/*
 * Builds, piece by piece, the server control tree for the Tuesday business-hour rows of an SLA
 * settings form: hour and minute text boxes, colon labels, AM/PM radio lists, an add-slot button,
 * a remove image button, a hidden field and regular-expression validators. Each builder creates
 * one control, stores it in the matching page field where one exists, sets its properties and
 * returns it. Cell builders then attach children through IParserAccessor.AddParsedSubObject, so
 * call order is render order. __BuildControl__control99 assembles one row's eleven cells in column
 * order, and __BuildControlbusinesshourtuesday1 wraps them in that row. Every text box, radio list
 * and button here starts disabled, and all validators share the validateSLA group.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    /// administration_sla 的内建类型。
    ///</summary>
    public partial class administration__sla_aspx : global::Administration_sla, System.Web.IHttpHandler {
        
        /// <summary>
        /// txtTuesToHour1 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTuesToHour1() {
            // Creates the end-hour box of the first Tuesday row and assigns it to the inherited
            // page field at once, so page code reaches this exact instance. Each later builder for
            // a named control follows the same steps: create, assign, skin, configure, return.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTuesToHour1 = @__ctrl;
            // Skin values are applied before the explicit settings below, so the ID, CSS class,
            // width, length and text set here win over any theme skin. Moving this call after them
            // would let the skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTuesToHour1";
            // Renders with the HTML disabled attribute. Browsers leave disabled inputs out of a
            // form post, so this box's text reaches the server only if it is enabled before
            // submission.
            @__ctrl.Enabled = false;
            // slaControl puts the box in the shared set, and endHour marks it as an end hour.
            // Start-hour boxes use startHour instead, and the minute and AM/PM controls follow the
            // same start/end naming.
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            // Two characters cover every hour the validator accepts (1 to 12). A third digit
            // cannot be typed, so an entry like 120 stops at 12.
            @__ctrl.MaxLength = 2;
            // Read with txtTuesToMin1 at 00 and the PM item preselected in rblTuesAmPm1b, this
            // gives the first row a default end of 4:00 PM.
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// 构建图纸控件 __control108。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control108() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Creates a plain td cell. Its content is a whitespace literal, the text box and a
            // closing literal, added in that order, which is the order they render.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal carries the line break and indentation of the page markup, so the
            // rendered HTML keeps that layout.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            // Building the child at this point in the sequence is what places the box between the
            // two whitespace literals.
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtTuesToHour1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label13 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel13() {
            // Label13 renders only a colon, between the hour and minute cells of the first Tuesday
            // row.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label13";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// 构建图纸控件 __control109。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control109() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Unlike the text-box cells, no whitespace literals are added, so the cell holds the
            // colon alone. Building the label before the parser cast has no effect on output,
            // because nothing is attached until the call below.
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel13();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// txtTuesToMin1 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTuesToMin1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTuesToMin1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTuesToMin1";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            // The default keeps two digits because the minute validator accepts exactly two digits
            // from 00 to 59. A plain 0 would fail it.
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// 构建图纸控件 __control110。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control110() {
            // Same layout as the end-hour cell: literal, minute box, literal.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtTuesToMin1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __control113 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control113() {
            // A ListItem with only Text set reports that text as its Value too, so the list's
            // SelectedValue for this choice is AM.
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            return @__ctrl;
        }
        
        /// <summary>
        /// __control114 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control114() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            // Preselecting PM makes the first row's end-time list default to the afternoon. A
            // RadioButtonList keeps one selection, so this is its single default.
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills an existing item collection instead of returning a control. AM is added first and
        /// PM second, which gives them indexes 0 and 1 and their left-to-right order in the
        /// rendered list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control112(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control113();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control114();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// rblTuesAmPm1b 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblTuesAmPm1b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            // End-time AM/PM choice for the first Tuesday row, stored in its page field before it
            // is configured.
            this.rblTuesAmPm1b = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblTuesAmPm1b";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endAMPM";
            // Horizontal layout with 3 pixels of cell spacing puts AM and PM side by side on one
            // line of the list's table.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            // Items are added after the list's own properties are set. The selected flag on the PM
            // item becomes the list's initial selection.
            this.__BuildControl__control112(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// 构建图纸控件 __control111。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control111() {
            // The cell gets a fixed 85 pixel width with 5 pixels of right padding, which keeps the
            // radio list in a steady column. The start-time list's cell uses 10 pixels of padding
            // instead.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblTuesAmPm1b();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// btnTuesAddTimeSlot 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnTuesAddTimeSlot() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            // Add-slot button for Tuesday, stored in its page field. Like the inputs it starts
            // disabled, so it cannot be clicked until it is enabled.
            this.btnTuesAddTimeSlot = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnTuesAddTimeSlot";
            // Besides slaControl, it carries addTimeSlot and the day class tuesday, which the text
            // boxes and radio lists here do not.
            @__ctrl.CssClass = "slaControl addTimeSlot tuesday";
            @__ctrl.Enabled = false;
            // The caption is looked up per request from the global resource class SMResources
            // under the key TimeSlotText. It is then converted to a string with the current
            // culture, so it is not fixed in code.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TimeSlotText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// 构建图纸控件 __control115。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control115() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            // The button sits alone in its cell between whitespace literals. Its place in the row
            // is fixed by the Add order in __BuildControl__control99.
            System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControlbtnTuesAddTimeSlot();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// RegularExpressionValidator21 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator21() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            // Checks the first row's start-hour box. ControlToValidate is an ID string, resolved
            // within the same naming container when validation runs. Renaming txtTuesFromHour1
            // without changing this string leaves the validator unable to find its target.
            this.RegularExpressionValidator21 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator21";
            @__ctrl.ControlToValidate = "txtTuesFromHour1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // Accepts 1 to 12 with no leading zero: 9 and 12 pass, while 09, 0 and 13 fail. An
            // empty box passes, because RegularExpressionValidator does not test empty input.
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            // This check runs only when validation is triggered for the group validateSLA.
            // Controls that validate another group, or no group, do not evaluate it.
            @__ctrl.ValidationGroup = "validateSLA";
            // Dynamic display reserves no space on the page until the check fails, so the cell
            // stays visually empty while the input is valid.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // The message comes from SMResources under HourRangeWarningText. The minute validators
            // use MinuteRangeWarningText instead.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// RegularExpressionValidator22 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator22() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator22 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator22";
            @__ctrl.ControlToValidate = "txtTuesFromMin1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // Exactly two digits from 00 to 59. Each alternative is one tens digit from 0 to 5
            // followed by any digit, so 07 and 45 pass, while 7, 60 and 5a fail.
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// RegularExpressionValidator23 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator23() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator23 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator23";
            // Same hour rule as the start-hour check, applied to the end-hour box: the default 4
            // passes and 16 fails.
            @__ctrl.ControlToValidate = "txtTuesToHour1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// RegularExpressionValidator24 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator24() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator24 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator24";
            // Minute rule for the first row's end minute. Its default of 00 passes.
            @__ctrl.ControlToValidate = "txtTuesToMin1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// 构建图纸控件 __control116。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control116() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Holds the first row's four validators in the order start hour, start minute, end
            // hour, end minute. When several fail, their messages appear in that order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl1 = this.__BuildControlRegularExpressionValidator21();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2 = this.__BuildControlRegularExpressionValidator22();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl3 = this.__BuildControlRegularExpressionValidator23();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4 = this.__BuildControlRegularExpressionValidator24();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's cell collection with eleven cells, left to right. First come the cells
        /// from __BuildControl__control100 through __BuildControl__control104, then end hour,
        /// colon, end minute, end AM/PM, the add-slot button and the validator cell. Reordering
        /// these Add calls reorders the rendered columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control99(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control100();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control101();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control102();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control103();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5 = this.__BuildControl__control104();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6 = this.__BuildControl__control108();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7 = this.__BuildControl__control109();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8 = this.__BuildControl__control110();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9 = this.__BuildControl__control111();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10 = this.__BuildControl__control115();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11 = this.__BuildControl__control116();
            @__ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// businesshourtuesday1 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourtuesday1() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The first Tuesday row is stored in its page field, so page code can reach the whole
            // row as one control.
            this.businesshourtuesday1 = @__ctrl;
            // The class slaTuesdayRow is set as a plain HTML attribute. Cells are added through
            // the Cells collection rather than the parser.
            @__ctrl.ID = "businesshourtuesday1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "slaTuesdayRow");
            // Cells are added after the ID and class are set, so the row is complete when it is
            // returned to its caller.
            this.__BuildControl__control99(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnRowValTues2 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValTues2() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // Hidden field for the second Tuesday row. No Value is set here, so it renders empty
            // until something assigns one.
            this.hdnRowValTues2 = @__ctrl;
            @__ctrl.ID = "hdnRowValTues2";
            return @__ctrl;
        }
        
        /// <summary>
        /// 构建图纸控件 __control118。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control118() {
            // The cell holds only the hidden field between whitespace literals, so it renders no
            // visible content.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControlhdnRowValTues2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// txtTuesFromHour2 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTuesFromHour2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Start hour of the second row.
            this.txtTuesFromHour2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTuesFromHour2";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            // Default start hour 8. With txtTuesFromMin2 at 00 and AM preselected in
            // rblTuesAmPm2a, the second row starts at 8:00 AM. With its end controls at 4, 00 and
            // PM, it runs to 4:00 PM.
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// 构建图纸控件 __control119。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control119() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtTuesFromHour2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label14 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel14() {
            // Colon separator for the second row's start time.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label14 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label14";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// 构建图纸控件 __control120。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control120() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // As in the first colon cell, no whitespace literals surround the label.
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel14();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// txtTuesFromMin2 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTuesFromMin2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTuesFromMin2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTuesFromMin2";
            @__ctrl.Enabled = false;
            // Minute boxes carry startMinute or endMinute, matching the startHour and endHour
            // classes on the hour boxes.
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// 构建图纸控件 __control121。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control121() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtTuesFromMin2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __control124 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control124() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            // In the start-time list AM is preselected, the reverse of the end-time lists, where
            // PM is.
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __control125 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control125() {
            // PM item with no selection flag; the AM item above holds the default.
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same order rule as the end-time item builders: AM at index 0, PM at index 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control123(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control124();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control125();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// rblTuesAmPm2a 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblTuesAmPm2a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblTuesAmPm2a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblTuesAmPm2a";
            @__ctrl.Enabled = false;
            // startAMPM marks this as the second row's start-time choice, the counterpart of
            // endAMPM on rblTuesAmPm2b.
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control123(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// 构建图纸控件 __control122。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control122() {
            // This cell has 10 pixels of right padding, more than the 5 pixels on the end-time
            // list cells, so the gap after the start group is wider than after the end group.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblTuesAmPm2a();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// txtTuesToHour2 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTuesToHour2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // End hour of the second row. It defaults to 4, like the first row's end hour.
            this.txtTuesToHour2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTuesToHour2";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// 构建图纸控件 __control126。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control126() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtTuesToHour2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label15 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel15() {
            // Colon separator for the second row's end time.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label15 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label15";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// 构建图纸控件 __control127。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control127() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel15();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// txtTuesToMin2 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTuesToMin2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // End minute of the second row. Its default of 00 fits the two-digit 00 to 59 format.
            this.txtTuesToMin2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTuesToMin2";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// 构建图纸控件 __control128。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control128() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtTuesToMin2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __control131 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control131() {
            // The second row's end-time AM item; it is not preselected.
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            return @__ctrl;
        }
        
        /// <summary>
        /// __control132 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control132() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            // PM is preselected here, as in the first row's end-time list, so both rows default to
            // an afternoon end.
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds AM then PM to the items of rblTuesAmPm2b, fixing their indexes and on-screen order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control130(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control131();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control132();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// rblTuesAmPm2b 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblTuesAmPm2b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            // End-time AM/PM choice for the second row, configured like rblTuesAmPm1b.
            this.rblTuesAmPm2b = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblTuesAmPm2b";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control130(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// 构建图纸控件 __control129。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control129() {
            // Same 85 pixel width and 5 pixel padding as the first row's end-time list cell.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblTuesAmPm2b();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// ibtnTuesRemoveTimeSlot1 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlibtnTuesRemoveTimeSlot1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            // Remove button for the second Tuesday row, stored in its page field and starting
            // disabled.
            this.ibtnTuesRemoveTimeSlot1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtnTuesRemoveTimeSlot1";
            @__ctrl.CssClass = "removeSlaRow slaControl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-row", "2");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-day", "Tuesday");
            // The attributes set around this line, data-row 2 and data-day Tuesday, are rendered
            // unchanged onto the image input. They tie the button to a row and a day, and the 2
            // matches the suffix of second-row controls such as hdnRowValTues2 and
            // txtTuesFromHour2.
            @__ctrl.Enabled = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 35%;");
            // The ~ prefix is resolved against the application root when the button renders, so
            // the path stays valid from whatever folder serves the page.
            @__ctrl.ImageUrl = "~/images/trashcan.png";
            return @__ctrl;
        }
        
        /// <summary>
        /// 构建图纸控件 __control133。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control133() {
            // The remove button sits alone in its cell between whitespace literals.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.ImageButton __ctrl1 = this.__BuildControlibtnTuesRemoveTimeSlot1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// RegularExpressionValidator25 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator25() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            // Start-hour check for the second row, with the same 1 to 12 rule, group and message
            // as the first row's.
            this.RegularExpressionValidator25 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator25";
            @__ctrl.ControlToValidate = "txtTuesFromHour2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// RegularExpressionValidator26 控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator26() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator26 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator26";
            // Start-minute check for the second row: 00 passes, and 5 fails because it lacks a
            // second digit.
            @__ctrl.ControlToValidate = "txtTuesFromMin2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
    }
}
