/*
 * Builds the server controls for the Friday business-hour rows of the administration page: the
 * tail of the Friday row with ID businesshourfriday2, and every cell of the next Friday row. Each
 * row is assembled bottom-up. Leaf builders create a text box, radio list, image button, hidden
 * field or validator, store it in a page field, and set its ID and properties. Cell builders wrap
 * those controls in td cells with whitespace literals. A cell-list builder then adds the cells to
 * a row's Cells collection in column order. All hour and minute inputs are checked by regex
 * validators in the "validateSLA" group, and every input starts disabled.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.SessionState;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.Configuration;
    using System.Drawing;


    public partial class administration_aspx : global::Administration, IHttpHandler {
        
        /// <summary>
        /// Fills the end-time AM/PM list of the row with ID businesshourfriday2, adding the two
        /// items built by __BuildControl__control799 and __BuildControl__control800 in that order,
        /// which is the order they render side by side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control798(System.Web.UI.WebControls.ListItemCollection __ctrl) {
        // Items are added before the list is placed in its cell, so the radio list already has
        // both choices when __BuildControlrblFriAmPm2b returns it.
        System.Web.UI.WebControls.ListItem c = __BuildControl__control799();
        __ctrl.Add(c);
        System.Web.UI.WebControls.ListItem e = __BuildControl__control800();
        __ctrl.Add(e);
    }
        
        /// <summary>
        /// Creates the end-of-slot AM/PM radio list for the row with ID businesshourfriday2, keeps
        /// it in the rblFriAmPm2b field for code-behind access, and populates its items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblFriAmPm2b() {
            System.Web.UI.WebControls.RadioButtonList c = new System.Web.UI.WebControls.RadioButtonList();
            this.rblFriAmPm2b = c;
            // The theme skin is applied before any property is set, so the explicit values below
            // override whatever the skin supplies rather than being overwritten by it.
            c.ApplyStyleSheetSkin(this);
            c.ID = "rblFriAmPm2b";
            // The "endAMPM" class marks this as the end-time half of the slot, matching "endHour"
            // and "endMinute" on the text boxes, and "slaControl" is shared by every editable
            // control in these rows.
            c.CssClass = "slaControl endAMPM";
            // The list starts disabled like every other input in the row; something outside these
            // builders has to enable it before a user can change the choice.
            c.Enabled = false;
            c.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            c.CellSpacing = 3;
            // Item creation is delegated to __BuildControl__control798, which appends the AM and
            // PM entries to this list's Items collection.
            this.__BuildControl__control798(c.Items);
            return c;
        }
        
        /// <summary>
        /// Builds the ninth cell of the row with ID businesshourfriday2, a fixed 85px column with
        /// 5px right padding that holds the end AM/PM radio list; the start AM/PM cell of the next
        /// row uses 10px padding instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control797() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(c)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor d = ((System.Web.UI.IParserAccessor)(c));
            // The literal newline-and-indent strings reproduce the markup whitespace around the
            // control, so the rendered HTML keeps its original spacing; children render in the
            // order they are added.
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RadioButtonList t = this.__BuildControlrblFriAmPm2b();
            d.AddParsedSubObject(t);
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return c;
        }
        
        /// <summary>
        /// Creates the trash-can button that removes the Friday slot in the row with ID
        /// businesshourfriday2. Its data attributes tell client code which day and row it belongs
        /// to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlibtnFriRemoveTimeSlot1() {
            System.Web.UI.WebControls.ImageButton c = new System.Web.UI.WebControls.ImageButton();
            this.ibtnFriRemoveTimeSlot1 = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "ibtnFriRemoveTimeSlot1";
            // Note the offset: this button is numbered 1 in its ID but carries data-row "2", so
            // the data-row value matches the row ID suffix (businesshourfriday2), not the ID
            // suffix of the button itself.
            c.CssClass = "removeSlaRow slaControl";
            ((System.Web.UI.IAttributeAccessor)(c)).SetAttribute("data-row", "2");
            ((System.Web.UI.IAttributeAccessor)(c)).SetAttribute("data-day", "Friday");
            // Disabled like the other slot controls, so the button cannot post back until it is
            // enabled.
            c.Enabled = false;
            ((System.Web.UI.IAttributeAccessor)(c)).SetAttribute("style", "padding-left: 35%;");
            // The "~" prefix is resolved to the application root when the URL is rendered, so the
            // image path works from any folder depth.
            c.ImageUrl = "~/images/trashcan.png";
            return c;
        }
        
        /// <summary>
        /// Builds the tenth cell of the row with ID businesshourfriday2, holding only the
        /// remove-slot image button wrapped in whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control801() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor d = ((System.Web.UI.IParserAccessor)(c));
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.ImageButton t = this.__BuildControlibtnFriRemoveTimeSlot1();
            d.AddParsedSubObject(t);
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return c;
        }
        
        /// <summary>
        /// Validates the start hour of the row with ID businesshourfriday2, which is the text box
        /// with ID txtFriFromHour2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control803() {
            System.Web.UI.WebControls.RegularExpressionValidator c = new System.Web.UI.WebControls.RegularExpressionValidator();
            c.ApplyStyleSheetSkin(this);
            c.ControlToValidate = "txtFriFromHour2";
            c.ForeColor = System.Drawing.Color.Red;
            // Accepts only 1 to 12 without a leading zero: "8" matches [1-9] and "12" matches
            // 1[0-2], while "0", "08" and "13" all fail. Like any RegularExpressionValidator, it
            // does not report an empty box as invalid.
            c.ValidationExpression = "^(1[0-2]|[1-9])$";
            c.ValidationGroup = "validateSLA";
            c.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // The message comes from the global SMResources resource file under
            // HourRangeWarningText, so it follows the request culture; the text is read once, when
            // the validator is built.
            c.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Validates the start minute of the row with ID businesshourfriday2, which is the text box
        /// with ID txtFriFromMin2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control804() {
            System.Web.UI.WebControls.RegularExpressionValidator c = new System.Web.UI.WebControls.RegularExpressionValidator();
            c.ApplyStyleSheetSkin(this);
            c.ControlToValidate = "txtFriFromMin2";
            c.ForeColor = System.Drawing.Color.Red;
            // Requires exactly two digits from 00 to 59: "05" and "59" pass, but "5" fails because
            // of the missing leading zero, and "60" fails because no alternative allows a first
            // digit of 6.
            c.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            c.ValidationGroup = "validateSLA";
            c.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            c.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Validates the end hour of the row with ID businesshourfriday2, which is the text box
        /// with ID txtFriToHour2, using the same 1–12 rule and message as the start hour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control805() {
            System.Web.UI.WebControls.RegularExpressionValidator c = new System.Web.UI.WebControls.RegularExpressionValidator();
            c.ApplyStyleSheetSkin(this);
            c.ControlToValidate = "txtFriToHour2";
            c.ForeColor = System.Drawing.Color.Red;
            c.ValidationExpression = "^(1[0-2]|[1-9])$";
            c.ValidationGroup = "validateSLA";
            c.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            c.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Validates the end minute of the row with ID businesshourfriday2, which is the text box
        /// with ID txtFriToMin2, using the same two-digit 00–59 rule as the start minute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control806() {
            System.Web.UI.WebControls.RegularExpressionValidator c = new System.Web.UI.WebControls.RegularExpressionValidator();
            c.ApplyStyleSheetSkin(this);
            c.ControlToValidate = "txtFriToMin2";
            c.ForeColor = System.Drawing.Color.Red;
            c.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            c.ValidationGroup = "validateSLA";
            c.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            c.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Builds the last cell of the row with ID businesshourfriday2, stacking its four
        /// validators in the order start hour, start minute, end hour, end minute. Because each
        /// uses Dynamic display, it takes no space until it fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control802() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor d = ((System.Web.UI.IParserAccessor)(c));
            // ControlToValidate is resolved by ID within the naming container when validation
            // runs, so the validators work here even though the text boxes sit in other cells;
            // renaming a text box ID means updating the matching validator string.
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator t = this.__BuildControl__control803();
            d.AddParsedSubObject(t);
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator u = this.__BuildControl__control804();
            d.AddParsedSubObject(u);
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator v = this.__BuildControl__control805();
            d.AddParsedSubObject(v);
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator w = this.__BuildControl__control806();
            d.AddParsedSubObject(w);
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return c;
        }
        
        /// <summary>
        /// Adds the eleven cells of the row with ID businesshourfriday2 to its Cells collection.
        /// The order of the Add calls is the column order, and it must stay aligned with the eleven
        /// cells of the next row built in __BuildControl__control807.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control783(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        // The first eight cells come from __BuildControl__control784 through
        // __BuildControl__control796. The last three are the end AM/PM cell, the remove-button
        // cell and the validator cell built in this file.
        System.Web.UI.HtmlControls.HtmlTableCell c = __BuildControl__control784();
        __ctrl.Add(c);
        System.Web.UI.HtmlControls.HtmlTableCell e = __BuildControl__control785();
        __ctrl.Add(e);
        System.Web.UI.HtmlControls.HtmlTableCell f = __BuildControl__control786();
        __ctrl.Add(f);
        System.Web.UI.HtmlControls.HtmlTableCell h = __BuildControl__control788();
        __ctrl.Add(h);
        System.Web.UI.HtmlControls.HtmlTableCell i = __BuildControl__control789();
        __ctrl.Add(i);
        System.Web.UI.HtmlControls.HtmlTableCell j = __BuildControl__control793();
        __ctrl.Add(j);
        System.Web.UI.HtmlControls.HtmlTableCell k = __BuildControl__control794();
        __ctrl.Add(k);
        System.Web.UI.HtmlControls.HtmlTableCell n = __BuildControl__control796();
        __ctrl.Add(n);
        System.Web.UI.HtmlControls.HtmlTableCell o = __BuildControl__control797();
        __ctrl.Add(o);
        System.Web.UI.HtmlControls.HtmlTableCell p = __BuildControl__control801();
        __ctrl.Add(p);
        System.Web.UI.HtmlControls.HtmlTableCell q = __BuildControl__control802();
        __ctrl.Add(q);
    }
        
        /// <summary>
        /// Creates the Friday table row with ID businesshourfriday2, keeps it in the
        /// businesshourfriday2 field and fills it with cells. Its classes let script and styles
        /// find all Friday rows together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourfriday2() {
            System.Web.UI.HtmlControls.HtmlTableRow c = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshourfriday2 = c;
            // TemplateControl is set so that relative URLs and resource lookups made by controls
            // in the row resolve against this page.
            c.TemplateControl = this;
            // The row starts with the "hide" class in addition to "slaFridayRow", so every
            // selector that targets Friday rows also sees whether this one is currently hidden.
            c.ID = "businesshourfriday2";
            ((System.Web.UI.IAttributeAccessor)(c)).SetAttribute("class", "hide slaFridayRow");
            this.__BuildControl__control783(c.Cells);
            return c;
        }
        
        /// <summary>
        /// Creates the hidden field of the next Friday row and keeps it in the hdnRowValFri3 field.
        /// No value is set here, so it starts empty and only carries what is written into it later
        /// and posted back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValFri3() {
            System.Web.UI.WebControls.HiddenField c = new System.Web.UI.WebControls.HiddenField();
            this.hdnRowValFri3 = c;
            c.ID = "hdnRowValFri3";
            return c;
        }
        
        /// <summary>
        /// Builds the first cell of the next Friday row, holding only the hidden field; this cell
        /// lines up with the first column of the row with ID businesshourfriday2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control808() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor d = ((System.Web.UI.IParserAccessor)(c));
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.HiddenField t = this.__BuildControlhdnRowValFri3();
            d.AddParsedSubObject(t);
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return c;
        }
        
        /// <summary>
        /// Creates the start-hour text box of the next Friday row, keeps it in the txtFriFromHour3
        /// field, and prefills it with a value that already passes its hour validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFriFromHour3() {
            System.Web.UI.WebControls.TextBox c = new System.Web.UI.WebControls.TextBox();
            this.txtFriFromHour3 = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "txtFriFromHour3";
            c.Enabled = false;
            c.CssClass = "slaControl startHour";
            c.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength 2 limits typing to two characters, which matches the longest input either
            // regex accepts ("12" for hours, "59" for minutes).
            c.MaxLength = 2;
            // Together with the "00" minutes and the AM item selected in rblFriAmPm3a, this makes
            // the default start time 8:00 AM; "8" rather than "08" is used because the hour regex
            // rejects a leading zero.
            c.Text = "8";
            return c;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control809() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor d = ((System.Web.UI.IParserAccessor)(c));
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox t = this.__BuildControltxtFriFromHour3();
            d.AddParsedSubObject(t);
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return c;
        }
        
        /// <summary>
        /// Creates the ":" label that separates hour and minute on the start side; a Label is used
        /// rather than a literal so the theme skin can style it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control811() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            c.ApplyStyleSheetSkin(this);
            c.Text = ":";
            return c;
        }
        
        /// <summary>
        /// Builds the third cell of the next Friday row, holding only the colon label and no
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control810() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label d = this.__BuildControl__control811();
            System.Web.UI.IParserAccessor t = ((System.Web.UI.IParserAccessor)(c));
            t.AddParsedSubObject(d);
            return c;
        }
        
        /// <summary>
        /// Creates the start-minute text box of the next Friday row and keeps it in the
        /// txtFriFromMin3 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFriFromMin3() {
            System.Web.UI.WebControls.TextBox c = new System.Web.UI.WebControls.TextBox();
            this.txtFriFromMin3 = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "txtFriFromMin3";
            c.Enabled = false;
            c.CssClass = "slaControl startMinute";
            c.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            c.MaxLength = 2;
            // "00" is two digits, so the default passes the minute regex; a single "0" would fail
            // it.
            c.Text = "00";
            return c;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control812() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor d = ((System.Web.UI.IParserAccessor)(c));
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox t = this.__BuildControltxtFriFromMin3();
            d.AddParsedSubObject(t);
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return c;
        }
        
        /// <summary>
        /// Creates the AM choice for the start AM/PM list of the next Friday row, selected by
        /// default. With no Value set, a ListItem reports its Text as its value, so the posted
        /// value is "AM".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control815() {
            return new System.Web.UI.WebControls.ListItem() {
                    Text = "AM",
                    Selected = true};
        }
        
        /// <summary>
        /// Creates the PM choice for the start list, unselected; its value is likewise its text,
        /// "PM".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control816() {
            return new System.Web.UI.WebControls.ListItem() {
                    Text = "PM"};
        }
        
        /// <summary>
        /// Adds AM then PM to the start AM/PM list, so AM renders first and begins as the selected
        /// item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control814(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem c = __BuildControl__control815();
            __ctrl.Add(c);
            System.Web.UI.WebControls.ListItem e = __BuildControl__control816();
            __ctrl.Add(e);
        }
        
        /// <summary>
        /// Creates the start AM/PM radio list of the next Friday row, keeps it in the rblFriAmPm3a
        /// field, and marks it with "startAMPM" to pair it with the startHour and startMinute
        /// boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblFriAmPm3a() {
            System.Web.UI.WebControls.RadioButtonList c = new System.Web.UI.WebControls.RadioButtonList();
            this.rblFriAmPm3a = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "rblFriAmPm3a";
            c.CssClass = "slaControl startAMPM";
            c.Enabled = false;
            c.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            c.CellSpacing = 3;
            // Items are added after the properties are set; the selection comes from the Selected
            // flag on the AM item, not from the list itself.
            this.__BuildControl__control814(c.Items);
            return c;
        }
        
        /// <summary>
        /// Builds the fifth cell of the next Friday row, holding the start AM/PM list with 10px
        /// right padding; the end AM/PM cell uses 5px.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control813() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(c)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor d = ((System.Web.UI.IParserAccessor)(c));
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RadioButtonList t = this.__BuildControlrblFriAmPm3a();
            d.AddParsedSubObject(t);
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return c;
        }
        
        /// <summary>
        /// Creates the end-hour text box of the next Friday row and keeps it in the txtFriToHour3
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFriToHour3() {
            System.Web.UI.WebControls.TextBox c = new System.Web.UI.WebControls.TextBox();
            this.txtFriToHour3 = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "txtFriToHour3";
            c.Enabled = false;
            c.CssClass = "slaControl endHour";
            c.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            c.MaxLength = 2;
            // Combined with "00" minutes and the PM item selected in rblFriAmPm3b, the default end
            // time is 4:00 PM, so a new slot defaults to 8:00 AM through 4:00 PM.
            c.Text = "4";
            return c;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control817() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor d = ((System.Web.UI.IParserAccessor)(c));
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox t = this.__BuildControltxtFriToHour3();
            d.AddParsedSubObject(t);
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return c;
        }
        
        /// <summary>
        /// Creates the colon label that separates hour and minute on the end side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control819() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            c.ApplyStyleSheetSkin(this);
            c.Text = ":";
            return c;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control818() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label d = this.__BuildControl__control819();
            System.Web.UI.IParserAccessor t = ((System.Web.UI.IParserAccessor)(c));
            t.AddParsedSubObject(d);
            return c;
        }
        
        /// <summary>
        /// Creates the end-minute text box of the next Friday row, keeps it in the txtFriToMin3
        /// field, and defaults it to "00", which passes the minute regex.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFriToMin3() {
            System.Web.UI.WebControls.TextBox c = new System.Web.UI.WebControls.TextBox();
            this.txtFriToMin3 = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "txtFriToMin3";
            c.Enabled = false;
            c.CssClass = "slaControl endMinute";
            c.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            c.MaxLength = 2;
            c.Text = "00";
            return c;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control820() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor d = ((System.Web.UI.IParserAccessor)(c));
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox t = this.__BuildControltxtFriToMin3();
            d.AddParsedSubObject(t);
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return c;
        }
        
        /// <summary>
        /// Creates the AM choice for the end AM/PM list; unlike the start list, it is not selected
        /// by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control823() {
            return new System.Web.UI.WebControls.ListItem() {
                    Text = "AM"};
        }
        
        /// <summary>
        /// Creates the PM choice for the end list and selects it, which gives the 4:00 PM default
        /// end time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control824() {
            return new System.Web.UI.WebControls.ListItem() {
                    Text = "PM",
                    Selected = true};
        }
        
        /// <summary>
        /// Adds AM then PM to the end AM/PM list; the order matches the start list, so the two
        /// radio lists line up visually.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control822(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem c = __BuildControl__control823();
            __ctrl.Add(c);
            System.Web.UI.WebControls.ListItem e = __BuildControl__control824();
            __ctrl.Add(e);
        }
        
        /// <summary>
        /// Creates the end AM/PM radio list of the next Friday row and keeps it in the rblFriAmPm3b
        /// field. It starts disabled like the start list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblFriAmPm3b() {
            System.Web.UI.WebControls.RadioButtonList c = new System.Web.UI.WebControls.RadioButtonList();
            this.rblFriAmPm3b = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "rblFriAmPm3b";
            c.CssClass = "slaControl endAMPM";
            c.Enabled = false;
            c.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            c.CellSpacing = 3;
            this.__BuildControl__control822(c.Items);
            return c;
        }
        
        /// <summary>
        /// Builds the ninth cell of the next Friday row, holding the end AM/PM list in the same
        /// 85px, 5px-padded column used by the row with ID businesshourfriday2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control821() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(c)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor d = ((System.Web.UI.IParserAccessor)(c));
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RadioButtonList t = this.__BuildControlrblFriAmPm3b();
            d.AddParsedSubObject(t);
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return c;
        }
        
        /// <summary>
        /// Creates the remove-slot button of the next Friday row and keeps it in the
        /// ibtnFriRemoveTimeSlot2 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlibtnFriRemoveTimeSlot2() {
            System.Web.UI.WebControls.ImageButton c = new System.Web.UI.WebControls.ImageButton();
            this.ibtnFriRemoveTimeSlot2 = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "ibtnFriRemoveTimeSlot2";
            // Again the ID number is one lower than data-row: this button is numbered 2 but
            // targets row "3", paired with data-day "Friday".
            c.CssClass = "removeSlaRow slaControl";
            ((System.Web.UI.IAttributeAccessor)(c)).SetAttribute("data-row", "3");
            ((System.Web.UI.IAttributeAccessor)(c)).SetAttribute("data-day", "Friday");
            c.Enabled = false;
            ((System.Web.UI.IAttributeAccessor)(c)).SetAttribute("style", "padding-left: 35%;");
            c.ImageUrl = "~/images/trashcan.png";
            return c;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control825() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor d = ((System.Web.UI.IParserAccessor)(c));
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.ImageButton t = this.__BuildControlibtnFriRemoveTimeSlot2();
            d.AddParsedSubObject(t);
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return c;
        }
        
        /// <summary>
        /// Validates txtFriFromHour3 against the 1–12 hour rule; its default "8" passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control827() {
            System.Web.UI.WebControls.RegularExpressionValidator c = new System.Web.UI.WebControls.RegularExpressionValidator();
            c.ApplyStyleSheetSkin(this);
            c.ControlToValidate = "txtFriFromHour3";
            c.ForeColor = System.Drawing.Color.Red;
            // With this pattern, "10", "11" and "12" match 1[0-2], while "1" through "9" match
            // [1-9]; the ^ and $ anchors reject longer input such as "123".
            c.ValidationExpression = "^(1[0-2]|[1-9])$";
            c.ValidationGroup = "validateSLA";
            c.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            c.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Validates txtFriFromMin3 against the two-digit minute rule, which its default "00"
        /// passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control828() {
            System.Web.UI.WebControls.RegularExpressionValidator c = new System.Web.UI.WebControls.RegularExpressionValidator();
            c.ApplyStyleSheetSkin(this);
            c.ControlToValidate = "txtFriFromMin3";
            c.ForeColor = System.Drawing.Color.Red;
            // The six alternatives cover first digits 0 to 5, each followed by any digit, so the
            // accepted range is 00 to 59.
            c.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            c.ValidationGroup = "validateSLA";
            c.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            c.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Validates txtFriToHour3 against the 1–12 hour rule; its default "4" passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control829() {
            System.Web.UI.WebControls.RegularExpressionValidator c = new System.Web.UI.WebControls.RegularExpressionValidator();
            c.ApplyStyleSheetSkin(this);
            c.ControlToValidate = "txtFriToHour3";
            c.ForeColor = System.Drawing.Color.Red;
            c.ValidationExpression = "^(1[0-2]|[1-9])$";
            c.ValidationGroup = "validateSLA";
            c.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            c.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Validates txtFriToMin3 against the two-digit minute rule, in the same "validateSLA"
        /// group, so one validation pass for that group checks every Friday slot field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control830() {
            System.Web.UI.WebControls.RegularExpressionValidator c = new System.Web.UI.WebControls.RegularExpressionValidator();
            c.ApplyStyleSheetSkin(this);
            c.ControlToValidate = "txtFriToMin3";
            c.ForeColor = System.Drawing.Color.Red;
            c.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            c.ValidationGroup = "validateSLA";
            c.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            c.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Builds the last cell of the next Friday row, holding its four validators in the same
        /// order as the validator cell of the row with ID businesshourfriday2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control826() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor d = ((System.Web.UI.IParserAccessor)(c));
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator t = this.__BuildControl__control827();
            d.AddParsedSubObject(t);
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator u = this.__BuildControl__control828();
            d.AddParsedSubObject(u);
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator v = this.__BuildControl__control829();
            d.AddParsedSubObject(v);
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator w = this.__BuildControl__control830();
            d.AddParsedSubObject(w);
            d.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return c;
        }
        
        /// <summary>
        /// Adds the eleven cells of the next Friday row to a row's Cells collection in column
        /// order: hidden field, start hour, colon, start minute, start AM/PM, end hour, colon, end
        /// minute, end AM/PM, remove button, validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control807(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Each builder is called right before its Add call, so the cells are created and
            // appended one at a time in display order.
            System.Web.UI.HtmlControls.HtmlTableCell c = __BuildControl__control808();
            __ctrl.Add(c);
            System.Web.UI.HtmlControls.HtmlTableCell e = __BuildControl__control809();
            __ctrl.Add(e);
            System.Web.UI.HtmlControls.HtmlTableCell f = __BuildControl__control810();
            __ctrl.Add(f);
            System.Web.UI.HtmlControls.HtmlTableCell h = __BuildControl__control812();
            __ctrl.Add(h);
            System.Web.UI.HtmlControls.HtmlTableCell i = __BuildControl__control813();
            __ctrl.Add(i);
            System.Web.UI.HtmlControls.HtmlTableCell j = __BuildControl__control817();
            __ctrl.Add(j);
            System.Web.UI.HtmlControls.HtmlTableCell k = __BuildControl__control818();
            __ctrl.Add(k);
            System.Web.UI.HtmlControls.HtmlTableCell n = __BuildControl__control820();
            __ctrl.Add(n);
            System.Web.UI.HtmlControls.HtmlTableCell o = __BuildControl__control821();
            __ctrl.Add(o);
            System.Web.UI.HtmlControls.HtmlTableCell p = __BuildControl__control825();
            __ctrl.Add(p);
            // The validator cell goes last, so its error messages appear at the right end of the
            // row, after the remove button.
            System.Web.UI.HtmlControls.HtmlTableCell q = __BuildControl__control826();
            __ctrl.Add(q);
        }
    }
}
