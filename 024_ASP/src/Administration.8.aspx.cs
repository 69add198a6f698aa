/*
 * Builds, in code, the server controls for two rows of a business-hours table: the fifth Friday
 * time-slot row and the cells of the first Saturday row. Small factory helpers make each kind of
 * control: skinned cells, disabled two-character time boxes, AM/PM radio lists and grouped regex
 * validators. The per-cell builders then store the controls they create in the protected fields,
 * so other page code can reach them by field. BuildFridayRow5 adds its cells in a fixed column
 * order and returns the finished row.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net.NetworkInformation;
using CbdDb;
using Kent.Boogaart.KBCsv;

public partial class Administration
{
    /// <summary>
    /// Ties every validator made here to one group, so only a validation run for this group checks
    /// the time boxes.
    /// </summary>
    private const string SlaValidationGroup = "validateSLA";
    /// <summary>
    /// Accepts 1 to 12 with no leading zero: "8" passes, while "08" and "13" fail.
    /// </summary>
    private const string SlaHourPattern = "^(1[0-2]|[1-9])$";
    /// <summary>
    /// Accepts exactly two digits from 00 to 59: "05" passes, while "5" and "60" fail.
    /// </summary>
    private const string SlaMinutePattern = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
    /// <summary>
    /// A newline plus 52 spaces, written before each child so the rendered markup is indented like
    /// hand-written markup; it only changes whitespace.
    /// </summary>
    private static readonly string SlaChildIndent = "\r\n" + new string(' ', 52);
    private static readonly string SlaCellEndIndent = "\r\n" + new string(' ', 48);

    protected RadioButtonList rblFriAmPm5b;
    protected ImageButton ibtnFriRemoveTimeSlot4;
    protected HtmlTableRow businesshourfriday5;
    protected CheckBox cbxSaturdayEnabled;
    protected TextBox txtSatFromHour1;
    protected TextBox txtSatFromMin1;
    protected RadioButtonList rblSatAmPm1a;
    protected TextBox txtSatToHour1;
    protected TextBox txtSatToMin1;
    protected RadioButtonList rblSatAmPm1b;
    protected Button btnSatAddTimeSlot;

    /// <summary>
    /// Reads a string from the SMResources global resources under the current culture; a null
    /// resource becomes an empty string through Convert.ToString.
    /// </summary>
    private string GetSlaText(string key)
    {
        return Convert.ToString(GetGlobalResourceObject("SMResources", key), System.Globalization.CultureInfo.CurrentCulture);
    }

    private HtmlTableCell CreateSlaCell(string style, params Control[] children)
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        if (style != null)
        {
            cell.Attributes["style"] = style;
        }
        // Adds children through the parser interface, the same path markup parsing uses, instead
        // of calling Controls.Add directly.
        IParserAccessor parser = cell;
        foreach (Control child in children)
        {
            parser.AddParsedSubObject(new LiteralControl(SlaChildIndent));
            parser.AddParsedSubObject(child);
        }
        // The closing indent is 48 spaces, four fewer than the children's, so the end tag lines up
        // with the cell's start.
        parser.AddParsedSubObject(new LiteralControl(SlaCellEndIndent));
        return cell;
    }

    private HtmlTableCell CreateSlaColonCell()
    {
        Label colon = new Label();
        // Controls made in code do not get the page theme's skin on their own, so each factory
        // applies it explicitly.
        colon.ApplyStyleSheetSkin(this);
        colon.Text = ":";
        HtmlTableCell cell = new HtmlTableCell("td");
        ((IParserAccessor)cell).AddParsedSubObject(colon);
        return cell;
    }

    private TextBox CreateSlaTimeTextBox(string id, string cssClass, string text)
    {
        TextBox box = new TextBox();
        box.ApplyStyleSheetSkin(this);
        box.ID = id;
        // Time boxes start disabled; browsers do not post disabled inputs, so their values stay at
        // these defaults until the box is enabled.
        box.Enabled = false;
        box.CssClass = cssClass;
        box.Width = Unit.Pixel(20);
        // MaxLength 2 matches the two-character limit of the hour and minute patterns.
        box.MaxLength = 2;
        box.Text = text;
        return box;
    }

    private RadioButtonList CreateSlaAmPmList(string id, string cssClass, bool pmSelected)
    {
        RadioButtonList list = new RadioButtonList();
        list.ApplyStyleSheetSkin(this);
        list.ID = id;
        list.CssClass = cssClass;
        list.Enabled = false;
        list.RepeatDirection = RepeatDirection.Horizontal;
        list.CellSpacing = 3;
        // Exactly one item is selected: pmSelected false selects AM, true selects PM.
        list.Items.Add(new ListItem { Text = "AM", Selected = !pmSelected });
        list.Items.Add(new ListItem { Text = "PM", Selected = pmSelected });
        return list;
    }

    private RegularExpressionValidator CreateSlaValidator(string controlToValidate, string pattern, string messageKey)
    {
        RegularExpressionValidator validator = new RegularExpressionValidator();
        validator.ApplyStyleSheetSkin(this);
        // ControlToValidate is an ID string resolved at run time, so it must match the target
        // TextBox's ID exactly.
        validator.ControlToValidate = controlToValidate;
        validator.ForeColor = System.Drawing.Color.Red;
        validator.ValidationExpression = pattern;
        validator.ValidationGroup = SlaValidationGroup;
        // Dynamic display takes no layout space while the input is valid. An empty box is not
        // checked by a RegularExpressionValidator.
        validator.Display = ValidatorDisplay.Dynamic;
        validator.ErrorMessage = GetSlaText(messageKey);
        return validator;
    }

    private HtmlTableCell CreateSlaValidatorCell(string fromHourId, string fromMinuteId, string toHourId, string toMinuteId)
    {
        // Makes four validators in the order from-hour, from-minute, to-hour, to-minute, pairing
        // hours with the hour pattern and minutes with the minute pattern.
        return CreateSlaCell(null,
            CreateSlaValidator(fromHourId, SlaHourPattern, "HourRangeWarningText"),
            CreateSlaValidator(fromMinuteId, SlaMinutePattern, "MinuteRangeWarningText"),
            CreateSlaValidator(toHourId, SlaHourPattern, "HourRangeWarningText"),
            CreateSlaValidator(toMinuteId, SlaMinutePattern, "MinuteRangeWarningText"));
    }

    private HtmlTableCell BuildFridayRow5ToMinuteCell()
    {
        return CreateSlaCell(null, BuildFridayToMinute5TextBox());
    }

    private HtmlTableCell BuildFridayRow5EndAmPmCell()
    {
        // The end-time list defaults to PM, unlike the start list, which defaults to AM.
        rblFriAmPm5b = CreateSlaAmPmList("rblFriAmPm5b", "slaControl endAMPM", true);
        return CreateSlaCell("width: 85px; padding-right: 5px;", rblFriAmPm5b);
    }

    private HtmlTableCell BuildFridayRow5RemoveCell()
    {
        ibtnFriRemoveTimeSlot4 = new ImageButton();
        ibtnFriRemoveTimeSlot4.ApplyStyleSheetSkin(this);
        ibtnFriRemoveTimeSlot4.ID = "ibtnFriRemoveTimeSlot4";
        ibtnFriRemoveTimeSlot4.CssClass = "removeSlaRow slaControl";
        // Renders as data-row="5" and data-day="Friday" on the image button's element, alongside
        // its CSS classes.
        ibtnFriRemoveTimeSlot4.Attributes["data-row"] = "5";
        ibtnFriRemoveTimeSlot4.Attributes["data-day"] = "Friday";
        ibtnFriRemoveTimeSlot4.Enabled = false;
        ibtnFriRemoveTimeSlot4.Attributes["style"] = "padding-left: 35%;";
        ibtnFriRemoveTimeSlot4.ImageUrl = "~/images/trashcan.png";
        return CreateSlaCell(null, ibtnFriRemoveTimeSlot4);
    }

    private HtmlTableCell BuildFridayRow5ValidatorCell()
    {
        return CreateSlaValidatorCell("txtFriFromHour5", "txtFriFromMin5", "txtFriToHour5", "txtFriToMin5");
    }

    private HtmlTableRow BuildFridayRow5()
    {
        businesshourfriday5 = new HtmlTableRow();
        businesshourfriday5.TemplateControl = this;
        businesshourfriday5.ID = "businesshourfriday5";
        // The row's class list contains "hide" and a per-day row marker.
        businesshourfriday5.Attributes["class"] = "hide slaFridayRow";
        // Cells are added left to right, and this sequence sets the rendered column order: lead,
        // from time, to time, end AM/PM, remove button, validators.
        HtmlTableCellCollection cells = businesshourfriday5.Cells;
        cells.Add(BuildFridayRow5LeadCell());
        cells.Add(BuildFridayRow5FromHourCell());
        cells.Add(BuildFridayRow5FromColonCell());
        cells.Add(BuildFridayRow5FromMinuteCell());
        cells.Add(BuildFridayRow5StartAmPmCell());
        cells.Add(BuildFridayRow5ToHourCell());
        cells.Add(BuildFridayRow5ToColonCell());
        cells.Add(BuildFridayRow5ToMinuteCell());
        cells.Add(BuildFridayRow5EndAmPmCell());
        cells.Add(BuildFridayRow5RemoveCell());
        cells.Add(BuildFridayRow5ValidatorCell());
        return businesshourfriday5;
    }

    private HtmlTableCell BuildSaturdayRow1EnableCell()
    {
        cbxSaturdayEnabled = new CheckBox();
        cbxSaturdayEnabled.ApplyStyleSheetSkin(this);
        cbxSaturdayEnabled.ID = "cbxSaturdayEnabled";
        // The cbEnableDisable class marks this checkbox; its label text comes from the resources.
        cbxSaturdayEnabled.CssClass = "cbEnableDisable";
        cbxSaturdayEnabled.Text = GetSlaText("SaturdayText");
        return CreateSlaCell("padding-right:30px;", cbxSaturdayEnabled);
    }

    private HtmlTableCell BuildSaturdayRow1FromHourCell()
    {
        // With the defaults below, Saturday's first slot reads 8:00 AM to 4:00 PM: hour "8",
        // minute "00", AM selected, then "4", "00", PM selected.
        txtSatFromHour1 = CreateSlaTimeTextBox("txtSatFromHour1", "slaControl startHour", "8");
        return CreateSlaCell(null, txtSatFromHour1);
    }

    private HtmlTableCell BuildSaturdayRow1FromColonCell()
    {
        return CreateSlaColonCell();
    }

    private HtmlTableCell BuildSaturdayRow1FromMinuteCell()
    {
        txtSatFromMin1 = CreateSlaTimeTextBox("txtSatFromMin1", "slaControl startMinute", "00");
        return CreateSlaCell(null, txtSatFromMin1);
    }

    private HtmlTableCell BuildSaturdayRow1StartAmPmCell()
    {
        rblSatAmPm1a = CreateSlaAmPmList("rblSatAmPm1a", "slaControl startAMPM", false);
        return CreateSlaCell("width: 85px; padding-right: 10px;", rblSatAmPm1a);
    }

    private HtmlTableCell BuildSaturdayRow1ToHourCell()
    {
        txtSatToHour1 = CreateSlaTimeTextBox("txtSatToHour1", "slaControl endHour", "4");
        return CreateSlaCell(null, txtSatToHour1);
    }

    private HtmlTableCell BuildSaturdayRow1ToColonCell()
    {
        return CreateSlaColonCell();
    }

    private HtmlTableCell BuildSaturdayRow1ToMinuteCell()
    {
        txtSatToMin1 = CreateSlaTimeTextBox("txtSatToMin1", "slaControl endMinute", "00");
        return CreateSlaCell(null, txtSatToMin1);
    }

    private HtmlTableCell BuildSaturdayRow1EndAmPmCell()
    {
        rblSatAmPm1b = CreateSlaAmPmList("rblSatAmPm1b", "slaControl endAMPM", true);
        return CreateSlaCell("width: 85px; padding-right: 5px;", rblSatAmPm1b);
    }

    private HtmlTableCell BuildSaturdayRow1AddSlotCell()
    {
        btnSatAddTimeSlot = new Button();
        btnSatAddTimeSlot.ApplyStyleSheetSkin(this);
        btnSatAddTimeSlot.ID = "btnSatAddTimeSlot";
        // Unlike the Friday row's trash-can remove button, Saturday's first row carries an
        // add-slot button whose classes name the day.
        btnSatAddTimeSlot.CssClass = "slaControl addTimeSlot saturday";
        btnSatAddTimeSlot.Enabled = false;
        btnSatAddTimeSlot.Text = GetSlaText("TimeSlotText");
        return CreateSlaCell(null, btnSatAddTimeSlot);
    }

    private HtmlTableCell BuildSaturdayRow1ValidatorCell()
    {
        // These IDs must equal those set in BuildSaturdayRow1FromHourCell and the other Saturday
        // time-box builders, or the validators cannot find their targets.
        return CreateSlaValidatorCell("txtSatFromHour1", "txtSatFromMin1", "txtSatToHour1", "txtSatToMin1");
    }
}
