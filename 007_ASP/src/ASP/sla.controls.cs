/*
 * Builds the server controls for part of the SLA business-hours table: the end of Wednesday row 4,
 * all of Wednesday row 5 and the first cells of the Thursday row. Each row method creates an
 * HtmlTableRow, stores it in a page field and fills its cells through a helper that appends them
 * in column order. Each cell method creates a td and adds its children through IParserAccessor,
 * with whitespace literals between them. Each child method creates one control, stores it in its
 * page field, applies the page skin and then sets its properties. Validators find their text boxes
 * by ID string, so an ID set here and the matching ControlToValidate value must change together.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    /// <summary>
    /// Control tree of the SLA page: Wednesday rows 4 and 5 and the start of the Thursday row.
    /// </summary>
    public partial class administration__sla_aspx : global::Administration_sla, System.Web.IHttpHandler
    {
        /// <summary>
        /// Last cell appended to row 4. The four validators are added as from-hour, from-minute,
        /// to-hour, to-minute, and each has a whitespace literal in front of it. AddParsedSubObject
        /// appends to the cell's Controls, so the order of these calls is the render order.
        /// </summary>
        private HtmlTableCell __BuildControl__control260()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            // The literals only carry the markup's line breaks and indentation into the output.
            // Removing them changes whitespace between inline controls, not behaviour.
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            RegularExpressionValidator fromHourValidator = __BuildControlRegularExpressionValidator53();
            parser.AddParsedSubObject(fromHourValidator);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            RegularExpressionValidator fromMinuteValidator = __BuildControlRegularExpressionValidator54();
            parser.AddParsedSubObject(fromMinuteValidator);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            RegularExpressionValidator toHourValidator = __BuildControlRegularExpressionValidator55();
            parser.AddParsedSubObject(toHourValidator);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            RegularExpressionValidator toMinuteValidator = __BuildControlRegularExpressionValidator56();
            parser.AddParsedSubObject(toMinuteValidator);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// Fills row 4 with eleven cells. The order of the Add calls is the column order, and the
        /// validator cell from __BuildControl__control260 must stay last, as it does in row 5.
        /// </summary>
        private void __BuildControl__control243(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control244());
            cells.Add(__BuildControl__control245());
            cells.Add(__BuildControl__control246());
            cells.Add(__BuildControl__control247());
            cells.Add(__BuildControl__control248());
            cells.Add(__BuildControl__control252());
            cells.Add(__BuildControl__control253());
            cells.Add(__BuildControl__control254());
            cells.Add(__BuildControl__control255());
            cells.Add(__BuildControl__control259());
            cells.Add(__BuildControl__control260());
        }

        private HtmlTableRow __BuildControlbusinesshourwednesday4()
        {
            // The page field is assigned before any property is set, so page code can reach the
            // row through businesshourwednesday4 once this method has run.
            HtmlTableRow row = new HtmlTableRow();
            businesshourwednesday4 = row;
            row.ID = "businesshourwednesday4";
            // Row 5 carries this same class list, so anything that selects Wednesday rows by the
            // slaWednesdayRow class matches both rows.
            row.Attributes["class"] = "hide slaWednesdayRow";
            __BuildControl__control243(row.Cells);
            return row;
        }

        /// <summary>
        /// No Value is set here, so the hidden field posts an empty string until server or client
        /// code fills it.
        /// </summary>
        private HiddenField __BuildControlhdnRowValWed5()
        {
            HiddenField hidden = new HiddenField();
            hdnRowValWed5 = hidden;
            hidden.ID = "hdnRowValWed5";
            return hidden;
        }

        /// <summary>
        /// First cell of row 5. It holds only the hidden field, matching the eleven-column layout
        /// of row 4.
        /// </summary>
        private HtmlTableCell __BuildControl__control262()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            HiddenField hidden = __BuildControlhdnRowValWed5();
            parser.AddParsedSubObject(hidden);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        private TextBox __BuildControltxtWedFromHour5()
        {
            TextBox textBox = new TextBox();
            txtWedFromHour5 = textBox;
            // The skin is applied before the explicit settings below, so ID, Enabled, CssClass,
            // Width, MaxLength and Text override any skin value for the same property.
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtWedFromHour5";
            // Browsers do not submit disabled inputs, so on postback the server keeps the earlier
            // Text unless client code enables the box before the form is sent.
            textBox.Enabled = false;
            textBox.CssClass = "slaControl startHour";
            textBox.Width = Unit.Pixel(20);
            // Two characters is also the most that either hour or minute validation pattern
            // accepts.
            textBox.MaxLength = 2;
            // The default "8" matches the hour pattern ^(1[0-2]|[1-9])$ through its single-digit
            // branch. Together with the AM default below it forms the start time 8:00 AM.
            textBox.Text = "8";
            return textBox;
        }

        private HtmlTableCell __BuildControl__control263()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            TextBox textBox = __BuildControltxtWedFromHour5();
            parser.AddParsedSubObject(textBox);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        private Label __BuildControlLabel30()
        {
            Label label = new Label();
            Label30 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label30";
            label.Text = ":";
            return label;
        }

        /// <summary>
        /// This cell gets no whitespace literals, so the colon label is the td's only child and
        /// sits flush between the hour and minute boxes.
        /// </summary>
        private HtmlTableCell __BuildControl__control264()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            Label label = __BuildControlLabel30();
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(label);
            return cell;
        }

        private TextBox __BuildControltxtWedFromMin5()
        {
            TextBox textBox = new TextBox();
            txtWedFromMin5 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtWedFromMin5";
            textBox.Enabled = false;
            // The startHour, startMinute, endHour and endMinute classes differ between the four
            // boxes while slaControl is shared. A class selector can therefore reach one field of
            // each row or all of the row's controls.
            textBox.CssClass = "slaControl startMinute";
            textBox.Width = Unit.Pixel(20);
            textBox.MaxLength = 2;
            // "00" passes the minute pattern, but "0" would fail, because every branch of that
            // pattern needs exactly two digits.
            textBox.Text = "00";
            return textBox;
        }

        private HtmlTableCell __BuildControl__control265()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            TextBox textBox = __BuildControltxtWedFromMin5();
            parser.AddParsedSubObject(textBox);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// AM is preselected for the start list, so a fresh row-5 start time reads 8:00 AM.
        /// </summary>
        private ListItem __BuildControl__control268()
        {
            ListItem item = new ListItem();
            item.Text = "AM";
            item.Selected = true;
            return item;
        }

        private ListItem __BuildControl__control269()
        {
            ListItem item = new ListItem();
            item.Text = "PM";
            return item;
        }

        /// <summary>
        /// The items are added as AM then PM, so AM is index 0 and PM is index 1. Code that reads
        /// SelectedIndex depends on this order.
        /// </summary>
        private void __BuildControl__control267(ListItemCollection items)
        {
            items.Add(__BuildControl__control268());
            items.Add(__BuildControl__control269());
        }

        /// <summary>
        /// Start-time AM/PM choice for row 5. The list starts disabled like the text boxes, and its
        /// items are added after the layout settings.
        /// </summary>
        private RadioButtonList __BuildControlrblWedAmPm5a()
        {
            RadioButtonList list = new RadioButtonList();
            rblWedAmPm5a = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "rblWedAmPm5a";
            list.CssClass = "slaControl startAMPM";
            list.Enabled = false;
            // With a horizontal layout and CellSpacing 3, the two radio buttons render side by
            // side inside a small table with 3 pixels between cells.
            list.RepeatDirection = RepeatDirection.Horizontal;
            list.CellSpacing = 3;
            __BuildControl__control267(list.Items);
            return list;
        }

        private HtmlTableCell __BuildControl__control266()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            // The fixed 85px width keeps the two radio buttons on one line. The start cell is
            // padded 10px on the right, while the end cell uses 5px.
            cell.Attributes["style"] = "width: 85px; padding-right: 10px;";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            RadioButtonList list = __BuildControlrblWedAmPm5a();
            parser.AddParsedSubObject(list);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        private TextBox __BuildControltxtWedToHour5()
        {
            TextBox textBox = new TextBox();
            txtWedToHour5 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtWedToHour5";
            textBox.Enabled = false;
            textBox.CssClass = "slaControl endHour";
            textBox.Width = Unit.Pixel(20);
            textBox.MaxLength = 2;
            // The end hour defaults to "4". Paired with PM, preselected in
            // __BuildControl__control276, the default slot runs from 8:00 AM to 4:00 PM.
            textBox.Text = "4";
            return textBox;
        }

        private HtmlTableCell __BuildControl__control270()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            TextBox textBox = __BuildControltxtWedToHour5();
            parser.AddParsedSubObject(textBox);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        private Label __BuildControlLabel31()
        {
            Label label = new Label();
            Label31 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label31";
            label.Text = ":";
            return label;
        }

        private HtmlTableCell __BuildControl__control271()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            Label label = __BuildControlLabel31();
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(label);
            return cell;
        }

        private TextBox __BuildControltxtWedToMin5()
        {
            TextBox textBox = new TextBox();
            txtWedToMin5 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtWedToMin5";
            textBox.Enabled = false;
            textBox.CssClass = "slaControl endMinute";
            textBox.Width = Unit.Pixel(20);
            textBox.MaxLength = 2;
            textBox.Text = "00";
            return textBox;
        }

        private HtmlTableCell __BuildControl__control272()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            TextBox textBox = __BuildControltxtWedToMin5();
            parser.AddParsedSubObject(textBox);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        private ListItem __BuildControl__control275()
        {
            ListItem item = new ListItem();
            item.Text = "AM";
            return item;
        }

        /// <summary>
        /// Unlike the start list, the end list preselects PM and leaves AM unselected.
        /// </summary>
        private ListItem __BuildControl__control276()
        {
            ListItem item = new ListItem();
            item.Text = "PM";
            item.Selected = true;
            return item;
        }

        private void __BuildControl__control274(ListItemCollection items)
        {
            items.Add(__BuildControl__control275());
            items.Add(__BuildControl__control276());
        }

        private RadioButtonList __BuildControlrblWedAmPm5b()
        {
            RadioButtonList list = new RadioButtonList();
            rblWedAmPm5b = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "rblWedAmPm5b";
            list.CssClass = "slaControl endAMPM";
            list.Enabled = false;
            list.RepeatDirection = RepeatDirection.Horizontal;
            list.CellSpacing = 3;
            __BuildControl__control274(list.Items);
            return list;
        }

        private HtmlTableCell __BuildControl__control273()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "width: 85px; padding-right: 5px;";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            RadioButtonList list = __BuildControlrblWedAmPm5b();
            parser.AddParsedSubObject(list);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// Trash-can button for row 5. The ID ends in 4 but data-row is "5", so anything that
        /// locates the row uses the data attributes, not the ID. Keep both as they are when
        /// renumbering rows.
        /// </summary>
        private ImageButton __BuildControlibtnWedRemoveTimeSlot4()
        {
            ImageButton button = new ImageButton();
            ibtnWedRemoveTimeSlot4 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "ibtnWedRemoveTimeSlot4";
            // removeSlaRow and slaControl are set in one CssClass string, so the button can be
            // matched either as a remove control or together with the row's other SLA controls.
            button.CssClass = "removeSlaRow slaControl";
            button.Attributes["data-row"] = "5";
            button.Attributes["data-day"] = "Wednesday";
            // The button starts disabled like the rest of the row. A disabled ImageButton does not
            // post back when clicked.
            button.Enabled = false;
            button.Attributes["style"] = "padding-left: 35%;";
            // The ~ prefix is resolved against the application root when the button renders, so
            // the image path does not depend on the page's folder.
            button.ImageUrl = "~/images/trashcan.png";
            return button;
        }

        private HtmlTableCell __BuildControl__control277()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            ImageButton button = __BuildControlibtnWedRemoveTimeSlot4();
            parser.AddParsedSubObject(button);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// Checks txtWedFromHour5. The hour pattern accepts 1 through 9 or 10 through 12: "12"
        /// matches, "13" fails, "0" fails, and "08" fails because a leading zero fits neither
        /// branch.
        /// </summary>
        private RegularExpressionValidator __BuildControlRegularExpressionValidator57()
        {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            RegularExpressionValidator57 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "RegularExpressionValidator57";
            // ControlToValidate is resolved by ID within the same naming container when the
            // validator is checked. Renaming txtWedFromHour5 without updating this string makes
            // the lookup fail.
            validator.ControlToValidate = "txtWedFromHour5";
            validator.ForeColor = Color.Red;
            validator.ValidationExpression = "^(1[0-2]|[1-9])$";
            // All validators here share the validateSLA group, so they run only when a control or
            // Validate call uses that same group.
            validator.ValidationGroup = "validateSLA";
            // With Dynamic display, the message takes up layout space only while validation fails,
            // so the four validators in one cell do not leave gaps when valid.
            validator.Display = ValidatorDisplay.Dynamic;
            // The message is read from the SMResources global resources each time the control tree
            // is built, so it follows the culture of the current request.
            validator.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), CultureInfo.CurrentCulture);
            return validator;
        }

        private RegularExpressionValidator __BuildControlRegularExpressionValidator58()
        {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            RegularExpressionValidator58 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "RegularExpressionValidator58";
            validator.ControlToValidate = "txtWedFromMin5";
            validator.ForeColor = Color.Red;
            // Minute pattern: a tens digit from 0 to 5 followed by any digit, written as six
            // alternatives. "05" and "59" match, while "5" and "60" fail.
            validator.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            validator.ValidationGroup = "validateSLA";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), CultureInfo.CurrentCulture);
            return validator;
        }

        private RegularExpressionValidator __BuildControlRegularExpressionValidator59()
        {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            RegularExpressionValidator59 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "RegularExpressionValidator59";
            validator.ControlToValidate = "txtWedToHour5";
            validator.ForeColor = Color.Red;
            // Uses the same hour rule as the start hour, so "4", the end-hour default, is valid.
            validator.ValidationExpression = "^(1[0-2]|[1-9])$";
            validator.ValidationGroup = "validateSLA";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), CultureInfo.CurrentCulture);
            return validator;
        }

        private RegularExpressionValidator __BuildControlRegularExpressionValidator60()
        {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            RegularExpressionValidator60 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "RegularExpressionValidator60";
            validator.ControlToValidate = "txtWedToMin5";
            validator.ForeColor = Color.Red;
            validator.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            validator.ValidationGroup = "validateSLA";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), CultureInfo.CurrentCulture);
            return validator;
        }

        /// <summary>
        /// Validator cell for row 5, built the same way as the one for row 4. It checks
        /// txtWedFromHour5, txtWedFromMin5, txtWedToHour5 and txtWedToMin5 in that order.
        /// </summary>
        private HtmlTableCell __BuildControl__control278()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            RegularExpressionValidator fromHourValidator = __BuildControlRegularExpressionValidator57();
            parser.AddParsedSubObject(fromHourValidator);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            RegularExpressionValidator fromMinuteValidator = __BuildControlRegularExpressionValidator58();
            parser.AddParsedSubObject(fromMinuteValidator);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            RegularExpressionValidator toHourValidator = __BuildControlRegularExpressionValidator59();
            parser.AddParsedSubObject(toHourValidator);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            RegularExpressionValidator toMinuteValidator = __BuildControlRegularExpressionValidator60();
            parser.AddParsedSubObject(toMinuteValidator);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// Row 5 columns in order: hidden field, start hour, colon, start minute, start AM/PM, end
        /// hour, colon, end minute, end AM/PM, remove button, validators. That gives eleven cells,
        /// the same count as row 4.
        /// </summary>
        private void __BuildControl__control261(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control262());
            cells.Add(__BuildControl__control263());
            cells.Add(__BuildControl__control264());
            cells.Add(__BuildControl__control265());
            cells.Add(__BuildControl__control266());
            cells.Add(__BuildControl__control270());
            cells.Add(__BuildControl__control271());
            cells.Add(__BuildControl__control272());
            cells.Add(__BuildControl__control273());
            cells.Add(__BuildControl__control277());
            cells.Add(__BuildControl__control278());
        }

        private HtmlTableRow __BuildControlbusinesshourwednesday5()
        {
            HtmlTableRow row = new HtmlTableRow();
            // Assigned before ID and cells are set, as in row 4, so page code reaches this row
            // through businesshourwednesday5.
            businesshourwednesday5 = row;
            row.ID = "businesshourwednesday5";
            row.Attributes["class"] = "hide slaWednesdayRow";
            __BuildControl__control261(row.Cells);
            return row;
        }

        /// <summary>
        /// Checkbox that opens the Thursday row. It gets no AutoPostBack setting, and its label
        /// text comes from the ThursdayText resource for the current culture.
        /// </summary>
        private CheckBox __BuildControlcbxThursdayEnabled()
        {
            CheckBox checkBox = new CheckBox();
            cbxThursdayEnabled = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "cbxThursdayEnabled";
            // The Thursday time controls below start disabled, and this checkbox carries the
            // cbEnableDisable class rather than a server handler.
            checkBox.CssClass = "cbEnableDisable";
            checkBox.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "ThursdayText"), CultureInfo.CurrentCulture);
            return checkBox;
        }

        private HtmlTableCell __BuildControl__control280()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            // The 30px right padding sets the day-name column apart from the first time box.
            cell.Attributes["style"] = "padding-right:30px;";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            CheckBox checkBox = __BuildControlcbxThursdayEnabled();
            parser.AddParsedSubObject(checkBox);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// Thursday slot 1 uses the same defaults, width, length limit and class names as the
        /// Wednesday boxes, so the same hour and minute rules apply to it.
        /// </summary>
        private TextBox __BuildControltxtThursFromHour1()
        {
            TextBox textBox = new TextBox();
            txtThursFromHour1 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtThursFromHour1";
            textBox.Enabled = false;
            textBox.CssClass = "slaControl startHour";
            textBox.Width = Unit.Pixel(20);
            textBox.MaxLength = 2;
            // The default "8" again passes the hour pattern, giving the same 8 o'clock start as
            // the Wednesday rows.
            textBox.Text = "8";
            return textBox;
        }

        private HtmlTableCell __BuildControl__control281()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            TextBox textBox = __BuildControltxtThursFromHour1();
            parser.AddParsedSubObject(textBox);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        private Label __BuildControlLabel32()
        {
            Label label = new Label();
            Label32 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label32";
            label.Text = ":";
            return label;
        }

        /// <summary>
        /// The colon cell for Thursday has no whitespace literals either, matching the Wednesday
        /// colon cells.
        /// </summary>
        private HtmlTableCell __BuildControl__control282()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            Label label = __BuildControlLabel32();
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(label);
            return cell;
        }

        private TextBox __BuildControltxtThursFromMin1()
        {
            TextBox textBox = new TextBox();
            txtThursFromMin1 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtThursFromMin1";
            textBox.Enabled = false;
            textBox.CssClass = "slaControl startMinute";
            textBox.Width = Unit.Pixel(20);
            textBox.MaxLength = 2;
            // "00" keeps the two-digit form that the minute pattern requires.
            textBox.Text = "00";
            return textBox;
        }

        private HtmlTableCell __BuildControl__control283()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            TextBox textBox = __BuildControltxtThursFromMin1();
            parser.AddParsedSubObject(textBox);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// AM is preselected for the Thursday start time, mirroring the Wednesday start lists.
        /// </summary>
        private ListItem __BuildControl__control286()
        {
            ListItem item = new ListItem();
            item.Text = "AM";
            item.Selected = true;
            return item;
        }

        private ListItem __BuildControl__control287()
        {
            ListItem item = new ListItem();
            item.Text = "PM";
            return item;
        }

        /// <summary>
        /// Adds AM at index 0 and PM at index 1, the same order as the Wednesday lists.
        /// </summary>
        private void __BuildControl__control285(ListItemCollection items)
        {
            items.Add(__BuildControl__control286());
            items.Add(__BuildControl__control287());
        }
    }
}
