/*
 * Builds the server-side controls for the closing cells of the third Sunday business-hours row and
 * the cells of the fourth row on the SLA administration page, as members of the page class. A row
 * holds a hidden field, start hour and minute text boxes split by a colon label, a start AM/PM
 * list, the same fields for the end time, a remove image button, and four regular-expression
 * validators. Builders nest: a row builder fills its cell collection, each cell builder wraps one
 * control or a group of validators between whitespace literals, and each control builder stores
 * the new control in the page field of the same name before returning it. Children render in the
 * order they are added. Every input and button starts disabled, and all validators share the
 * validateSLA group.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// administration__sla_aspx
    /// </summary>
    public partial class administration__sla_aspx : global::Administration_sla, global::System.Web.IHttpHandler {

        /// <summary>
        /// txtSunToMin3 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSunToMin3() {
            // Builds the end-minute text box of row 3; it is stored in the txtSunToMin3 field so
            // page code and RegularExpressionValidator132, which names it by ID, both reach the
            // same instance.
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // The field is set before any property, so the instance is already reachable through
            // the page field while it is being set up.
            this.txtSunToMin3 = @__ctrl;
            // The stylesheet skin goes on first, so the explicit values set on the following lines
            // override whatever the skin supplies for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            // This ID is the string the minute validator for this row uses in ControlToValidate;
            // renaming it without updating that validator breaks the link.
            @__ctrl.ID = "txtSunToMin3";
            // While a text box renders disabled, the browser leaves its value out of a form post,
            // so the default below is what the server keeps unless the box is enabled first.
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(20D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Two characters is exactly what the minute pattern needs: "00" through "59" pass,
            // while "5" or "600" cannot match.
            @__ctrl.MaxLength = 2;
            // Default end minute of row 3; "00" matches the two-digit minute rule, so the
            // untouched value validates.
            @__ctrl.Text = "00";
            return @__ctrl;
        }

        /// <summary>
        /// Wraps the row 3 end-minute box in a td cell; this is the eighth cell added to the row by
        /// __BuildControl__control585.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control596() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals before and after the control reproduce the indentation around it
            // in the rendered HTML; they carry no data.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            // The text box is built only when its cell is built, so the txtSunToMin3 field stays
            // null until this cell builder runs.
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSunToMin3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// First option of the row 3 end AM/PM list; it is not preselected, so PM below is the
        /// default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control599() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            return @__ctrl;
        }

        /// <summary>
        /// Second option of the row 3 end AM/PM list; Selected makes PM the default, so the
        /// untouched row ends at 4 PM style afternoon times.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control600() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }

        /// <summary>
        /// Fills the end AM/PM item collection with AM then PM; that order is the render order and
        /// the index order of the items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control598(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control599();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control600();
            @__ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// rblSunAmPm3b control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblSunAmPm3b() {
            // Builds the end AM/PM radio list for row 3 and stores it in rblSunAmPm3b before
            // configuring it.
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rblSunAmPm3b = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblSunAmPm3b";
            // The endAMPM class sits next to slaControl, matching the class pattern the other row
            // inputs use (startHour, endMinute and so on).
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.Enabled = false;
            // Horizontal repeat direction puts AM and PM side by side in one line, with
            // CellSpacing 3 between the rendered cells.
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            // Items are added after the list's own properties are set; this adds AM, then PM with
            // PM selected.
            this.__BuildControl__control598(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// Wraps the row 3 end AM/PM list in a fixed-width td (85px with 5px right padding); it
        /// becomes the ninth cell of row 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control597() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            // The cell's style attribute is set before any child is added, so it applies to the
            // cell itself rather than to the list.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            // Building the list here fills the rblSunAmPm3b field at the moment the cell is
            // created.
            global::System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblSunAmPm3b();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// ibtnSunRemoveTimeSlot2 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlibtnSunRemoveTimeSlot2() {
            // Builds the trash-can image button for row 3 and stores it in ibtnSunRemoveTimeSlot2.
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ibtnSunRemoveTimeSlot2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtnSunRemoveTimeSlot2";
            // The removeSlaRow class marks this button among the row controls; slaControl groups
            // it with the other inputs of the table.
            @__ctrl.CssClass = "removeSlaRow slaControl";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-row", "3");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-day", "Sunday");
            // The button starts disabled, like the inputs in the row, so a click posts nothing
            // while it stays disabled.
            @__ctrl.Enabled = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 35%;");
            // The "~/" prefix is resolved against the application root when the button renders, so
            // the image path does not depend on the page's folder.
            @__ctrl.ImageUrl = "~/images/trashcan.png";
            return @__ctrl;
        }

        /// <summary>
        /// Wraps the row 3 remove button in a td; it becomes the tenth cell of the row. Its
        /// data-row attribute is 3, following the table row number rather than the number at the
        /// end of the button's ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control601() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.ImageButton __ctrl1 = this.__BuildControlibtnSunRemoveTimeSlot2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// RegularExpressionValidator129 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator129() {
            // Builds the validator for the row 3 start hour and stores it in
            // RegularExpressionValidator129.
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator129 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator129";
            // ControlToValidate is matched by ID, so it must equal the ID given to the start-hour
            // text box of row 3.
            @__ctrl.ControlToValidate = "txtSunFromHour3";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            // Accepts only 1 to 12 with no leading zero: "8" and "12" pass, while "0", "08" and
            // "13" fail. An empty box is not checked by a regular-expression validator, so this
            // rule alone does not require a value.
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            // Only validation for the validateSLA group runs this check; controls or calls that
            // validate another group or no group skip it.
            @__ctrl.ValidationGroup = "validateSLA";
            // Dynamic display reserves no space in the layout until the check fails, so the four
            // validators in one cell do not push the row apart.
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // The message text comes from the SMResources global resource under
            // HourRangeWarningText and is turned into a string with the current culture.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// RegularExpressionValidator130 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator130() {
            // Builds the validator for the row 3 start minute and stores it in
            // RegularExpressionValidator130.
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator130 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator130";
            @__ctrl.ControlToValidate = "txtSunFromMin3";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            // Requires exactly two digits from 00 to 59: "00" and "45" pass, while "5", "60" and
            // "7a" fail. Empty input is not checked by this validator.
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // Uses the MinuteRangeWarningText resource, so both minute validators of a row show
            // the same message.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// RegularExpressionValidator131 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator131() {
            // Builds the validator for the row 3 end hour and stores it in
            // RegularExpressionValidator131, with the same 1 to 12 pattern as the start hour.
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator131 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator131";
            @__ctrl.ControlToValidate = "txtSunToHour3";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            // For example "4" passes and "16" fails; a 24-hour value must be entered as 1 to 12
            // together with the AM/PM list.
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// RegularExpressionValidator132 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator132() {
            // Builds the validator for the row 3 end minute, the text box built at the top, and
            // stores it in RegularExpressionValidator132.
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator132 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator132";
            @__ctrl.ControlToValidate = "txtSunToMin3";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            // Same 00 to 59 rule as the start minute; the default "00" set on txtSunToMin3 passes.
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Collects all four row 3 validators into one td, the eleventh and last cell of the row;
        /// their order here is start hour, start minute, end hour, end minute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control602() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals go between every validator so the markup keeps its line breaks;
            // with Dynamic display they do not take up space on their own.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl1 = this.__BuildControlRegularExpressionValidator129();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl2 = this.__BuildControlRegularExpressionValidator130();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl3 = this.__BuildControlRegularExpressionValidator131();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl4 = this.__BuildControlRegularExpressionValidator132();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Fills the row 3 cell collection with eleven cells in left-to-right order; the first
        /// seven come from __BuildControl__control586 through __BuildControl__control595, the last
        /// four from the cell builders here. Reordering these calls reorders the columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control585(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control586();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control587();
            @__ctrl.Add(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control588();
            @__ctrl.Add(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control589();
            @__ctrl.Add(__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl5 = this.__BuildControl__control590();
            @__ctrl.Add(__ctrl5);
            // The numbering jumps from control590 to control594 because the skipped numbers are
            // used inside those cells, not as cells of this row.
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl6 = this.__BuildControl__control594();
            @__ctrl.Add(__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl7 = this.__BuildControl__control595();
            @__ctrl.Add(__ctrl7);
            // From here on the cells are the row 3 end minute, end AM/PM list, remove button and
            // validators built above.
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl8 = this.__BuildControl__control596();
            @__ctrl.Add(__ctrl8);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl9 = this.__BuildControl__control597();
            @__ctrl.Add(__ctrl9);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl10 = this.__BuildControl__control601();
            @__ctrl.Add(__ctrl10);
            // The validator cell is added last, so validation messages render at the right end of
            // the row.
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl11 = this.__BuildControl__control602();
            @__ctrl.Add(__ctrl11);
        }

        /// <summary>
        /// businesshoursunday3 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshoursunday3() {
            // Builds the table row for the third Sunday time slot and stores it in
            // businesshoursunday3.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshoursunday3 = @__ctrl;
            // The row has a server ID so page code can find it; its cells are not reachable
            // through this row until the collection below is filled.
            @__ctrl.ID = "businesshoursunday3";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hide slaSundayRow");
            // Cells are added after the row's ID and class are set, which fills every row 3
            // control field in the process.
            this.__BuildControl__control585(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// hdnRowValSun4 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValSun4() {
            // Builds the hidden field for row 4 and stores it in hdnRowValSun4; it has no starting
            // value, so it posts an empty value until something sets it.
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnRowValSun4 = @__ctrl;
            @__ctrl.ID = "hdnRowValSun4";
            return @__ctrl;
        }

        /// <summary>
        /// Wraps the row 4 hidden field in its own td.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control604() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControlhdnRowValSun4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// txtSunFromHour4 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSunFromHour4() {
            // Builds the start-hour text box of row 4 and stores it in txtSunFromHour4.
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSunFromHour4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSunFromHour4";
            @__ctrl.Enabled = false;
            // The startHour class sets this box apart from the endHour box of the same row while
            // slaControl groups both.
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(20D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Two characters fit every hour the validator allows, "1" through "12".
            @__ctrl.MaxLength = 2;
            // Default start hour of row 4 is 8; with the AM default on the start list this gives
            // 8:00 AM.
            @__ctrl.Text = "8";
            return @__ctrl;
        }

        /// <summary>
        /// Wraps the row 4 start-hour text box in a td.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control605() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSunFromHour4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Label68 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel68() {
            // Builds the colon label between start hour and start minute of row 4 and stores it in
            // Label68.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label68 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label68";
            // The label only shows the separator; it takes no input and is not validated.
            @__ctrl.Text = ":";
            return @__ctrl;
        }

        /// <summary>
        /// Wraps the colon label in a td without whitespace literals, so the cell holds only the
        /// label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control606() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Here the label is built before the parser accessor is taken, unlike the other cells;
            // the child order in the cell is the same either way.
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel68();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// txtSunFromMin4 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSunFromMin4() {
            // Builds the start-minute text box of row 4 and stores it in txtSunFromMin4.
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSunFromMin4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSunFromMin4";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(20D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            // Default start minute "00" meets the two-digit minute rule.
            @__ctrl.Text = "00";
            return @__ctrl;
        }

        /// <summary>
        /// Wraps the row 4 start-minute text box in a td.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control607() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSunFromMin4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// AM option of the row 4 start list; it is preselected, so the default start time reads as
        /// morning.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control610() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }

        /// <summary>
        /// PM option of the row 4 start list, not preselected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control611() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }

        /// <summary>
        /// Adds AM then PM to the start list of row 4; the start list defaults to AM while the end
        /// list defaults to PM.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control609(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control610();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control611();
            @__ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// rblSunAmPm4a control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblSunAmPm4a() {
            // Builds the start AM/PM radio list for row 4 and stores it in rblSunAmPm4a.
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rblSunAmPm4a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblSunAmPm4a";
            // The startAMPM class separates this list from the endAMPM list of the same row.
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            // Items go in last: AM selected, then PM.
            this.__BuildControl__control609(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// Wraps the row 4 start list in an 85px td with 10px right padding, wider on the right
        /// than the 5px used for the end list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control608() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblSunAmPm4a();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// txtSunToHour4 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSunToHour4() {
            // Builds the end-hour text box of row 4 and stores it in txtSunToHour4.
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSunToHour4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSunToHour4";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(20D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            // Default end hour 4, combined with the PM default on the end list, gives 4:00 PM;
            // with the start defaults the slot reads 8:00 AM to 4:00 PM.
            @__ctrl.Text = "4";
            return @__ctrl;
        }

        /// <summary>
        /// Wraps the row 4 end-hour text box in a td.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control612() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSunToHour4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Label69 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel69() {
            // Builds the colon label between end hour and end minute of row 4 and stores it in
            // Label69.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label69 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label69";
            @__ctrl.Text = ":";
            return @__ctrl;
        }

        /// <summary>
        /// Wraps the second colon label in a td with no whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control613() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel69();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// txtSunToMin4 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSunToMin4() {
            // Builds the end-minute text box of row 4 and stores it in txtSunToMin4, the control
            // RegularExpressionValidator136 checks.
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSunToMin4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSunToMin4";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(20D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            // Default end minute "00" passes the minute validator.
            @__ctrl.Text = "00";
            return @__ctrl;
        }

        /// <summary>
        /// Wraps the row 4 end-minute text box in a td.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control614() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSunToMin4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// AM option of the row 4 end list, not preselected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control617() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            return @__ctrl;
        }

        /// <summary>
        /// PM option of the row 4 end list; Selected makes PM the default end half of the day.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control618() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }

        /// <summary>
        /// Adds AM then PM to the row 4 end list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control616(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control617();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control618();
            @__ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// rblSunAmPm4b control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblSunAmPm4b() {
            // Builds the end AM/PM radio list for row 4 and stores it in rblSunAmPm4b, set up like
            // the row 3 end list.
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rblSunAmPm4b = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblSunAmPm4b";
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            // Items go in last: AM, then PM selected.
            this.__BuildControl__control616(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// Wraps the row 4 end list in an 85px td with 5px right padding, the same as the row 3 end
        /// list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control615() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblSunAmPm4b();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// ibtnSunRemoveTimeSlot3 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlibtnSunRemoveTimeSlot3() {
            // Builds the trash-can button for row 4 and stores it in ibtnSunRemoveTimeSlot3.
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ibtnSunRemoveTimeSlot3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtnSunRemoveTimeSlot3";
            // Same classes as the row 3 remove button; the data-row attribute below is what tells
            // the two apart in the HTML.
            @__ctrl.CssClass = "removeSlaRow slaControl";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-row", "4");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-day", "Sunday");
            // Starts disabled, like every other input of the row.
            @__ctrl.Enabled = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 35%;");
            @__ctrl.ImageUrl = "~/images/trashcan.png";
            return @__ctrl;
        }

        /// <summary>
        /// Wraps the row 4 remove button in a td.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control619() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.ImageButton __ctrl1 = this.__BuildControlibtnSunRemoveTimeSlot3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// RegularExpressionValidator133 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator133() {
            // Builds the row 4 start-hour validator and stores it in
            // RegularExpressionValidator133; it uses the same 1 to 12 rule as row 3.
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator133 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator133";
            @__ctrl.ControlToValidate = "txtSunFromHour4";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            // With the default "8" this check passes; "08" would fail because a leading zero is
            // not allowed.
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// RegularExpressionValidator134 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator134() {
            // Builds the row 4 start-minute validator and stores it in
            // RegularExpressionValidator134.
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator134 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator134";
            @__ctrl.ControlToValidate = "txtSunFromMin4";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            // Accepts 00 to 59 only as two digits; "30" passes and "3" fails.
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// RegularExpressionValidator135 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator135() {
            // Builds the row 4 end-hour validator and stores it in RegularExpressionValidator135.
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator135 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator135";
            @__ctrl.ControlToValidate = "txtSunToHour4";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            // The default "4" passes; "0" and "13" fail.
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// RegularExpressionValidator136 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator136() {
            // Builds the row 4 end-minute validator and stores it in
            // RegularExpressionValidator136.
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator136 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator136";
            @__ctrl.ControlToValidate = "txtSunToMin4";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            // Same 00 to 59 rule as the other minute validators; the box's MaxLength of 2 keeps
            // longer input from being typed.
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // The message text comes from the MinuteRangeWarningText resource, which all minute
            // validators in both rows share.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
