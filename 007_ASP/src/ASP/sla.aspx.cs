/*
 * Builds the controls for the second and third Monday business-hour rows of the SLA table on an
 * ASP.NET Web Forms page. Control builders create one control each, store it in the page member of
 * the same name, apply the page's stylesheet skin, then set its ID, CSS classes and defaults. Cell
 * builders wrap those controls in td cells, and __BuildControl__control27 adds the cells to the
 * row's Cells collection in display order. Calls run top-down: __BuildControlbusinesshourmonday2
 * calls __BuildControl__control27, which calls each cell builder, which calls the control
 * builders. The second row's time inputs start disabled with a default span of 8:00 AM to 4:00 PM,
 * and four regex validators in the validateSLA group check its hour and minute boxes.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ASP
{
public partial class administration__sla_aspx : global::Administration_sla, System.Web.IHttpHandler
{
/// <summary>
/// Builds the start-hour box of Monday row 2 and stores it in txtMonFromHour2 before returning it.
/// Page code then reaches the same instance through the field, and the cell builder reaches it
/// through the return value.
/// </summary>
System.Web.UI.WebControls.TextBox __BuildControltxtMonFromHour2() {
            System.Web.UI.WebControls.TextBox textbox1 = new System.Web.UI.WebControls.TextBox();

            this.txtMonFromHour2 = textbox1;
            // The skin is applied before any property is set, so the explicit ID, CssClass, Width,
            // MaxLength and Text below override whatever the theme skin supplies.
            textbox1.ApplyStyleSheetSkin(this);
            textbox1.ID = "txtMonFromHour2";
            // Starts disabled, and the browser does not post a disabled input's value. Anything
            // that reads this box on postback must enable it first, or it gets the server-side
            // default.
            textbox1.Enabled = false;
            // The startHour class, together with slaControl, is what the matching CSS rules or
            // client script select. Renaming it breaks that link, even though the server never
            // reads it.
            textbox1.CssClass = "slaControl startHour";
            textbox1.Width = new System.Web.UI.WebControls.Unit(20.0, System.Web.UI.WebControls.UnitType.Pixel);
            textbox1.MaxLength = 2;
            // A single digit with no leading zero. The hour validator's pattern ^(1[0-2]|[1-9])$
            // accepts "8" and rejects "08".
            textbox1.Text = "8";
            return textbox1;
        }
/// <summary>
/// Wraps the start-hour box in a td. The whitespace literals on each side become child controls
/// too, so the box sits at index 1 of the cell's Controls, not 0.
/// </summary>
System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableCell cell1 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor accessor1 = ((System.Web.UI.IParserAccessor)(cell1));
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox target2 = this.__BuildControltxtMonFromHour2();
            accessor1.AddParsedSubObject(target2);
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return cell1;
        }
/// <summary>
/// Builds the ":" label shown between the hour and minute boxes. It carries no data and is assigned
/// to Label4 only so the page can reach it.
/// </summary>
System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label label1 = new System.Web.UI.WebControls.Label();

            this.Label4 = label1;
            label1.ApplyStyleSheetSkin(this);
            label1.ID = "Label4";
            label1.Text = ":";
            return label1;
        }
/// <summary>
/// Unlike the other cells, this one adds no whitespace literals, so the colon label is the cell's
/// only child.
/// </summary>
System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlTableCell cell1 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label target2 = this.__BuildControlLabel4();
            System.Web.UI.IParserAccessor accessor1 = ((System.Web.UI.IParserAccessor)(cell1));
            accessor1.AddParsedSubObject(target2);
            return cell1;
        }
/// <summary>
/// Start-minute box of Monday row 2. It follows the same order as the hour box: store the field,
/// apply the skin, then set its properties.
/// </summary>
System.Web.UI.WebControls.TextBox __BuildControltxtMonFromMin2() {
            System.Web.UI.WebControls.TextBox textbox1 = new System.Web.UI.WebControls.TextBox();

            this.txtMonFromMin2 = textbox1;
            textbox1.ApplyStyleSheetSkin(this);
            textbox1.ID = "txtMonFromMin2";
            textbox1.Enabled = false;
            textbox1.CssClass = "slaControl startMinute";
            textbox1.Width = new System.Web.UI.WebControls.Unit(20.0, System.Web.UI.WebControls.UnitType.Pixel);
            textbox1.MaxLength = 2;
            // Two digits on purpose. The minute pattern requires exactly two digits, so "00"
            // passes while "0" or "5" would fail.
            textbox1.Text = "00";
            return textbox1;
        }
System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell cell1 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor accessor1 = ((System.Web.UI.IParserAccessor)(cell1));
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox target2 = this.__BuildControltxtMonFromMin2();
            accessor1.AddParsedSubObject(target2);
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return cell1;
        }
/// <summary>
/// AM is pre-selected for the start time. Together with the hour "8" and minute "00", the row-2
/// start reads 8:00 AM.
/// </summary>
System.Web.UI.WebControls.ListItem __BuildControl__control34() {
            System.Web.UI.WebControls.ListItem item1 = new System.Web.UI.WebControls.ListItem();
            item1.Text = "AM";
            item1.Selected = true;
            return item1;
        }

System.Web.UI.WebControls.ListItem __BuildControl__control35() {
            System.Web.UI.WebControls.ListItem item1 = new System.Web.UI.WebControls.ListItem();
            item1.Text = "PM";
            return item1;
        }
/// <summary>
/// Adds AM first, then PM. The order fixes the indexes, AM at 0 and PM at 1, so any code that uses
/// SelectedIndex depends on it.
/// </summary>
void __BuildControl__control33(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem listitem1 = this.__BuildControl__control34();
            __ctrl.Add(listitem1);
            System.Web.UI.WebControls.ListItem listitem2 = this.__BuildControl__control35();
            __ctrl.Add(listitem2);
        }
/// <summary>
/// Start AM/PM choice for row 2. It is rendered horizontally with 3 px cell spacing and disabled
/// like the text boxes, so its selection is not posted until it is enabled.
/// </summary>
System.Web.UI.WebControls.RadioButtonList __BuildControlrblMonAmPm2a() {
            System.Web.UI.WebControls.RadioButtonList list1 = new System.Web.UI.WebControls.RadioButtonList();

            this.rblMonAmPm2a = list1;
            list1.ApplyStyleSheetSkin(this);
            list1.ID = "rblMonAmPm2a";
            list1.Enabled = false;
            list1.CssClass = "slaControl startAMPM";
            list1.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            list1.CellSpacing = 3;
            // The items are added only after the list's own properties are set. The AM item's
            // Selected flag becomes the list's initial selection.
            this.__BuildControl__control33(list1.Items);
            return list1;
        }
System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control32() {
            System.Web.UI.HtmlControls.HtmlTableCell cell1 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IAttributeAccessor accessor1 = ((System.Web.UI.IAttributeAccessor)(cell1));
            // The fixed 85 px width with 10 px right padding keeps the two radio buttons on one
            // line next to the time boxes. The end-time cell uses 5 px instead.
            accessor1.SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor accessor2 = ((System.Web.UI.IParserAccessor)(cell1));
            accessor2.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList target1 = this.__BuildControlrblMonAmPm2a();
            accessor2.AddParsedSubObject(target1);
            accessor2.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return cell1;
        }
/// <summary>
/// End-hour box of Monday row 2. Its default "4", combined with the PM item pre-selected in
/// rblMonAmPm2b, gives an end time of 4:00 PM.
/// </summary>
System.Web.UI.WebControls.TextBox __BuildControltxtMonToHour2() {
            System.Web.UI.WebControls.TextBox textbox1 = new System.Web.UI.WebControls.TextBox();

            this.txtMonToHour2 = textbox1;
            textbox1.ApplyStyleSheetSkin(this);
            textbox1.ID = "txtMonToHour2";
            textbox1.Enabled = false;
            textbox1.CssClass = "slaControl endHour";
            textbox1.Width = new System.Web.UI.WebControls.Unit(20.0, System.Web.UI.WebControls.UnitType.Pixel);
            textbox1.MaxLength = 2;
            // Written as "4", not "04", so it matches the 1–12 hour pattern checked by
            // RegularExpressionValidator7.
            textbox1.Text = "4";
            return textbox1;
        }
System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableCell cell1 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor accessor1 = ((System.Web.UI.IParserAccessor)(cell1));
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox target2 = this.__BuildControltxtMonToHour2();
            accessor1.AddParsedSubObject(target2);
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return cell1;
        }
/// <summary>
/// A second ":" separator, this one between the end hour and end minute. It is stored in Label5.
/// </summary>
System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label label1 = new System.Web.UI.WebControls.Label();

            this.Label5 = label1;
            label1.ApplyStyleSheetSkin(this);
            label1.ID = "Label5";
            label1.Text = ":";
            return label1;
        }
System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control37() {
            System.Web.UI.HtmlControls.HtmlTableCell cell1 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label target2 = this.__BuildControlLabel5();
            System.Web.UI.IParserAccessor accessor1 = ((System.Web.UI.IParserAccessor)(cell1));
            accessor1.AddParsedSubObject(target2);
            return cell1;
        }
/// <summary>
/// End-minute box. Its CSS class endMinute pairs with endHour and endAMPM the same way the start
/// classes pair.
/// </summary>
System.Web.UI.WebControls.TextBox __BuildControltxtMonToMin2() {
            System.Web.UI.WebControls.TextBox textbox1 = new System.Web.UI.WebControls.TextBox();

            this.txtMonToMin2 = textbox1;
            textbox1.ApplyStyleSheetSkin(this);
            textbox1.ID = "txtMonToMin2";
            textbox1.Enabled = false;
            textbox1.CssClass = "slaControl endMinute";
            textbox1.Width = new System.Web.UI.WebControls.Unit(20.0, System.Web.UI.WebControls.UnitType.Pixel);
            textbox1.MaxLength = 2;
            // "00" again satisfies the two-digit minute pattern. An empty box would also pass,
            // because a regular-expression validator skips empty input.
            textbox1.Text = "00";
            return textbox1;
        }
System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableCell cell1 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor accessor1 = ((System.Web.UI.IParserAccessor)(cell1));
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox target2 = this.__BuildControltxtMonToMin2();
            accessor1.AddParsedSubObject(target2);
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return cell1;
        }
/// <summary>
/// The end-time list reverses the start list's defaults: AM is present but not selected here.
/// </summary>
System.Web.UI.WebControls.ListItem __BuildControl__control41() {
            System.Web.UI.WebControls.ListItem item1 = new System.Web.UI.WebControls.ListItem();
            item1.Text = "AM";
            return item1;
        }

/// <summary>
/// PM is selected for the end time. Changing this flag changes the row's default end from 4:00 PM
/// to 4:00 AM.
/// </summary>
System.Web.UI.WebControls.ListItem __BuildControl__control42() {
            System.Web.UI.WebControls.ListItem item1 = new System.Web.UI.WebControls.ListItem();
            item1.Text = "PM";
            item1.Selected = true;
            return item1;
        }
/// <summary>
/// Adds AM then PM, in the same order as the start list, so index 0 is AM and index 1 is PM in both
/// lists.
/// </summary>
void __BuildControl__control40(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem listitem1 = this.__BuildControl__control41();
            __ctrl.Add(listitem1);
            System.Web.UI.WebControls.ListItem listitem2 = this.__BuildControl__control42();
            __ctrl.Add(listitem2);
        }
/// <summary>
/// End AM/PM choice for row 2, with CSS class endAMPM. Apart from the ID, the class and which item
/// is selected, it is set up exactly like rblMonAmPm2a.
/// </summary>
System.Web.UI.WebControls.RadioButtonList __BuildControlrblMonAmPm2b() {
            System.Web.UI.WebControls.RadioButtonList list1 = new System.Web.UI.WebControls.RadioButtonList();

            this.rblMonAmPm2b = list1;
            list1.ApplyStyleSheetSkin(this);
            list1.ID = "rblMonAmPm2b";
            list1.Enabled = false;
            list1.CssClass = "slaControl endAMPM";
            list1.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            list1.CellSpacing = 3;
            this.__BuildControl__control40(list1.Items);
            return list1;
        }
System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableCell cell1 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IAttributeAccessor accessor1 = ((System.Web.UI.IAttributeAccessor)(cell1));
            // The right padding here is 5 px rather than 10 px, narrowing the gap before the
            // remove-button cell.
            accessor1.SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor accessor2 = ((System.Web.UI.IParserAccessor)(cell1));
            accessor2.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList target1 = this.__BuildControlrblMonAmPm2b();
            accessor2.AddParsedSubObject(target1);
            accessor2.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return cell1;
        }
/// <summary>
/// Trash-can button for Monday row 2. The ID ends in 1 while data-row says 2; the data attributes,
/// not the ID, carry the row number.
/// </summary>
System.Web.UI.WebControls.ImageButton __BuildControlibtnMonRemoveTimeSlot1() {
            System.Web.UI.WebControls.ImageButton button1 = new System.Web.UI.WebControls.ImageButton();

            this.ibtnMonRemoveTimeSlot1 = button1;
            button1.ApplyStyleSheetSkin(this);
            button1.ID = "ibtnMonRemoveTimeSlot1";
            button1.CssClass = "removeSlaRow slaControl";
            System.Web.UI.IAttributeAccessor accessor1 = ((System.Web.UI.IAttributeAccessor)(button1));
            // The data-row and data-day attributes are written straight into the rendered HTML.
            // They tell the removeSlaRow handler which day and row the button belongs to, so they
            // must match the row's ID suffix and day.
            accessor1.SetAttribute("data-row", "2");
            accessor1.SetAttribute("data-day", "Monday");
            accessor1.SetAttribute("style", "padding-left: 35%;");
            // The leading ~ is resolved against the application root when rendered, so the image
            // path works at any page depth.
            button1.ImageUrl = "~/images/trashcan.png";
            return button1;
        }
System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control43() {
            System.Web.UI.HtmlControls.HtmlTableCell cell1 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor accessor1 = ((System.Web.UI.IParserAccessor)(cell1));
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.ImageButton target2 = this.__BuildControlibtnMonRemoveTimeSlot1();
            accessor1.AddParsedSubObject(target2);
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return cell1;
        }
/// <summary>
/// Checks the row-2 start hour. This is one of four validators sharing a cell, one for each time
/// text box in the row.
/// </summary>
System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator5() {
            System.Web.UI.WebControls.RegularExpressionValidator expressionvalidator1 = new System.Web.UI.WebControls.RegularExpressionValidator();

            this.RegularExpressionValidator5 = expressionvalidator1;
            expressionvalidator1.ApplyStyleSheetSkin(this);
            expressionvalidator1.ID = "RegularExpressionValidator5";
            // The target is found by matching this ID string, so renaming txtMonFromHour2 without
            // changing this value breaks validation at run time.
            expressionvalidator1.ControlToValidate = "txtMonFromHour2";
            expressionvalidator1.ForeColor = System.Drawing.Color.Red;
            // Whole-string match for hours 1–12. For example, "12" passes the first branch and "7"
            // the second, while "0", "13" and "07" fail both.
            expressionvalidator1.ValidationExpression = "^(1[0-2]|[1-9])$";
            // These validators run only when a control with the validateSLA group triggers
            // validation. Other postbacks on the page ignore them.
            expressionvalidator1.ValidationGroup = "validateSLA";
            // Dynamic display reserves no space until the message appears, so a hidden error does
            // not push the row's layout apart.
            expressionvalidator1.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // The message text comes from the SMResources global resource under the current
            // culture, so it is localized without changing this code.
            expressionvalidator1.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return expressionvalidator1;
        }
System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator6() {
            System.Web.UI.WebControls.RegularExpressionValidator expressionvalidator1 = new System.Web.UI.WebControls.RegularExpressionValidator();

            this.RegularExpressionValidator6 = expressionvalidator1;
            expressionvalidator1.ApplyStyleSheetSkin(this);
            expressionvalidator1.ID = "RegularExpressionValidator6";
            expressionvalidator1.ControlToValidate = "txtMonFromMin2";
            expressionvalidator1.ForeColor = System.Drawing.Color.Red;
            // Accepts exactly two digits from 00 to 59. For example, "45" matches the 4[0-9]
            // branch, while "60" and "5" fail.
            expressionvalidator1.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            expressionvalidator1.ValidationGroup = "validateSLA";
            expressionvalidator1.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            expressionvalidator1.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return expressionvalidator1;
        }
System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator7() {
            System.Web.UI.WebControls.RegularExpressionValidator expressionvalidator1 = new System.Web.UI.WebControls.RegularExpressionValidator();

            this.RegularExpressionValidator7 = expressionvalidator1;
            expressionvalidator1.ApplyStyleSheetSkin(this);
            expressionvalidator1.ID = "RegularExpressionValidator7";
            expressionvalidator1.ControlToValidate = "txtMonToHour2";
            expressionvalidator1.ForeColor = System.Drawing.Color.Red;
            // Applies the same 1–12 hour rule to the end-hour box. Nothing here checks that the
            // end time falls after the start.
            expressionvalidator1.ValidationExpression = "^(1[0-2]|[1-9])$";
            expressionvalidator1.ValidationGroup = "validateSLA";
            expressionvalidator1.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            expressionvalidator1.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return expressionvalidator1;
        }
System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator8() {
            System.Web.UI.WebControls.RegularExpressionValidator expressionvalidator1 = new System.Web.UI.WebControls.RegularExpressionValidator();

            this.RegularExpressionValidator8 = expressionvalidator1;
            expressionvalidator1.ApplyStyleSheetSkin(this);
            expressionvalidator1.ID = "RegularExpressionValidator8";
            expressionvalidator1.ControlToValidate = "txtMonToMin2";
            expressionvalidator1.ForeColor = System.Drawing.Color.Red;
            // The end-minute check uses the same two-digit 00–59 pattern as the start minute.
            expressionvalidator1.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            expressionvalidator1.ValidationGroup = "validateSLA";
            expressionvalidator1.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            expressionvalidator1.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return expressionvalidator1;
        }
/// <summary>
/// Collects all four row-2 validators in one trailing cell. Each validator is separated by a
/// whitespace literal, so their Controls indexes are 1, 3, 5 and 7.
/// </summary>
System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control44() {
            System.Web.UI.HtmlControls.HtmlTableCell cell1 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor accessor1 = ((System.Web.UI.IParserAccessor)(cell1));
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator target2 = this.__BuildControlRegularExpressionValidator5();
            accessor1.AddParsedSubObject(target2);
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator target3 = this.__BuildControlRegularExpressionValidator6();
            accessor1.AddParsedSubObject(target3);
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator target4 = this.__BuildControlRegularExpressionValidator7();
            accessor1.AddParsedSubObject(target4);
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator target5 = this.__BuildControlRegularExpressionValidator8();
            accessor1.AddParsedSubObject(target5);
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return cell1;
        }
/// <summary>
/// Fills the row's cells in display order: the cell from __BuildControl__control28, then start
/// hour, colon, start minute, start AM/PM, end hour, colon, end minute, end AM/PM, remove button,
/// and validators. Reordering these calls reorders the rendered columns.
/// </summary>
void __BuildControl__control27(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell cell1 = this.__BuildControl__control28();
            __ctrl.Add(cell1);
            System.Web.UI.HtmlControls.HtmlTableCell cell2 = this.__BuildControl__control29();
            __ctrl.Add(cell2);
            System.Web.UI.HtmlControls.HtmlTableCell cell3 = this.__BuildControl__control30();
            __ctrl.Add(cell3);
            System.Web.UI.HtmlControls.HtmlTableCell cell4 = this.__BuildControl__control31();
            __ctrl.Add(cell4);
            System.Web.UI.HtmlControls.HtmlTableCell cell5 = this.__BuildControl__control32();
            __ctrl.Add(cell5);
            System.Web.UI.HtmlControls.HtmlTableCell cell6 = this.__BuildControl__control36();
            __ctrl.Add(cell6);
            System.Web.UI.HtmlControls.HtmlTableCell cell7 = this.__BuildControl__control37();
            __ctrl.Add(cell7);
            System.Web.UI.HtmlControls.HtmlTableCell cell8 = this.__BuildControl__control38();
            __ctrl.Add(cell8);
            System.Web.UI.HtmlControls.HtmlTableCell cell9 = this.__BuildControl__control39();
            __ctrl.Add(cell9);
            System.Web.UI.HtmlControls.HtmlTableCell cell10 = this.__BuildControl__control43();
            __ctrl.Add(cell10);
            System.Web.UI.HtmlControls.HtmlTableCell cell11 = this.__BuildControl__control44();
            __ctrl.Add(cell11);
        }
/// <summary>
/// Builds Monday row 2 as a server-side tr, stores it in businesshourmonday2 and fills its Cells
/// collection.
/// </summary>
System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourmonday2() {
            System.Web.UI.HtmlControls.HtmlTableRow row1 = new System.Web.UI.HtmlControls.HtmlTableRow();

            this.businesshourmonday2 = row1;
            row1.ID = "businesshourmonday2";
            System.Web.UI.IAttributeAccessor accessor1 = ((System.Web.UI.IAttributeAccessor)(row1));
            // The row starts with the hide class. slaMondayRow groups it with the other Monday
            // rows, so the row and its disabled controls start out hidden.
            accessor1.SetAttribute("class", "hide slaMondayRow");
            this.__BuildControl__control27(row1.Cells);
            return row1;
        }
/// <summary>
/// Hidden field for Monday row 3. It gets no stylesheet skin and no initial value, so its Value is
/// empty until something sets it.
/// </summary>
System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValMon3() {
            System.Web.UI.WebControls.HiddenField field1 = new System.Web.UI.WebControls.HiddenField();

            this.hdnRowValMon3 = field1;
            field1.ID = "hdnRowValMon3";
            return field1;
        }
/// <summary>
/// Wraps the row-3 hidden field in its own td, between whitespace literals.
/// </summary>
System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control46() {
            System.Web.UI.HtmlControls.HtmlTableCell cell1 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor accessor1 = ((System.Web.UI.IParserAccessor)(cell1));
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HiddenField target2 = this.__BuildControlhdnRowValMon3();
            accessor1.AddParsedSubObject(target2);
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return cell1;
        }
/// <summary>
/// Row-3 start-hour box, a copy of the row-2 setup with default "8". The 3 suffix in the ID
/// separates it from the row-2 box.
/// </summary>
System.Web.UI.WebControls.TextBox __BuildControltxtMonFromHour3() {
            System.Web.UI.WebControls.TextBox textbox1 = new System.Web.UI.WebControls.TextBox();

            this.txtMonFromHour3 = textbox1;
            textbox1.ApplyStyleSheetSkin(this);
            textbox1.ID = "txtMonFromHour3";
            textbox1.Enabled = false;
            textbox1.CssClass = "slaControl startHour";
            textbox1.Width = new System.Web.UI.WebControls.Unit(20.0, System.Web.UI.WebControls.UnitType.Pixel);
            textbox1.MaxLength = 2;
            textbox1.Text = "8";
            return textbox1;
        }
System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control47() {
            System.Web.UI.HtmlControls.HtmlTableCell cell1 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor accessor1 = ((System.Web.UI.IParserAccessor)(cell1));
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox target2 = this.__BuildControltxtMonFromHour3();
            accessor1.AddParsedSubObject(target2);
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return cell1;
        }
System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label label1 = new System.Web.UI.WebControls.Label();

            this.Label6 = label1;
            label1.ApplyStyleSheetSkin(this);
            label1.ID = "Label6";
            label1.Text = ":";
            return label1;
        }
System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control48() {
            System.Web.UI.HtmlControls.HtmlTableCell cell1 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label target2 = this.__BuildControlLabel6();
            System.Web.UI.IParserAccessor accessor1 = ((System.Web.UI.IParserAccessor)(cell1));
            accessor1.AddParsedSubObject(target2);
            return cell1;
        }
System.Web.UI.WebControls.TextBox __BuildControltxtMonFromMin3() {
            System.Web.UI.WebControls.TextBox textbox1 = new System.Web.UI.WebControls.TextBox();

            this.txtMonFromMin3 = textbox1;
            textbox1.ApplyStyleSheetSkin(this);
            textbox1.ID = "txtMonFromMin3";
            textbox1.Enabled = false;
            textbox1.CssClass = "slaControl startMinute";
            textbox1.Width = new System.Web.UI.WebControls.Unit(20.0, System.Web.UI.WebControls.UnitType.Pixel);
            textbox1.MaxLength = 2;
            textbox1.Text = "00";
            return textbox1;
        }
System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control49() {
            System.Web.UI.HtmlControls.HtmlTableCell cell1 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor accessor1 = ((System.Web.UI.IParserAccessor)(cell1));
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox target2 = this.__BuildControltxtMonFromMin3();
            accessor1.AddParsedSubObject(target2);
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return cell1;
        }
System.Web.UI.WebControls.ListItem __BuildControl__control52() {
            System.Web.UI.WebControls.ListItem item1 = new System.Web.UI.WebControls.ListItem();
            item1.Text = "AM";
            item1.Selected = true;
            return item1;
        }

System.Web.UI.WebControls.ListItem __BuildControl__control53() {
            System.Web.UI.WebControls.ListItem item1 = new System.Web.UI.WebControls.ListItem();
            item1.Text = "PM";
            return item1;
        }
void __BuildControl__control51(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem listitem1 = this.__BuildControl__control52();
            __ctrl.Add(listitem1);
            System.Web.UI.WebControls.ListItem listitem2 = this.__BuildControl__control53();
            __ctrl.Add(listitem2);
        }
/// <summary>
/// Start AM/PM list for row 3, again with AM pre-selected. This matches row 2, so a newly shown row
/// starts at 8:00 AM.
/// </summary>
System.Web.UI.WebControls.RadioButtonList __BuildControlrblMonAmPm3a() {
            System.Web.UI.WebControls.RadioButtonList list1 = new System.Web.UI.WebControls.RadioButtonList();

            this.rblMonAmPm3a = list1;
            list1.ApplyStyleSheetSkin(this);
            list1.ID = "rblMonAmPm3a";
            list1.Enabled = false;
            list1.CssClass = "slaControl startAMPM";
            list1.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            list1.CellSpacing = 3;
            this.__BuildControl__control51(list1.Items);
            return list1;
        }
System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control50() {
            System.Web.UI.HtmlControls.HtmlTableCell cell1 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IAttributeAccessor accessor1 = ((System.Web.UI.IAttributeAccessor)(cell1));
            accessor1.SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor accessor2 = ((System.Web.UI.IParserAccessor)(cell1));
            accessor2.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList target1 = this.__BuildControlrblMonAmPm3a();
            accessor2.AddParsedSubObject(target1);
            accessor2.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return cell1;
        }
/// <summary>
/// Row-3 end hour, defaulting to "4" like row 2.
/// </summary>
System.Web.UI.WebControls.TextBox __BuildControltxtMonToHour3() {
            System.Web.UI.WebControls.TextBox textbox1 = new System.Web.UI.WebControls.TextBox();

            this.txtMonToHour3 = textbox1;
            textbox1.ApplyStyleSheetSkin(this);
            textbox1.ID = "txtMonToHour3";
            textbox1.Enabled = false;
            textbox1.CssClass = "slaControl endHour";
            textbox1.Width = new System.Web.UI.WebControls.Unit(20.0, System.Web.UI.WebControls.UnitType.Pixel);
            textbox1.MaxLength = 2;
            textbox1.Text = "4";
            return textbox1;
        }
System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control54() {
            System.Web.UI.HtmlControls.HtmlTableCell cell1 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor accessor1 = ((System.Web.UI.IParserAccessor)(cell1));
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox target2 = this.__BuildControltxtMonToHour3();
            accessor1.AddParsedSubObject(target2);
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return cell1;
        }
System.Web.UI.WebControls.Label __BuildControlLabel7() {
            System.Web.UI.WebControls.Label label1 = new System.Web.UI.WebControls.Label();

            this.Label7 = label1;
            label1.ApplyStyleSheetSkin(this);
            label1.ID = "Label7";
            label1.Text = ":";
            return label1;
        }
System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control55() {
            System.Web.UI.HtmlControls.HtmlTableCell cell1 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label target2 = this.__BuildControlLabel7();
            System.Web.UI.IParserAccessor accessor1 = ((System.Web.UI.IParserAccessor)(cell1));
            accessor1.AddParsedSubObject(target2);
            return cell1;
        }
/// <summary>
/// Row-3 end-minute box, defaulting to "00" and disabled like every other time box.
/// </summary>
System.Web.UI.WebControls.TextBox __BuildControltxtMonToMin3() {
            System.Web.UI.WebControls.TextBox textbox1 = new System.Web.UI.WebControls.TextBox();

            this.txtMonToMin3 = textbox1;
            textbox1.ApplyStyleSheetSkin(this);
            textbox1.ID = "txtMonToMin3";
            textbox1.Enabled = false;
            textbox1.CssClass = "slaControl endMinute";
            textbox1.Width = new System.Web.UI.WebControls.Unit(20.0, System.Web.UI.WebControls.UnitType.Pixel);
            textbox1.MaxLength = 2;
            textbox1.Text = "00";
            return textbox1;
        }
System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control56() {
            System.Web.UI.HtmlControls.HtmlTableCell cell1 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor accessor1 = ((System.Web.UI.IParserAccessor)(cell1));
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox target2 = this.__BuildControltxtMonToMin3();
            accessor1.AddParsedSubObject(target2);
            accessor1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return cell1;
        }
/// <summary>
/// First item of the row-3 end-time list. Like the row-2 end list, AM here is left unselected.
/// </summary>
System.Web.UI.WebControls.ListItem __BuildControl__control59() {
            System.Web.UI.WebControls.ListItem item1 = new System.Web.UI.WebControls.ListItem();
            item1.Text = "AM";
            return item1;
        }
}
}
