/*
 * Builds the server-side control tree for the Saturday time-slot rows of the page's business-hours
 * table. Each row builder creates an HtmlTableRow, stores it in a page field and hands the row's
 * Cells collection to a cell-list method. That method calls one builder per cell in a fixed order,
 * and the cell builders in turn call builders for the inputs inside them. Every named input is
 * stored in its page field as soon as it is created, so page code can read and change it after the
 * tree exists. Row 2 is complete here: a hidden field, start hour and minute, a start AM/PM
 * choice, end hour and minute, an end AM/PM choice, a remove button and a cell of four regex
 * validators; row 3 has its builders here from the hidden field through the end hour. All inputs
 * start disabled and default to 8:00 AM through 4:00 PM.
 */
using System;
using System.Globalization;
using System.Web;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.Web.Security;
using System.Web.Caching;
using System.Web.Hosting;
using System.Web.SessionState;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;

namespace ASP {
public partial class administration_aspx : global::Administration, System.Web.IHttpHandler {
    /// <summary>
    /// Creates the first Saturday row and stores it in the businesshoursaturday1 field before
    /// anything else is set, so the field and the returned row are the same object. TemplateControl
    /// is set to this page before the ID so the row resolves against the page. Its class is only
    /// "slaSaturdayRow", without the "hide" class that row 2 starts with. The row's cells come from
    /// __BuildControl__control879.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshoursaturday1() {
        System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        businesshoursaturday1 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "businesshoursaturday1";
        @__ctrl.Attributes.Add("class", "slaSaturdayRow");

        // The cells are added after the ID and class are set; __BuildControl__control879 fills the
        // Cells collection in place and returns nothing.
        this.__BuildControl__control879(@__ctrl.Cells);

        return @__ctrl;
    }

    /// <summary>
    /// Creates the hidden field for row 2 and stores it in hdnRowValSat2. Unlike the visible inputs
    /// it calls no ApplyStyleSheetSkin and sets no style, so it carries only its ID and whatever
    /// value is posted back or set by page code.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValSat2() {
        System.Web.UI.WebControls.HiddenField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.HiddenField();
        hdnRowValSat2 = @__ctrl;
        @__ctrl.ID = "hdnRowValSat2";

