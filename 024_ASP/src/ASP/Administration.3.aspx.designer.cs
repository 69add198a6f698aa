using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler
    {
        private const string SlaCellIndent = "\r\n                                                    ";
        private const string SlaCellOutdent = "\r\n                                                ";
        private const string SlaHourExpression = "^(1[0-2]|[1-9])$";
        private const string SlaMinuteExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";

        #region Time slot helpers

        private TextBox CreateSlaTextBox(string id, string cssClass, string text)
        {
            TextBox textBox = new TextBox();
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            textBox.Enabled = false;
            textBox.CssClass = cssClass;
            textBox.Width = Unit.Pixel(20);
            textBox.MaxLength = 2;
            textBox.Text = text;
            return textBox;
        }

        private RadioButtonList CreateSlaAmPmList(string id, string cssClass)
        {
            RadioButtonList list = new RadioButtonList();
            list.ApplyStyleSheetSkin(this);
            list.ID = id;
            list.CssClass = cssClass;
            list.Enabled = false;
            list.RepeatDirection = RepeatDirection.Horizontal;
            list.CellSpacing = 3;
            return list;
        }

        private HtmlTableCell CreateSlaCell(params Control[] children)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            foreach (Control child in children)
            {
                cell.Controls.Add(new LiteralControl(SlaCellIndent));
                cell.Controls.Add(child);
            }
            cell.Controls.Add(new LiteralControl(SlaCellOutdent));
            return cell;
        }

        private HtmlTableCell CreateSlaAmPmCell(RadioButtonList list, string style)
        {
            HtmlTableCell cell = CreateSlaCell(list);
            cell.Attributes["style"] = style;
            return cell;
        }

        private Label CreateSlaSeparatorLabel()
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this);
            label.Text = ":";
            return label;
        }

        private HtmlTableCell CreateSlaSeparatorCell(Label label)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(label);
            return cell;
        }

        private ImageButton CreateSlaRemoveButton(string id, string day, string row)
        {
            ImageButton button = new ImageButton();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.CssClass = "removeSlaRow slaControl";
            button.Attributes["data-row"] = row;
            button.Attributes["data-day"] = day;
            button.Enabled = false;
            button.Attributes["style"] = "padding-left: 35%;";
            button.ImageUrl = "~/images/trashcan.png";
            return button;
        }

        private RegularExpressionValidator CreateSlaRangeValidator(string controlToValidate, string expression, string messageKey)
        {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            validator.ApplyStyleSheetSkin(this);
            validator.ControlToValidate = controlToValidate;
            validator.ForeColor = System.Drawing.Color.Red;
            validator.ValidationExpression = expression;
            validator.ValidationGroup = "validateSLA";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", messageKey), CultureInfo.CurrentCulture);
            return validator;
        }

        #endregion

        #region Tuesday time slot 4

        private void AddTuesdayRow4StartAmPmItems(ListItemCollection items)
        {
            items.Add(BuildTuesdayRow4StartAmItem());
            items.Add(BuildTuesdayRow4StartPmItem());
        }

        private RadioButtonList BuildRblTuesAmPm4a()
        {
            rblTuesAmPm4a = CreateSlaAmPmList("rblTuesAmPm4a", "slaControl startAMPM");
            AddTuesdayRow4StartAmPmItems(rblTuesAmPm4a.Items);
            return rblTuesAmPm4a;
        }

        private HtmlTableCell BuildTuesdayRow4StartAmPmCell()
        {
            return CreateSlaAmPmCell(BuildRblTuesAmPm4a(), "width: 85px; padding-right: 10px;");
        }

        private TextBox BuildTxtTuesToHour4()
        {
            txtTuesToHour4 = CreateSlaTextBox("txtTuesToHour4", "slaControl endHour", "4");
            return txtTuesToHour4;
        }

        private HtmlTableCell BuildTuesdayRow4EndHourCell()
        {
            return CreateSlaCell(BuildTxtTuesToHour4());
        }

        private Label BuildTuesdayRow4EndSeparatorLabel()
        {
            return CreateSlaSeparatorLabel();
        }

        private HtmlTableCell BuildTuesdayRow4EndSeparatorCell()
        {
            return CreateSlaSeparatorCell(BuildTuesdayRow4EndSeparatorLabel());
        }

        private TextBox BuildTxtTuesToMin4()
        {
            txtTuesToMin4 = CreateSlaTextBox("txtTuesToMin4", "slaControl endMinute", "00");
            return txtTuesToMin4;
        }

        private HtmlTableCell BuildTuesdayRow4EndMinuteCell()
        {
            return CreateSlaCell(BuildTxtTuesToMin4());
        }

        private ListItem BuildTuesdayRow4EndAmItem()
        {
            return new ListItem { Text = "AM" };
        }

        private ListItem BuildTuesdayRow4EndPmItem()
        {
            return new ListItem { Text = "PM", Selected = true };
        }

        private void AddTuesdayRow4EndAmPmItems(ListItemCollection items)
        {
            items.Add(BuildTuesdayRow4EndAmItem());
            items.Add(BuildTuesdayRow4EndPmItem());
        }

        private RadioButtonList BuildRblTuesAmPm4b()
        {
            rblTuesAmPm4b = CreateSlaAmPmList("rblTuesAmPm4b", "slaControl endAMPM");
            AddTuesdayRow4EndAmPmItems(rblTuesAmPm4b.Items);
            return rblTuesAmPm4b;
        }

        private HtmlTableCell BuildTuesdayRow4EndAmPmCell()
        {
            return CreateSlaAmPmCell(BuildRblTuesAmPm4b(), "width: 85px; padding-right: 5px;");
        }

        private ImageButton BuildIbtnTuesRemoveTimeSlot3()
        {
            ibtnTuesRemoveTimeSlot3 = CreateSlaRemoveButton("ibtnTuesRemoveTimeSlot3", "Tuesday", "4");
            return ibtnTuesRemoveTimeSlot3;
        }

        private HtmlTableCell BuildTuesdayRow4RemoveCell()
        {
            return CreateSlaCell(BuildIbtnTuesRemoveTimeSlot3());
        }

        private RegularExpressionValidator BuildTuesdayRow4StartHourValidator()
        {
            return CreateSlaRangeValidator("txtTuesFromHour4", SlaHourExpression, "HourRangeWarningText");
        }

        private RegularExpressionValidator BuildTuesdayRow4StartMinuteValidator()
        {
            return CreateSlaRangeValidator("txtTuesFromMin4", SlaMinuteExpression, "MinuteRangeWarningText");
        }

        private RegularExpressionValidator BuildTuesdayRow4EndHourValidator()
        {
            return CreateSlaRangeValidator("txtTuesToHour4", SlaHourExpression, "HourRangeWarningText");
        }

        private RegularExpressionValidator BuildTuesdayRow4EndMinuteValidator()
        {
            return CreateSlaRangeValidator("txtTuesToMin4", SlaMinuteExpression, "MinuteRangeWarningText");
        }

        private HtmlTableCell BuildTuesdayRow4ValidatorCell()
        {
            return CreateSlaCell(
                BuildTuesdayRow4StartHourValidator(),
                BuildTuesdayRow4StartMinuteValidator(),
                BuildTuesdayRow4EndHourValidator(),
                BuildTuesdayRow4EndMinuteValidator());
        }

        private void AddTuesdayRow4Cells(HtmlTableCellCollection cells)
        {
            cells.Add(BuildTuesdayRow4HiddenCell());
            cells.Add(BuildTuesdayRow4StartHourCell());
            cells.Add(BuildTuesdayRow4StartSeparatorCell());
            cells.Add(BuildTuesdayRow4StartMinuteCell());
            cells.Add(BuildTuesdayRow4StartAmPmCell());
            cells.Add(BuildTuesdayRow4EndHourCell());
            cells.Add(BuildTuesdayRow4EndSeparatorCell());
            cells.Add(BuildTuesdayRow4EndMinuteCell());
            cells.Add(BuildTuesdayRow4EndAmPmCell());
            cells.Add(BuildTuesdayRow4RemoveCell());
            cells.Add(BuildTuesdayRow4ValidatorCell());
        }

        private HtmlTableRow BuildBusinesshourtuesday4()
        {
            HtmlTableRow row = new HtmlTableRow();
            businesshourtuesday4 = row;
            row.TemplateControl = this;
            row.ID = "businesshourtuesday4";
            row.Attributes["class"] = "hide slaTuesdayRow";
            AddTuesdayRow4Cells(row.Cells);
            return row;
        }

        #endregion

        #region Tuesday time slot 5

        private HiddenField BuildHdnRowValTues5()
        {
            hdnRowValTues5 = new HiddenField();
            hdnRowValTues5.ID = "hdnRowValTues5";
            return hdnRowValTues5;
        }

        private HtmlTableCell BuildTuesdayRow5HiddenCell()
        {
            return CreateSlaCell(BuildHdnRowValTues5());
        }

        private TextBox BuildTxtTuesFromHour5()
        {
            txtTuesFromHour5 = CreateSlaTextBox("txtTuesFromHour5", "slaControl startHour", "8");
            return txtTuesFromHour5;
        }

        private HtmlTableCell BuildTuesdayRow5StartHourCell()
        {
            return CreateSlaCell(BuildTxtTuesFromHour5());
        }

        private Label BuildTuesdayRow5StartSeparatorLabel()
        {
            return CreateSlaSeparatorLabel();
        }

        private HtmlTableCell BuildTuesdayRow5StartSeparatorCell()
        {
            return CreateSlaSeparatorCell(BuildTuesdayRow5StartSeparatorLabel());
        }

        private TextBox BuildTxtTuesFromMin5()
        {
            txtTuesFromMin5 = CreateSlaTextBox("txtTuesFromMin5", "slaControl startMinute", "00");
            return txtTuesFromMin5;
        }

        private HtmlTableCell BuildTuesdayRow5StartMinuteCell()
        {
            return CreateSlaCell(BuildTxtTuesFromMin5());
        }

        private ListItem BuildTuesdayRow5StartAmItem()
        {
            return new ListItem { Text = "AM", Selected = true };
        }

        private ListItem BuildTuesdayRow5StartPmItem()
        {
            return new ListItem { Text = "PM" };
        }

        private void AddTuesdayRow5StartAmPmItems(ListItemCollection items)
        {
            items.Add(BuildTuesdayRow5StartAmItem());
            items.Add(BuildTuesdayRow5StartPmItem());
        }

        private RadioButtonList BuildRblTuesAmPm5a()
        {
            rblTuesAmPm5a = CreateSlaAmPmList("rblTuesAmPm5a", "slaControl startAMPM");
            AddTuesdayRow5StartAmPmItems(rblTuesAmPm5a.Items);
            return rblTuesAmPm5a;
        }

        private HtmlTableCell BuildTuesdayRow5StartAmPmCell()
        {
            return CreateSlaAmPmCell(BuildRblTuesAmPm5a(), "width: 85px; padding-right: 10px;");
        }

        private TextBox BuildTxtTuesToHour5()
        {
            txtTuesToHour5 = CreateSlaTextBox("txtTuesToHour5", "slaControl endHour", "4");
            return txtTuesToHour5;
        }

        private HtmlTableCell BuildTuesdayRow5EndHourCell()
        {
            return CreateSlaCell(BuildTxtTuesToHour5());
        }

        private Label BuildTuesdayRow5EndSeparatorLabel()
        {
            return CreateSlaSeparatorLabel();
        }

        private HtmlTableCell BuildTuesdayRow5EndSeparatorCell()
        {
            return CreateSlaSeparatorCell(BuildTuesdayRow5EndSeparatorLabel());
        }

        private TextBox BuildTxtTuesToMin5()
        {
            txtTuesToMin5 = CreateSlaTextBox("txtTuesToMin5", "slaControl endMinute", "00");
            return txtTuesToMin5;
        }

        private HtmlTableCell BuildTuesdayRow5EndMinuteCell()
        {
            return CreateSlaCell(BuildTxtTuesToMin5());
        }

        private ListItem BuildTuesdayRow5EndAmItem()
        {
            return new ListItem { Text = "AM" };
        }

        private ListItem BuildTuesdayRow5EndPmItem()
        {
            return new ListItem { Text = "PM", Selected = true };
        }

        private void AddTuesdayRow5EndAmPmItems(ListItemCollection items)
        {
            items.Add(BuildTuesdayRow5EndAmItem());
            items.Add(BuildTuesdayRow5EndPmItem());
        }

        private RadioButtonList BuildRblTuesAmPm5b()
        {
            rblTuesAmPm5b = CreateSlaAmPmList("rblTuesAmPm5b", "slaControl endAMPM");
            AddTuesdayRow5EndAmPmItems(rblTuesAmPm5b.Items);
            return rblTuesAmPm5b;
        }

        private HtmlTableCell BuildTuesdayRow5EndAmPmCell()
        {
            return CreateSlaAmPmCell(BuildRblTuesAmPm5b(), "width: 85px; padding-right: 5px;");
        }

        private ImageButton BuildIbtnTuesRemoveTimeSlot4()
        {
            ibtnTuesRemoveTimeSlot4 = CreateSlaRemoveButton("ibtnTuesRemoveTimeSlot4", "Tuesday", "5");
            return ibtnTuesRemoveTimeSlot4;
        }

        private HtmlTableCell BuildTuesdayRow5RemoveCell()
        {
            return CreateSlaCell(BuildIbtnTuesRemoveTimeSlot4());
        }

        private RegularExpressionValidator BuildTuesdayRow5StartHourValidator()
        {
            return CreateSlaRangeValidator("txtTuesFromHour5", SlaHourExpression, "HourRangeWarningText");
        }

        #endregion
    }
}
