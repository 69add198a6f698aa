/*
 * Builds the server-side controls for the third Thursday business-hour row of the administration
 * page's SLA table, and the first cells of the fourth row. Each field-backed builder creates one
 * control, stores it in the page field of the same name, applies the page skin and then sets its
 * properties. Each cell builder wraps one such control in a td through IParserAccessor, usually
 * between whitespace literals. __BuildControlbusinesshourthursday3 creates the row and passes its
 * Cells to __BuildControl__control687, which calls eleven cell builders in column order; each cell
 * builder in turn calls its control builder. The row starts with the class "hide", each text box,
 * AM/PM list and remove button starts disabled, and validators in the group "validateSLA" check
 * the hour and minute boxes.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// administration_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class administration_aspx : global::Administration, global::System.Web.IHttpHandler {
        
        #pragma warning disable 1998

        /// <summary>
        /// Builds the column holding row three's start-hour box. The box from
        /// __BuildControltxtThursFromHour3 sits between two newline-and-indent literals, which only
        /// change the whitespace in the rendered HTML. Children added through IParserAccessor keep
        /// their call order, so the text box renders between the two literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control689() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            // The text box builder also stores the control in the txtThursFromHour3 field, so page
            // code that reads that field works on the same instance placed in this cell.
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtThursFromHour3();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Builds the colon label shown between hour and minute. It has no ID and is kept in no
        /// field, so only its rendered text matters. ApplyStyleSheetSkin runs before Text is set,
        /// so the explicit ":" wins over any Text a Label skin might supply.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control691() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            @__ctrl.Text = ":";

            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Colon cell. Unlike the input cells it adds no whitespace literals, so the td renders
        /// with the label alone. The label is built before the parser accessor is taken; with a
        /// single child this does not affect order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control690() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control691();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(__ctrl1);

            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Start-minute box of row three. MaxLength 2 matches the validator in
        /// __BuildControl__control708, which accepts exactly two digits from 00 to 59, so the box
        /// cannot hold a longer value than the rule allows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtThursFromMin3() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The field is assigned before any property is set, so the page field and the control
            // tree share one configured instance. A second call would create a new TextBox and
            // repoint the field to a control that this cell does not hold.
            this.txtThursFromMin3 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            @__ctrl.ID = "txtThursFromMin3";

            // Disabled on first render. Browsers do not submit disabled inputs, so this box posts
            // no value while it stays disabled.
            @__ctrl.Enabled = false;

            // "slaControl" is shared by every input in the row, and "startMinute" marks the
            // field's role. The same role classes appear on row four's boxes, so a role class
            // alone does not identify a row.
            @__ctrl.CssClass = "slaControl startMinute";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.MaxLength = 2;

            // The default "00" passes the two-digit minute pattern; a one-digit value such as "0"
            // would fail it.
            @__ctrl.Text = "00";

            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Cell wrapping the start-minute box with the same whitespace literals as the other input
        /// cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control692() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtThursFromMin3();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// First option of the start AM/PM list. With no Value set, a ListItem's Value falls back
        /// to its Text, so "AM" is both the label shown and the value posted. Selected true makes
        /// AM the default start period.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control695() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();

            @__ctrl.Text = "AM";

            @__ctrl.Selected = true;

            return @__ctrl;
        }
        
        /// <summary>
        /// Second start option, "PM", left unselected so the start time defaults to the morning.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control696() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();

            @__ctrl.Text = "PM";

            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Fills the start AM/PM list: AM first, then PM. Add order sets the left-to-right order of
        /// the radio buttons, and since only AM is marked selected the list begins with AM chosen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control694(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {

            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control695();

            @__ctrl.Add(__ctrl1);

            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control696();

            @__ctrl.Add(@__ctrl2);

        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Start AM/PM radio list for row three. It is stored in rblThursAmPm3a, skinned, disabled
        /// and laid out horizontally with 3-pixel cell spacing before its Items collection is
        /// handed to __BuildControl__control694, so the options are added after the layout
        /// settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblThursAmPm3a() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblThursAmPm3a = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            @__ctrl.ID = "rblThursAmPm3a";

            @__ctrl.CssClass = "slaControl startAMPM";

            @__ctrl.Enabled = false;

            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;

            @__ctrl.CellSpacing = 3;

            // The cast to ListControl only reaches the Items collection; the items land in the
            // same collection the list renders from.
            this.__BuildControl__control694(((global::System.Web.UI.WebControls.ListControl)(@__ctrl)).Items);

            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Start AM/PM cell with a fixed 85px width and 10px right padding, written as a raw style
        /// attribute rather than a property; the end AM/PM cell in __BuildControl__control701 uses
        /// 5px padding instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control693() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            System.Web.UI.WebControls.RadioButtonList @__ctrl1 = this.__BuildControlrblThursAmPm3a();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// End-hour box of row three. The default "4" is a single digit, which the hour pattern
        /// ^(1[0-2]|[1-9])$ accepts; paired with the end list's PM default it gives an end time of
        /// 4:00 PM.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtThursToHour3() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThursToHour3 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            @__ctrl.ID = "txtThursToHour3";

            @__ctrl.Enabled = false;

            @__ctrl.CssClass = "slaControl endHour";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);

            // Two characters are enough for the largest valid hour, "12".
            @__ctrl.MaxLength = 2;

            @__ctrl.Text = "4";

            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Cell wrapping the end-hour box, laid out like the start-hour cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control697() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtThursToHour3();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Second colon label, between end hour and end minute, set up the same way as
        /// __BuildControl__control691.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control699() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            @__ctrl.Text = ":";

            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Cell holding the end-time colon, with no whitespace literals around it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control698() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control699();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(__ctrl1);

            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// End-minute box of row three, defaulting to "00". Only its ID, field and the "endMinute"
        /// class differ from the start-minute box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtThursToMin3() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThursToMin3 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            @__ctrl.ID = "txtThursToMin3";

            @__ctrl.Enabled = false;

            @__ctrl.CssClass = "slaControl endMinute";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.MaxLength = 2;

            @__ctrl.Text = "00";

            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Cell wrapping the end-minute box with the usual whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control700() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtThursToMin3();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// First end option, "AM", left unselected so the end period defaults to PM.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control703() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();

            @__ctrl.Text = "AM";

            return @__ctrl;
        }
        
        /// <summary>
        /// Second end option, "PM", selected: the reverse of the start list, where AM is the
        /// selected item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control704() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();

            @__ctrl.Text = "PM";

            @__ctrl.Selected = true;

            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Fills the end AM/PM list in the same AM-then-PM order as the start list, so each option
        /// sits in the same position in both lists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control702(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {

            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control703();

            @__ctrl.Add(__ctrl1);

            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control704();

            @__ctrl.Add(@__ctrl2);

        }
        
        #pragma warning restore 1998

        /// <summary>
        /// End AM/PM radio list of row three, configured like rblThursAmPm3a but with the class
        /// "endAMPM" and the items from __BuildControl__control702, so PM is the initial choice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblThursAmPm3b() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblThursAmPm3b = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            @__ctrl.ID = "rblThursAmPm3b";

            @__ctrl.CssClass = "slaControl endAMPM";

            @__ctrl.Enabled = false;

            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;

            @__ctrl.CellSpacing = 3;

            this.__BuildControl__control702(((global::System.Web.UI.WebControls.ListControl)(@__ctrl)).Items);

            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// End AM/PM cell, 85px wide with 5px right padding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control701() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            System.Web.UI.WebControls.RadioButtonList @__ctrl1 = this.__BuildControlrblThursAmPm3b();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Trash-can button for row three. data-row and data-day go through IAttributeAccessor, so
        /// they render verbatim as HTML attributes rather than as ImageButton properties; their
        /// values "3" and "Thursday" match the row ID businesshourthursday3. The "~/" in ImageUrl
        /// is resolved against the application root when the button renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlibtnThursRemoveTimeSlot2() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibtnThursRemoveTimeSlot2 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            @__ctrl.ID = "ibtnThursRemoveTimeSlot2";

            @__ctrl.CssClass = "removeSlaRow slaControl";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-row", "3");


            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-day", "Thursday");

            // Disabled like the inputs; a disabled image input is not submitted by the browser, so
            // clicking it causes no postback while it stays disabled.
            @__ctrl.Enabled = false;

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 35%;");

            @__ctrl.ImageUrl = "~/images/trashcan.png";

            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Cell wrapping the remove button with the usual whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control705() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            System.Web.UI.WebControls.ImageButton @__ctrl1 = this.__BuildControlibtnThursRemoveTimeSlot2();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Start-hour validator. The pattern ^(1[0-2]|[1-9])$ accepts 1 to 12 with no leading zero:
        /// "9" and "12" pass, while "0", "09" and "13" fail. A RegularExpressionValidator skips an
        /// empty input, so a blank hour passes this check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control707() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            // ControlToValidate is an ID looked up in the same naming container; renaming
            // txtThursFromHour3 without changing this string leaves the validator unable to find
            // its target, and the page raises an error.
            @__ctrl.ControlToValidate = "txtThursFromHour3";

            @__ctrl.ForeColor = System.Drawing.Color.Red;

            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";

            // Only a postback or client check for the "validateSLA" group runs this validator;
            // validation of other groups ignores it.
            @__ctrl.ValidationGroup = "validateSLA";

            // Dynamic display reserves no space on the page for the message until the check fails.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;

            // The message comes from the global resource file SMResources under
            // HourRangeWarningText, converted to a string with the current culture, and is looked
            // up each time the control is built.
            @__ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }
        
        /// <summary>
        /// Start-minute validator. The six alternatives together amount to [0-5][0-9]: "00" and
        /// "59" pass, while "5", "60" and "7a" fail. As with the hour check, an empty box is not
        /// tested.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control708() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            @__ctrl.ControlToValidate = "txtThursFromMin3";

            @__ctrl.ForeColor = System.Drawing.Color.Red;

            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";

            @__ctrl.ValidationGroup = "validateSLA";

            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;

            @__ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }
        
        /// <summary>
        /// End-hour validator, with the same pattern, group and message as
        /// __BuildControl__control707 but bound to txtThursToHour3; the default "4" passes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control709() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            @__ctrl.ControlToValidate = "txtThursToHour3";

            @__ctrl.ForeColor = System.Drawing.Color.Red;

            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";

            @__ctrl.ValidationGroup = "validateSLA";

            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;

            @__ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }
        
        /// <summary>
        /// End-minute validator, with the same two-digit rule as __BuildControl__control708, bound
        /// to txtThursToMin3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control710() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            @__ctrl.ControlToValidate = "txtThursToMin3";

            @__ctrl.ForeColor = System.Drawing.Color.Red;

            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";

            @__ctrl.ValidationGroup = "validateSLA";

            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;

            @__ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Last cell of row three, holding all four validators in start-hour, start-minute,
        /// end-hour, end-minute order, with whitespace literals between them. The validators are
        /// kept in no field, so page code can reach them only through this cell's Controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control706() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl1 = this.__BuildControl__control707();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl2 = this.__BuildControl__control708();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl3 = this.__BuildControl__control709();

            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl4 = this.__BuildControl__control710();

            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Fills the row's Cells in column order: the cell from __BuildControl__control688, then
        /// start hour, colon, start minute, start AM/PM, end hour, colon, end minute, end AM/PM,
        /// remove button and validators, eleven cells in all. Reordering these calls reorders the
        /// rendered columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control687(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control688();

            @__ctrl.Add(__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control689();

            @__ctrl.Add(__ctrl2);

            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control690();

            @__ctrl.Add(__ctrl3);

            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control692();

            @__ctrl.Add(__ctrl4);

            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control693();

            @__ctrl.Add(__ctrl5);

            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control697();

            @__ctrl.Add(__ctrl6);

            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control698();

            @__ctrl.Add(__ctrl7);

            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl8;
            __ctrl8 = this.__BuildControl__control700();

            @__ctrl.Add(__ctrl8);

            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl9;
            __ctrl9 = this.__BuildControl__control701();

            @__ctrl.Add(__ctrl9);

            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl10;
            __ctrl10 = this.__BuildControl__control705();

            @__ctrl.Add(__ctrl10);

            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl11;
            __ctrl11 = this.__BuildControl__control706();

            @__ctrl.Add(__ctrl11);

        }
        
        /// <summary>
        /// Builds row three itself. The row is stored in businesshourthursday3, tied to this page
        /// as its TemplateControl, and given the raw class attribute "hide slaThursdayRow", so it
        /// renders with the hide class until something changes it. Its cells are added only after
        /// the ID and class are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourthursday3() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshourthursday3 = @__ctrl;
            @__ctrl.TemplateControl = this;

            @__ctrl.ID = "businesshourthursday3";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hide slaThursdayRow");

            this.__BuildControl__control687(@__ctrl.Cells);

            return @__ctrl;
        }

        /// <summary>
        /// Hidden field for row four, stored in hdnRowValThurs4. Only the ID is set: no skin is
        /// applied and no Value is given, so it holds an empty string until a value is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValThurs4() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRowValThurs4 = @__ctrl;

            @__ctrl.ID = "hdnRowValThurs4";

            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Cell wrapping row four's hidden field with the usual whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control712() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            System.Web.UI.WebControls.HiddenField @__ctrl1 = this.__BuildControlhdnRowValThurs4();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Start-hour box of row four, set up like the row-three boxes apart from its ID and field.
        /// Its default "8" with AM selected in rblThursAmPm4a, and "4" in txtThursToHour4 with PM
        /// in rblThursAmPm4b, give a default span of 8:00 AM to 4:00 PM.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtThursFromHour4() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThursFromHour4 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            @__ctrl.ID = "txtThursFromHour4";

            @__ctrl.Enabled = false;

            @__ctrl.CssClass = "slaControl startHour";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.MaxLength = 2;

            @__ctrl.Text = "8";

            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Cell wrapping row four's start-hour box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control713() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtThursFromHour4();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Colon label between row four's start hour and minute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control715() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            @__ctrl.Text = ":";

            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Colon cell for row four's start time, with no whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control714() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control715();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(__ctrl1);

            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Start-minute box of row four, defaulting to "00" and configured like txtThursFromMin3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtThursFromMin4() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThursFromMin4 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            @__ctrl.ID = "txtThursFromMin4";

            @__ctrl.Enabled = false;

            @__ctrl.CssClass = "slaControl startMinute";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.MaxLength = 2;

            @__ctrl.Text = "00";

            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Cell wrapping row four's start-minute box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control716() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtThursFromMin4();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// "AM" option for row four's start list, selected so the start period defaults to morning.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control719() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();

            @__ctrl.Text = "AM";

            @__ctrl.Selected = true;

            return @__ctrl;
        }
        
        /// <summary>
        /// "PM" option for row four's start list, left unselected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control720() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();

            @__ctrl.Text = "PM";

            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Adds AM then PM to rblThursAmPm4a's items, leaving AM chosen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control718(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {

            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control719();

            @__ctrl.Add(__ctrl1);

            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control720();

            @__ctrl.Add(@__ctrl2);

        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Start AM/PM list of row four, with the same class, spacing and disabled state as
        /// rblThursAmPm3a; items are added after these settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblThursAmPm4a() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblThursAmPm4a = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            @__ctrl.ID = "rblThursAmPm4a";

            @__ctrl.CssClass = "slaControl startAMPM";

            @__ctrl.Enabled = false;

            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;

            @__ctrl.CellSpacing = 3;

            this.__BuildControl__control718(((global::System.Web.UI.WebControls.ListControl)(@__ctrl)).Items);

            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Start AM/PM cell for row four, 85px wide with 10px right padding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control717() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            System.Web.UI.WebControls.RadioButtonList @__ctrl1 = this.__BuildControlrblThursAmPm4a();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// End-hour box of row four, defaulting to "4" and limited to two characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtThursToHour4() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThursToHour4 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            @__ctrl.ID = "txtThursToHour4";

            @__ctrl.Enabled = false;

            @__ctrl.CssClass = "slaControl endHour";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.MaxLength = 2;

            @__ctrl.Text = "4";

            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Cell wrapping row four's end-hour box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control721() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtThursToHour4();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Colon label between row four's end hour and minute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control723() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            @__ctrl.Text = ":";

            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Colon cell for row four's end time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control722() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control723();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(__ctrl1);

            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// End-minute box of row four, defaulting to "00" with the "endMinute" role class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtThursToMin4() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThursToMin4 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            @__ctrl.ID = "txtThursToMin4";

            @__ctrl.Enabled = false;

            @__ctrl.CssClass = "slaControl endMinute";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.MaxLength = 2;

            @__ctrl.Text = "00";

            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Cell wrapping row four's end-minute box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control724() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtThursToMin4();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// "AM" option for row four's end list, left unselected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control727() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();

            @__ctrl.Text = "AM";

            return @__ctrl;
        }
        
        /// <summary>
        /// "PM" option for row four's end list, selected so the end period defaults to afternoon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control728() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();

            @__ctrl.Text = "PM";

            @__ctrl.Selected = true;

            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Adds AM then PM to rblThursAmPm4b's items, leaving PM chosen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control726(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {

            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control727();

            @__ctrl.Add(__ctrl1);

            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control728();

            @__ctrl.Add(@__ctrl2);

        }
        
        #pragma warning restore 1998

        /// <summary>
        /// End AM/PM list of row four, stored in rblThursAmPm4b and configured like rblThursAmPm3b;
        /// its options come from __BuildControl__control726 after the layout settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblThursAmPm4b() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblThursAmPm4b = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            @__ctrl.ID = "rblThursAmPm4b";

            @__ctrl.CssClass = "slaControl endAMPM";

            @__ctrl.Enabled = false;

            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;

            @__ctrl.CellSpacing = 3;

            this.__BuildControl__control726(((global::System.Web.UI.WebControls.ListControl)(@__ctrl)).Items);

            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
