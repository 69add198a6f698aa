/*
 * Builds, in code, the server controls for rows of an SLA business-hours table: one row per day
 * and time slot, holding an enable checkbox or remove button, hour and minute text boxes, AM/PM
 * choices, an add-slot button and range validators. Small factory helpers configure each kind of
 * control, and per-row builders place the results into table cells in a fixed column order. Each
 * builder also stores the control it makes in the matching page field, so other page code can
 * reach it by name. Validators find their text boxes by string ID, so the IDs given to text boxes
 * and to validators must stay in step.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class Administration_sla : DispatchPro.DispatchProPage
{
    /// <summary>
    /// Row counter kept as page state; it starts at zero on each request.
    /// </summary>
    int currentSlaRow = 0;
    /// <summary>
    /// Index order matches System.DayOfWeek, where Sunday is 0, so a DayOfWeek value cast to int
    /// picks the right name.
    /// </summary>
    string[] arrDays = { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };

    /// <summary>
    /// Accepts 1 to 12 with no leading zero: "9" and "12" pass, "09", "0" and "13" fail.
    /// </summary>
    private const string HourPattern = "^(1[0-2]|[1-9])$";
    /// <summary>
    /// Needs exactly two digits from 00 to 59: "05" passes, "5" and "60" fail. A
    /// RegularExpressionValidator does not flag an empty box, so blank input passes these checks.
    /// </summary>
    private const string MinutePattern = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";

    private string GetLayoutText(string key)
    {
        // Looks the key up in the SMResources global resource file; Convert.ToString turns a null
        // result into an empty string, so a missing key shows blank text instead of throwing.
        return Convert.ToString(GetGlobalResourceObject("SMResources", key), System.Globalization.CultureInfo.CurrentCulture);
    }

    private RegularExpressionValidator CreateRangeValidator(string id, string controlToValidate, string pattern, string messageKey)
    {
        RegularExpressionValidator validator = new RegularExpressionValidator();
        // The stylesheet skin is applied first, so the properties set below override it.
        validator.ApplyStyleSheetSkin(this);
        validator.ID = id;
        validator.ControlToValidate = controlToValidate;
        validator.ForeColor = System.Drawing.Color.Red;
        validator.ValidationExpression = pattern;
        // All validators share the "validateSLA" group, so only a control that posts with this
        // group triggers them.
        validator.ValidationGroup = "validateSLA";
        validator.Display = ValidatorDisplay.Dynamic;
        validator.ErrorMessage = GetLayoutText(messageKey);
        return validator;
    }

    private TextBox CreateTimeTextBox(string id, string cssClass, string text)
    {
        TextBox box = new TextBox();
        box.ApplyStyleSheetSkin(this);
        box.ID = id;
        // Boxes start disabled; MaxLength 2 matches the longest value either pattern accepts.
        box.Enabled = false;
        box.CssClass = cssClass;
        box.Width = new Unit(20d, UnitType.Pixel);
        box.MaxLength = 2;
        box.Text = text;
        return box;
    }

    private Label CreateColonLabel(string id)
    {
        Label label = new Label();
        label.ApplyStyleSheetSkin(this);
        label.ID = id;
        label.Text = ":";
        return label;
    }

    private RadioButtonList CreateAmPmList(string id, string cssClass, bool amSelected)
    {
        RadioButtonList list = new RadioButtonList();
        list.ApplyStyleSheetSkin(this);
        list.ID = id;
        list.CssClass = cssClass;
        list.Enabled = false;
        list.RepeatDirection = RepeatDirection.Horizontal;
        list.CellSpacing = 3;

        ListItem am = new ListItem();
        am.Text = "AM";
        // Exactly one of the two items is selected: true selects AM, false selects PM.
        am.Selected = amSelected;
        list.Items.Add(am);

        ListItem pm = new ListItem();
        pm.Text = "PM";
        pm.Selected = !amSelected;
        list.Items.Add(pm);

        return list;
    }

    private HtmlTableCell CreateCell(string style, params Control[] children)
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        // A null style leaves out the style attribute altogether; the children are added in the
        // order given.
        if (style != null)
            cell.Attributes["style"] = style;
        foreach (Control child in children)
            cell.Controls.Add(child);
        return cell;
    }

    // Saturday, time slot 5

    private HtmlTableCell BuildSatEndAmPmCell5()
    {
        return CreateCell("width: 85px; padding-right: 5px;", BuildSatEndAmPmList5());
    }

    private ImageButton BuildSatRemoveTimeSlot4()
    {
        ImageButton button = new ImageButton();
        ibtnSatRemoveTimeSlot4 = button;
        button.ApplyStyleSheetSkin(this);
        button.ID = "ibtnSatRemoveTimeSlot4";
        button.CssClass = "removeSlaRow slaControl";
        // These attributes place the row number and day in the rendered markup, so the button can
        // be linked to its row on the client side.
        button.Attributes["data-row"] = "5";
        button.Attributes["data-day"] = "Saturday";
        button.Enabled = false;
        button.Attributes["style"] = "padding-left: 35%;";
        button.ImageUrl = "~/images/trashcan.png";
        return button;
    }

    private HtmlTableCell BuildSatRemoveCell5()
    {
        return CreateCell(null, BuildSatRemoveTimeSlot4());
    }

    private HtmlTableCell BuildSatValidatorCell5()
    {
        // ControlToValidate is matched by ID within the same naming container; if no box with that
        // ID exists, ASP.NET throws when it validates or renders.
        RegularExpressionValidator117 = CreateRangeValidator("RegularExpressionValidator117", "txtSatFromHour5", HourPattern, "HourRangeWarningText");
        RegularExpressionValidator118 = CreateRangeValidator("RegularExpressionValidator118", "txtSatFromMin5", MinutePattern, "MinuteRangeWarningText");
        RegularExpressionValidator119 = CreateRangeValidator("RegularExpressionValidator119", "txtSatToHour5", HourPattern, "HourRangeWarningText");
        RegularExpressionValidator120 = CreateRangeValidator("RegularExpressionValidator120", "txtSatToMin5", MinutePattern, "MinuteRangeWarningText");
        return CreateCell(null, RegularExpressionValidator117, RegularExpressionValidator118, RegularExpressionValidator119, RegularExpressionValidator120);
    }

    private void AddSaturdayRow5Cells(HtmlTableCellCollection cells)
    {
        // The cells are added in column order, 11 in all: enable, start time, start AM/PM, end
        // time, end AM/PM, remove button, validators. The Sunday row keeps the same count and
        // swaps in an add-slot button for the remove button.
        cells.Add(BuildSatEnabledCell5());
        cells.Add(BuildSatFromHourCell5());
        cells.Add(BuildSatFromColonCell5());
        cells.Add(BuildSatFromMinCell5());
        cells.Add(BuildSatStartAmPmCell5());
        cells.Add(BuildSatToHourCell5());
        cells.Add(BuildSatToColonCell5());
        cells.Add(BuildSatToMinCell5());
        cells.Add(BuildSatEndAmPmCell5());
        cells.Add(BuildSatRemoveCell5());
        cells.Add(BuildSatValidatorCell5());
    }

    private HtmlTableRow BuildSaturdayRow5()
    {
        HtmlTableRow row = new HtmlTableRow();
        businesshoursaturday5 = row;
        row.ID = "businesshoursaturday5";
        // The "hide" class keeps this extra slot out of view until client-side styling or script
        // removes it.
        row.Attributes["class"] = "hide slaSaturdayRow";
        AddSaturdayRow5Cells(row.Cells);
        return row;
    }

    // Sunday, time slot 1

    private HtmlTableCell BuildSundayEnabledCell()
    {
        CheckBox check = new CheckBox();
        // Each control is stored in its page field before it is set up, so the field and the
        // rendered control are the same object.
        cbxSundayEnabled = check;
        check.ApplyStyleSheetSkin(this);
        check.ID = "cbxSundayEnabled";
        check.CssClass = "cbEnableDisable";
        check.Text = GetLayoutText("SundayText");
        return CreateCell("padding-right:30px;", check);
    }

    private HtmlTableCell BuildSunAddTimeSlotCell()
    {
        Button button = new Button();
        btnSunAddTimeSlot = button;
        button.ApplyStyleSheetSkin(this);
        button.ID = "btnSunAddTimeSlot";
        button.CssClass = "slaControl addTimeSlot sunday";
        button.Enabled = false;
        button.Text = GetLayoutText("TimeSlotText");
        return CreateCell(null, button);
    }

    private HtmlTableCell BuildSunValidatorCell1()
    {
        RegularExpressionValidator121 = CreateRangeValidator("RegularExpressionValidator121", "txtSunFromHour1", HourPattern, "HourRangeWarningText");
        RegularExpressionValidator122 = CreateRangeValidator("RegularExpressionValidator122", "txtSunFromMin1", MinutePattern, "MinuteRangeWarningText");
        RegularExpressionValidator123 = CreateRangeValidator("RegularExpressionValidator123", "txtSunToHour1", HourPattern, "HourRangeWarningText");
        RegularExpressionValidator124 = CreateRangeValidator("RegularExpressionValidator124", "txtSunToMin1", MinutePattern, "MinuteRangeWarningText");
        return CreateCell(null, RegularExpressionValidator121, RegularExpressionValidator122, RegularExpressionValidator123, RegularExpressionValidator124);
    }

    private void AddSundayRow1Cells(HtmlTableCellCollection cells)
    {
        cells.Add(BuildSundayEnabledCell());

        // Sunday defaults to 8:00 AM to 4:00 PM: start "8" and "00" with AM selected, end "4" and
        // "00" with AM not selected, which means PM.
        txtSunFromHour1 = CreateTimeTextBox("txtSunFromHour1", "slaControl startHour", "8");
        cells.Add(CreateCell(null, txtSunFromHour1));

        Label62 = CreateColonLabel("Label62");
        cells.Add(CreateCell(null, Label62));

        txtSunFromMin1 = CreateTimeTextBox("txtSunFromMin1", "slaControl startMinute", "00");
        cells.Add(CreateCell(null, txtSunFromMin1));

        rblSunAmPm1a = CreateAmPmList("rblSunAmPm1a", "slaControl startAMPM", true);
        cells.Add(CreateCell("width: 85px; padding-right: 10px;", rblSunAmPm1a));

        txtSunToHour1 = CreateTimeTextBox("txtSunToHour1", "slaControl endHour", "4");
        cells.Add(CreateCell(null, txtSunToHour1));

        Label63 = CreateColonLabel("Label63");
        cells.Add(CreateCell(null, Label63));

        txtSunToMin1 = CreateTimeTextBox("txtSunToMin1", "slaControl endMinute", "00");
        cells.Add(CreateCell(null, txtSunToMin1));

        rblSunAmPm1b = CreateAmPmList("rblSunAmPm1b", "slaControl endAMPM", false);
        cells.Add(CreateCell("width: 85px; padding-right: 5px;", rblSunAmPm1b));

        // The add-slot button sits where later slot rows put their remove button, so the columns
        // stay lined up across rows.
        cells.Add(BuildSunAddTimeSlotCell());
        cells.Add(BuildSunValidatorCell1());
    }
}
