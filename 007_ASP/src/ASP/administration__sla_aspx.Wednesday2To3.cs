/*
 * Builds the server controls for two Wednesday business-hour rows of the SLA page: row 2 as a
 * complete HtmlTableRow, and the separate controls and cells for row 3. Each leaf builder creates
 * one control, stores it in its page field, applies the theme skin and sets its properties. Each
 * cell builder wraps a leaf in a td between whitespace literals, and the collection builders add
 * cells or list items in a fixed order. Control runs top-down from the row builder through the
 * cell builders to the leaves, so the order of the Add calls fixes the column order. The
 * validators find their text boxes by ID string, so the IDs set here and each ControlToValidate
 * value must match exactly.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public partial class administration__sla_aspx : global::Administration_sla, System.Web.IHttpHandler {
        
        /// <summary>
        /// First cell of Wednesday row 2: a td holding the row's hidden field. The hidden field's
        /// builder is called here, so the field is created when this cell is built and not before.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control208() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.HiddenField __ctrl1;
            // The literal whitespace around each child reproduces the markup's indentation in the
            // rendered HTML. Removing it changes only the whitespace of the output, not the
            // controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __ctrl1 = this.__BuildControlhdnRowValWed2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Start-hour text box for Wednesday row 2. Its ID is the target of
        /// RegularExpressionValidator45, so renaming it means changing that validator's
        /// ControlToValidate too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWedFromHour2() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Storing the instance in the page field lets other page code read and change this box
            // after the tree is built.
            this.txtWedFromHour2 = @__ctrl;
            // The theme skin is applied before the explicit properties, so every value set below
            // overrides whatever the skin sets for the same property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtWedFromHour2";
            // The box starts disabled. Browsers do not submit disabled inputs, so its value only
            // posts back once something enables it.
            @__ctrl.Enabled = false;
            // slaControl is shared by every input in the row, and startHour is the only class
            // marking this box's role.
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            // A 20-pixel width with MaxLength 2 fits the two characters the hour validator accepts
            // at most.
            @__ctrl.MaxLength = 2;
            // The default "8", together with the AM item selected in rblWedAmPm2a, gives a start
            // time of 8:00 AM. It passes the hour pattern.
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of row 2: the start-hour box wrapped in a td with indentation literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control209() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __ctrl1 = this.__BuildControltxtWedFromHour2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The colon label shown between the start hour and start minute boxes of row 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel24() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label24 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label24";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of row 2. It has no whitespace literals, so the colon label renders directly
        /// inside the td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control210() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel24();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start-minute text box for row 2, validated by RegularExpressionValidator46 through its
        /// ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWedFromMin2() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWedFromMin2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtWedFromMin2";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            // The default "00" is two digits and so passes the minute pattern. A single "0" would
            // fail it.
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth cell of row 2: the start-minute box wrapped in a td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control211() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __ctrl1 = this.__BuildControltxtWedFromMin2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM item for the row 2 start-time list, selected by default so the start time reads 8:00
        /// AM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control214() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            // No Value is set, so the item's Value falls back to its Text, and the posted
            // selection is the string "AM".
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// PM item for the row 2 start-time list. It is left unselected, so a new page starts on
        /// AM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control215() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the start-time list with AM and then PM. The Add order is the display order and
        /// the index order of the items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control213(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control214();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control215();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// AM/PM radio list for the row 2 start time. It is disabled like the text boxes, and
        /// startAMPM marks its role.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblWedAmPm2a() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblWedAmPm2a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblWedAmPm2a";
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.Enabled = false;
            // Horizontal layout with 3-pixel cell spacing puts AM and PM side by side within the
            // 85-pixel cell that holds the list.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            // The items are added only after the list's own properties are set, which fills the
            // list's item collection in place.
            this.__BuildControl__control213(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth cell of row 2: it holds the start AM/PM list, with a fixed 85-pixel width and
        /// 10-pixel right padding to separate it from the end-time boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control212() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.RadioButtonList __ctrl1;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __ctrl1 = this.__BuildControlrblWedAmPm2a();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// End-hour text box for row 2, validated by RegularExpressionValidator47 through its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWedToHour2() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWedToHour2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtWedToHour2";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            // The default "4", together with the PM item selected in rblWedAmPm2b, gives an end
            // time of 4:00 PM, so a new row spans 8:00 AM to 4:00 PM.
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Sixth cell of row 2: the end-hour box wrapped in a td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control216() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __ctrl1 = this.__BuildControltxtWedToHour2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The colon label between the end hour and end minute boxes of row 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel25() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label25 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label25";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Seventh cell of row 2. Like the start colon cell, it has no whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control217() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel25();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// End-minute text box for row 2, validated by RegularExpressionValidator48 through its ID.
        /// It defaults to "00".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWedToMin2() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWedToMin2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtWedToMin2";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Eighth cell of row 2: the end-minute box wrapped in a td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control218() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __ctrl1 = this.__BuildControltxtWedToMin2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM item for the row 2 end-time list. It is unselected, which is the reverse of the start
        /// list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control221() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            return @__ctrl;
        }
        
        /// <summary>
        /// PM item for the row 2 end-time list. It is selected by default, so the end time reads
        /// 4:00 PM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control222() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the end-time list with AM and then PM, in the same order as the start list, so
        /// both lists use the same item indexes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control220(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control221();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control222();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// AM/PM radio list for the row 2 end time, marked with endAMPM and disabled at first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblWedAmPm2b() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblWedAmPm2b = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblWedAmPm2b";
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control220(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ninth cell of row 2: it holds the end AM/PM list. It is also 85 pixels wide but has only
        /// 5 pixels of right padding, because it sits before the remove-button cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control219() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.RadioButtonList __ctrl1;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __ctrl1 = this.__BuildControlrblWedAmPm2b();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Image button that represents removing row 2 of the Wednesday slots. It starts disabled
        /// like the other row controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlibtnWedRemoveTimeSlot1() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibtnWedRemoveTimeSlot1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtnWedRemoveTimeSlot1";
            // removeSlaRow marks the button's role. The data-row "2" and data-day "Wednesday"
            // attributes that follow are written as raw HTML attributes, and they are the only
            // values in the markup that tie this button to its day and row number.
            @__ctrl.CssClass = "removeSlaRow slaControl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-row", "2");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-day", "Wednesday");
            @__ctrl.Enabled = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 35%;");
            // The "~/" prefix is resolved against the application root, so the image path does not
            // depend on the folder the page sits in.
            @__ctrl.ImageUrl = "~/images/trashcan.png";
            return @__ctrl;
        }
        
        /// <summary>
        /// Tenth cell of row 2: the remove button wrapped in a td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control223() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.ImageButton __ctrl1;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __ctrl1 = this.__BuildControlibtnWedRemoveTimeSlot1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Validates the row 2 start hour against the 1–12 pattern. Its red error text comes from
        /// the SMResources global resources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator45() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator45 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator45";
            // This must equal the start-hour box's ID exactly. A validator whose target ID cannot
            // be found fails at run time.
            @__ctrl.ControlToValidate = "txtWedFromHour2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // Accepts 10, 11 and 12 through the first branch and 1 to 9 through the second. For
            // example, "12" and "8" pass, while "0", "13" and "08" fail because a leading zero is
            // not allowed.
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            // All four validators share the validateSLA group, so they run only with controls that
            // trigger that group.
            @__ctrl.ValidationGroup = "validateSLA";
            // With Dynamic display, the message takes no layout space until the validator fails,
            // so the four validators can share one cell.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // The message is looked up by key in the SMResources global resources and converted to
            // a string using the current culture.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validates the row 2 start minute against a two-digit 00–59 pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator46() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator46 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator46";
            @__ctrl.ControlToValidate = "txtWedFromMin2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // Each branch is a tens digit from 0 to 5 followed by any digit. For example, "00" and
            // "59" pass, "60" fails, and "5" fails because exactly two digits are required.
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validates the row 2 end hour with the same 1–12 pattern and hour-range message as the
        /// start hour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator47() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator47 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator47";
            @__ctrl.ControlToValidate = "txtWedToHour2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validates the row 2 end minute with the same two-digit 00–59 pattern and minute-range
        /// message as the start minute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator48() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator48 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator48";
            @__ctrl.ControlToValidate = "txtWedToMin2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Eleventh cell of row 2: all four validators in a single td, separated by indentation
        /// literals. Any error messages therefore appear at the end of the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control224() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl1;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __ctrl1 = this.__BuildControlRegularExpressionValidator45();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl2;
            __ctrl2 = this.__BuildControlRegularExpressionValidator46();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl3;
            __ctrl3 = this.__BuildControlRegularExpressionValidator47();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl4;
            __ctrl4 = this.__BuildControlRegularExpressionValidator48();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the eleven cells of row 2 in column order: hidden field, start hour, colon, start
        /// minute, start AM/PM, end hour, colon, end minute, end AM/PM, remove button, validators.
        /// Reordering these calls reorders the rendered columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control207(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control208();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control209();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control210();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control211();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control212();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control216();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control217();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8;
            __ctrl8 = this.__BuildControl__control218();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9;
            __ctrl9 = this.__BuildControl__control219();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10;
            __ctrl10 = this.__BuildControl__control223();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11;
            __ctrl11 = this.__BuildControl__control224();
            @__ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Builds the whole Wednesday row 2 and stores it in its page field. Building the row pulls
        /// in every cell and control builder above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourwednesday2() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshourwednesday2 = @__ctrl;
            // The row gets an ID but no theme skin. Every child control is created and configured
            // inside the cell-collection builder called below.
            @__ctrl.ID = "businesshourwednesday2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hide slaWednesdayRow");
            // The cells are added straight into the row's Cells collection, which is the
            // collection the row renders from.
            this.__BuildControl__control207(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for Wednesday row 3. It has an ID but no skin and no initial value, so it
        /// starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValWed3() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRowValWed3 = @__ctrl;
            @__ctrl.ID = "hdnRowValWed3";
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of Wednesday row 3: the row 3 hidden field wrapped in a td, built the same
        /// way as row 2's first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control226() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.HiddenField __ctrl1;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __ctrl1 = this.__BuildControlhdnRowValWed3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Start-hour text box for row 3. Its settings match row 2, including the default "8" and
        /// the startHour class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWedFromHour3() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWedFromHour3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtWedFromHour3";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of row 3: the start-hour box wrapped in a td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control227() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __ctrl1 = this.__BuildControltxtWedFromHour3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The colon label between the start hour and start minute boxes of row 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel26() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label26 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label26";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of row 3: the colon label with no whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control228() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel26();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start-minute text box for row 3, defaulting to "00" like row 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWedFromMin3() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWedFromMin3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtWedFromMin3";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth cell of row 3: the start-minute box wrapped in a td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control229() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __ctrl1 = this.__BuildControltxtWedFromMin3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM item for the row 3 start-time list, selected by default. Its Value falls back to its
        /// Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control232() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// PM item for the row 3 start-time list, unselected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control233() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row 3 start-time list with AM and then PM, in the same order as row 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control231(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control232();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control233();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// AM/PM radio list for the row 3 start time. Its settings mirror rblWedAmPm2a.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblWedAmPm3a() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblWedAmPm3a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblWedAmPm3a";
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control231(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth cell of row 3: the start AM/PM list with the same 85-pixel width and 10-pixel
        /// padding as row 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control230() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.RadioButtonList __ctrl1;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __ctrl1 = this.__BuildControlrblWedAmPm3a();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// End-hour text box for row 3, defaulting to "4" with the endHour class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWedToHour3() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWedToHour3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtWedToHour3";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Sixth cell of row 3: the end-hour box wrapped in a td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control234() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __ctrl1 = this.__BuildControltxtWedToHour3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The colon label between the end hour and end minute boxes of row 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel27() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label27 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label27";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Seventh cell of row 3: the colon label with no whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control235() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel27();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// End-minute text box for row 3. Its ID, class and default follow the pattern of the row 2
        /// end-minute box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWedToMin3() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWedToMin3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtWedToMin3";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            // Two zeros match the two-digit minute pattern used by the row 2 validators.
            @__ctrl.Text = "00";
            return @__ctrl;
        }
    }
}
