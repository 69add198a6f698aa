/*
 * Builds the server control tree for the closing cells of a fifth Thursday time-slot row and for
 * all eleven cells of the first Friday row of a weekly business-hours table. Leaf builders create
 * a control, store it in a page field, apply the page skin, then set ID, CSS, defaults or
 * validation rules. Cell builders wrap leaves in a td between whitespace literals, and row
 * builders add cells to a cell collection in display order. Validators locate their text boxes by
 * ID string, so renaming a box needs the matching ControlToValidate changed too. Warning CS1591,
 * missing XML comments on visible members, is silenced for the whole file and restored at its end.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    
    
    /// <summary>
    ///administration_sla_aspx
    ///</summary>
    public partial class administration__sla_aspx : global::Administration_sla, 
        System.Web.IHttpHandler {
        
        /// <summary>
        /// The attribute tells debuggers to treat the builder as non-user code, so stepping passes
        /// over it. Every builder in this class carries the same attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control363() {
                // Builds the td that holds the rblThursAmPm5b radio list for Thursday slot row 5.
                // The result is added by __BuildControl__control351 as the ninth cell of that row.
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                
                // The tag name passed to the constructor decides whether the cell renders as td or
                // th. Every cell builder in this class passes "td".
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
                // The parser accessor adds each child to the cell's Controls collection in call
                // order, which is the order the children render in.
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                // Whitespace literals reproduce the markup's indentation around the child.
                // Dropping them only changes whitespace in the HTML, not layout or behaviour.
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
                // The called builder also assigns the rblThursAmPm5b page field, so page code can
                // read the AM/PM choice after the tree is built.
                System.Web.UI.WebControls.RadioButtonList @__ctrl1 = this.__BuildControlrblThursAmPm5b();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlibtnThursRemoveTimeSlot4() {
                // Builds the remove button for Thursday slot row 5. The button starts disabled and
                // carries data attributes that name its row and day.
                System.Web.UI.WebControls.ImageButton @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.ImageButton();
                // Storing the control in the page field before returning it is what lets page code
                // reach this button through ibtnThursRemoveTimeSlot4.
                this.ibtnThursRemoveTimeSlot4 = @__ctrl;
                // The skin is applied before any property is set, so the explicit values below
                // override whatever the page's style-sheet skin supplies. Moving this call after
                // the assignments would let the skin win instead.
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "ibtnThursRemoveTimeSlot4";
                // Two classes are assigned: removeSlaRow, and slaControl, which is shared with
                // every input and button in these rows and gives one selector for all of them.
                @__ctrl.CssClass = "removeSlaRow slaControl";
                ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-row", "5");
                ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-day", "Thursday");
                // A disabled ImageButton renders with the disabled attribute, so it cannot post a
                // click back until something enables it.
                @__ctrl.Enabled = false;
                ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 35%;");
                // The leading tilde is resolved against the application root at render time, so
                // the image path stays correct however deep the page sits.
                @__ctrl.ImageUrl = "~/images/trashcan.png";
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control367() {
                // Wraps the Thursday row-5 remove button in a plain td with no attributes. The
                // result is added as the tenth cell of that row.
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
                System.Web.UI.WebControls.ImageButton @__ctrl1 = this.__BuildControlibtnThursRemoveTimeSlot4();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator77() {
                // Checks the Thursday row-5 start hour box. The box is matched by the ID string in
                // ControlToValidate, not by an object reference.
                System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
                // The field lets page code inspect IsValid or change this validator after the tree
                // is built.
                this.RegularExpressionValidator77 = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "RegularExpressionValidator77";
                // The ID string must match txtThursFromHour5 exactly. If it matches no control in
                // the same naming container, the validator throws when the page loads.
                @__ctrl.ControlToValidate = "txtThursFromHour5";
                @__ctrl.ForeColor = System.Drawing.Color.Red;
                // The pattern accepts only 1 through 12 written without a leading zero. For
                // example, "8" and "12" pass, while "08", "0" and "13" fail. As with every
                // RegularExpressionValidator, an empty box is not checked at all and passes.
                @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
                // Only controls posting with the validateSLA group trigger this check. Buttons
                // with no group, or with a different group, skip it.
                @__ctrl.ValidationGroup = "validateSLA";
                // Dynamic display reserves no space until the check fails, so the four validators
                // in one cell do not leave gaps when they are silent.
                @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
                // The message is read from the global resource class SMResources under
                // HourRangeWarningText. It is converted with the current culture of the request,
                // so the text follows the request's language.
                @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator78() {
                // Checks the Thursday row-5 start minute box against a two-digit minute pattern.
                System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
                this.RegularExpressionValidator78 = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "RegularExpressionValidator78";
                @__ctrl.ControlToValidate = "txtThursFromMin5";
                @__ctrl.ForeColor = System.Drawing.Color.Red;
                // The pattern requires exactly two digits from 00 to 59. For example, "00" and
                // "45" pass, while "5", "60" and "7a" fail. MaxLength 2 on the boxes stops longer
                // input from being typed.
                @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
                @__ctrl.ValidationGroup = "validateSLA";
                @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
                // The message comes from the MinuteRangeWarningText resource, which keeps minute
                // errors worded apart from hour errors.
                @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator79() {
                // Checks the Thursday row-5 end hour box with the same 1 to 12 rule used for the
                // start hour.
                System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
                this.RegularExpressionValidator79 = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "RegularExpressionValidator79";
                // This validator points at the end hour box txtThursToHour5. It is set up exactly
                // like the start hour validator above.
                @__ctrl.ControlToValidate = "txtThursToHour5";
                @__ctrl.ForeColor = System.Drawing.Color.Red;
                @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
                @__ctrl.ValidationGroup = "validateSLA";
                @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
                @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator80() {
                // Checks the Thursday row-5 end minute box with the same 00 to 59 two-digit rule.
                System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
                this.RegularExpressionValidator80 = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "RegularExpressionValidator80";
                // This validator targets txtThursToMin5, the end minute box for row 5.
                @__ctrl.ControlToValidate = "txtThursToMin5";
                @__ctrl.ForeColor = System.Drawing.Color.Red;
                @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
                @__ctrl.ValidationGroup = "validateSLA";
                @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
                @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control368() {
                // Builds the last cell of Thursday row 5, holding all four field validators in the
                // order start hour, start minute, end hour, end minute.
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
                // Each validator is built and stored in its page field before being appended, so
                // their messages render in this order when several fail together.
                System.Web.UI.WebControls.RegularExpressionValidator @__ctrl1 = this.__BuildControlRegularExpressionValidator77();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
                System.Web.UI.WebControls.RegularExpressionValidator @__ctrl2 = this.__BuildControlRegularExpressionValidator78();
                @__parser.AddParsedSubObject(@__ctrl2);
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
                System.Web.UI.WebControls.RegularExpressionValidator @__ctrl3 = this.__BuildControlRegularExpressionValidator79();
                @__parser.AddParsedSubObject(@__ctrl3);
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
                System.Web.UI.WebControls.RegularExpressionValidator @__ctrl4 = this.__BuildControlRegularExpressionValidator80();
                @__parser.AddParsedSubObject(@__ctrl4);
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control351(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
                // Fills the Thursday row-5 cell collection. The eleven cells render left to right
                // in the order they are added, so reordering these calls reorders the columns.
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
                __ctrl1 = this.__BuildControl__control352();
                __ctrl.Add(__ctrl1);
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
                __ctrl2 = this.__BuildControl__control353();
                __ctrl.Add(__ctrl2);
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
                __ctrl3 = this.__BuildControl__control354();
                __ctrl.Add(__ctrl3);
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
                __ctrl4 = this.__BuildControl__control355();
                __ctrl.Add(__ctrl4);
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
                __ctrl5 = this.__BuildControl__control356();
                __ctrl.Add(__ctrl5);
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
                __ctrl6 = this.__BuildControl__control360();
                __ctrl.Add(__ctrl6);
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
                __ctrl7 = this.__BuildControl__control361();
                __ctrl.Add(__ctrl7);
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl8;
                __ctrl8 = this.__BuildControl__control362();
                __ctrl.Add(__ctrl8);
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl9;
                // The ninth cell holds the AM/PM radio list built by __BuildControl__control363.
                __ctrl9 = this.__BuildControl__control363();
                __ctrl.Add(__ctrl9);
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl10;
                // The tenth cell holds the remove button, placed just before the validator cell.
                __ctrl10 = this.__BuildControl__control367();
                __ctrl.Add(__ctrl10);
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl11;
                // The validator cell comes last, so error messages appear at the right end of the
                // row.
                __ctrl11 = this.__BuildControl__control368();
                __ctrl.Add(__ctrl11);
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourthursday5() {
                // Builds the HtmlTableRow for Thursday time slot 5 and fills its cells through
                // __BuildControl__control351.
                System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
                
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
                // The row is stored in the businesshourthursday5 field, which lets page code reach
                // the whole slot row and its Cells.
                this.businesshourthursday5 = @__ctrl;
                @__ctrl.ID = "businesshourthursday5";
                ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hide slaThursdayRow");
                // Cells are added after the ID is assigned, so each child's naming-container
                // context already belongs to a row with its final ID.
                this.__BuildControl__control351(@__ctrl.Cells);
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbxFridayEnabled() {
                // Builds the Friday enable checkbox. No Checked value is set, so it starts
                // unchecked, and the Friday inputs beside it all start disabled as well.
                System.Web.UI.WebControls.CheckBox @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.CheckBox();
                this.cbxFridayEnabled = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "cbxFridayEnabled";
                // cbEnableDisable is the checkbox's only class. It does not carry slaControl,
                // which sets it apart from the inputs it sits beside.
                @__ctrl.CssClass = "cbEnableDisable";
                // The label text comes from the FridayText entry in SMResources, converted with
                // the request's current culture.
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "FridayText"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control370() {
                // Builds the first Friday cell, holding the enable checkbox, with 30px of right
                // padding to separate it from the time inputs.
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-right:30px;");
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
                System.Web.UI.WebControls.CheckBox @__ctrl1 = this.__BuildControlcbxFridayEnabled();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFriFromHour1() {
                // Builds the Friday slot-1 start hour box. It starts disabled with the default
                // text "8".
                System.Web.UI.WebControls.TextBox @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.TextBox();
                this.txtFriFromHour1 = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "txtFriFromHour1";
                // A disabled TextBox renders with the disabled attribute, and browsers do not post
                // disabled inputs. Its posted value stays absent until the box is enabled.
                @__ctrl.Enabled = false;
                // startHour marks the box's role within the row, and slaControl joins it to the
                // shared control group.
                @__ctrl.CssClass = "slaControl startHour";
                @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
                // MaxLength 2 caps typed input at two characters. This matches both validator
                // patterns, whose longest accepted value is two digits.
                @__ctrl.MaxLength = 2;
                // The default "8" passes the 1 to 12 hour pattern. Together with AM selected in
                // rblFriAmPm1a, it gives a start time of 8:00 AM.
                @__ctrl.Text = "8";
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control371() {
                // Wraps the Friday start hour box in its own td, set off by indentation literals
                // on both sides.
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
                System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtFriFromHour1();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel42() {
                // Builds the colon label placed between the Friday start hour and start minute
                // boxes.
                System.Web.UI.WebControls.Label @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.Label();
                // Even a fixed separator is stored in a page field, Label42, so page code can
                // reach it like any other control.
                this.Label42 = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "Label42";
                @__ctrl.Text = ":";
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control372() {
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                
                // Builds the colon cell. The label is built before the parser accessor is fetched,
                // and no whitespace literals are added, so the colon renders tight inside its td.
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControlLabel42();
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(@__ctrl1);
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFriFromMin1() {
                // Builds the Friday slot-1 start minute box. It starts disabled with "00".
                System.Web.UI.WebControls.TextBox @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.TextBox();
                this.txtFriFromMin1 = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "txtFriFromMin1";
                @__ctrl.Enabled = false;
                @__ctrl.CssClass = "slaControl startMinute";
                @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
                @__ctrl.MaxLength = 2;
                // "00" satisfies the two-digit minute pattern. A single "0" would fail it, so
                // defaults here must keep two digits.
                @__ctrl.Text = "00";
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control373() {
                // Wraps the Friday start minute box in a td between indentation literals.
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
                System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtFriFromMin1();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control376() {
                // Builds the AM choice for the Friday start AM/PM list. It is selected by default.
                System.Web.UI.WebControls.ListItem @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.ListItem();
                // With only Text set, ListItem.Value falls back to the text, so the posted value
                // of this choice is "AM".
                @__ctrl.Text = "AM";
                // Selecting AM here pairs with the "8" in the start hour box to make the default
                // start 8:00 AM.
                @__ctrl.Selected = true;
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control377() {
                // Builds the PM choice for the Friday start list. It is left unselected.
                System.Web.UI.WebControls.ListItem @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.ListItem();
                @__ctrl.Text = "PM";
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control375(System.Web.UI.WebControls.ListItemCollection __ctrl) {
                // Adds AM and then PM to the start list. The order fixes their indices at 0 and 1
                // and their left-to-right rendering.
                System.Web.UI.WebControls.ListItem __ctrl1;
                __ctrl1 = this.__BuildControl__control376();
                __ctrl.Add(__ctrl1);
                System.Web.UI.WebControls.ListItem __ctrl2;
                __ctrl2 = this.__BuildControl__control377();
                __ctrl.Add(__ctrl2);
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblFriAmPm1a() {
                // Builds the Friday slot-1 start AM/PM radio list. It starts disabled and has AM
                // preselected.
                System.Web.UI.WebControls.RadioButtonList @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
                // The rblFriAmPm1a field lets page code read SelectedValue, which is "AM" or "PM",
                // when assembling the start time.
                this.rblFriAmPm1a = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "rblFriAmPm1a";
                @__ctrl.CssClass = "slaControl startAMPM";
                @__ctrl.Enabled = false;
                // Horizontal repetition renders AM and PM side by side rather than stacked, which
                // keeps the row to one line.
                @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
                // CellSpacing applies to the table the list renders for its items, putting 3
                // pixels between the two choices.
                @__ctrl.CellSpacing = 3;
                // Items are filled after the list's properties are set and before it is returned,
                // so the list is complete when it is attached to its cell.
                this.__BuildControl__control375(@__ctrl.Items);
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control374() {
                // Builds the td for the start AM/PM list. Its 85px width is paired with 10px of
                // right padding.
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
                System.Web.UI.WebControls.RadioButtonList @__ctrl1 = this.__BuildControlrblFriAmPm1a();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFriToHour1() {
                // Builds the Friday slot-1 end hour box. It starts disabled with the default text
                // "4".
                System.Web.UI.WebControls.TextBox @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.TextBox();
                this.txtFriToHour1 = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "txtFriToHour1";
                @__ctrl.Enabled = false;
                @__ctrl.CssClass = "slaControl endHour";
                @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
                @__ctrl.MaxLength = 2;
                // "4" passes the hour pattern. With PM preselected in rblFriAmPm1b, the default
                // end is 4:00 PM, giving an 8-hour window from 8:00 AM.
                @__ctrl.Text = "4";
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control378() {
                // Wraps the Friday end hour box in a td between indentation literals.
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
                System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtFriToHour1();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel43() {
                // Builds the colon label between the Friday end hour and end minute boxes, stored
                // in Label43.
                System.Web.UI.WebControls.Label @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.Label();
                this.Label43 = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "Label43";
                @__ctrl.Text = ":";
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control379() {
                // Builds the second colon cell, again without whitespace literals around the
                // label.
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControlLabel43();
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(@__ctrl1);
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFriToMin1() {
                // Builds the Friday slot-1 end minute box. It starts disabled with "00".
                System.Web.UI.WebControls.TextBox @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.TextBox();
                this.txtFriToMin1 = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "txtFriToMin1";
                @__ctrl.Enabled = false;
                // endMinute marks this box's role among the four time inputs, each of which has
                // its own role class.
                @__ctrl.CssClass = "slaControl endMinute";
                @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
                @__ctrl.MaxLength = 2;
                @__ctrl.Text = "00";
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control380() {
                // Wraps the Friday end minute box in a td between indentation literals.
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
                System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtFriToMin1();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control383() {
                // Builds the AM choice for the Friday end list. It is left unselected, unlike the
                // AM choice in the start list.
                System.Web.UI.WebControls.ListItem @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.ListItem();
                @__ctrl.Text = "AM";
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control384() {
                // Builds the PM choice for the Friday end list. It is selected, so the default end
                // time falls in the afternoon.
                System.Web.UI.WebControls.ListItem @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.ListItem();
                @__ctrl.Text = "PM";
                @__ctrl.Selected = true;
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control382(System.Web.UI.WebControls.ListItemCollection __ctrl) {
                // Adds AM then PM to the end list, in the same order as the start list, so index 0
                // means AM in both.
                System.Web.UI.WebControls.ListItem __ctrl1;
                __ctrl1 = this.__BuildControl__control383();
                __ctrl.Add(__ctrl1);
                System.Web.UI.WebControls.ListItem __ctrl2;
                __ctrl2 = this.__BuildControl__control384();
                __ctrl.Add(__ctrl2);
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblFriAmPm1b() {
                // Builds the Friday slot-1 end AM/PM radio list. It is disabled, horizontal and
                // has PM preselected.
                System.Web.UI.WebControls.RadioButtonList @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
                this.rblFriAmPm1b = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "rblFriAmPm1b";
                // endAMPM distinguishes this list from the startAMPM list when both are selected
                // by class.
                @__ctrl.CssClass = "slaControl endAMPM";
                @__ctrl.Enabled = false;
                @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
                @__ctrl.CellSpacing = 3;
                this.__BuildControl__control382(@__ctrl.Items);
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control381() {
                // Builds the td for the end AM/PM list. It is 85px wide with 5px of right padding,
                // the same as the Thursday row-5 AM/PM cell.
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
                System.Web.UI.WebControls.RadioButtonList @__ctrl1 = this.__BuildControlrblFriAmPm1b();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnFriAddTimeSlot() {
                // Builds the Friday add-time-slot button. It starts disabled, and its text comes
                // from the TimeSlotText resource.
                System.Web.UI.WebControls.Button @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.Button();
                this.btnFriAddTimeSlot = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "btnFriAddTimeSlot";
                // The friday class sits beside addTimeSlot, so selectors can tell which day's
                // button was used.
                @__ctrl.CssClass = "slaControl addTimeSlot friday";
                // A disabled Button renders disabled and cannot submit until enabled.
                @__ctrl.Enabled = false;
                // No ValidationGroup is set on the button, so a postback from it runs only the
                // default group and not the validateSLA validators.
                @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TimeSlotText"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control385() {
                // Wraps the add-slot button in its own td. In the Friday row it takes the place of
                // the remove button seen in the Thursday row.
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
                System.Web.UI.WebControls.Button @__ctrl1 = this.__BuildControlbtnFriAddTimeSlot();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator81() {
                // Checks the Friday slot-1 start hour box against the 1 to 12 hour pattern.
                System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
                this.RegularExpressionValidator81 = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "RegularExpressionValidator81";
                // The ID must stay equal to txtFriFromHour1. Renaming the box without updating
                // this string breaks the page at load time.
                @__ctrl.ControlToValidate = "txtFriFromHour1";
                @__ctrl.ForeColor = System.Drawing.Color.Red;
                @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
                @__ctrl.ValidationGroup = "validateSLA";
                @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
                @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator82() {
                // Checks the Friday slot-1 start minute box against the 00 to 59 two-digit
                // pattern.
                System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
                this.RegularExpressionValidator82 = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "RegularExpressionValidator82";
                // Targets txtFriFromMin1. Its default "00" passes, so an untouched row raises no
                // minute error.
                @__ctrl.ControlToValidate = "txtFriFromMin1";
                @__ctrl.ForeColor = System.Drawing.Color.Red;
                @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
                @__ctrl.ValidationGroup = "validateSLA";
                @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
                @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator83() {
                // Checks the Friday slot-1 end hour box. Its default "4" passes the 1 to 12 rule.
                System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
                this.RegularExpressionValidator83 = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "RegularExpressionValidator83";
                // Targets txtFriToHour1, the end hour box whose value pairs with the end AM/PM
                // list.
                @__ctrl.ControlToValidate = "txtFriToHour1";
                @__ctrl.ForeColor = System.Drawing.Color.Red;
                @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
                @__ctrl.ValidationGroup = "validateSLA";
                @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
                @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator84() {
                // Checks the Friday slot-1 end minute box with the same two-digit minute rule.
                System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
                
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
                this.RegularExpressionValidator84 = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "RegularExpressionValidator84";
                // Targets txtFriToMin1, the last of the four Friday time inputs.
                @__ctrl.ControlToValidate = "txtFriToMin1";
                @__ctrl.ForeColor = System.Drawing.Color.Red;
                @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
                @__ctrl.ValidationGroup = "validateSLA";
                @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
                @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control386() {
                // Builds the Friday validator cell, holding the four validators in the same order
                // as the Thursday row-5 validator cell.
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
                System.Web.UI.WebControls.RegularExpressionValidator @__ctrl1 = this.__BuildControlRegularExpressionValidator81();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
                System.Web.UI.WebControls.RegularExpressionValidator @__ctrl2 = this.__BuildControlRegularExpressionValidator82();
                @__parser.AddParsedSubObject(@__ctrl2);
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
                System.Web.UI.WebControls.RegularExpressionValidator @__ctrl3 = this.__BuildControlRegularExpressionValidator83();
                @__parser.AddParsedSubObject(@__ctrl3);
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
                System.Web.UI.WebControls.RegularExpressionValidator @__ctrl4 = this.__BuildControlRegularExpressionValidator84();
                @__parser.AddParsedSubObject(@__ctrl4);
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control369(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
                // Fills the Friday row-1 cells in display order: enable checkbox, start hour,
                // colon, start minute, start AM/PM, end hour, colon, end minute, end AM/PM, add
                // button and validators.
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
                __ctrl1 = this.__BuildControl__control370();
                __ctrl.Add(__ctrl1);
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
                __ctrl2 = this.__BuildControl__control371();
                __ctrl.Add(__ctrl2);
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
                __ctrl3 = this.__BuildControl__control372();
                __ctrl.Add(__ctrl3);
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
                __ctrl4 = this.__BuildControl__control373();
                __ctrl.Add(__ctrl4);
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
                // Cell five holds the start AM/PM list, placed after the start time boxes so the
                // row reads hour, colon, minute, period.
                __ctrl5 = this.__BuildControl__control374();
                __ctrl.Add(__ctrl5);
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
                __ctrl6 = this.__BuildControl__control378();
                __ctrl.Add(__ctrl6);
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
                __ctrl7 = this.__BuildControl__control379();
                __ctrl.Add(__ctrl7);
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl8;
                __ctrl8 = this.__BuildControl__control380();
                __ctrl.Add(__ctrl8);
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl9;
                __ctrl9 = this.__BuildControl__control381();
                __ctrl.Add(__ctrl9);
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl10;
                // Cell ten holds the add-slot button, keeping the validators as the last column,
                // as in the Thursday row.
                __ctrl10 = this.__BuildControl__control385();
                __ctrl.Add(__ctrl10);
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl11;
                __ctrl11 = this.__BuildControl__control386();
                __ctrl.Add(__ctrl11);
            }
    }
}

#pragma warning restore 1591