        return @__ctrl;
    }

    /// <summary>
    /// Fills the first Saturday row with eleven cells. Each builder's result is added right away,
    /// so the call order here is the column order in the rendered row; reordering these pairs moves
    /// the columns.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control879(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control880();
        @__ctrl.Add(@__ctrl1);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control881();
        @__ctrl.Add(@__ctrl2);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.__BuildControl__control882();
        @__ctrl.Add(@__ctrl3);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.__BuildControl__control884();
        @__ctrl.Add(@__ctrl4);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5 = this.__BuildControl__control885();
        @__ctrl.Add(@__ctrl5);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6 = this.__BuildControl__control889();
        @__ctrl.Add(@__ctrl6);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7 = this.__BuildControl__control890();
        @__ctrl.Add(@__ctrl7);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8 = this.__BuildControl__control892();
        @__ctrl.Add(@__ctrl8);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9 = this.__BuildControl__control893();
        @__ctrl.Add(@__ctrl9);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10 = this.__BuildControl__control897();
        @__ctrl.Add(@__ctrl10);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl11 = this.__BuildControl__control898();
        @__ctrl.Add(@__ctrl11);
    }

    /// <summary>
    /// Builds the first cell of row 2, which holds only the hdnRowValSat2 hidden field.
    /// AddParsedSubObject goes through IParserAccessor so that children are added the same way as
    /// parsed markup, in the order given.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control904() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        // The newline-and-indent literals before and after the field keep the markup's whitespace
        // in the rendered HTML; removing them changes only the spacing of the output.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.HiddenField __ctrl1;
        __ctrl1 = this.__BuildControlhdnRowValSat2();
        @__parser.AddParsedSubObject(__ctrl1);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

        return @__ctrl;
    }

    /// <summary>
    /// Creates the row 2 start-hour box and stores it in txtSatFromHour2 before any property is
    /// set.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControltxtSatFromHour2() {
        System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TextBox();
        txtSatFromHour2 = @__ctrl;
        // The theme's stylesheet skin is applied first, so the explicit ID, CssClass, Width and
        // MaxLength below override any skin values for those properties. Moving this call after
        // the assignments would let the skin win.
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "txtSatFromHour2";
        // The box starts disabled. A disabled box is rendered with the disabled attribute, and
        // browsers do not post back disabled fields, so page code must enable it before the user
        // can change the value.
        @__ctrl.Enabled = false;
        // "startHour" is the same on rows 2 and 3. Only the ID tells which row a start-hour box
        // belongs to.
        @__ctrl.CssClass = "slaControl startHour";
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
        // MaxLength 2 limits typing in the browser to two characters. The range 1 to 12 is
        // enforced separately by the validator built in __BuildControl__control923.
        @__ctrl.MaxLength = 2;
        // Defaults to "8". Together with "00" minutes and AM selected in rblSatAmPm2a, the row
        // starts at 8:00 AM.
        @__ctrl.Text = "8";

        return @__ctrl;
    }

    /// <summary>
    /// Wraps txtSatFromHour2 in the second cell of row 2, with whitespace literals on each side.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control905() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.TextBox __ctrl1;
        __ctrl1 = this.__BuildControltxtSatFromHour2();
        @__parser.AddParsedSubObject(__ctrl1);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

        return @__ctrl;
    }

    /// <summary>
    /// Builds the ":" separator label. It gets no ID and is not stored in a field, so page code can
    /// reach it only through the control tree.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control907() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.Text = ":";

        return @__ctrl;
    }

    /// <summary>
    /// Builds the colon cell. The label is built before the parser cast, and no whitespace literals
    /// are added, so the cell renders with the colon and nothing around it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control906() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        System.Web.UI.WebControls.Label __ctrl1;
        __ctrl1 = this.__BuildControl__control907();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(__ctrl1);

        return @__ctrl;
    }

    /// <summary>
    /// Creates the row 2 start-minute box and stores it in txtSatFromMin2. It is set up like the
    /// hour box except for its CssClass and default text.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControltxtSatFromMin2() {
        System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TextBox();
        txtSatFromMin2 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "txtSatFromMin2";
        @__ctrl.Enabled = false;
        @__ctrl.CssClass = "slaControl startMinute";
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.MaxLength = 2;
        // The default "00" has two digits. That matters because the minute validator accepts only
        // exactly two digits, so a default of "0" would fail validation.
        @__ctrl.Text = "00";

        return @__ctrl;
    }

    /// <summary>
    /// Wraps txtSatFromMin2 in the fourth cell of row 2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control908() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.TextBox __ctrl1;
        __ctrl1 = this.__BuildControltxtSatFromMin2();
        @__parser.AddParsedSubObject(__ctrl1);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

        return @__ctrl;
    }

    /// <summary>
    /// Builds the "AM" item for the start list. Only Text is set, so the item's Value falls back to
    /// "AM" as well.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListItem __BuildControl__control911() {
        System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.ListItem();
        @__ctrl.Text = "AM";
        // AM is preselected, which makes the start time default to the morning.
        @__ctrl.Selected = true;
        return @__ctrl;
    }

    /// <summary>
    /// Builds the "PM" item for the start list. It is not selected, so only AM is selected in this
    /// list.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListItem __BuildControl__control912() {
        System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.ListItem();
        @__ctrl.Text = "PM";
        return @__ctrl;
    }

    /// <summary>
    /// Adds AM and then PM to the start list. This order puts AM first in the rendered horizontal
    /// list.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control910(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
        System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control911();
        @__ctrl.Add(@__ctrl1);
        System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control912();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Creates row 2's start AM/PM radio list and stores it in rblSatAmPm2a. It starts disabled,
    /// like the text boxes.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.RadioButtonList __BuildControlrblSatAmPm2a() {
        System.Web.UI.WebControls.RadioButtonList @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
        rblSatAmPm2a = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "rblSatAmPm2a";
        @__ctrl.CssClass = "slaControl startAMPM";
        @__ctrl.Enabled = false;
        // Horizontal layout puts AM and PM side by side. In the default table layout, CellSpacing
        // 3 sets the spacing of the table that wraps the buttons.
        @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
        @__ctrl.CellSpacing = 3;

        // Items are added after the list properties are set. Because AM is created with Selected
        // true, the list's SelectedValue is "AM" until postback data or page code changes it.
        this.__BuildControl__control910(@__ctrl.Items);

        return @__ctrl;
    }

    /// <summary>
    /// Builds the start AM/PM cell. The inline style fixes the width at 85px and adds 10px of right
    /// padding, which separates it from the end-time cells.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control909() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.Attributes.Add("style", "width: 85px; padding-right: 10px;");

        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.RadioButtonList __ctrl1;
        __ctrl1 = this.__BuildControlrblSatAmPm2a();
        @__parser.AddParsedSubObject(__ctrl1);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

        return @__ctrl;
    }

    /// <summary>
    /// Creates the row 2 end-hour box and stores it in txtSatToHour2. It starts disabled and has
    /// MaxLength 2, like the start-hour box.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControltxtSatToHour2() {
        System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TextBox();
        txtSatToHour2 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "txtSatToHour2";
        @__ctrl.Enabled = false;
        @__ctrl.CssClass = "slaControl endHour";
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.MaxLength = 2;
        // Defaults to "4". With "00" minutes and PM selected in rblSatAmPm2b, the row ends at 4:00
        // PM.
        @__ctrl.Text = "4";

        return @__ctrl;
    }

    /// <summary>
    /// Wraps txtSatToHour2 in the sixth cell of row 2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control913() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.TextBox __ctrl1;
        __ctrl1 = this.__BuildControltxtSatToHour2();
        @__parser.AddParsedSubObject(__ctrl1);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

        return @__ctrl;
    }

    /// <summary>
    /// Builds the second ":" label, which sits between the end hour and end minute. Like the first,
    /// it has no ID and no field.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control915() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.Text = ":";

        return @__ctrl;
    }

    /// <summary>
    /// Builds the cell for the second colon, with no whitespace literals around the label.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control914() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        System.Web.UI.WebControls.Label __ctrl1;
        __ctrl1 = this.__BuildControl__control915();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(__ctrl1);

        return @__ctrl;
    }

    /// <summary>
    /// Creates the row 2 end-minute box and stores it in txtSatToMin2. It defaults to "00", which
    /// passes the two-digit minute validator.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControltxtSatToMin2() {
        System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TextBox();
        txtSatToMin2 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "txtSatToMin2";
        @__ctrl.Enabled = false;
        @__ctrl.CssClass = "slaControl endMinute";
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.MaxLength = 2;
        @__ctrl.Text = "00";

        return @__ctrl;
    }

    /// <summary>
    /// Wraps txtSatToMin2 in the eighth cell of row 2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control916() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.TextBox __ctrl1;
        __ctrl1 = this.__BuildControltxtSatToMin2();
        @__parser.AddParsedSubObject(__ctrl1);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

        return @__ctrl;
    }

    /// <summary>
    /// Builds the "AM" item for the end list. Unlike the start list, it is not preselected here.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListItem __BuildControl__control919() {
        System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.ListItem();
        @__ctrl.Text = "AM";
        return @__ctrl;
    }

    /// <summary>
    /// Builds the "PM" item for the end list. It is preselected, so the end time defaults to the
    /// afternoon.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListItem __BuildControl__control920() {
        System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.ListItem();
        @__ctrl.Text = "PM";
        @__ctrl.Selected = true;
        return @__ctrl;
    }

    /// <summary>
    /// Adds AM and then PM to the end list, giving the same order as the start list.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control918(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
        System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control919();
        @__ctrl.Add(@__ctrl1);
        System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control920();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Creates row 2's end AM/PM radio list and stores it in rblSatAmPm2b. It is set up like the
    /// start list except for its "endAMPM" class and its preselected item.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.RadioButtonList __BuildControlrblSatAmPm2b() {
        System.Web.UI.WebControls.RadioButtonList @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
        rblSatAmPm2b = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "rblSatAmPm2b";
        @__ctrl.CssClass = "slaControl endAMPM";
        @__ctrl.Enabled = false;
        @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
        @__ctrl.CellSpacing = 3;

        this.__BuildControl__control918(@__ctrl.Items);

        return @__ctrl;
    }

    /// <summary>
    /// Builds the end AM/PM cell. Its right padding is 5px, where the start cell uses 10px.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control917() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.Attributes.Add("style", "width: 85px; padding-right: 5px;");

        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.RadioButtonList __ctrl1;
        __ctrl1 = this.__BuildControlrblSatAmPm2b();
        @__parser.AddParsedSubObject(__ctrl1);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

        return @__ctrl;
    }

    /// <summary>
    /// Creates the trash-can image button in row 2 and stores it in ibtnSatRemoveTimeSlot1. The
    /// button starts disabled, like the inputs.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ImageButton __BuildControlibtnSatRemoveTimeSlot1() {
        System.Web.UI.WebControls.ImageButton @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.ImageButton();
        ibtnSatRemoveTimeSlot1 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "ibtnSatRemoveTimeSlot1";
        @__ctrl.CssClass = "removeSlaRow slaControl";
        // The data-row and data-day attributes are rendered on the element and mark it as
        // belonging to row 2 of Saturday. Any script or handler that reads them depends on these
        // exact strings.
        @__ctrl.Attributes.Add("data-row", "2");
        @__ctrl.Attributes.Add("data-day", "Saturday");
        @__ctrl.Enabled = false;
        // The padding is set through a raw style attribute, not through CssClass.
        @__ctrl.Attributes.Add("style", "padding-left: 35%;");
        // The "~/" prefix is resolved against the application root when the page renders, so the
        // image path does not depend on where the page lives.
        @__ctrl.ImageUrl = "~/images/trashcan.png";

        return @__ctrl;
    }

    /// <summary>
    /// Wraps the remove button in the tenth cell of row 2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control921() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.ImageButton __ctrl1;
        __ctrl1 = this.__BuildControlibtnSatRemoveTimeSlot1();
        @__parser.AddParsedSubObject(__ctrl1);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

        return @__ctrl;
    }

    /// <summary>
    /// Checks the row 2 start hour. ControlToValidate is a string ID, so it must match
    /// "txtSatFromHour2" exactly; renaming the text box without updating this value makes the
    /// validator fail at run time.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control923() {
        System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ControlToValidate = "txtSatFromHour2";
        @__ctrl.ForeColor = System.Drawing.Color.Red;
        // Anchored, so the whole value must match. "1"–"9" pass through [1-9] and "10"–"12"
        // through 1[0-2]; "0", "13" and "08" all fail. An empty box is not checked, because a
        // RegularExpressionValidator treats empty input as valid.
        @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
        // Only a control that triggers the "validateSLA" group runs this check. Buttons outside
        // that group skip it.
        @__ctrl.ValidationGroup = "validateSLA";
        // Dynamic display takes up layout space only while the message is showing, so several
        // validators can share the cell without leaving gaps.
        @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
        // The message is read at build time from the SMResources global resources for the current
        // UI culture. Both hour validators use the same key.
        @__ctrl.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), CultureInfo.CurrentCulture);

        return @__ctrl;
    }

    /// <summary>
    /// Checks txtSatFromMin2 in the same validation group.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control924() {
        System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ControlToValidate = "txtSatFromMin2";
        @__ctrl.ForeColor = System.Drawing.Color.Red;
        // Each alternative is a tens digit from 0 to 5 followed by any digit, so exactly "00"
        // through "59" pass. "60" fails, and so does the single digit "7", which must be entered
        // as "07".
        @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
        @__ctrl.ValidationGroup = "validateSLA";
        @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
        @__ctrl.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), CultureInfo.CurrentCulture);

        return @__ctrl;
    }

    /// <summary>
    /// Checks txtSatToHour2 with the same 1 to 12 rule and the same message key as the start hour.
    /// Nothing here checks that the end time comes after the start time.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control925() {
        System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ControlToValidate = "txtSatToHour2";
        @__ctrl.ForeColor = System.Drawing.Color.Red;
        @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
        @__ctrl.ValidationGroup = "validateSLA";
        @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
        @__ctrl.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), CultureInfo.CurrentCulture);

        return @__ctrl;
    }

    /// <summary>
    /// Checks txtSatToMin2 with the same two-digit 00 to 59 rule as the start minute.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control926() {
        System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ControlToValidate = "txtSatToMin2";
        @__ctrl.ForeColor = System.Drawing.Color.Red;
        @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
        @__ctrl.ValidationGroup = "validateSLA";
        @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
        @__ctrl.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), CultureInfo.CurrentCulture);

        return @__ctrl;
    }

    /// <summary>
    /// Builds the last cell of row 2, which holds all four validators with whitespace literals
    /// between them. Their order here is the order in which their messages appear.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control922() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.RegularExpressionValidator __ctrl1;
        __ctrl1 = this.__BuildControl__control923();
        @__parser.AddParsedSubObject(__ctrl1);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.RegularExpressionValidator __ctrl2;
        __ctrl2 = this.__BuildControl__control924();
        @__parser.AddParsedSubObject(__ctrl2);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.RegularExpressionValidator __ctrl3;
        __ctrl3 = this.__BuildControl__control925();
        @__parser.AddParsedSubObject(__ctrl3);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.RegularExpressionValidator __ctrl4;
        __ctrl4 = this.__BuildControl__control926();
        @__parser.AddParsedSubObject(__ctrl4);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

        return @__ctrl;
    }

    /// <summary>
    /// Fills the second Saturday row with its eleven cells: hidden field, start hour, colon, start
    /// minute, start AM/PM, end hour, colon, end minute, end AM/PM, remove button and validators.
    /// The add order is the column order.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control903(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control904();
        @__ctrl.Add(@__ctrl1);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control905();
        @__ctrl.Add(@__ctrl2);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.__BuildControl__control906();
        @__ctrl.Add(@__ctrl3);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.__BuildControl__control908();
        @__ctrl.Add(@__ctrl4);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5 = this.__BuildControl__control909();
        @__ctrl.Add(@__ctrl5);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6 = this.__BuildControl__control913();
        @__ctrl.Add(@__ctrl6);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7 = this.__BuildControl__control914();
        @__ctrl.Add(@__ctrl7);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8 = this.__BuildControl__control916();
        @__ctrl.Add(@__ctrl8);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9 = this.__BuildControl__control917();
        @__ctrl.Add(@__ctrl9);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10 = this.__BuildControl__control921();
        @__ctrl.Add(@__ctrl10);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl11 = this.__BuildControl__control922();
        @__ctrl.Add(@__ctrl11);
    }

    /// <summary>
    /// Creates the second Saturday row and stores it in businesshoursaturday2. TemplateControl, ID,
    /// class and cells are set in the same order as in the first row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshoursaturday2() {
        System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        businesshoursaturday2 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "businesshoursaturday2";
        // The "hide" class is added alongside slaSaturdayRow. The row is still built, posted and
        // validated on the server whatever the class does in the browser.
        @__ctrl.Attributes.Add("class", "hide slaSaturdayRow");

        this.__BuildControl__control903(@__ctrl.Cells);

        return @__ctrl;
    }

    /// <summary>
    /// Creates row 3's hidden field and stores it in hdnRowValSat3. Only its ID is set, as with
    /// hdnRowValSat2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValSat3() {
        System.Web.UI.WebControls.HiddenField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.HiddenField();
        hdnRowValSat3 = @__ctrl;
        @__ctrl.ID = "hdnRowValSat3";

        return @__ctrl;
    }

    /// <summary>
    /// Builds the first cell of row 3, which holds hdnRowValSat3 between whitespace literals.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control928() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.HiddenField __ctrl1;
        __ctrl1 = this.__BuildControlhdnRowValSat3();
        @__parser.AddParsedSubObject(__ctrl1);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

        return @__ctrl;
    }

    /// <summary>
    /// Creates the row 3 start-hour box and stores it in txtSatFromHour3. It starts disabled with
    /// MaxLength 2 and the "startHour" class, like row 2's box.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControltxtSatFromHour3() {
        System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TextBox();
        txtSatFromHour3 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "txtSatFromHour3";
        @__ctrl.Enabled = false;
        @__ctrl.CssClass = "slaControl startHour";
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.MaxLength = 2;
        // Defaults to "8", giving row 3 the same 8:00 AM start as row 2 once its minute and AM/PM
        // defaults are applied.
        @__ctrl.Text = "8";

        return @__ctrl;
    }

    /// <summary>
    /// Wraps txtSatFromHour3 in the second cell of row 3.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control929() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.TextBox __ctrl1;
        __ctrl1 = this.__BuildControltxtSatFromHour3();
        @__parser.AddParsedSubObject(__ctrl1);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

        return @__ctrl;
    }

    /// <summary>
    /// Builds row 3's first ":" label. It has no ID and no field.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control931() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.Text = ":";

        return @__ctrl;
    }

    /// <summary>
    /// Builds the cell for row 3's first colon. The label is built before the parser cast and gets
    /// no whitespace literals.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control930() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        System.Web.UI.WebControls.Label __ctrl1;
        __ctrl1 = this.__BuildControl__control931();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(__ctrl1);

        return @__ctrl;
    }

    /// <summary>
    /// Creates the row 3 start-minute box and stores it in txtSatFromMin3. It defaults to the
    /// two-digit "00" with the "startMinute" class.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControltxtSatFromMin3() {
        System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TextBox();
        txtSatFromMin3 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "txtSatFromMin3";
        @__ctrl.Enabled = false;
        @__ctrl.CssClass = "slaControl startMinute";
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.MaxLength = 2;
        @__ctrl.Text = "00";

        return @__ctrl;
    }

    /// <summary>
    /// Wraps txtSatFromMin3 in the fourth cell of row 3.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control932() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.TextBox __ctrl1;
        __ctrl1 = this.__BuildControltxtSatFromMin3();
        @__parser.AddParsedSubObject(__ctrl1);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

        return @__ctrl;
    }

    /// <summary>
    /// Builds the "AM" item for row 3's start list. It is preselected, as in row 2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListItem __BuildControl__control935() {
        System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.ListItem();
        @__ctrl.Text = "AM";
        @__ctrl.Selected = true;
        return @__ctrl;
    }

    /// <summary>
    /// Builds the "PM" item for row 3's start list. It is not selected.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListItem __BuildControl__control936() {
        System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.ListItem();
        @__ctrl.Text = "PM";
        return @__ctrl;
    }

    /// <summary>
    /// Adds AM and then PM to row 3's start list.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control934(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
        System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control935();
        @__ctrl.Add(@__ctrl1);
        System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control936();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Creates row 3's start AM/PM radio list and stores it in rblSatAmPm3a. It starts disabled and
    /// uses the same horizontal layout and spacing as rblSatAmPm2a.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.RadioButtonList __BuildControlrblSatAmPm3a() {
        System.Web.UI.WebControls.RadioButtonList @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
        rblSatAmPm3a = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "rblSatAmPm3a";
        @__ctrl.CssClass = "slaControl startAMPM";
        @__ctrl.Enabled = false;
        @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
        @__ctrl.CellSpacing = 3;

        // Items are added after the list properties are set, which leaves AM as the selected
        // value.
        this.__BuildControl__control934(@__ctrl.Items);

        return @__ctrl;
    }

    /// <summary>
    /// Builds row 3's start AM/PM cell with the same 85px width and 10px right padding as row 2's.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control933() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.Attributes.Add("style", "width: 85px; padding-right: 10px;");

        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.RadioButtonList __ctrl1;
        __ctrl1 = this.__BuildControlrblSatAmPm3a();
        @__parser.AddParsedSubObject(__ctrl1);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

        return @__ctrl;
    }

    /// <summary>
    /// Creates the row 3 end-hour box and stores it in txtSatToHour3. It starts disabled with
    /// MaxLength 2 and the "endHour" class.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControltxtSatToHour3() {
        System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TextBox();
        txtSatToHour3 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "txtSatToHour3";
        @__ctrl.Enabled = false;
        @__ctrl.CssClass = "slaControl endHour";
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.MaxLength = 2;
        // Defaults to "4". If the matching end list selects PM as in row 2, this reads as 4:00 PM.
        @__ctrl.Text = "4";

        return @__ctrl;
    }

    /// <summary>
    /// Wraps txtSatToHour3 in the sixth cell of row 3, between whitespace literals.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control937() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.TextBox __ctrl1;
        __ctrl1 = this.__BuildControltxtSatToHour3();
        @__parser.AddParsedSubObject(__ctrl1);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

        return @__ctrl;
    }
}

}
