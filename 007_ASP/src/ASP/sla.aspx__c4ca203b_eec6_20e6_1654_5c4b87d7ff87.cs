/*
 * Builds part of the Sunday business-hours rows of an SLA settings page as server controls. Each
 * control builder creates one control, stores it in the page field of the same name, applies the
 * page skin, sets its ID and properties, and returns it. A cell builder then wraps that control in
 * a td. A per-row method adds the cells to the row's Cells collection in display order, and the
 * row builder sets the row's ID and class. Every text box, radio list and remove button built here
 * starts disabled, row 2 defaults to 8:00 AM to 4:00 PM, and four validators in the validateSLA
 * group check row 2's hour and minute boxes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
  public partial class administration__sla_aspx : Administration_sla, IHttpHandler
  {
    /// <summary>
    /// Creates the first Sunday row and keeps it in businesshoursunday1. Its cells are filled by
    /// __BuildControl__control549, and its class attribute lacks the "hide" class that row 2
    /// carries.
    /// </summary>
    [DebuggerNonUserCode]
    private HtmlTableRow __BuildControlbusinesshoursunday1()
    {
      HtmlTableRow htmlTableRow = new HtmlTableRow();
      // Page code reaches this row through the field once the control tree is built.
      this.businesshoursunday1 = htmlTableRow;
      ((Control) htmlTableRow).ID = "businesshoursunday1";
      ((IAttributeAccessor) htmlTableRow).SetAttribute("class", "slaSundayRow");
      // Cells go straight into the row's own Cells collection, so the order they are added in is
      // the order the tds render.
      this.__BuildControl__control549(((HtmlTableRow) (object) htmlTableRow).Cells);
      return htmlTableRow;
    }

    /// <summary>
    /// Holds a hidden per-row value for the second Sunday row. It is created with only an ID, so it
    /// has no Value until other code or a postback supplies one.
    /// </summary>
    [DebuggerNonUserCode]
    private HiddenField __BuildControlhdnRowValSun2()
    {
      HiddenField hiddenField = new HiddenField();
      this.hdnRowValSun2 = hiddenField;
      ((Control) hiddenField).ID = "hdnRowValSun2";
      return hiddenField;
    }

    [DebuggerNonUserCode]
    private HtmlTableCell __BuildControl__control568()
    {
      // The td tag name is given explicitly. The LiteralControl pieces only carry the markup's
      // line breaks and indentation around the child.
      HtmlTableCell htmlTableCell = new HtmlTableCell("td");
      IParserAccessor parserAccessor = (IParserAccessor) htmlTableCell;
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                    "));
      HiddenField child = this.__BuildControlhdnRowValSun2();
      parserAccessor.AddParsedSubObject((object) child);
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                "));
      // The cast returns the same cell object; IParserAccessor is used only to add children the
      // way the markup parser does.
      return (HtmlTableCell) parserAccessor;
    }

    /// <summary>
    /// Start-hour box of row 2. ApplyStyleSheetSkin runs before the explicit properties are set, so
    /// CssClass, Width, MaxLength and Text set afterwards win over any skin values.
    /// </summary>
    [DebuggerNonUserCode]
    private TextBox __BuildControltxtSunFromHour2()
    {
      TextBox textBox = new TextBox();
      this.txtSunFromHour2 = textBox;
      ((Control) textBox).ApplyStyleSheetSkin((Page) this);
      ((Control) textBox).ID = "txtSunFromHour2";
      ((WebControl) textBox).Enabled = false;
      ((WebControl) textBox).CssClass = "slaControl startHour";
      ((WebControl) textBox).Width = Unit.Pixel(20);
      // Two characters is also the longest input the hour and minute patterns below can match.
      textBox.MaxLength = 2;
      // Default start hour. With AM preselected in rblSunAmPm2a, the row starts at 8:00 AM. "8"
      // matches the hour pattern ^(1[0-2]|[1-9])$, while "08" would not.
      textBox.Text = "8";
      return textBox;
    }

    [DebuggerNonUserCode]
    private HtmlTableCell __BuildControl__control569()
    {
      HtmlTableCell htmlTableCell = new HtmlTableCell("td");
      IParserAccessor parserAccessor = (IParserAccessor) htmlTableCell;
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                    "));
      TextBox child = this.__BuildControltxtSunFromHour2();
      parserAccessor.AddParsedSubObject((object) child);
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                "));
      return (HtmlTableCell) parserAccessor;
    }

    /// <summary>
    /// Each colon needs its own Label instance and field, because a control can sit under only one
    /// parent.
    /// </summary>
    [DebuggerNonUserCode]
    private Label __BuildControlLabel64()
    {
      Label label = new Label();
      this.Label64 = label;
      ((Control) label).ApplyStyleSheetSkin((Page) this);
      ((Control) label).ID = "Label64";
      // The colon sits in its own cell between the hour and minute boxes and renders inside a
      // span.
      label.Text = ":";
      return label;
    }

    [DebuggerNonUserCode]
    private HtmlTableCell __BuildControl__control570()
    {
      // Unlike most cells here, this one adds its child with no surrounding whitespace literals.
      HtmlTableCell htmlTableCell = new HtmlTableCell("td");
      Label child = this.__BuildControlLabel64();
      ((IParserAccessor) htmlTableCell).AddParsedSubObject((object) child);
      return htmlTableCell;
    }

    /// <summary>
    /// Start-minute box of row 2, built the same way as the start-hour box but with class
    /// startMinute.
    /// </summary>
    [DebuggerNonUserCode]
    private TextBox __BuildControltxtSunFromMin2()
    {
      TextBox textBox = new TextBox();
      this.txtSunFromMin2 = textBox;
      ((Control) textBox).ApplyStyleSheetSkin((Page) this);
      ((Control) textBox).ID = "txtSunFromMin2";
      ((WebControl) textBox).Enabled = false;
      ((WebControl) textBox).CssClass = "slaControl startMinute";
      ((WebControl) textBox).Width = Unit.Pixel(20);
      textBox.MaxLength = 2;
      // Default minute. The minute pattern requires exactly two digits, so "00" passes but "0"
      // would fail.
      textBox.Text = "00";
      return textBox;
    }

    [DebuggerNonUserCode]
    private HtmlTableCell __BuildControl__control571()
    {
      HtmlTableCell htmlTableCell = new HtmlTableCell("td");
      IParserAccessor parserAccessor = (IParserAccessor) htmlTableCell;
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                    "));
      TextBox child = this.__BuildControltxtSunFromMin2();
      parserAccessor.AddParsedSubObject((object) child);
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                "));
      return (HtmlTableCell) parserAccessor;
    }

    /// <summary>
    /// AM option of the start list, preselected.
    /// </summary>
    [DebuggerNonUserCode]
    private ListItem __BuildControl__control574()
    {
      ListItem listItem = new ListItem();
      // Only Text is set, so ListItem.Value falls back to the text and "AM" is the value a
      // postback carries.
      listItem.Text = "AM";
      listItem.Selected = true;
      return listItem;
    }

    [DebuggerNonUserCode]
    private ListItem __BuildControl__control575()
    {
      // PM option of the start list, not selected, so exactly one start item is selected
      // initially.
      ListItem listItem = new ListItem();
      listItem.Text = "PM";
      return listItem;
    }

    /// <summary>
    /// Fills a list's Items in place: AM is added first (index 0), then PM (index 1).
    /// </summary>
    [DebuggerNonUserCode]
    private void __BuildControl__control573(ListItemCollection __ctrl)
    {
      ListItem listItem1 = this.__BuildControl__control574();
      __ctrl.Add(listItem1);
      ListItem listItem2 = this.__BuildControl__control575();
      __ctrl.Add(listItem2);
    }

    /// <summary>
    /// Start AM/PM choice for row 2. It is disabled like the text boxes, so the whole row starts
    /// read-only.
    /// </summary>
    [DebuggerNonUserCode]
    private RadioButtonList __BuildControlrblSunAmPm2a()
    {
      RadioButtonList radioButtonList = new RadioButtonList();
      this.rblSunAmPm2a = radioButtonList;
      ((Control) radioButtonList).ApplyStyleSheetSkin((Page) this);
      ((Control) radioButtonList).ID = "rblSunAmPm2a";
      ((WebControl) radioButtonList).CssClass = "slaControl startAMPM";
      ((WebControl) radioButtonList).Enabled = false;
      // Horizontal repeat puts AM and PM side by side. CellSpacing applies to the table the list
      // renders as.
      radioButtonList.RepeatDirection = RepeatDirection.Horizontal;
      radioButtonList.CellSpacing = 3;
      // The list owns its Items collection, so the helper fills it rather than returning new
      // items.
      this.__BuildControl__control573(radioButtonList.Items);
      return radioButtonList;
    }

    [DebuggerNonUserCode]
    private HtmlTableCell __BuildControl__control572()
    {
      HtmlTableCell htmlTableCell = new HtmlTableCell("td");
      ((IAttributeAccessor) htmlTableCell).SetAttribute("style", "width: 85px; padding-right: 10px;");
      IParserAccessor parserAccessor = (IParserAccessor) htmlTableCell;
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                    "));
      RadioButtonList child = this.__BuildControlrblSunAmPm2a();
      parserAccessor.AddParsedSubObject((object) child);
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                "));
      return (HtmlTableCell) parserAccessor;
    }

    /// <summary>
    /// End-hour box of row 2. It has the endHour class, but its defaults and limits match the start
    /// box.
    /// </summary>
    [DebuggerNonUserCode]
    private TextBox __BuildControltxtSunToHour2()
    {
      TextBox textBox = new TextBox();
      this.txtSunToHour2 = textBox;
      ((Control) textBox).ApplyStyleSheetSkin((Page) this);
      ((Control) textBox).ID = "txtSunToHour2";
      ((WebControl) textBox).Enabled = false;
      ((WebControl) textBox).CssClass = "slaControl endHour";
      ((WebControl) textBox).Width = Unit.Pixel(20);
      textBox.MaxLength = 2;
      // Default end hour. With PM preselected in rblSunAmPm2b, the row ends at 4:00 PM.
      textBox.Text = "4";
      return textBox;
    }

    [DebuggerNonUserCode]
    private HtmlTableCell __BuildControl__control576()
    {
      HtmlTableCell htmlTableCell = new HtmlTableCell("td");
      IParserAccessor parserAccessor = (IParserAccessor) htmlTableCell;
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                    "));
      TextBox child = this.__BuildControltxtSunToHour2();
      parserAccessor.AddParsedSubObject((object) child);
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                "));
      return (HtmlTableCell) parserAccessor;
    }

    [DebuggerNonUserCode]
    private Label __BuildControlLabel65()
    {
      Label label = new Label();
      this.Label65 = label;
      ((Control) label).ApplyStyleSheetSkin((Page) this);
      ((Control) label).ID = "Label65";
      label.Text = ":";
      return label;
    }

    [DebuggerNonUserCode]
    private HtmlTableCell __BuildControl__control577()
    {
      HtmlTableCell htmlTableCell = new HtmlTableCell("td");
      Label child = this.__BuildControlLabel65();
      ((IParserAccessor) htmlTableCell).AddParsedSubObject((object) child);
      return htmlTableCell;
    }

    /// <summary>
    /// End-minute box of row 2, defaulting to "00" like the start minute.
    /// </summary>
    [DebuggerNonUserCode]
    private TextBox __BuildControltxtSunToMin2()
    {
      TextBox textBox = new TextBox();
      this.txtSunToMin2 = textBox;
      ((Control) textBox).ApplyStyleSheetSkin((Page) this);
      ((Control) textBox).ID = "txtSunToMin2";
      ((WebControl) textBox).Enabled = false;
      ((WebControl) textBox).CssClass = "slaControl endMinute";
      ((WebControl) textBox).Width = Unit.Pixel(20);
      textBox.MaxLength = 2;
      textBox.Text = "00";
      return textBox;
    }

    [DebuggerNonUserCode]
    private HtmlTableCell __BuildControl__control578()
    {
      HtmlTableCell htmlTableCell = new HtmlTableCell("td");
      IParserAccessor parserAccessor = (IParserAccessor) htmlTableCell;
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                    "));
      TextBox child = this.__BuildControltxtSunToMin2();
      parserAccessor.AddParsedSubObject((object) child);
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                "));
      return (HtmlTableCell) parserAccessor;
    }

    /// <summary>
    /// AM option of the end list, left unselected.
    /// </summary>
    [DebuggerNonUserCode]
    private ListItem __BuildControl__control581()
    {
      ListItem listItem = new ListItem();
      listItem.Text = "AM";
      return listItem;
    }

    /// <summary>
    /// PM option of the end list, preselected to mirror the start list's AM.
    /// </summary>
    [DebuggerNonUserCode]
    private ListItem __BuildControl__control582()
    {
      ListItem listItem = new ListItem();
      listItem.Text = "PM";
      listItem.Selected = true;
      return listItem;
    }

    [DebuggerNonUserCode]
    private void __BuildControl__control580(ListItemCollection __ctrl)
    {
      ListItem listItem1 = this.__BuildControl__control581();
      __ctrl.Add(listItem1);
      ListItem listItem2 = this.__BuildControl__control582();
      __ctrl.Add(listItem2);
    }

    /// <summary>
    /// End AM/PM choice for row 2, identical to the start list except for its ID, the endAMPM class
    /// and which item starts selected.
    /// </summary>
    [DebuggerNonUserCode]
    private RadioButtonList __BuildControlrblSunAmPm2b()
    {
      RadioButtonList radioButtonList = new RadioButtonList();
      this.rblSunAmPm2b = radioButtonList;
      ((Control) radioButtonList).ApplyStyleSheetSkin((Page) this);
      ((Control) radioButtonList).ID = "rblSunAmPm2b";
      ((WebControl) radioButtonList).CssClass = "slaControl endAMPM";
      ((WebControl) radioButtonList).Enabled = false;
      radioButtonList.RepeatDirection = RepeatDirection.Horizontal;
      radioButtonList.CellSpacing = 3;
      this.__BuildControl__control580(radioButtonList.Items);
      return radioButtonList;
    }

    [DebuggerNonUserCode]
    private HtmlTableCell __BuildControl__control579()
    {
      HtmlTableCell htmlTableCell = new HtmlTableCell("td");
      ((IAttributeAccessor) htmlTableCell).SetAttribute("style", "width: 85px; padding-right: 5px;");
      IParserAccessor parserAccessor = (IParserAccessor) htmlTableCell;
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                    "));
      RadioButtonList child = this.__BuildControlrblSunAmPm2b();
      parserAccessor.AddParsedSubObject((object) child);
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                "));
      return (HtmlTableCell) parserAccessor;
    }

    /// <summary>
    /// Remove button for the second Sunday row, drawn as a trash-can image.
    /// </summary>
    [DebuggerNonUserCode]
    private ImageButton __BuildControlibtnSunRemoveTimeSlot1()
    {
      ImageButton imageButton = new ImageButton();
      this.ibtnSunRemoveTimeSlot1 = imageButton;
      ((Control) imageButton).ApplyStyleSheetSkin((Page) this);
      ((Control) imageButton).ID = "ibtnSunRemoveTimeSlot1";
      ((WebControl) imageButton).CssClass = "removeSlaRow slaControl";
      ((IAttributeAccessor) imageButton).SetAttribute("data-row", "2");
      ((IAttributeAccessor) imageButton).SetAttribute("data-day", "Sunday");
      ((WebControl) imageButton).Enabled = false;
      ((IAttributeAccessor) imageButton).SetAttribute("style", "padding-left: 35%;");
      // The ~ prefix is resolved against the application root at render time, so the path does not
      // depend on the page's folder.
      imageButton.ImageUrl = "~/images/trashcan.png";
      return imageButton;
    }

    [DebuggerNonUserCode]
    private HtmlTableCell __BuildControl__control583()
    {
      HtmlTableCell htmlTableCell = new HtmlTableCell("td");
      IParserAccessor parserAccessor = (IParserAccessor) htmlTableCell;
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                    "));
      ImageButton child = this.__BuildControlibtnSunRemoveTimeSlot1();
      parserAccessor.AddParsedSubObject((object) child);
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                "));
      return (HtmlTableCell) parserAccessor;
    }

    /// <summary>
    /// Validates the start hour of row 2. ControlToValidate is an ID string, so renaming
    /// txtSunFromHour2 requires the same change here.
    /// </summary>
    [DebuggerNonUserCode]
    private RegularExpressionValidator __BuildControlRegularExpressionValidator125()
    {
      RegularExpressionValidator regularExpressionValidator = new RegularExpressionValidator();
      this.RegularExpressionValidator125 = regularExpressionValidator;
      ((Control) regularExpressionValidator).ApplyStyleSheetSkin((Page) this);
      ((Control) regularExpressionValidator).ID = "RegularExpressionValidator125";
      ((BaseValidator) regularExpressionValidator).ControlToValidate = "txtSunFromHour2";
      ((WebControl) regularExpressionValidator).ForeColor = Color.Red;
      // Accepts 1 to 12 with no leading zero: "12" and "9" match, while "0", "08" and "13" fail. A
      // RegularExpressionValidator skips empty input, so a blank hour is not flagged by this
      // check.
      regularExpressionValidator.ValidationExpression = "^(1[0-2]|[1-9])$";
      // Only controls or calls using the validateSLA group run this check.
      regularExpressionValidator.ValidationGroup = "validateSLA";
      ((BaseValidator) regularExpressionValidator).Display = ValidatorDisplay.Dynamic;
      ((BaseValidator) regularExpressionValidator).ErrorMessage = Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), (IFormatProvider) CultureInfo.CurrentCulture);
      // Dynamic display reserves no space until the check fails. The message comes from the
      // SMResources global resource HourRangeWarningText.
      return regularExpressionValidator;
    }

    /// <summary>
    /// Validates row 2's start minute with the two-digit minute pattern and the
    /// MinuteRangeWarningText message.
    /// </summary>
    [DebuggerNonUserCode]
    private RegularExpressionValidator __BuildControlRegularExpressionValidator126()
    {
      RegularExpressionValidator regularExpressionValidator = new RegularExpressionValidator();
      this.RegularExpressionValidator126 = regularExpressionValidator;
      ((Control) regularExpressionValidator).ApplyStyleSheetSkin((Page) this);
      ((Control) regularExpressionValidator).ID = "RegularExpressionValidator126";
      ((BaseValidator) regularExpressionValidator).ControlToValidate = "txtSunFromMin2";
      ((WebControl) regularExpressionValidator).ForeColor = Color.Red;
      // Each alternative fixes the tens digit from 0 to 5 and allows any ones digit, so 00 to 59
      // pass. For example "05" and "59" match, while "5" and "60" fail.
      regularExpressionValidator.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
      regularExpressionValidator.ValidationGroup = "validateSLA";
      ((BaseValidator) regularExpressionValidator).Display = ValidatorDisplay.Dynamic;
      ((BaseValidator) regularExpressionValidator).ErrorMessage = Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), (IFormatProvider) CultureInfo.CurrentCulture);
      return regularExpressionValidator;
    }

    /// <summary>
    /// Validates row 2's end hour with the same 1 to 12 pattern as the start hour.
    /// </summary>
    [DebuggerNonUserCode]
    private RegularExpressionValidator __BuildControlRegularExpressionValidator127()
    {
      RegularExpressionValidator regularExpressionValidator = new RegularExpressionValidator();
      this.RegularExpressionValidator127 = regularExpressionValidator;
      ((Control) regularExpressionValidator).ApplyStyleSheetSkin((Page) this);
      ((Control) regularExpressionValidator).ID = "RegularExpressionValidator127";
      ((BaseValidator) regularExpressionValidator).ControlToValidate = "txtSunToHour2";
      ((WebControl) regularExpressionValidator).ForeColor = Color.Red;
      // The default end hour "4" matches, as does "11". "00" fails because hours start at 1.
      regularExpressionValidator.ValidationExpression = "^(1[0-2]|[1-9])$";
      regularExpressionValidator.ValidationGroup = "validateSLA";
      ((BaseValidator) regularExpressionValidator).Display = ValidatorDisplay.Dynamic;
      ((BaseValidator) regularExpressionValidator).ErrorMessage = Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), (IFormatProvider) CultureInfo.CurrentCulture);
      return regularExpressionValidator;
    }

    /// <summary>
    /// Validates row 2's end minute with the same pattern as the start minute.
    /// </summary>
    [DebuggerNonUserCode]
    private RegularExpressionValidator __BuildControlRegularExpressionValidator128()
    {
      RegularExpressionValidator regularExpressionValidator = new RegularExpressionValidator();
      this.RegularExpressionValidator128 = regularExpressionValidator;
      ((Control) regularExpressionValidator).ApplyStyleSheetSkin((Page) this);
      ((Control) regularExpressionValidator).ID = "RegularExpressionValidator128";
      ((BaseValidator) regularExpressionValidator).ControlToValidate = "txtSunToMin2";
      ((WebControl) regularExpressionValidator).ForeColor = Color.Red;
      // Blank input is again skipped, so only non-empty values outside 00 to 59 raise the message.
      regularExpressionValidator.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
      regularExpressionValidator.ValidationGroup = "validateSLA";
      ((BaseValidator) regularExpressionValidator).Display = ValidatorDisplay.Dynamic;
      ((BaseValidator) regularExpressionValidator).ErrorMessage = Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), (IFormatProvider) CultureInfo.CurrentCulture);
      return regularExpressionValidator;
    }

    /// <summary>
    /// All four row-2 validators share the last cell. Failed messages appear there in the order
    /// start hour, start minute, end hour, end minute.
    /// </summary>
    [DebuggerNonUserCode]
    private HtmlTableCell __BuildControl__control584()
    {
      HtmlTableCell htmlTableCell = new HtmlTableCell("td");
      IParserAccessor parserAccessor = (IParserAccessor) htmlTableCell;
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                    "));
      RegularExpressionValidator child1 = this.__BuildControlRegularExpressionValidator125();
      parserAccessor.AddParsedSubObject((object) child1);
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                    "));
      RegularExpressionValidator child2 = this.__BuildControlRegularExpressionValidator126();
      parserAccessor.AddParsedSubObject((object) child2);
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                    "));
      RegularExpressionValidator child3 = this.__BuildControlRegularExpressionValidator127();
      parserAccessor.AddParsedSubObject((object) child3);
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                    "));
      RegularExpressionValidator child4 = this.__BuildControlRegularExpressionValidator128();
      parserAccessor.AddParsedSubObject((object) child4);
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                "));
      return (HtmlTableCell) parserAccessor;
    }

    /// <summary>
    /// Adds row 2's eleven cells in render order: hidden field, start hour, colon, start minute,
    /// start AM/PM, end hour, colon, end minute, end AM/PM, remove button and validators.
    /// Reordering these calls reorders the columns.
    /// </summary>
    [DebuggerNonUserCode]
    private void __BuildControl__control567(HtmlTableCellCollection __ctrl)
    {
      HtmlTableCell htmlTableCell1 = this.__BuildControl__control568();
      __ctrl.Add(htmlTableCell1);
      HtmlTableCell htmlTableCell2 = this.__BuildControl__control569();
      __ctrl.Add(htmlTableCell2);
      HtmlTableCell htmlTableCell3 = this.__BuildControl__control570();
      __ctrl.Add(htmlTableCell3);
      HtmlTableCell htmlTableCell4 = this.__BuildControl__control571();
      __ctrl.Add(htmlTableCell4);
      HtmlTableCell htmlTableCell5 = this.__BuildControl__control572();
      __ctrl.Add(htmlTableCell5);
      HtmlTableCell htmlTableCell6 = this.__BuildControl__control576();
      __ctrl.Add(htmlTableCell6);
      HtmlTableCell htmlTableCell7 = this.__BuildControl__control577();
      __ctrl.Add(htmlTableCell7);
      HtmlTableCell htmlTableCell8 = this.__BuildControl__control578();
      __ctrl.Add(htmlTableCell8);
      HtmlTableCell htmlTableCell9 = this.__BuildControl__control579();
      __ctrl.Add(htmlTableCell9);
      HtmlTableCell htmlTableCell10 = this.__BuildControl__control583();
      __ctrl.Add(htmlTableCell10);
      HtmlTableCell htmlTableCell11 = this.__BuildControl__control584();
      __ctrl.Add(htmlTableCell11);
    }

    /// <summary>
    /// Builds the second Sunday row and stores it in businesshoursunday2.
    /// </summary>
    [DebuggerNonUserCode]
    private HtmlTableRow __BuildControlbusinesshoursunday2()
    {
      HtmlTableRow htmlTableRow = new HtmlTableRow();
      this.businesshoursunday2 = htmlTableRow;
      ((Control) htmlTableRow).ID = "businesshoursunday2";
      ((IAttributeAccessor) htmlTableRow).SetAttribute("class", "hide slaSundayRow");
      // The row exists before its cells are added, so __BuildControl__control567 receives a live
      // Cells collection.
      this.__BuildControl__control567(((HtmlTableRow) (object) htmlTableRow).Cells);
      return htmlTableRow;
    }

    /// <summary>
    /// Row 3's counterpart of hdnRowValSun2, also created with only an ID.
    /// </summary>
    [DebuggerNonUserCode]
    private HiddenField __BuildControlhdnRowValSun3()
    {
      HiddenField hiddenField = new HiddenField();
      this.hdnRowValSun3 = hiddenField;
      ((Control) hiddenField).ID = "hdnRowValSun3";
      return hiddenField;
    }

    [DebuggerNonUserCode]
    private HtmlTableCell __BuildControl__control586()
    {
      HtmlTableCell htmlTableCell = new HtmlTableCell("td");
      IParserAccessor parserAccessor = (IParserAccessor) htmlTableCell;
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                    "));
      HiddenField child = this.__BuildControlhdnRowValSun3();
      parserAccessor.AddParsedSubObject((object) child);
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                "));
      return (HtmlTableCell) parserAccessor;
    }

    /// <summary>
    /// Start-hour box of the third Sunday row. It repeats row 2's settings: disabled, two
    /// characters, default "8".
    /// </summary>
    [DebuggerNonUserCode]
    private TextBox __BuildControltxtSunFromHour3()
    {
      TextBox textBox = new TextBox();
      this.txtSunFromHour3 = textBox;
      ((Control) textBox).ApplyStyleSheetSkin((Page) this);
      ((Control) textBox).ID = "txtSunFromHour3";
      ((WebControl) textBox).Enabled = false;
      ((WebControl) textBox).CssClass = "slaControl startHour";
      ((WebControl) textBox).Width = Unit.Pixel(20);
      textBox.MaxLength = 2;
      textBox.Text = "8";
      return textBox;
    }

    [DebuggerNonUserCode]
    private HtmlTableCell __BuildControl__control587()
    {
      HtmlTableCell htmlTableCell = new HtmlTableCell("td");
      IParserAccessor parserAccessor = (IParserAccessor) htmlTableCell;
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                    "));
      TextBox child = this.__BuildControltxtSunFromHour3();
      parserAccessor.AddParsedSubObject((object) child);
      // This trailing literal adds extra spaces before the line break. It is whitespace only and
      // does not change what the cell shows.
      parserAccessor.AddParsedSubObject((object) new LiteralControl("                                                    \r\n                "));
      return (HtmlTableCell) parserAccessor;
    }

    [DebuggerNonUserCode]
    private Label __BuildControlLabel66()
    {
      Label label = new Label();
      this.Label66 = label;
      ((Control) label).ApplyStyleSheetSkin((Page) this);
      ((Control) label).ID = "Label66";
      label.Text = ":";
      return label;
    }

    [DebuggerNonUserCode]
    private HtmlTableCell __BuildControl__control588()
    {
      HtmlTableCell htmlTableCell = new HtmlTableCell("td");
      Label child = this.__BuildControlLabel66();
      ((IParserAccessor) htmlTableCell).AddParsedSubObject((object) child);
      return htmlTableCell;
    }

    /// <summary>
    /// Start-minute box of row 3, default "00", matching row 2.
    /// </summary>
    [DebuggerNonUserCode]
    private TextBox __BuildControltxtSunFromMin3()
    {
      TextBox textBox = new TextBox();
      this.txtSunFromMin3 = textBox;
      ((Control) textBox).ApplyStyleSheetSkin((Page) this);
      ((Control) textBox).ID = "txtSunFromMin3";
      ((WebControl) textBox).Enabled = false;
      ((WebControl) textBox).CssClass = "slaControl startMinute";
      ((WebControl) textBox).Width = Unit.Pixel(20);
      textBox.MaxLength = 2;
      textBox.Text = "00";
      return textBox;
    }

    [DebuggerNonUserCode]
    private HtmlTableCell __BuildControl__control589()
    {
      HtmlTableCell htmlTableCell = new HtmlTableCell("td");
      IParserAccessor parserAccessor = (IParserAccessor) htmlTableCell;
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                    "));
      TextBox child = this.__BuildControltxtSunFromMin3();
      parserAccessor.AddParsedSubObject((object) child);
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                "));
      return (HtmlTableCell) parserAccessor;
    }

    /// <summary>
    /// AM is preselected in row 3's start list as well, so row 3 also starts at 8:00 AM.
    /// </summary>
    [DebuggerNonUserCode]
    private ListItem __BuildControl__control592()
    {
      ListItem listItem = new ListItem();
      listItem.Text = "AM";
      listItem.Selected = true;
      return listItem;
    }

    [DebuggerNonUserCode]
    private ListItem __BuildControl__control593()
    {
      ListItem listItem = new ListItem();
      listItem.Text = "PM";
      return listItem;
    }

    [DebuggerNonUserCode]
    private void __BuildControl__control591(ListItemCollection __ctrl)
    {
      ListItem listItem1 = this.__BuildControl__control592();
      __ctrl.Add(listItem1);
      ListItem listItem2 = this.__BuildControl__control593();
      __ctrl.Add(listItem2);
    }

    /// <summary>
    /// Row 3's start list uses the same class names as row 2's, so the class marks the role and
    /// only the ID distinguishes the row.
    /// </summary>
    [DebuggerNonUserCode]
    private RadioButtonList __BuildControlrblSunAmPm3a()
    {
      RadioButtonList radioButtonList = new RadioButtonList();
      this.rblSunAmPm3a = radioButtonList;
      ((Control) radioButtonList).ApplyStyleSheetSkin((Page) this);
      ((Control) radioButtonList).ID = "rblSunAmPm3a";
      ((WebControl) radioButtonList).CssClass = "slaControl startAMPM";
      ((WebControl) radioButtonList).Enabled = false;
      radioButtonList.RepeatDirection = RepeatDirection.Horizontal;
      radioButtonList.CellSpacing = 3;
      this.__BuildControl__control591(radioButtonList.Items);
      return radioButtonList;
    }

    /// <summary>
    /// Same 85px width and 10px padding as row 2's start-list cell, keeping the columns of both
    /// rows the same size.
    /// </summary>
    [DebuggerNonUserCode]
    private HtmlTableCell __BuildControl__control590()
    {
      HtmlTableCell htmlTableCell = new HtmlTableCell("td");
      ((IAttributeAccessor) htmlTableCell).SetAttribute("style", "width: 85px; padding-right: 10px;");
      IParserAccessor parserAccessor = (IParserAccessor) htmlTableCell;
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                    "));
      RadioButtonList child = this.__BuildControlrblSunAmPm3a();
      parserAccessor.AddParsedSubObject((object) child);
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                "));
      return (HtmlTableCell) parserAccessor;
    }

    /// <summary>
    /// End-hour box of row 3, default "4" like row 2.
    /// </summary>
    [DebuggerNonUserCode]
    private TextBox __BuildControltxtSunToHour3()
    {
      TextBox textBox = new TextBox();
      this.txtSunToHour3 = textBox;
      ((Control) textBox).ApplyStyleSheetSkin((Page) this);
      ((Control) textBox).ID = "txtSunToHour3";
      ((WebControl) textBox).Enabled = false;
      ((WebControl) textBox).CssClass = "slaControl endHour";
      ((WebControl) textBox).Width = Unit.Pixel(20);
      textBox.MaxLength = 2;
      textBox.Text = "4";
      return textBox;
    }

    [DebuggerNonUserCode]
    private HtmlTableCell __BuildControl__control594()
    {
      HtmlTableCell htmlTableCell = new HtmlTableCell("td");
      IParserAccessor parserAccessor = (IParserAccessor) htmlTableCell;
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                    "));
      TextBox child = this.__BuildControltxtSunToHour3();
      parserAccessor.AddParsedSubObject((object) child);
      parserAccessor.AddParsedSubObject((object) new LiteralControl("\r\n                "));
      return (HtmlTableCell) parserAccessor;
    }

    /// <summary>
    /// Colon between row 3's end hour and end minute, in its own Label instance like the other
    /// colons.
    /// </summary>
    [DebuggerNonUserCode]
    private Label __BuildControlLabel67()
    {
      Label label = new Label();
      this.Label67 = label;
      ((Control) label).ApplyStyleSheetSkin((Page) this);
      ((Control) label).ID = "Label67";
      label.Text = ":";
      return label;
    }

    [DebuggerNonUserCode]
    private HtmlTableCell __BuildControl__control595()
    {
      HtmlTableCell htmlTableCell = new HtmlTableCell("td");
      Label child = this.__BuildControlLabel67();
      ((IParserAccessor) htmlTableCell).AddParsedSubObject((object) child);
      return htmlTableCell;
    }
  }
}
