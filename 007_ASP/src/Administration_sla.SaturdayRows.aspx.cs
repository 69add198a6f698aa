/*
 * Builds the Saturday business-hours rows of the SLA administration page in code, as hour and
 * minute text boxes, colon labels, AM/PM choices, a hidden field, a remove button and range
 * validators. Small factory methods create each skinned control, and CreateSlaCell wraps controls
 * in table cells. The row generators assign each control to a page field and append the cells, in
 * column order, to either a row the page already holds or a row they create. Validators find their
 * targets by ID string, so each target text box's ID must match the ControlToValidate given.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Administration_sla : System.Web.UI.Page
{
    /// <summary>
    /// Accepts 1 to 12 with no leading zero: "9" and "12" pass, while "0", "09" and "13" fail.
    /// </summary>
    private const string HourExpression = "^(1[0-2]|[1-9])$";
    /// <summary>
    /// Requires exactly two digits from 00 to 59: "05" passes, while "5" and "60" fail.
    /// </summary>
    private const string MinuteExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";

    /// <summary>
    /// isHour picks both the pattern and the resource key for the message, so hour and minute
    /// checks never mix. Every validator joins the "validateSLA" group, so only controls in that
    /// group trigger these checks.
    /// </summary>
    private RegularExpressionValidator CreateSlaValidator(string id, string controlToValidate, bool isHour) {
        RegularExpressionValidator validator = new RegularExpressionValidator();
        validator.ApplyStyleSheetSkin(this);
        validator.ID = id;
        validator.ControlToValidate = controlToValidate;
        validator.ForeColor = Color.Red;
        validator.ValidationExpression = isHour ? HourExpression : MinuteExpression;
        validator.ValidationGroup = "validateSLA";
        // Dynamic display takes layout space only while the check fails, so a valid row keeps its
        // width.
        validator.Display = ValidatorDisplay.Dynamic;
        validator.ErrorMessage = Convert.ToString(this.GetGlobalResourceObject("SMResources", isHour ? "HourRangeWarningText" : "MinuteRangeWarningText"), CultureInfo.CurrentCulture);
        return validator;
    }

    /// <summary>
    /// Boxes start disabled and hold at most two characters, which matches the two-digit limit of
    /// both patterns.
    /// </summary>
    private TextBox CreateSlaTextBox(string id, string cssClass, string text) {
        TextBox textBox = new TextBox();
        textBox.ApplyStyleSheetSkin(this);
        textBox.ID = id;
        textBox.Enabled = false;
        textBox.CssClass = cssClass;
        textBox.Width = new Unit(20d, UnitType.Pixel);
        textBox.MaxLength = 2;
        textBox.Text = text;
        return textBox;
    }

    private Label CreateColonLabel(string id) {
        Label label = new Label();
        label.ApplyStyleSheetSkin(this);
        label.ID = id;
        label.Text = ":";
        return label;
    }

    /// <summary>
    /// Exactly one item starts selected: false gives AM, true gives PM.
    /// </summary>
    private RadioButtonList CreateAmPmList(string id, string cssClass, bool pmSelected) {
        RadioButtonList list = new RadioButtonList();
        list.ApplyStyleSheetSkin(this);
        list.ID = id;
        list.CssClass = cssClass;
        list.Enabled = false;
        list.RepeatDirection = RepeatDirection.Horizontal;
        list.CellSpacing = 3;
        ListItem am = new ListItem();
        am.Text = "AM";
        am.Selected = !pmSelected;
        list.Items.Add(am);
        ListItem pm = new ListItem();
        pm.Text = "PM";
        pm.Selected = pmSelected;
        list.Items.Add(pm);
        return list;
    }

    private HiddenField CreateRowHiddenField(string id) {
        HiddenField hiddenField = new HiddenField();
        hiddenField.ID = id;
        return hiddenField;
    }

    /// <summary>
    /// A null style leaves the cell with no style attribute. Each control is preceded by a
    /// whitespace literal, and one closing literal follows the last. With no controls, the cell
    /// holds only that closing literal.
    /// </summary>
    private HtmlTableCell CreateSlaCell(string style, params Control[] controls) {
        HtmlTableCell cell = new HtmlTableCell("td");
        if (style != null) {
            cell.Attributes["style"] = style;
        }
        foreach (Control control in controls) {
            cell.Controls.Add(new LiteralControl("\r\n                    "));
            cell.Controls.Add(control);
        }
        cell.Controls.Add(new LiteralControl("\r\n                "));
        return cell;
    }

    private HtmlTableCell CreateLabelCell(Label label) {
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Controls.Add(label);
        return cell;
    }

    private HtmlTableRow CreateSlaSaturdayRow(string id) {
        HtmlTableRow row = new HtmlTableRow();
        row.ID = id;
        // The "hide" class is part of the initial markup, so the row is rendered but starts in the
        // hidden state.
        row.Attributes["class"] = "hide slaSaturdayRow";
        return row;
    }

    /// <summary>
    /// Adds only the validator cell to the page's businesshoursaturday2 row. Validator 105 is used
    /// as it already stands and is not created here, while 106 to 108 are new and point at that
    /// row's text boxes.
    /// </summary>
    private void GenerateBusinessHoursSaturdayControlRow2() {
        RegularExpressionValidator106 = CreateSlaValidator("RegularExpressionValidator106", "txtSatFromMin2", false);
        RegularExpressionValidator107 = CreateSlaValidator("RegularExpressionValidator107", "txtSatToHour2", true);
        RegularExpressionValidator108 = CreateSlaValidator("RegularExpressionValidator108", "txtSatToMin2", false);
        this.businesshoursaturday2.Cells.Add(CreateSlaCell(null, RegularExpressionValidator105, RegularExpressionValidator106, RegularExpressionValidator107, RegularExpressionValidator108));
    }

    /// <summary>
    /// Unlike the row 2 and row 4 methods, this one creates its own row, fills it, and returns it
    /// to the caller for placement. The cells read hidden field, start hour, colon, start minute,
    /// start AM/PM, end hour, colon, end minute, end AM/PM, remove button, then validators. The
    /// defaults give a slot of 8:00 AM to 4:00 PM.
    /// </summary>
    private HtmlTableRow GenerateBusinessHoursSaturdayControlRow3() {
        businesshoursaturday3 = CreateSlaSaturdayRow("businesshoursaturday3");

        hdnRowValSat3 = CreateRowHiddenField("hdnRowValSat3");
        businesshoursaturday3.Cells.Add(CreateSlaCell(null, hdnRowValSat3));

        txtSatFromHour3 = CreateSlaTextBox("txtSatFromHour3", "slaControl startHour", "8");
        businesshoursaturday3.Cells.Add(CreateSlaCell(null, txtSatFromHour3));

        Label56 = CreateColonLabel("Label56");
        businesshoursaturday3.Cells.Add(CreateLabelCell(Label56));

        txtSatFromMin3 = CreateSlaTextBox("txtSatFromMin3", "slaControl startMinute", "00");
        businesshoursaturday3.Cells.Add(CreateSlaCell(null, txtSatFromMin3));

        rblSatAmPm3a = CreateAmPmList("rblSatAmPm3a", "slaControl startAMPM", false);
        businesshoursaturday3.Cells.Add(CreateSlaCell("width: 85px; padding-right: 10px;", rblSatAmPm3a));

        txtSatToHour3 = CreateSlaTextBox("txtSatToHour3", "slaControl endHour", "4");
        businesshoursaturday3.Cells.Add(CreateSlaCell(null, txtSatToHour3));

        Label57 = CreateColonLabel("Label57");
        businesshoursaturday3.Cells.Add(CreateLabelCell(Label57));

        txtSatToMin3 = CreateSlaTextBox("txtSatToMin3", "slaControl endMinute", "00");
        businesshoursaturday3.Cells.Add(CreateSlaCell(null, txtSatToMin3));

        rblSatAmPm3b = CreateAmPmList("rblSatAmPm3b", "slaControl endAMPM", true);
        businesshoursaturday3.Cells.Add(CreateSlaCell("width: 85px; padding-right: 5px;", rblSatAmPm3b));

        ibtnSatRemoveTimeSlot2 = new ImageButton();
        ibtnSatRemoveTimeSlot2.ApplyStyleSheetSkin(this);
        ibtnSatRemoveTimeSlot2.ID = "ibtnSatRemoveTimeSlot2";
        ibtnSatRemoveTimeSlot2.CssClass = "removeSlaRow slaControl";
        // The data-row and data-day attributes carry row 3 and Saturday on the button's markup.
        // The button starts disabled, like the other inputs.
        ibtnSatRemoveTimeSlot2.Attributes["data-row"] = "3";
        ibtnSatRemoveTimeSlot2.Attributes["data-day"] = "Saturday";
        ibtnSatRemoveTimeSlot2.Enabled = false;
        ibtnSatRemoveTimeSlot2.Attributes["style"] = "padding-left: 35%;";
        ibtnSatRemoveTimeSlot2.ImageUrl = "~/images/trashcan.png";
        businesshoursaturday3.Cells.Add(CreateSlaCell(null, ibtnSatRemoveTimeSlot2));

        // These four validators target the row 3 boxes by ID, so renaming a box means changing its
        // string here as well.
        RegularExpressionValidator109 = CreateSlaValidator("RegularExpressionValidator109", "txtSatFromHour3", true);
        RegularExpressionValidator110 = CreateSlaValidator("RegularExpressionValidator110", "txtSatFromMin3", false);
        RegularExpressionValidator111 = CreateSlaValidator("RegularExpressionValidator111", "txtSatToHour3", true);
        RegularExpressionValidator112 = CreateSlaValidator("RegularExpressionValidator112", "txtSatToMin3", false);
        businesshoursaturday3.Cells.Add(CreateSlaCell(null, RegularExpressionValidator109, RegularExpressionValidator110, RegularExpressionValidator111, RegularExpressionValidator112));

        return businesshoursaturday3;
    }

    /// <summary>
    /// Fills the page's existing businesshoursaturday4 row instead of creating one, starting with
    /// the hidden field and the start-hour box that defaults to 8.
    /// </summary>
    private void GenerateBusinessHoursSaturdayControlRow4() {
        hdnRowValSat4 = CreateRowHiddenField("hdnRowValSat4");
        this.businesshoursaturday4.Cells.Add(CreateSlaCell(null, hdnRowValSat4));

        txtSatFromHour4 = CreateSlaTextBox("txtSatFromHour4", "slaControl startHour", "8");
        this.businesshoursaturday4.Cells.Add(CreateSlaCell(null, txtSatFromHour4));

        Label58 = CreateColonLabel("Label58");
    }
}
