#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// administration_sla_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class administration__sla_aspx : global::Administration_sla, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the validator that checks the "to" hour box of Tuesday row 2 against the 12-hour
        /// pattern. Like every builder here, it is marked DebuggerNonUserCode, so the debugger
        /// steps over it. Each call makes a new validator and overwrites the
        /// RegularExpressionValidator27 field, so it must be called once per page build.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator27() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            // The field is assigned before any property is set, so page code reaching
            // RegularExpressionValidator27 gets this same instance.
            this.RegularExpressionValidator27 = @__ctrl;
            // The skin is applied first so that the explicit values set below override any value
            // the skin supplies for the same property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator27";
            // ControlToValidate is an ID string that is resolved when validation runs, not an
            // object reference. If the txtTuesToHour2 box is renamed without changing this string,
            // validation fails.
            @__ctrl.ControlToValidate = "txtTuesToHour2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // Hour pattern trace: "1" through "9" match the single-digit branch, and "10", "11"
            // and "12" match 1[0-2]. "0", "08" and "13" fail. The default start hour "8" and end
            // hour "4" used elsewhere in this class both pass. A RegularExpressionValidator treats
            // an empty box as valid, so this pattern does not require a value.
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            // Only a postback or a Page.Validate call for the group "validateSLA" runs this check.
            // A button in another group, or in no group, skips it.
            @__ctrl.ValidationGroup = "validateSLA";
            // With Dynamic display the message takes up no layout space until the check fails.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // The text is read from the global resource file SMResources under
            // HourRangeWarningText, using the current culture at build time. Convert.ToString
            // returns an empty string if the lookup yields null.
            @__ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks the "to" minute box of Tuesday row 2 against the two-digit minute pattern. The
        /// skin and the group work as in the hour validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator28() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator28 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator28";
            @__ctrl.ControlToValidate = "txtTuesToMin2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // The alternation is equivalent to [0-5][0-9] and requires exactly two digits. "00",
            // "07" and "59" pass, while "5", "60" and "075" fail. That is why the minute boxes
            // default to "00", not "0".
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // It uses a different resource key from the hour validators, so hour and minute errors
            // show separate texts.
            @__ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the last cell of Tuesday row 2, holding four validators in the order 25, 26, 27,
        /// 28. They render in that order, so their messages appear in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control134() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These literals carry the line breaks and indentation between tags into the HTML.
            // They change only the whitespace of the output, not its layout logic.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl1;
            // Validators 25 and 26 are added before 27 and 28, following the order of the cell's
            // markup.
            __ctrl1 = this.__BuildControlRegularExpressionValidator25();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2;
            __ctrl2 = this.__BuildControlRegularExpressionValidator26();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl3;
            __ctrl3 = this.__BuildControlRegularExpressionValidator27();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4;
            __ctrl4 = this.__BuildControlRegularExpressionValidator28();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Cells collection of Tuesday row 2 with eleven td elements, left to right.
        /// Their order sets the column order, so it must stay parallel to the eleven-cell order of
        /// row 3 in __BuildControl__control135, or the columns of the two rows will not line up.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control117(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control118();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control119();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control120();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control121();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control122();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control126();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control127();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8;
            __ctrl8 = this.__BuildControl__control128();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9;
            __ctrl9 = this.__BuildControl__control129();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10;
            __ctrl10 = this.__BuildControl__control133();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11;
            __ctrl11 = this.__BuildControl__control134();
            // The validator cell is added last, so error text appears to the right of the row's
            // inputs and its remove button.
            @__ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Builds the tr for Tuesday row 2, stores it in businesshourtuesday2, and fills its cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourtuesday2() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshourtuesday2 = @__ctrl;
            @__ctrl.ID = "businesshourtuesday2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hide slaTuesdayRow");
            // The cells are built into the row's own Cells collection after the ID is set, so
            // their client IDs derive from a row that already has its ID.
            this.__BuildControl__control117(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field for Tuesday row 3. Only its ID is set, so it renders with an
        /// empty value until page code or client script sets one, and that value round-trips on
        /// postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValTues3() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRowValTues3 = @__ctrl;
            @__ctrl.ID = "hdnRowValTues3";
            return @__ctrl;
        }
        
        /// <summary>
        /// First column of row 3: a td that holds only the hidden field, wrapped in whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control136() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HiddenField __ctrl1;
            __ctrl1 = this.__BuildControlhdnRowValTues3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the disabled start-hour box of row 3, with the default "8". MaxLength 2 fits the
        /// longest hour that the hour pattern accepts, "12". Browsers do not post disabled inputs,
        /// so this box stays at its default on the server unless it is enabled before submission.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTuesFromHour3() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTuesFromHour3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTuesFromHour3";
            @__ctrl.Enabled = false;
            // All four time boxes in a row share the class slaControl and add a role class:
            // startHour, startMinute, endHour or endMinute. The same role names repeat in every
            // row.
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            // "8" is in the hour pattern's range 1–12. Together with the preset AM in
            // rblTuesAmPm3a, the row starts at 8:00 AM.
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control137() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtTuesFromHour3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the colon label placed between the start hour and the start minute of row 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel16() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label16 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label16";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// No whitespace literals are added here, so the colon label renders directly inside its
        /// td.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control138() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel16();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the disabled start-minute box of row 3, with the default "00". That default
        /// passes the two-digit minute pattern, whereas "0" would fail it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTuesFromMin3() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTuesFromMin3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTuesFromMin3";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control139() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtTuesFromMin3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM item of the start list. Selected is set to true, so AM is checked by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control142() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// PM item of the start list, left unselected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control143() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds AM and then PM, so AM is at index 0 and PM at index 1. No Value is set, so
        /// ListItem.Value falls back to the Text, and the posted values are "AM" and "PM".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control141(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control142();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control143();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the disabled AM/PM choice for the row 3 start time. It renders as two radio
        /// buttons side by side with 3 pixels of cell spacing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblTuesAmPm3a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblTuesAmPm3a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblTuesAmPm3a";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            // The items are added after the list is configured. Because the AM item is already
            // marked Selected when it is added, the list starts with AM chosen.
            this.__BuildControl__control141(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// The AM/PM cell gets a fixed 85px width and 10px of right padding, separating the start
        /// time from the end-time columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control140() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1;
            __ctrl1 = this.__BuildControlrblTuesAmPm3a();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the disabled end-hour box of row 3. The default "4", read with the preset PM in
        /// rblTuesAmPm3b, gives an end of 4:00 PM.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTuesToHour3() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTuesToHour3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTuesToHour3";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            // "4" lies within the hour pattern's range 1–12, so the default passes validation.
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control144() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtTuesToHour3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Colon label between the end hour and the end minute of row 3, built the same way as the
        /// start-side colon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel17() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label17 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label17";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// As with the start-side colon, the label is the only child of its td.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control145() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel17();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the disabled end-minute box of row 3, with the default "00".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTuesToMin3() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTuesToMin3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTuesToMin3";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control146() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtTuesToMin3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM item of the end list, left unselected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control149() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            return @__ctrl;
        }
        
        /// <summary>
        /// PM item of the end list. Selected is true, so the end time defaults to PM, the reverse
        /// of the start list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control150() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds AM and then PM, the same index order as the start list, so client code can use the
        /// same position for each meaning in both lists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control148(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control149();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control150();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the disabled AM/PM choice for the row 3 end time, with the class endAMPM in
        /// place of startAMPM and otherwise the same layout as the start list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblTuesAmPm3b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblTuesAmPm3b = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblTuesAmPm3b";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control148(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same 85px width as the start AM/PM cell, but with 5px of right padding before the
        /// remove-button column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control147() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1;
            __ctrl1 = this.__BuildControlrblTuesAmPm3b();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the disabled trash-can image button for row 3. Its data-row value "3" matches
        /// the number in businesshourtuesday3 and hdnRowValTues3, not the 2 in the button's own ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlibtnTuesRemoveTimeSlot2() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibtnTuesRemoveTimeSlot2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtnTuesRemoveTimeSlot2";
            @__ctrl.CssClass = "removeSlaRow slaControl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-row", "3");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-day", "Tuesday");
            @__ctrl.Enabled = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 35%;");
            // The leading ~ is resolved against the application root when the control renders.
            @__ctrl.ImageUrl = "~/images/trashcan.png";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control151() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = this.__BuildControlibtnTuesRemoveTimeSlot2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator for the row 3 start hour. It uses the same hour pattern, group and message as
        /// the row 2 hour validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator29() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator29 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator29";
            @__ctrl.ControlToValidate = "txtTuesFromHour3";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator for the row 3 start minute, using the two-digit minute pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator30() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator30 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator30";
            @__ctrl.ControlToValidate = "txtTuesFromMin3";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator for the row 3 end hour. The end hour is checked only for the range 1–12;
        /// nothing in this class compares it with the start time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator31() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator31 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator31";
            @__ctrl.ControlToValidate = "txtTuesToHour3";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator for the row 3 end minute, using the two-digit minute pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator32() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator32 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator32";
            @__ctrl.ControlToValidate = "txtTuesToMin3";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Last cell of row 3, holding validators 29 to 32 in the order start hour, start minute,
        /// end hour, end minute. Their messages show in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control152() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl1;
            __ctrl1 = this.__BuildControlRegularExpressionValidator29();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2;
            __ctrl2 = this.__BuildControlRegularExpressionValidator30();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl3;
            __ctrl3 = this.__BuildControlRegularExpressionValidator31();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4;
            __ctrl4 = this.__BuildControlRegularExpressionValidator32();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills row 3 with eleven cells in this column order: hidden field, start hour, colon,
        /// start minute, start AM/PM, end hour, colon, end minute, end AM/PM, remove button,
        /// validators. The count and order must match row 2's builder for the columns to align.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control135(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control136();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control137();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control138();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control139();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control140();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control144();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control145();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8;
            __ctrl8 = this.__BuildControl__control146();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9;
            __ctrl9 = this.__BuildControl__control147();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10;
            __ctrl10 = this.__BuildControl__control151();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11;
            __ctrl11 = this.__BuildControl__control152();
            @__ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Builds the tr for Tuesday row 3 and stores it in businesshourtuesday3. It carries the
        /// same classes as row 2, so both rows respond the same way to styling keyed to
        /// slaTuesdayRow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourtuesday3() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshourtuesday3 = @__ctrl;
            @__ctrl.ID = "businesshourtuesday3";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hide slaTuesdayRow");
            this.__BuildControl__control135(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field for Tuesday row 4. Only its ID is set, as with the row 3 field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValTues4() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRowValTues4 = @__ctrl;
            @__ctrl.ID = "hdnRowValTues4";
            return @__ctrl;
        }
        
        /// <summary>
        /// First column of row 4: a td that wraps the row 4 hidden field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control154() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HiddenField __ctrl1;
            __ctrl1 = this.__BuildControlhdnRowValTues4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the disabled start-hour box of row 4. It has the same default "8", the same
        /// class and the same MaxLength as row 3, so every row starts from identical defaults.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTuesFromHour4() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTuesFromHour4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTuesFromHour4";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the row 4 start-hour box in its own td, in the same place in the column order as
        /// in row 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control155() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtTuesFromHour4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Colon label between the start hour and the start minute of row 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel18() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label18 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label18";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// The label is the only child of its td, with no surrounding whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control156() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel18();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the disabled start-minute box of row 4, with the default "00", which satisfies
        /// the two-digit minute pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTuesFromMin4() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTuesFromMin4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTuesFromMin4";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
