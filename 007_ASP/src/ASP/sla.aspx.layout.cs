/*
 * Builds, in code, part of a time-slot table for Monday on an SLA administration page: cells for
 * row 3 and the full set of cells for row 4. Each leaf builder creates one control, stores it in
 * the page field of the same name, applies the theme skin, sets its properties and returns it.
 * Cell builders wrap those controls in table cells, adding literal whitespace around them, and
 * collection builders add cells or list items in column order. Each slot pairs hour and minute
 * text boxes and AM/PM lists with four regex validators in the shared "validateSLA" group.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class administration__sla_aspx : global::Administration_sla, System.Web.IHttpHandler
    {
        /// <summary>
        /// Whitespace emitted as literal text before each control in a cell, so the rendered HTML
        /// keeps its line breaks and indentation; it has no effect on the form's values.
        /// </summary>
        private const string CellIndent = "\r\n                    ";
        /// <summary>
        /// Whitespace emitted after the last control in a cell, one indent level shallower than
        /// CellIndent, so the closing td tag lines up with its opening tag.
        /// </summary>
        private const string CellClose = "\r\n                ";
        /// <summary>
        /// Accepts 1 to 12 with no leading zero: "8" and "12" match, while "08", "0" and "13" do
        /// not. Together with MaxLength 2 on the hour boxes, this caps input at two characters.
        /// </summary>
        private const string HourExpression = "^(1[0-2]|[1-9])$";
        /// <summary>
        /// Accepts exactly two digits from 00 to 59: "05" and "59" match, while "5" and "60" do
        /// not, so single-digit minutes need a leading zero.
        /// </summary>
        private const string MinuteExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";

        /// <summary>
        /// Second choice of the row 3 end AM/PM list. It starts selected, so the slot end defaults
        /// to PM. With only Text set, ListItem.Value falls back to the text, so the posted value is
        /// "PM".
        /// </summary>
        private ListItem __BuildControl__control60()
        {
            ListItem item = new ListItem();
            item.Text = "PM";
            item.Selected = true;
            return item;
        }

        /// <summary>
        /// The order of these two Add calls fixes the order of the rendered radio buttons: the
        /// control59 item comes before PM.
        /// </summary>
        private void __BuildControl__control58(ListItemCollection items)
        {
            items.Add(__BuildControl__control59());
            items.Add(__BuildControl__control60());
        }

        /// <summary>
        /// Builds the end-of-slot AM/PM list for row 3. The field is assigned before configuration,
        /// so page code sees the same instance that goes into the cell.
        /// </summary>
        private RadioButtonList __BuildControlrblMonAmPm3b()
        {
            RadioButtonList list = new RadioButtonList();
            rblMonAmPm3b = list;
            // The skin is applied before the explicit properties, so the values set below override
            // any the theme's stylesheet skin supplies.
            list.ApplyStyleSheetSkin(this);
            list.ID = "rblMonAmPm3b";
            // Renders disabled, like the other inputs of a slot built here, so the list starts out
            // unusable as rendered.
            list.Enabled = false;
            list.CssClass = "slaControl endAMPM";
            list.RepeatDirection = RepeatDirection.Horizontal;
            list.CellSpacing = 3;
            __BuildControl__control58(list.Items);
            return list;
        }

        /// <summary>
        /// Table cell for the row 3 end AM/PM list. The fixed 85px width with 5px right padding
        /// keeps the two horizontal radio buttons in one column.
        /// </summary>
        private HtmlTableCell __BuildControl__control57()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "width: 85px; padding-right: 5px;";
            cell.Controls.Add(new LiteralControl(CellIndent));
            cell.Controls.Add(__BuildControlrblMonAmPm3b());
            cell.Controls.Add(new LiteralControl(CellClose));
            return cell;
        }

        /// <summary>
        /// Trash-can button that sits in row 3. Its data-row carries 3, matching
        /// businesshourmonday3, not the 2 in the button's ID. data-row and data-day render as plain
        /// HTML attributes for client-side code to read.
        /// </summary>
        private ImageButton __BuildControlibtnMonRemoveTimeSlot2()
        {
            ImageButton button = new ImageButton();
            ibtnMonRemoveTimeSlot2 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "ibtnMonRemoveTimeSlot2";
            button.CssClass = "removeSlaRow slaControl";
            // This value and data-day together identify the slot the button belongs to; both are
            // fixed strings, so they must change along with the row number and day if the row is
            // reused.
            button.Attributes["data-row"] = "3";
            button.Attributes["data-day"] = "Monday";
            button.Attributes["style"] = "padding-left: 35%;";
            button.ImageUrl = "~/images/trashcan.png";
            return button;
        }

        private HtmlTableCell __BuildControl__control61()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(new LiteralControl(CellIndent));
            cell.Controls.Add(__BuildControlibtnMonRemoveTimeSlot2());
            cell.Controls.Add(new LiteralControl(CellClose));
            return cell;
        }

        /// <summary>
        /// Hour check for the row 3 start box. ControlToValidate is an ID string resolved at run
        /// time, so renaming txtMonFromHour3 without updating it makes ASP.NET raise an error
        /// because it cannot find the control.
        /// </summary>
        private RegularExpressionValidator __BuildControlRegularExpressionValidator9()
        {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            RegularExpressionValidator9 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "RegularExpressionValidator9";
            validator.ControlToValidate = "txtMonFromHour3";
            validator.ForeColor = Color.Red;
            validator.ValidationExpression = HourExpression;
            // All validators built here share this group, so they fire only together with controls
            // that trigger "validateSLA" validation.
            validator.ValidationGroup = "validateSLA";
            // Dynamic display takes up no space in the layout until the check fails, so four
            // validators can share one cell without reserving room for four messages.
            validator.Display = ValidatorDisplay.Dynamic;
            // The message comes from the SMResources global resource file. If the key is missing,
            // the lookup yields null and Convert.ToString turns that into an empty message rather
            // than throwing.
            validator.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), CultureInfo.CurrentCulture);
            return validator;
        }

        /// <summary>
        /// Minute check for the row 3 start box, using the two-digit rule; an empty box is not
        /// checked, because regex validators pass empty input.
        /// </summary>
        private RegularExpressionValidator __BuildControlRegularExpressionValidator10()
        {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            RegularExpressionValidator10 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "RegularExpressionValidator10";
            validator.ControlToValidate = "txtMonFromMin3";
            validator.ForeColor = Color.Red;
            validator.ValidationExpression = MinuteExpression;
            validator.ValidationGroup = "validateSLA";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), CultureInfo.CurrentCulture);
            return validator;
        }

        /// <summary>
        /// Hour check for the row 3 end box. These checks apply the same 1 to 12 rule to the start
        /// and end hours but do not compare the two times.
        /// </summary>
        private RegularExpressionValidator __BuildControlRegularExpressionValidator11()
        {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            RegularExpressionValidator11 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "RegularExpressionValidator11";
            validator.ControlToValidate = "txtMonToHour3";
            validator.ForeColor = Color.Red;
            validator.ValidationExpression = HourExpression;
            validator.ValidationGroup = "validateSLA";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), CultureInfo.CurrentCulture);
            return validator;
        }

        /// <summary>
        /// Minute check for the row 3 end box, with the same range message as the start-minute
        /// check.
        /// </summary>
        private RegularExpressionValidator __BuildControlRegularExpressionValidator12()
        {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            RegularExpressionValidator12 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "RegularExpressionValidator12";
            validator.ControlToValidate = "txtMonToMin3";
            validator.ForeColor = Color.Red;
            validator.ValidationExpression = MinuteExpression;
            validator.ValidationGroup = "validateSLA";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), CultureInfo.CurrentCulture);
            return validator;
        }

        /// <summary>
        /// Last cell of row 3, holding all four validators. Their error messages appear here, after
        /// the remove button, rather than next to the boxes they check.
        /// </summary>
        private HtmlTableCell __BuildControl__control62()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(new LiteralControl(CellIndent));
            cell.Controls.Add(__BuildControlRegularExpressionValidator9());
            cell.Controls.Add(new LiteralControl(CellIndent));
            cell.Controls.Add(__BuildControlRegularExpressionValidator10());
            cell.Controls.Add(new LiteralControl(CellIndent));
            cell.Controls.Add(__BuildControlRegularExpressionValidator11());
            cell.Controls.Add(new LiteralControl(CellIndent));
            cell.Controls.Add(__BuildControlRegularExpressionValidator12());
            cell.Controls.Add(new LiteralControl(CellClose));
            return cell;
        }

        /// <summary>
        /// Fills row 3 with eleven cells. The order of these calls is the left-to-right column
        /// order, so moving a line moves that column in the rendered table.
        /// </summary>
        private void __BuildControl__control45(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control46());
            cells.Add(__BuildControl__control47());
            cells.Add(__BuildControl__control48());
            cells.Add(__BuildControl__control49());
            cells.Add(__BuildControl__control50());
            cells.Add(__BuildControl__control54());
            cells.Add(__BuildControl__control55());
            cells.Add(__BuildControl__control56());
            cells.Add(__BuildControl__control57());
            cells.Add(__BuildControl__control61());
            cells.Add(__BuildControl__control62());
        }

        /// <summary>
        /// Builds the row itself. HTML server controls take no stylesheet skin, so only the ID and
        /// class attribute are set before the cells are added.
        /// </summary>
        private HtmlTableRow __BuildControlbusinesshourmonday3()
        {
            HtmlTableRow row = new HtmlTableRow();
            businesshourmonday3 = row;
            row.ID = "businesshourmonday3";
            // The class is written verbatim as the tr's class attribute; both names are plain CSS
            // hooks for styles and scripts.
            row.Attributes["class"] = "hide slaMondayRow";
            __BuildControl__control45(row.Cells);
            return row;
        }

        /// <summary>
        /// Hidden field in the first cell of row 4. No Value is set here, so it renders empty until
        /// something assigns one.
        /// </summary>
        private HiddenField __BuildControlhdnRowValMon4()
        {
            HiddenField field = new HiddenField();
            hdnRowValMon4 = field;
            field.ID = "hdnRowValMon4";
            return field;
        }

        private HtmlTableCell __BuildControl__control64()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(new LiteralControl(CellIndent));
            cell.Controls.Add(__BuildControlhdnRowValMon4());
            cell.Controls.Add(new LiteralControl(CellClose));
            return cell;
        }

        /// <summary>
        /// Row 4 start-hour box. Its default "8" satisfies HourExpression, so an untouched slot
        /// passes validation.
        /// </summary>
        private TextBox __BuildControltxtMonFromHour4()
        {
            TextBox box = new TextBox();
            txtMonFromHour4 = box;
            box.ApplyStyleSheetSkin(this);
            box.ID = "txtMonFromHour4";
            box.Enabled = false;
            box.CssClass = "slaControl startHour";
            box.Width = Unit.Pixel(20);
            // Two characters is the longest input either regex can match, so the box cannot hold a
            // value the validator would reject merely for its length.
            box.MaxLength = 2;
            box.Text = "8";
            return box;
        }

        private HtmlTableCell __BuildControl__control65()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(new LiteralControl(CellIndent));
            cell.Controls.Add(__BuildControltxtMonFromHour4());
            cell.Controls.Add(new LiteralControl(CellClose));
            return cell;
        }

        /// <summary>
        /// Colon separator shown between the hour and minute boxes; it is display text only and is
        /// not part of any posted value.
        /// </summary>
        private Label __BuildControlLabel8()
        {
            Label label = new Label();
            Label8 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label8";
            label.Text = ":";
            return label;
        }

        private HtmlTableCell __BuildControl__control66()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(__BuildControlLabel8());
            return cell;
        }

        /// <summary>
        /// Row 4 start-minute box. The default is "00", not "0", because MinuteExpression needs two
        /// digits.
        /// </summary>
        private TextBox __BuildControltxtMonFromMin4()
        {
            TextBox box = new TextBox();
            txtMonFromMin4 = box;
            box.ApplyStyleSheetSkin(this);
            box.ID = "txtMonFromMin4";
            box.Enabled = false;
            box.CssClass = "slaControl startMinute";
            box.Width = Unit.Pixel(20);
            box.MaxLength = 2;
            box.Text = "00";
            return box;
        }

        private HtmlTableCell __BuildControl__control67()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(new LiteralControl(CellIndent));
            cell.Controls.Add(__BuildControltxtMonFromMin4());
            cell.Controls.Add(new LiteralControl(CellClose));
            return cell;
        }

        /// <summary>
        /// First choice of the row 4 start list, selected by default. With the values above, the
        /// slot starts at 8:00 AM.
        /// </summary>
        private ListItem __BuildControl__control70()
        {
            ListItem item = new ListItem();
            item.Text = "AM";
            item.Selected = true;
            return item;
        }

        private ListItem __BuildControl__control71()
        {
            ListItem item = new ListItem();
            item.Text = "PM";
            return item;
        }

        private void __BuildControl__control69(ListItemCollection items)
        {
            items.Add(__BuildControl__control70());
            items.Add(__BuildControl__control71());
        }

        /// <summary>
        /// Start-of-slot AM/PM list for row 4, built the same way as the row 3 end list but marked
        /// with the startAMPM class.
        /// </summary>
        private RadioButtonList __BuildControlrblMonAmPm4a()
        {
            RadioButtonList list = new RadioButtonList();
            rblMonAmPm4a = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "rblMonAmPm4a";
            list.Enabled = false;
            list.CssClass = "slaControl startAMPM";
            list.RepeatDirection = RepeatDirection.Horizontal;
            list.CellSpacing = 3;
            __BuildControl__control69(list.Items);
            return list;
        }

        /// <summary>
        /// The start AM/PM cell has 10px right padding, while the end AM/PM cells have 5px, to
        /// leave a gap before the end-time columns.
        /// </summary>
        private HtmlTableCell __BuildControl__control68()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "width: 85px; padding-right: 10px;";
            cell.Controls.Add(new LiteralControl(CellIndent));
            cell.Controls.Add(__BuildControlrblMonAmPm4a());
            cell.Controls.Add(new LiteralControl(CellClose));
            return cell;
        }

        /// <summary>
        /// Row 4 end-hour box, defaulting to "4". Together with the PM choice below, the default
        /// slot runs from 8:00 AM to 4:00 PM.
        /// </summary>
        private TextBox __BuildControltxtMonToHour4()
        {
            TextBox box = new TextBox();
            txtMonToHour4 = box;
            box.ApplyStyleSheetSkin(this);
            box.ID = "txtMonToHour4";
            box.Enabled = false;
            box.CssClass = "slaControl endHour";
            box.Width = Unit.Pixel(20);
            box.MaxLength = 2;
            box.Text = "4";
            return box;
        }

        private HtmlTableCell __BuildControl__control72()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(new LiteralControl(CellIndent));
            cell.Controls.Add(__BuildControltxtMonToHour4());
            cell.Controls.Add(new LiteralControl(CellClose));
            return cell;
        }

        private Label __BuildControlLabel9()
        {
            Label label = new Label();
            Label9 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label9";
            label.Text = ":";
            return label;
        }

        private HtmlTableCell __BuildControl__control73()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(__BuildControlLabel9());
            return cell;
        }

        /// <summary>
        /// Row 4 end-minute box. It uses the endMinute class, while the start box uses startMinute,
        /// so the CSS class tells which half of the slot a box holds.
        /// </summary>
        private TextBox __BuildControltxtMonToMin4()
        {
            TextBox box = new TextBox();
            txtMonToMin4 = box;
            box.ApplyStyleSheetSkin(this);
            box.ID = "txtMonToMin4";
            box.Enabled = false;
            box.CssClass = "slaControl endMinute";
            box.Width = Unit.Pixel(20);
            box.MaxLength = 2;
            box.Text = "00";
            return box;
        }

        private HtmlTableCell __BuildControl__control74()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(new LiteralControl(CellIndent));
            cell.Controls.Add(__BuildControltxtMonToMin4());
            cell.Controls.Add(new LiteralControl(CellClose));
            return cell;
        }

        /// <summary>
        /// AM choice of the row 4 end list. It is not selected, so PM, added after it, is the
        /// default.
        /// </summary>
        private ListItem __BuildControl__control77()
        {
            ListItem item = new ListItem();
            item.Text = "AM";
            return item;
        }

        /// <summary>
        /// Selected PM choice. Since the default start is AM, an untouched row 4 yields a slot that
        /// ends later in the day than it starts.
        /// </summary>
        private ListItem __BuildControl__control78()
        {
            ListItem item = new ListItem();
            item.Text = "PM";
            item.Selected = true;
            return item;
        }

        private void __BuildControl__control76(ListItemCollection items)
        {
            items.Add(__BuildControl__control77());
            items.Add(__BuildControl__control78());
        }

        /// <summary>
        /// End-of-slot AM/PM list for row 4. Its items come from control76, so editing the defaults
        /// means changing control77 and control78.
        /// </summary>
        private RadioButtonList __BuildControlrblMonAmPm4b()
        {
            RadioButtonList list = new RadioButtonList();
            rblMonAmPm4b = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "rblMonAmPm4b";
            list.Enabled = false;
            list.CssClass = "slaControl endAMPM";
            list.RepeatDirection = RepeatDirection.Horizontal;
            list.CellSpacing = 3;
            __BuildControl__control76(list.Items);
            return list;
        }

        private HtmlTableCell __BuildControl__control75()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "width: 85px; padding-right: 5px;";
            cell.Controls.Add(new LiteralControl(CellIndent));
            cell.Controls.Add(__BuildControlrblMonAmPm4b());
            cell.Controls.Add(new LiteralControl(CellClose));
            return cell;
        }

        /// <summary>
        /// Remove button for row 4. Its data-row "4" again matches the row's number, not the 3 in
        /// its ID.
        /// </summary>
        private ImageButton __BuildControlibtnMonRemoveTimeSlot3()
        {
            ImageButton button = new ImageButton();
            ibtnMonRemoveTimeSlot3 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "ibtnMonRemoveTimeSlot3";
            button.CssClass = "removeSlaRow slaControl";
            button.Attributes["data-row"] = "4";
            button.Attributes["data-day"] = "Monday";
            button.Attributes["style"] = "padding-left: 35%;";
            button.ImageUrl = "~/images/trashcan.png";
            return button;
        }

        private HtmlTableCell __BuildControl__control79()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(new LiteralControl(CellIndent));
            cell.Controls.Add(__BuildControlibtnMonRemoveTimeSlot3());
            cell.Controls.Add(new LiteralControl(CellClose));
            return cell;
        }

        /// <summary>
        /// Hour check for txtMonFromHour4. This block repeats the row 3 validators with only the
        /// IDs and target box names changed.
        /// </summary>
        private RegularExpressionValidator __BuildControlRegularExpressionValidator13()
        {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            RegularExpressionValidator13 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "RegularExpressionValidator13";
            validator.ControlToValidate = "txtMonFromHour4";
            validator.ForeColor = Color.Red;
            validator.ValidationExpression = HourExpression;
            validator.ValidationGroup = "validateSLA";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), CultureInfo.CurrentCulture);
            return validator;
        }

        /// <summary>
        /// Minute check for txtMonFromMin4. The error text comes from MinuteRangeWarningText,
        /// shared with the other minute checks.
        /// </summary>
        private RegularExpressionValidator __BuildControlRegularExpressionValidator14()
        {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            RegularExpressionValidator14 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "RegularExpressionValidator14";
            validator.ControlToValidate = "txtMonFromMin4";
            validator.ForeColor = Color.Red;
            validator.ValidationExpression = MinuteExpression;
            validator.ValidationGroup = "validateSLA";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), CultureInfo.CurrentCulture);
            return validator;
        }

        /// <summary>
        /// Hour check for the row 4 end box. A value of "04" would fail here, because leading zeros
        /// are rejected for hours but required for minutes.
        /// </summary>
        private RegularExpressionValidator __BuildControlRegularExpressionValidator15()
        {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            RegularExpressionValidator15 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "RegularExpressionValidator15";
            validator.ControlToValidate = "txtMonToHour4";
            validator.ForeColor = Color.Red;
            validator.ValidationExpression = HourExpression;
            validator.ValidationGroup = "validateSLA";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), CultureInfo.CurrentCulture);
            return validator;
        }

        /// <summary>
        /// Minute check for the row 4 end box, completing the four checks for this slot.
        /// </summary>
        private RegularExpressionValidator __BuildControlRegularExpressionValidator16()
        {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            RegularExpressionValidator16 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "RegularExpressionValidator16";
            validator.ControlToValidate = "txtMonToMin4";
            validator.ForeColor = Color.Red;
            validator.ValidationExpression = MinuteExpression;
            validator.ValidationGroup = "validateSLA";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), CultureInfo.CurrentCulture);
            return validator;
        }

        /// <summary>
        /// Validator cell for row 4. The whitespace literals between the validators only format the
        /// HTML source; with Dynamic display, a message appears only when its check fails.
        /// </summary>
        private HtmlTableCell __BuildControl__control80()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(new LiteralControl(CellIndent));
            cell.Controls.Add(__BuildControlRegularExpressionValidator13());
            cell.Controls.Add(new LiteralControl(CellIndent));
            cell.Controls.Add(__BuildControlRegularExpressionValidator14());
            cell.Controls.Add(new LiteralControl(CellIndent));
            cell.Controls.Add(__BuildControlRegularExpressionValidator15());
            cell.Controls.Add(new LiteralControl(CellIndent));
            cell.Controls.Add(__BuildControlRegularExpressionValidator16());
            cell.Controls.Add(new LiteralControl(CellClose));
            return cell;
        }
    }
}
