/*
 * Builds part of the Monday time-slot table on the administration page as a tree of server
 * controls: the last cells of Monday row 3 and the opening cells of row 4. Leaf builders each
 * create one control, apply the page skin, set its ID, CSS classes and default text, store it in a
 * page field where there is one, and return it. Cell builders wrap those controls in td cells with
 * whitespace literals, and the row builder adds its cells in a fixed order, so column order
 * follows call order. Regular-expression validators in the validateSLA group check the hour and
 * minute boxes by their string IDs. Every text box and radio list here starts disabled, and row 4
 * defaults to 8:00 AM through 4:00 PM.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Resources;
using System.Globalization;

namespace ASP
{
public partial class administration_aspx : global::Administration, System.Web.IHttpHandler
{
    /// <summary>
    /// DebuggerNonUserCode makes a debugger running with Just My Code step over this method, and
    /// the same holds for every builder below. This one returns the colon label shown between the
    /// hour and minute boxes of an end time. ApplyStyleSheetSkin runs before Text is set, so the
    /// literal ":" overrides any text a skin supplies.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.Label __BuildControl__control339() {
        global::System.Web.UI.WebControls.Label __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.Label();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Text = ":";
        return __ctrl;
    }

    /// <summary>
    /// Wraps the colon label in a td. Unlike the input cells, it adds no whitespace literals around
    /// the label, so the cell contains only the colon.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control338() {
        global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.WebControls.Label __ctrl1;
        __ctrl1 = this.__BuildControl__control339();
        __ctrl.Controls.Add(__ctrl1);
        return __ctrl;
    }

    /// <summary>
    /// Builds the end-minute box of Monday row 3 and stores it in the txtMonToMin3 field before
    /// configuring it, so page code that reads the field gets this instance.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.TextBox __BuildControltxtMonToMin3() {
        global::System.Web.UI.WebControls.TextBox __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.TextBox();
        this.txtMonToMin3 = __ctrl;
        // The skin is applied before the explicit assignments below, so the ID, Enabled, CssClass,
        // Width, MaxLength and Text set here win over skin values.
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "txtMonToMin3";
        // A disabled input renders with the disabled attribute, and browsers do not submit
        // disabled fields, so no value for this box reaches the server while it stays disabled on
        // the client.
        __ctrl.Enabled = false;
        // The two classes are written verbatim into the class attribute: slaControl is shared by
        // all row inputs and endMinute marks the role of this box within its row.
        __ctrl.CssClass = "slaControl endMinute";
        // Unit.Parse turns "20px" into a pixel width; a string it cannot parse would throw while
        // the control tree is being built.
        __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("20px");
        // MaxLength renders as the maxlength attribute, which limits typing in the browser to two
        // characters; the server-side range check is the minute validator built in
        // __BuildControl__control350.
        __ctrl.MaxLength = 2;
        // The default "00" satisfies the two-digit minute pattern, so an untouched box passes
        // validation.
        __ctrl.Text = "00";
        return __ctrl;
    }

    /// <summary>
    /// Wraps the end-minute box in a td, with whitespace literals before and after it that only
    /// affect the indentation of the rendered HTML.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control340() {
        global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.TextBox __ctrl1;
        __ctrl1 = this.__BuildControltxtMonToMin3();
        __ctrl.Controls.Add(__ctrl1);
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                "));
        return __ctrl;
    }

    /// <summary>
    /// The AM choice of the row 3 end list. Value is never set, so ListItem.Value falls back to
    /// Text, and the list's SelectedValue reads "AM".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control343() {
        global::System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "AM";
        return __ctrl;
    }

    /// <summary>
    /// The PM choice of the row 3 end list, preselected so that an untouched end time reads as
    /// afternoon.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control344() {
        global::System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "PM";
        __ctrl.Selected = true;
        return __ctrl;
    }

    /// <summary>
    /// Fills the list's Items collection in place, AM first and then PM. With horizontal layout,
    /// this order puts AM on the left.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private void __BuildControl__control342(System.Web.UI.WebControls.ListItemCollection __ctrl) {
        System.Web.UI.WebControls.ListItem __ctrl1;
        __ctrl1 = this.__BuildControl__control343();
        __ctrl.Add(__ctrl1);
        System.Web.UI.WebControls.ListItem __ctrl2;
        __ctrl2 = this.__BuildControl__control344();
        __ctrl.Add(__ctrl2);
    }

    /// <summary>
    /// Builds the end AM/PM radio list of Monday row 3 and stores it in rblMonAmPm3b. It starts
    /// disabled like the text boxes.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblMonAmPm3b() {
        global::System.Web.UI.WebControls.RadioButtonList __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
        this.rblMonAmPm3b = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "rblMonAmPm3b";
        __ctrl.Enabled = false;
        __ctrl.CssClass = "slaControl endAMPM";
        // Horizontal places AM and PM side by side. CellSpacing sets the spacing of the table that
        // a RadioButtonList renders with its default table layout.
        __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
        __ctrl.CellSpacing = 3;
        // The items are added straight into this list's Items collection after its properties are
        // set. Exactly one of the two is marked Selected.
        this.__BuildControl__control342(__ctrl.Items);
        return __ctrl;
    }

    /// <summary>
    /// A fixed 85px width keeps the AM/PM pair from wrapping. End-list cells use 5px right padding,
    /// while the start-list cell of row 4 uses 10px.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control341() {
        global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        __ctrl.Attributes.Add("style", "width: 85px; padding-right: 5px;");
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.RadioButtonList __ctrl1;
        __ctrl1 = this.__BuildControlrblMonAmPm3b();
        __ctrl.Controls.Add(__ctrl1);
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                "));
        return __ctrl;
    }

    /// <summary>
    /// Builds the trash-can image button that removes Monday row 3 and stores it in
    /// ibtnMonRemoveTimeSlot2. An ImageButton renders as an input of type image, so a click submits
    /// the form unless client code stops it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.ImageButton __BuildControlibtnMonRemoveTimeSlot2() {
        global::System.Web.UI.WebControls.ImageButton __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ImageButton();
        this.ibtnMonRemoveTimeSlot2 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "ibtnMonRemoveTimeSlot2";
        __ctrl.CssClass = "removeSlaRow slaControl";
        // data-row and data-day are rendered as plain HTML attributes that name the row and day
        // the button acts on. Row 3 here matches businesshourmonday3 rather than the 2 in the
        // button's own ID, so the row number cannot be derived from the ID suffix.
        __ctrl.Attributes.Add("data-row", "3");
        __ctrl.Attributes.Add("data-day", "Monday");
        __ctrl.Attributes.Add("style", "padding-left: 35%;");
        // The "~" prefix is resolved against the application root when the URL is rendered, so the
        // image path works from any page depth.
        __ctrl.ImageUrl = "~/images/trashcan.png";
        return __ctrl;
    }

    /// <summary>
    /// Puts the remove button in its own td, with indentation literals on each side.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control345() {
        global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.ImageButton __ctrl1;
        __ctrl1 = this.__BuildControlibtnMonRemoveTimeSlot2();
        __ctrl.Controls.Add(__ctrl1);
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                "));
        return __ctrl;
    }

    /// <summary>
    /// Validator for the row 3 start-hour box. The box is matched by the ID string, which must name
    /// a control in the same naming container, or ASP.NET throws when the validator checks its
    /// properties.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control347() {
        global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ControlToValidate = "txtMonFromHour3";
        __ctrl.ForeColor = System.Drawing.Color.Red;
        // The pattern accepts whole hours 1 through 12 with no leading zero: "8" and "12" pass,
        // while "0", "08" and "13" fail. An empty box passes, because RegularExpressionValidator
        // does not test empty input.
        __ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
        // These validators run only when validation is triggered for the validateSLA group. A
        // control that posts back with the default empty group, such as an image button left at
        // its defaults, does not check them.
        __ctrl.ValidationGroup = "validateSLA";
        // Dynamic display reserves no layout space until a message is shown, so the validators
        // stacked in one cell do not leave gaps.
        __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
        // The message comes from the SMResources global resource file, looked up for the current
        // UI culture. If the lookup yields null, Convert.ToString turns it into an empty message.
        __ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
        return __ctrl;
    }

    /// <summary>
    /// Validator for the row 3 start-minute box, using the same group, colour and display mode as
    /// the hour validator.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control348() {
        global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ControlToValidate = "txtMonFromMin3";
        __ctrl.ForeColor = System.Drawing.Color.Red;
        // The pattern requires exactly two digits from 00 to 59: "00", "07" and "59" pass, while
        // "7", "60" and "5a" fail. MaxLength 2 on the box keeps longer input out in the browser.
        __ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
        __ctrl.ValidationGroup = "validateSLA";
        __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
        __ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
        return __ctrl;
    }

    /// <summary>
    /// Validator for the row 3 end-hour box. It uses the same 1 to 12 pattern, so the default end
    /// hour "4" passes, and so would "04" only without the leading zero.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control349() {
        global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ControlToValidate = "txtMonToHour3";
        __ctrl.ForeColor = System.Drawing.Color.Red;
        __ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
        __ctrl.ValidationGroup = "validateSLA";
        __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
        __ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
        return __ctrl;
    }

    /// <summary>
    /// Validator for the row 3 end-minute box built above. Its default "00" passes the two-digit
    /// pattern.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control350() {
        global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ControlToValidate = "txtMonToMin3";
        __ctrl.ForeColor = System.Drawing.Color.Red;
        __ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
        __ctrl.ValidationGroup = "validateSLA";
        __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
        __ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
        return __ctrl;
    }

    /// <summary>
    /// Stacks the four row 3 validators in one td in the order start hour, start minute, end hour,
    /// end minute. Their messages appear in that order when several fail at once.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control346() {
        global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.RegularExpressionValidator __ctrl1;
        __ctrl1 = this.__BuildControl__control347();
        __ctrl.Controls.Add(__ctrl1);
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.RegularExpressionValidator __ctrl2;
        __ctrl2 = this.__BuildControl__control348();
        __ctrl.Controls.Add(__ctrl2);
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.RegularExpressionValidator __ctrl3;
        __ctrl3 = this.__BuildControl__control349();
        __ctrl.Controls.Add(__ctrl3);
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.RegularExpressionValidator __ctrl4;
        __ctrl4 = this.__BuildControl__control350();
        __ctrl.Controls.Add(__ctrl4);
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                "));
        return __ctrl;
    }

    /// <summary>
    /// Fills the Cells collection of Monday row 3 with eleven cells. The call order is the column
    /// order, ending with the colon, end minute, end AM/PM, remove button and validator cells.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private void __BuildControl__control327(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
        __ctrl1 = this.__BuildControl__control328();
        __ctrl.Add(__ctrl1);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
        __ctrl2 = this.__BuildControl__control329();
        __ctrl.Add(__ctrl2);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
        __ctrl3 = this.__BuildControl__control330();
        __ctrl.Add(__ctrl3);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
        __ctrl4 = this.__BuildControl__control332();
        __ctrl.Add(__ctrl4);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
        __ctrl5 = this.__BuildControl__control333();
        __ctrl.Add(__ctrl5);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
        __ctrl6 = this.__BuildControl__control337();
        __ctrl.Add(__ctrl6);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
        __ctrl7 = this.__BuildControl__control338();
        __ctrl.Add(__ctrl7);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl8;
        __ctrl8 = this.__BuildControl__control340();
        __ctrl.Add(__ctrl8);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl9;
        __ctrl9 = this.__BuildControl__control341();
        __ctrl.Add(__ctrl9);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl10;
        __ctrl10 = this.__BuildControl__control345();
        __ctrl.Add(__ctrl10);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl11;
        __ctrl11 = this.__BuildControl__control346();
        __ctrl.Add(__ctrl11);
    }

    /// <summary>
    /// Builds the Monday row 3 table row and stores it in the businesshourmonday3 field.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourmonday3() {
        global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
        __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
        businesshourmonday3 = __ctrl;
        // Setting TemplateControl ties the row to this page, so paths and resources that the row
        // or its children resolve use the page's context.
        __ctrl.TemplateControl = this;
        __ctrl.ID = "businesshourmonday3";
        // The classes are written verbatim into the class attribute. The row starts with the hide
        // class, and slaMondayRow groups it with the other Monday rows.
        __ctrl.Attributes.Add("class", "hide slaMondayRow");
        // The cells are added after the ID is set, filling the row's own Cells collection through
        // the builder above.
        this.__BuildControl__control327(__ctrl.Cells);
        return __ctrl;
    }

    /// <summary>
    /// Hidden field of Monday row 4, stored in hdnRowValMon4. No Value is given, so it posts an
    /// empty string until something sets it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValMon4() {
        global::System.Web.UI.WebControls.HiddenField __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.HiddenField();
        hdnRowValMon4 = __ctrl;
        __ctrl.ID = "hdnRowValMon4";
        return __ctrl;
    }

    /// <summary>
    /// First cell of row 4, holding only the hidden field, with indentation literals.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control352() {
        global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.HiddenField __ctrl1;
        __ctrl1 = this.__BuildControlhdnRowValMon4();
        __ctrl.Controls.Add(__ctrl1);
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                "));
        return __ctrl;
    }

    /// <summary>
    /// Start-hour box of row 4, stored in txtMonFromHour4 and disabled like the rest.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.TextBox __BuildControltxtMonFromHour4() {
        global::System.Web.UI.WebControls.TextBox __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.TextBox();
        this.txtMonFromHour4 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "txtMonFromHour4";
        __ctrl.Enabled = false;
        __ctrl.CssClass = "slaControl startHour";
        __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("20px");
        __ctrl.MaxLength = 2;
        // Default "8" passes the 1 to 12 hour pattern. Together with "00" and the AM item selected
        // in the start list, the slot starts at 8:00 AM.
        __ctrl.Text = "8";
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control353() {
        global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.TextBox __ctrl1;
        __ctrl1 = this.__BuildControltxtMonFromHour4();
        __ctrl.Controls.Add(__ctrl1);
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                "));
        return __ctrl;
    }

    /// <summary>
    /// Colon label between the row 4 start hour and start minute. It is separate from the row 3
    /// label because each control instance can sit in only one parent.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.Label __BuildControl__control355() {
        global::System.Web.UI.WebControls.Label __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.Label();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Text = ":";
        return __ctrl;
    }

    /// <summary>
    /// td holding only the start colon label of row 4, with no whitespace literals.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control354() {
        global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.WebControls.Label __ctrl1;
        __ctrl1 = this.__BuildControl__control355();
        __ctrl.Controls.Add(__ctrl1);
        return __ctrl;
    }

    /// <summary>
    /// Start-minute box of row 4, stored in txtMonFromMin4. Its default "00" passes the minute
    /// pattern.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.TextBox __BuildControltxtMonFromMin4() {
        global::System.Web.UI.WebControls.TextBox __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.TextBox();
        this.txtMonFromMin4 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "txtMonFromMin4";
        __ctrl.Enabled = false;
        __ctrl.CssClass = "slaControl startMinute";
        __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("20px");
        __ctrl.MaxLength = 2;
        __ctrl.Text = "00";
        return __ctrl;
    }

    /// <summary>
    /// td for the start-minute box, with indentation literals around it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control356() {
        global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.TextBox __ctrl1;
        __ctrl1 = this.__BuildControltxtMonFromMin4();
        __ctrl.Controls.Add(__ctrl1);
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                "));
        return __ctrl;
    }

    /// <summary>
    /// The AM item of the row 4 start list, preselected so an untouched start time reads as
    /// morning. Its Value falls back to "AM".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control359() {
        global::System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "AM";
        __ctrl.Selected = true;
        return __ctrl;
    }

    /// <summary>
    /// The PM item of the row 4 start list, not selected.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control360() {
        global::System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "PM";
        return __ctrl;
    }

    /// <summary>
    /// Adds AM then PM to the start list's Items, so AM renders first in the horizontal layout.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private void __BuildControl__control358(System.Web.UI.WebControls.ListItemCollection __ctrl) {
        System.Web.UI.WebControls.ListItem __ctrl1;
        __ctrl1 = this.__BuildControl__control359();
        __ctrl.Add(__ctrl1);
        System.Web.UI.WebControls.ListItem __ctrl2;
        __ctrl2 = this.__BuildControl__control360();
        __ctrl.Add(__ctrl2);
    }

    /// <summary>
    /// Builds the start AM/PM radio list of row 4 and stores it in rblMonAmPm4a. It differs from
    /// the end lists in its startAMPM class and its AM default.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblMonAmPm4a() {
        global::System.Web.UI.WebControls.RadioButtonList __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
        this.rblMonAmPm4a = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "rblMonAmPm4a";
        __ctrl.Enabled = false;
        __ctrl.CssClass = "slaControl startAMPM";
        __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
        __ctrl.CellSpacing = 3;
        this.__BuildControl__control358(__ctrl.Items);
        return __ctrl;
    }

    /// <summary>
    /// Same 85px width as the end-list cells, but with 10px right padding, which leaves extra space
    /// before the end-time columns.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control357() {
        global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        __ctrl.Attributes.Add("style", "width: 85px; padding-right: 10px;");
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.RadioButtonList __ctrl1;
        __ctrl1 = this.__BuildControlrblMonAmPm4a();
        __ctrl.Controls.Add(__ctrl1);
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                "));
        return __ctrl;
    }

    /// <summary>
    /// End-hour box of row 4, stored in txtMonToHour4.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.TextBox __BuildControltxtMonToHour4() {
        global::System.Web.UI.WebControls.TextBox __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.TextBox();
        this.txtMonToHour4 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "txtMonToHour4";
        __ctrl.Enabled = false;
        __ctrl.CssClass = "slaControl endHour";
        __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("20px");
        __ctrl.MaxLength = 2;
        // Default "4" paired with PM gives an end of 4:00 PM. With the 8:00 AM start, the default
        // slot spans eight hours.
        __ctrl.Text = "4";
        return __ctrl;
    }

    /// <summary>
    /// td for the end-hour box, with indentation literals.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control361() {
        global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.TextBox __ctrl1;
        __ctrl1 = this.__BuildControltxtMonToHour4();
        __ctrl.Controls.Add(__ctrl1);
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                "));
        return __ctrl;
    }

    /// <summary>
    /// Colon label between the row 4 end hour and end minute.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.Label __BuildControl__control363() {
        global::System.Web.UI.WebControls.Label __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.Label();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Text = ":";
        return __ctrl;
    }

    /// <summary>
    /// td holding only the end colon label of row 4.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control362() {
        global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.WebControls.Label __ctrl1;
        __ctrl1 = this.__BuildControl__control363();
        __ctrl.Controls.Add(__ctrl1);
        return __ctrl;
    }

    /// <summary>
    /// End-minute box of row 4, stored in txtMonToMin4. It has the same two-character limit and
    /// "00" default as the other minute boxes.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.TextBox __BuildControltxtMonToMin4() {
        global::System.Web.UI.WebControls.TextBox __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.TextBox();
        this.txtMonToMin4 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "txtMonToMin4";
        __ctrl.Enabled = false;
        __ctrl.CssClass = "slaControl endMinute";
        __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("20px");
        __ctrl.MaxLength = 2;
        __ctrl.Text = "00";
        return __ctrl;
    }

    /// <summary>
    /// td for the end-minute box of row 4.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control364() {
        global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.TextBox __ctrl1;
        __ctrl1 = this.__BuildControltxtMonToMin4();
        __ctrl.Controls.Add(__ctrl1);
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                "));
        return __ctrl;
    }

    /// <summary>
    /// The AM item of the row 4 end list, left unselected.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control367() {
        global::System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "AM";
        return __ctrl;
    }

    /// <summary>
    /// The PM item of the row 4 end list, preselected to match the 4 PM default end hour.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control368() {
        global::System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "PM";
        __ctrl.Selected = true;
        return __ctrl;
    }

    /// <summary>
    /// Adds AM then PM to the row 4 end list.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private void __BuildControl__control366(System.Web.UI.WebControls.ListItemCollection __ctrl) {
        System.Web.UI.WebControls.ListItem __ctrl1;
        __ctrl1 = this.__BuildControl__control367();
        __ctrl.Add(__ctrl1);
        System.Web.UI.WebControls.ListItem __ctrl2;
        __ctrl2 = this.__BuildControl__control368();
        __ctrl.Add(__ctrl2);
    }

    /// <summary>
    /// Builds the end AM/PM radio list of row 4 and stores it in rblMonAmPm4b, configured the same
    /// way as rblMonAmPm3b.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblMonAmPm4b() {
        global::System.Web.UI.WebControls.RadioButtonList __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
        this.rblMonAmPm4b = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "rblMonAmPm4b";
        __ctrl.Enabled = false;
        __ctrl.CssClass = "slaControl endAMPM";
        __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
        __ctrl.CellSpacing = 3;
        this.__BuildControl__control366(__ctrl.Items);
        return __ctrl;
    }

    /// <summary>
    /// td for the row 4 end list, with the same 85px width and 5px right padding as the row 3
    /// end-list cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control365() {
        global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        __ctrl.Attributes.Add("style", "width: 85px; padding-right: 5px;");
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.RadioButtonList __ctrl1;
        __ctrl1 = this.__BuildControlrblMonAmPm4b();
        __ctrl.Controls.Add(__ctrl1);
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                "));
        return __ctrl;
    }

    /// <summary>
    /// Remove button for row 4, stored in ibtnMonRemoveTimeSlot3. Its data-row value of 4 again
    /// differs from the ID suffix, and data-day names Monday.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.ImageButton __BuildControlibtnMonRemoveTimeSlot3() {
        global::System.Web.UI.WebControls.ImageButton __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ImageButton();
        this.ibtnMonRemoveTimeSlot3 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "ibtnMonRemoveTimeSlot3";
        __ctrl.CssClass = "removeSlaRow slaControl";
        __ctrl.Attributes.Add("data-row", "4");
        __ctrl.Attributes.Add("data-day", "Monday");
        __ctrl.Attributes.Add("style", "padding-left: 35%;");
        __ctrl.ImageUrl = "~/images/trashcan.png";
        return __ctrl;
    }

    /// <summary>
    /// td for the row 4 remove button.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control369() {
        global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.ImageButton __ctrl1;
        __ctrl1 = this.__BuildControlibtnMonRemoveTimeSlot3();
        __ctrl.Controls.Add(__ctrl1);
        __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                "));
        return __ctrl;
    }

    /// <summary>
    /// Row 4 start-hour validator, whose ID string must match txtMonFromHour4. Like the others, it
    /// uses the 1 to 12 pattern, which lets an empty box through.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control371() {
        global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ControlToValidate = "txtMonFromHour4";
        __ctrl.ForeColor = System.Drawing.Color.Red;
        __ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
        __ctrl.ValidationGroup = "validateSLA";
        __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
        __ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
        return __ctrl;
    }

    /// <summary>
    /// Row 4 start-minute validator. Only two-digit values from 00 to 59 pass; for example, "30" is
    /// accepted and "75" is rejected.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control372() {
        global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ControlToValidate = "txtMonFromMin4";
        __ctrl.ForeColor = System.Drawing.Color.Red;
        __ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
        __ctrl.ValidationGroup = "validateSLA";
        __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
        __ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
        return __ctrl;
    }

    /// <summary>
    /// Row 4 end-hour validator. The default "4" is accepted, while "16" is rejected, because hours
    /// use the 12-hour form with a separate AM/PM list.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control373() {
        global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ControlToValidate = "txtMonToHour4";
        __ctrl.ForeColor = System.Drawing.Color.Red;
        __ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
        __ctrl.ValidationGroup = "validateSLA";
        __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
        __ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
        return __ctrl;
    }

    /// <summary>
    /// Row 4 end-minute validator, in the validateSLA group like every validator here, with its
    /// message taken from MinuteRangeWarningText.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control374() {
        global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ControlToValidate = "txtMonToMin4";
        __ctrl.ForeColor = System.Drawing.Color.Red;
        __ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
        __ctrl.ValidationGroup = "validateSLA";
        __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
        __ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
        return __ctrl;
    }
}
}
