/*
 * Builds in code the Saturday business-hours rows of the SLA administration form. Each Build
 * method creates one server control, stores it in the matching page field, applies the page's
 * style-sheet skin and sets its properties. Each Cell method wraps that control in a td between
 * whitespace literals. BuildBusinesshoursaturday4Cells adds eleven cells in column order to the
 * row that BuildBusinesshoursaturday4 creates, and four regular-expression validators in the
 * validateSLA group check that row's hour and minute boxes. The fifth row's controls follow the
 * same pattern, with inputs disabled and a default time of 8:00 AM to 4:00 PM.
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
        /// Wraps the colon label in a cell with no whitespace literals around it, so the label is
        /// the cell's only child.
        /// </summary>
        private HtmlTableCell BuildLabel58Cell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            Label label = BuildLabel58();
            ((IParserAccessor)cell).AddParsedSubObject(label);
            return cell;
        }

        /// <summary>
        /// Creates the start-minute box of Saturday row 4; the page field is assigned first, so
        /// code-behind holds the same instance that ends up in the cell.
        /// </summary>
        private TextBox BuildTxtSatFromMin4()
        {
            TextBox textBox = new TextBox();
            txtSatFromMin4 = textBox;
            // The skin is applied before the explicit properties below, so those values override
            // any skin settings for this control.
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtSatFromMin4";
            // Rendered with the disabled attribute, so browsers neither edit nor post its value
            // while it stays disabled.
            textBox.Enabled = false;
            textBox.CssClass = "slaControl startMinute";
            textBox.Width = Unit.Pixel(20);
            // Two characters matches the minute validator, which accepts exactly two digits from
            // 00 to 59.
            textBox.MaxLength = 2;
            // The default 00 already satisfies RegularExpressionValidator114.
            textBox.Text = "00";
            return textBox;
        }

        /// <summary>
        /// Same wrapping used by the other cell builders: a whitespace literal, the control, then
        /// another literal, all added through IParserAccessor as the page parser would, which keeps
        /// the markup's indentation in the rendered HTML.
        /// </summary>
        private HtmlTableCell BuildTxtSatFromMin4Cell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildTxtSatFromMin4());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// The start-time choice defaults to AM; no Value is set, so each ListItem's value falls
        /// back to its Text, AM or PM.
        /// </summary>
        private void FillRblSatAmPm4aItems(ListItemCollection items)
        {
            items.Add(new ListItem { Text = "AM", Selected = true });
            items.Add(new ListItem { Text = "PM" });
        }

        private RadioButtonList BuildRblSatAmPm4a()
        {
            RadioButtonList list = new RadioButtonList();
            rblSatAmPm4a = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "rblSatAmPm4a";
            list.CssClass = "slaControl startAMPM";
            list.Enabled = false;
            // Horizontal layout puts AM and PM side by side with 3 pixels of cell spacing, inside
            // the fixed 85-pixel cell.
            list.RepeatDirection = RepeatDirection.Horizontal;
            list.CellSpacing = 3;
            FillRblSatAmPm4aItems(list.Items);
            return list;
        }

        private HtmlTableCell BuildRblSatAmPm4aCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            // Fixed width and a 10px right padding for the start AM/PM column; the end AM/PM cell
            // uses 5px padding instead.
            cell.Attributes["style"] = "width: 85px; padding-right: 10px;";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildRblSatAmPm4a());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// End-hour box of row 4; the default 4 together with the PM item preselected in
        /// rblSatAmPm4b gives an end time of 4:00 PM.
        /// </summary>
        private TextBox BuildTxtSatToHour4()
        {
            TextBox textBox = new TextBox();
            txtSatToHour4 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtSatToHour4";
            textBox.Enabled = false;
            textBox.CssClass = "slaControl endHour";
            textBox.Width = Unit.Pixel(20);
            textBox.MaxLength = 2;
            // The hour is written without a leading zero because the hour validator rejects forms
            // such as 04.
            textBox.Text = "4";
            return textBox;
        }

        private HtmlTableCell BuildTxtSatToHour4Cell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildTxtSatToHour4());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        private Label BuildLabel59()
        {
            Label label = new Label();
            Label59 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label59";
            label.Text = ":";
            return label;
        }

        /// <summary>
        /// Same bare wrapping as BuildLabel58Cell, with the colon as the cell's only child.
        /// </summary>
        private HtmlTableCell BuildLabel59Cell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            Label label = BuildLabel59();
            ((IParserAccessor)cell).AddParsedSubObject(label);
            return cell;
        }

        private TextBox BuildTxtSatToMin4()
        {
            TextBox textBox = new TextBox();
            txtSatToMin4 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtSatToMin4";
            textBox.Enabled = false;
            textBox.CssClass = "slaControl endMinute";
            textBox.Width = Unit.Pixel(20);
            textBox.MaxLength = 2;
            textBox.Text = "00";
            return textBox;
        }

        private HtmlTableCell BuildTxtSatToMin4Cell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildTxtSatToMin4());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// The end-time choice defaults to PM, the reverse of the start list.
        /// </summary>
        private void FillRblSatAmPm4bItems(ListItemCollection items)
        {
            items.Add(new ListItem { Text = "AM" });
            items.Add(new ListItem { Text = "PM", Selected = true });
        }

        private RadioButtonList BuildRblSatAmPm4b()
        {
            RadioButtonList list = new RadioButtonList();
            rblSatAmPm4b = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "rblSatAmPm4b";
            list.CssClass = "slaControl endAMPM";
            list.Enabled = false;
            list.RepeatDirection = RepeatDirection.Horizontal;
            list.CellSpacing = 3;
            FillRblSatAmPm4bItems(list.Items);
            return list;
        }

        private HtmlTableCell BuildRblSatAmPm4bCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            // Right padding here is 5px, against 10px in the start AM/PM cell.
            cell.Attributes["style"] = "width: 85px; padding-right: 5px;";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildRblSatAmPm4b());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// Delete button for Saturday row 4; its data-row and data-day attributes are written into
        /// the rendered markup with the row number 4 and the day name.
        /// </summary>
        private ImageButton BuildIbtnSatRemoveTimeSlot3()
        {
            ImageButton button = new ImageButton();
            ibtnSatRemoveTimeSlot3 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "ibtnSatRemoveTimeSlot3";
            button.CssClass = "removeSlaRow slaControl";
            button.Attributes["data-row"] = "4";
            button.Attributes["data-day"] = "Saturday";
            button.Enabled = false;
            button.Attributes["style"] = "padding-left: 35%;";
            // The ~ prefix is resolved against the application root when the button renders.
            button.ImageUrl = "~/images/trashcan.png";
            return button;
        }

        private HtmlTableCell BuildIbtnSatRemoveTimeSlot3Cell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildIbtnSatRemoveTimeSlot3());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// Checks the start hour of row 4: the pattern accepts 1 to 12 with no leading zero, so 8
        /// and 12 pass while 0, 08 and 13 fail.
        /// </summary>
        private RegularExpressionValidator BuildRegularExpressionValidator113()
        {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            RegularExpressionValidator113 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "RegularExpressionValidator113";
            // ControlToValidate is an ID resolved in the same naming container, so txtSatFromHour4
            // must exist there when validation runs; an empty box is not checked by a
            // RegularExpressionValidator.
            validator.ControlToValidate = "txtSatFromHour4";
            validator.ForeColor = Color.Red;
            validator.ValidationExpression = "^(1[0-2]|[1-9])$";
            // Runs only when validation is triggered for the validateSLA group, for example by a
            // control in that group posting back.
            validator.ValidationGroup = "validateSLA";
            // Dynamic display takes layout space only while the message is shown.
            validator.Display = ValidatorDisplay.Dynamic;
            // The message comes from the SMResources global resources; a missing key gives null,
            // which Convert.ToString turns into an empty string.
            validator.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), CultureInfo.CurrentCulture);
            return validator;
        }

        /// <summary>
        /// Checks the start minute: exactly two digits from 00 to 59, so 05 and 59 pass while 5 and
        /// 60 fail.
        /// </summary>
        private RegularExpressionValidator BuildRegularExpressionValidator114()
        {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            RegularExpressionValidator114 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "RegularExpressionValidator114";
            validator.ControlToValidate = "txtSatFromMin4";
            validator.ForeColor = Color.Red;
            validator.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            validator.ValidationGroup = "validateSLA";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), CultureInfo.CurrentCulture);
            return validator;
        }

        /// <summary>
        /// Same 1 to 12 hour rule as validator 113, applied to the end-hour box.
        /// </summary>
        private RegularExpressionValidator BuildRegularExpressionValidator115()
        {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            RegularExpressionValidator115 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "RegularExpressionValidator115";
            validator.ControlToValidate = "txtSatToHour4";
            validator.ForeColor = Color.Red;
            validator.ValidationExpression = "^(1[0-2]|[1-9])$";
            validator.ValidationGroup = "validateSLA";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), CultureInfo.CurrentCulture);
            return validator;
        }

        /// <summary>
        /// Same two-digit 00 to 59 minute rule as validator 114, applied to the end-minute box.
        /// </summary>
        private RegularExpressionValidator BuildRegularExpressionValidator116()
        {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            RegularExpressionValidator116 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "RegularExpressionValidator116";
            validator.ControlToValidate = "txtSatToMin4";
            validator.ForeColor = Color.Red;
            validator.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            validator.ValidationGroup = "validateSLA";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), CultureInfo.CurrentCulture);
            return validator;
        }

        /// <summary>
        /// The row's last cell holds all four validators, so their messages appear after the remove
        /// button.
        /// </summary>
        private HtmlTableCell BuildSaturday4ValidatorsCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildRegularExpressionValidator113());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildRegularExpressionValidator114());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildRegularExpressionValidator115());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildRegularExpressionValidator116());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// Adds the cells in display order: hidden row value, start hour, colon, start minute,
        /// start AM/PM, end hour, colon, end minute, end AM/PM, remove button, validators.
        /// Reordering these calls reorders the rendered columns.
        /// </summary>
        private void BuildBusinesshoursaturday4Cells(HtmlTableCellCollection cells)
        {
            cells.Add(BuildHdnRowValSat4Cell());
            cells.Add(BuildTxtSatFromHour4Cell());
            cells.Add(BuildLabel58Cell());
            cells.Add(BuildTxtSatFromMin4Cell());
            cells.Add(BuildRblSatAmPm4aCell());
            cells.Add(BuildTxtSatToHour4Cell());
            cells.Add(BuildLabel59Cell());
            cells.Add(BuildTxtSatToMin4Cell());
            cells.Add(BuildRblSatAmPm4bCell());
            cells.Add(BuildIbtnSatRemoveTimeSlot3Cell());
            cells.Add(BuildSaturday4ValidatorsCell());
        }

        private HtmlTableRow BuildBusinesshoursaturday4()
        {
            HtmlTableRow row = new HtmlTableRow();
            businesshoursaturday4 = row;
            row.ID = "businesshoursaturday4";
            // Set through Attributes, so the class string is written as given on the tr element.
            row.Attributes["class"] = "hide slaSaturdayRow";
            // Cells are added after the ID is set, so the child controls join a row that already
            // has its ID.
            BuildBusinesshoursaturday4Cells(row.Cells);
            return row;
        }

        /// <summary>
        /// Hidden field for row 5; no skin is applied and no value is set, so it renders with an
        /// empty value until code assigns one.
        /// </summary>
        private HiddenField BuildHdnRowValSat5()
        {
            HiddenField field = new HiddenField();
            hdnRowValSat5 = field;
            field.ID = "hdnRowValSat5";
            return field;
        }

        private HtmlTableCell BuildHdnRowValSat5Cell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildHdnRowValSat5());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// Start hour of row 5 defaults to 8; with AM preselected in rblSatAmPm5a this gives a
        /// start of 8:00 AM.
        /// </summary>
        private TextBox BuildTxtSatFromHour5()
        {
            TextBox textBox = new TextBox();
            txtSatFromHour5 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtSatFromHour5";
            textBox.Enabled = false;
            textBox.CssClass = "slaControl startHour";
            textBox.Width = Unit.Pixel(20);
            textBox.MaxLength = 2;
            textBox.Text = "8";
            return textBox;
        }

        private HtmlTableCell BuildTxtSatFromHour5Cell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildTxtSatFromHour5());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// Colon between the start hour and start minute of row 5.
        /// </summary>
        private Label BuildLabel60()
        {
            Label label = new Label();
            Label60 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label60";
            label.Text = ":";
            return label;
        }

        private HtmlTableCell BuildLabel60Cell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            Label label = BuildLabel60();
            ((IParserAccessor)cell).AddParsedSubObject(label);
            return cell;
        }

        private TextBox BuildTxtSatFromMin5()
        {
            TextBox textBox = new TextBox();
            txtSatFromMin5 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtSatFromMin5";
            textBox.Enabled = false;
            textBox.CssClass = "slaControl startMinute";
            textBox.Width = Unit.Pixel(20);
            textBox.MaxLength = 2;
            textBox.Text = "00";
            return textBox;
        }

        private HtmlTableCell BuildTxtSatFromMin5Cell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildTxtSatFromMin5());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        private void FillRblSatAmPm5aItems(ListItemCollection items)
        {
            // As in row 4, the start-time choice defaults to AM.
            items.Add(new ListItem { Text = "AM", Selected = true });
            items.Add(new ListItem { Text = "PM" });
        }

        private RadioButtonList BuildRblSatAmPm5a()
        {
            RadioButtonList list = new RadioButtonList();
            rblSatAmPm5a = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "rblSatAmPm5a";
            list.CssClass = "slaControl startAMPM";
            list.Enabled = false;
            list.RepeatDirection = RepeatDirection.Horizontal;
            list.CellSpacing = 3;
            FillRblSatAmPm5aItems(list.Items);
            return list;
        }

        private HtmlTableCell BuildRblSatAmPm5aCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            // Same 85px width and 10px right padding as the row 4 start AM/PM cell.
            cell.Attributes["style"] = "width: 85px; padding-right: 10px;";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildRblSatAmPm5a());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// End hour 4 with PM preselected in rblSatAmPm5b gives an end of 4:00 PM, the same as row
        /// 4.
        /// </summary>
        private TextBox BuildTxtSatToHour5()
        {
            TextBox textBox = new TextBox();
            txtSatToHour5 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtSatToHour5";
            textBox.Enabled = false;
            textBox.CssClass = "slaControl endHour";
            textBox.Width = Unit.Pixel(20);
            textBox.MaxLength = 2;
            textBox.Text = "4";
            return textBox;
        }

        private HtmlTableCell BuildTxtSatToHour5Cell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildTxtSatToHour5());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// Colon between the end hour and end minute of row 5.
        /// </summary>
        private Label BuildLabel61()
        {
            Label label = new Label();
            Label61 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label61";
            label.Text = ":";
            return label;
        }

        private HtmlTableCell BuildLabel61Cell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            Label label = BuildLabel61();
            ((IParserAccessor)cell).AddParsedSubObject(label);
            return cell;
        }

        private TextBox BuildTxtSatToMin5()
        {
            TextBox textBox = new TextBox();
            txtSatToMin5 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtSatToMin5";
            textBox.Enabled = false;
            // The endMinute class pairs this box with the other end-minute boxes under the shared
            // slaControl class.
            textBox.CssClass = "slaControl endMinute";
            textBox.Width = Unit.Pixel(20);
            textBox.MaxLength = 2;
            textBox.Text = "00";
            return textBox;
        }

        private HtmlTableCell BuildTxtSatToMin5Cell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildTxtSatToMin5());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// The end AM/PM choice for row 5 defaults to PM, matching FillRblSatAmPm4bItems.
        /// </summary>
        private void FillRblSatAmPm5bItems(ListItemCollection items)
        {
            items.Add(new ListItem { Text = "AM" });
            items.Add(new ListItem { Text = "PM", Selected = true });
        }

        /// <summary>
        /// Last control built here for row 5; like the other lists it starts disabled, with AM and
        /// PM laid out side by side.
        /// </summary>
        private RadioButtonList BuildRblSatAmPm5b()
        {
            RadioButtonList list = new RadioButtonList();
            rblSatAmPm5b = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "rblSatAmPm5b";
            list.CssClass = "slaControl endAMPM";
            list.Enabled = false;
            list.RepeatDirection = RepeatDirection.Horizontal;
            list.CellSpacing = 3;
            FillRblSatAmPm5bItems(list.Items);
            return list;
        }
    }
}
