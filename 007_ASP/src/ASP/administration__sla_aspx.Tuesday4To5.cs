/*
 * Builds the controls for two Tuesday business-hour rows: the later cells of row 4 with the row
 * itself, and the first cells of row 5. Each new control is stored in its page field and added to
 * its parent's child list. __BuildControlbusinesshourtuesday4 creates the row and passes its Cells
 * collection to __BuildControl__control153, which appends eleven cells in column order. Each cell
 * builder calls one control builder and places that control between whitespace literals. Each time
 * input starts disabled, with a two-character limit, a default value and a CSS class naming its
 * role, such as startHour or endMinute. Four regular expression validators in the validateSLA
 * group check row 4's hour and minute boxes.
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
    
    
    public partial class administration__sla_aspx : global::Administration_sla, System.Web.IHttpHandler {

        /// <summary>
        /// Wraps the text box returned by __BuildControltxtTuesFromMin4 in a td. This cell becomes
        /// the fourth column of row 4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control157() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Children go in through IParserAccessor.AddParsedSubObject, so they appear in the
            // cell's Controls in the order of these calls.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal holds only a line break and indentation, so the rendered HTML keeps the
            // layout of the markup around the text box.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtTuesFromMin4();
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the AM option for row 4's start choice. Selected is true, so the list shows AM
        /// until the user picks otherwise.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control160() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the PM option for row 4's start choice, left unselected so AM stays the only
        /// default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control161() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds AM and then PM to the start list, which gives AM index 0 and PM index 1. Swapping
        /// these calls would swap the SelectedIndex reported for each half of the day.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control159(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control160();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control161();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates row 4's start AM/PM radio list. The list is stored in rblTuesAmPm4a before any
        /// property is set, so page code reading that field gets the same instance that the cell
        /// receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblTuesAmPm4a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblTuesAmPm4a = @__ctrl;
            // The stylesheet skin is applied before the explicit settings below, so those
            // assignments take precedence over any value the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblTuesAmPm4a";
            // The list starts disabled. A disabled input renders with the HTML disabled attribute,
            // and browsers leave disabled fields out of a submitted form.
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startAMPM";
            // With horizontal repetition, AM and PM sit side by side, and CellSpacing adds 3
            // pixels between them.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            // The items carry only Text, so each Value falls back to that text. With AM
            // pre-selected, SelectedValue reads "AM" until PM is chosen.
            this.__BuildControl__control159(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the start AM/PM list in a td with inline width and padding. The padding here is
        /// 10px on the right, while the end AM/PM cell (control165) uses 5px.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control158() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            System.Web.UI.WebControls.RadioButtonList __ctrl1;
            __ctrl1 = this.__BuildControlrblTuesAmPm4a();
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates row 4's end-hour box. Its default of "4" pairs with the PM default of
        /// rblTuesAmPm4b.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTuesToHour4() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTuesToHour4 = @__ctrl;
            // As with the other controls, the skin is applied first so that the settings below
            // override it.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTuesToHour4";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            // The box is 20 pixels wide, and MaxLength 2 allows at most two characters. That
            // matches the longest value the hour pattern accepts, "12".
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            // "4" matches the hour pattern ^(1[0-2]|[1-9])$, so the default passes
            // RegularExpressionValidator35 without edits.
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the end-hour box in a td. It becomes the sixth column of row 4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control162() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtTuesToHour4();
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ":" label that separates row 4's end hour from its end minute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel19() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label19 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label19";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the other cells, this one adds the label with no whitespace literals, so the
        /// colon renders directly inside the td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control163() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel19();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates row 4's end-minute box. Its default "00" is exactly two digits, as the minute
        /// pattern requires.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTuesToMin4() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTuesToMin4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTuesToMin4";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            // "00" passes RegularExpressionValidator36. A single "0" would fail, because the
            // pattern needs two digits.
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the end-minute box in a td. It becomes the eighth column of row 4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control164() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtTuesToMin4();
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the AM option for row 4's end choice. Unlike the start list, this AM is not
        /// pre-selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control167() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the PM option for row 4's end choice and marks it Selected, so the end side
        /// defaults to PM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control168() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds AM and then PM to the end list, which keeps the same index order as the start list
        /// (AM at 0, PM at 1).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control166(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control167();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control168();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates row 4's end AM/PM radio list and stores it in rblTuesAmPm4b. Here CssClass is
        /// set before Enabled, and the two assignments do not depend on each other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblTuesAmPm4b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblTuesAmPm4b = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblTuesAmPm4b";
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            // After these items are added, SelectedValue reads "PM". Together with
            // txtTuesToHour4's "4" and txtTuesToMin4's "00", the row's end defaults to 4:00 PM.
            this.__BuildControl__control166(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the end AM/PM list in a td. It uses the same 85px width as the start cell but only
        /// 5px of right padding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control165() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            System.Web.UI.WebControls.RadioButtonList __ctrl1;
            __ctrl1 = this.__BuildControlrblTuesAmPm4b();
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the trash-can image button for row 4 and stores it in ibtnTuesRemoveTimeSlot3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlibtnTuesRemoveTimeSlot3() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibtnTuesRemoveTimeSlot3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtnTuesRemoveTimeSlot3";
            // The button carries two classes: removeSlaRow and the shared slaControl class.
            @__ctrl.CssClass = "removeSlaRow slaControl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-row", "4");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-day", "Tuesday");
            // The button starts disabled, like the time inputs in this row.
            @__ctrl.Enabled = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 35%;");
            // The leading "~" is resolved against the application root when the URL is rendered,
            // so the image path does not depend on the page's folder.
            @__ctrl.ImageUrl = "~/images/trashcan.png";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the remove button in a td. It becomes the tenth column of row 4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control169() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = this.__BuildControlibtnTuesRemoveTimeSlot3();
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the validator for row 4's start hour. ControlToValidate is an ID string,
        /// resolved at validation time through the validator's naming container, so a control with
        /// ID txtTuesFromHour4 must exist there.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator33() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator33 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator33";
            @__ctrl.ControlToValidate = "txtTuesFromHour4";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // The pattern accepts 1 through 12 with no leading zero. "9" and "12" pass, while "0",
            // "09" and "13" fail. An empty box is not checked by a RegularExpressionValidator at
            // all.
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            // These validators run only when validation is requested for the validateSLA group.
            // Validation for other groups skips them.
            @__ctrl.ValidationGroup = "validateSLA";
            // Dynamic display reserves no space until the message is shown, so a row with all
            // values valid keeps its width.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // The message text comes from the SMResources global resource. If the lookup yields
            // null, Convert.ToString returns an empty string, and the validator shows no text.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the validator for row 4's start minute, which targets txtTuesFromMin4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator34() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator34 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator34";
            @__ctrl.ControlToValidate = "txtTuesFromMin4";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // The ten alternatives amount to a first digit of 0 to 5 followed by any digit,
            // covering "00" to "59". "05" passes, while "5" and "60" fail.
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the validator for row 4's end hour, txtTuesToHour4. It uses the same 1-to-12
        /// pattern and hour message as RegularExpressionValidator33.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator35() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator35 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator35";
            @__ctrl.ControlToValidate = "txtTuesToHour4";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the validator for row 4's end minute, txtTuesToMin4. It uses the same two-digit
        /// 00-to-59 pattern as RegularExpressionValidator34.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator36() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator36 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator36";
            @__ctrl.ControlToValidate = "txtTuesToMin4";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Places all four row-4 validators in one td, ordered start hour, start minute, end hour,
        /// end minute. Because each uses Dynamic display, only failing validators take up space in
        /// the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control170() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl1;
            __ctrl1 = this.__BuildControlRegularExpressionValidator33();
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2;
            __ctrl2 = this.__BuildControlRegularExpressionValidator34();
            @__parser.AddParsedSubObject(__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl3;
            __ctrl3 = this.__BuildControlRegularExpressionValidator35();
            @__parser.AddParsedSubObject(__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4;
            __ctrl4 = this.__BuildControlRegularExpressionValidator36();
            @__parser.AddParsedSubObject(__ctrl4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills row 4's cell collection with eleven cells. The Add order is the column order:
        /// first the cells from control154, control155 and control156, then start minute, start
        /// AM/PM, end hour, colon, end minute, end AM/PM, remove button and validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control153(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control154();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control155();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control156();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            // From this point, the columns follow the same hour, colon, minute, AM/PM pattern for
            // the end time that the first columns use for the start time.
            @__ctrl4 = this.__BuildControl__control157();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.__BuildControl__control158();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6 = this.__BuildControl__control162();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
            @__ctrl7 = this.__BuildControl__control163();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8;
            @__ctrl8 = this.__BuildControl__control164();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9;
            @__ctrl9 = this.__BuildControl__control165();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10;
            @__ctrl10 = this.__BuildControl__control169();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl11;
            // The validator cell is last, so error messages appear to the right of the remove
            // button.
            @__ctrl11 = this.__BuildControl__control170();
            @__ctrl.Add(@__ctrl11);
        }
        
        /// <summary>
        /// Creates row 4 itself, storing it in businesshourtuesday4 before its cells are built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourtuesday4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshourtuesday4 = @__ctrl;
            // No skin is applied here, unlike the web controls in the cells.
            @__ctrl.ID = "businesshourtuesday4";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hide slaTuesdayRow");
            // The row's Cells collection is passed by reference and filled in place, so the row is
            // complete when control153 returns.
            this.__BuildControl__control153(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates row 5's hidden field with no initial value and no skin. Its Value comes back
        /// through the posted form data on each postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValTues5() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRowValTues5 = @__ctrl;
            @__ctrl.ID = "hdnRowValTues5";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps row 5's hidden field in a td, between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control172() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            System.Web.UI.WebControls.HiddenField __ctrl1;
            __ctrl1 = this.__BuildControlhdnRowValTues5();
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates row 5's start-hour box. It uses the same width, length limit and startHour class
        /// as the other start-hour inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTuesFromHour5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTuesFromHour5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTuesFromHour5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            // "8" pairs with the AM default of rblTuesAmPm5a. With the end defaults of "4", "00"
            // and PM, row 5 starts out as 8:00 AM to 4:00 PM.
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps row 5's start-hour box in a td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control173() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtTuesFromHour5();
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ":" label placed between row 5's start hour and start minute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel20() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label20 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label20";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Like control163, this cell adds its label with no whitespace literals around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control174() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel20();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates row 5's start-minute box. Its default "00" satisfies the two-digit minute
        /// pattern used elsewhere in this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTuesFromMin5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTuesFromMin5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTuesFromMin5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps row 5's start-minute box in a td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control175() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtTuesFromMin5();
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the AM option for row 5's start choice, marked Selected so the start side
        /// defaults to AM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control178() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the PM option for row 5's start choice, left unselected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control179() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds AM (index 0) and then PM (index 1) to row 5's start list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control177(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control178();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control179();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates row 5's start AM/PM list and stores it in rblTuesAmPm5a. It has the same
        /// disabled state, horizontal layout and spacing of 3 as the row-4 start list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblTuesAmPm5a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblTuesAmPm5a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblTuesAmPm5a";
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            // After these items are added, SelectedValue reads "AM" through the Text fallback,
            // because no Value is set.
            this.__BuildControl__control177(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps row 5's start AM/PM list in a td with the same 85px width and 10px right padding
        /// as control158.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control176() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            System.Web.UI.WebControls.RadioButtonList __ctrl1;
            __ctrl1 = this.__BuildControlrblTuesAmPm5a();
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates row 5's end-hour box. Its default "4", together with rblTuesAmPm5b's PM default,
        /// gives an end of 4 PM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTuesToHour5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTuesToHour5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTuesToHour5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps row 5's end-hour box in a td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control180() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtTuesToHour5();
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ":" label placed between row 5's end hour and end minute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel21() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label21 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label21";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the colon label with no surrounding whitespace literals, matching the other colon
        /// cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control181() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel21();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates row 5's end-minute box, with a default of "00".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTuesToMin5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTuesToMin5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTuesToMin5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps row 5's end-minute box in a td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control182() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtTuesToMin5();
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the AM option for row 5's end choice, not pre-selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control185() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the PM option for row 5's end choice, marked Selected so the end side defaults
        /// to PM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control186() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds AM (index 0) and then PM (index 1) to row 5's end list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control184(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control185();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control186();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates row 5's end AM/PM list and stores it in rblTuesAmPm5b before setting its
        /// properties. It renders disabled until something enables it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblTuesAmPm5b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblTuesAmPm5b = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblTuesAmPm5b";
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            // After these items are added, SelectedValue reads "PM".
            this.__BuildControl__control184(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps row 5's end AM/PM list in a td with 85px width and 5px right padding, matching
        /// control165.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control183() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            System.Web.UI.WebControls.RadioButtonList __ctrl1;
            __ctrl1 = this.__BuildControlrblTuesAmPm5b();
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
    }
}
