/*
 * Builds part of the Thursday section of a business-hours table on a page: the last two cells of
 * the first Thursday row, the whole second Thursday row, and the start of a third. A row builder
 * creates an HtmlTableRow, stores it in a page field and hands its Cells collection to a cell-list
 * builder. The cell-list builder calls one cell builder per column and appends the cells in column
 * order. Each cell builder creates a td, adds whitespace literals and child controls in sequence,
 * and each child builder creates one control, applies the theme and then sets its properties.
 * Every time field built here starts disabled, the second row defaults to 8:00 AM to 4:00 PM, and
 * four regular-expression validators per row check the hour and minute boxes by ID within the
 * validateSLA group.
 */
namespace ASP {
    using System;

    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the Thursday add-time-slot button and returns it to __BuildControl__control657,
        /// which places it in its cell. It also stores the button in btnThursAddTimeSlot, so other
        /// page members can reach it. The steps run in a fixed order: create, store in the field,
        /// apply the theme, set the ID, then set explicit properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnThursAddTimeSlot() {
            // One local holds the button through every step, so the field, the theme, the ID and
            // each property all land on the same instance that is returned.
            System.Web.UI.WebControls.Button @__ctrl;

            #line 924 "[PATH]\administration.aspx"

                        // A new instance is made on every call. Calling the builder twice would
                        // point btnThursAddTimeSlot at the second button, and the first one would
                        // no longer be reachable through the field.
                        @__ctrl = new System.Web.UI.WebControls.Button();

#line default
#line hidden
            
            #line 924 "[PATH]\administration.aspx"
            // The field is assigned before the theme and the properties. ApplyStyleSheetSkin runs
            // next, ahead of the explicit settings, so CssClass, Enabled and Text set below
            // override any skin values rather than being replaced by them.
            this.btnThursAddTimeSlot = @__ctrl;

#line default
#line hidden
            
            #line 924 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.Button)(@__ctrl)).ApplyStyleSheetSkin(this);

#line default
#line hidden
            
            #line 924 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.Button)(@__ctrl)).ID = "btnThursAddTimeSlot";

#line default
#line hidden

		   #line 925 "[PATH]\administration.aspx"

                        // CssClass holds three space-separated classes. Styles or scripts can find
                        // this button by "addTimeSlot" or "thursday" without knowing its ID.
                        @__ctrl.CssClass = "slaControl addTimeSlot thursday";

#line default
#line hidden

		   #line 926 "[PATH]\administration.aspx"

                        // The button starts disabled, so it renders with the disabled attribute
                        // and cannot post back until something sets Enabled back to true.
                        @__ctrl.Enabled = false;

#line default
#line hidden

		   #line 927 "[PATH]\administration.aspx"

                        // The caption comes from the global resource file SMResources under the
                        // key TimeSlotText, looked up for the current UI culture. If the lookup
                        // yields null, Convert.ToString returns an empty string and the button
                        // shows no caption.
                        @__ctrl.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "TimeSlotText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

            // The button is returned unattached. The caller decides where it goes in the control
            // tree.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a td that holds the add-time-slot button, with a whitespace literal before and
        /// after it. __BuildControl__control639 places it as the tenth cell of the first Thursday
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control657() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 923 "[PATH]\administration.aspx"
            // The "td" tag name makes this a data cell. Passing "th" would render a header cell
            // instead.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden
            // Children are added through IParserAccessor.AddParsedSubObject, and they render in
            // the order they are added. Each child below therefore appears in the sequence of
            // these calls.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 923 "[PATH]\administration.aspx"
            // This literal is only a newline plus indentation. It affects the whitespace in the
            // HTML output, not what the user sees.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            #line default
            #line hidden

            #line 928 "[PATH]\administration.aspx"
            // Building the button also assigns this.btnThursAddTimeSlot as a side effect. After
            // this call the field and __ctrl1 refer to the same control.
            global::System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControlbtnThursAddTimeSlot();

            #line default
            #line hidden

            #line 928 "[PATH]\administration.aspx"
            // Adding the button after the leading literal and before the trailing one keeps it
            // between the two whitespace runs.
            @__parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden

            #line 928 "[PATH]\administration.aspx"
            // The trailing literal has less indentation than the leading one, so the closing td
            // tag lines up one level out in the output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            #line default
            #line hidden

            // The finished cell is returned to the cell-list builder, which adds it to the row's
            // Cells collection.
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the validator for txtThursFromHour1. Its pattern accepts whole hours 1 through
        /// 12 with no leading zero. For example, "1", "9", "10" and "12" pass, while "0", "13" and
        /// "08" fail; "08" fails because 1[0-2] needs a leading 1 and [1-9] allows only one
        /// character. An empty box is not checked by a RegularExpressionValidator and so counts as
        /// valid. No field stores this validator; it is reachable only through its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control659() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;

            #line 934 "[PATH]\administration.aspx"
                        @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();

#line default
#line hidden

            #line 934 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.RegularExpressionValidator)(@__ctrl)).ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 934 "[PATH]\administration.aspx"
                        // ControlToValidate is a string ID that is resolved when validation runs,
                        // not a reference. Renaming txtThursFromHour1 without changing this value
                        // leaves the validator unable to find its target, and ASP.NET raises an
                        // exception.
                        @__ctrl.ControlToValidate = "txtThursFromHour1";

#line default
#line hidden

            #line 934 "[PATH]\administration.aspx"
                        // The error text renders in red.
                        @__ctrl.ForeColor = System.Drawing.Color.Red;

#line default
#line hidden

            #line 934 "[PATH]\administration.aspx"
                        // The ^ and $ anchors force the whole text to match. "9 " with a trailing
                        // space or " 9" with a leading space fails, even though the digit alone
                        // would pass.
                        @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";

#line default
#line hidden

            #line 934 "[PATH]\administration.aspx"
                        // Validators in the validateSLA group run only when validation is raised
                        // for that group, for example by a control whose ValidationGroup is
                        // validateSLA or by Page.Validate("validateSLA"). Postbacks from controls
                        // in other groups do not evaluate them.
                        @__ctrl.ValidationGroup = "validateSLA";

#line default
#line hidden

            #line 934 "[PATH]\administration.aspx"
                        // With Dynamic display, no space is reserved while the input is valid. The
                        // validator cell collapses until a message actually appears.
                        @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;

#line default
#line hidden

            #line 934 "[PATH]\administration.aspx"
                        // The message text comes from HourRangeWarningText in SMResources. A null
                        // lookup becomes an empty string, which would give a failing check with no
                        // visible text.
                        @__ctrl.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

            // The validator is returned for __BuildControl__control658 to place first in the
            // validator cell.
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the validator for txtThursFromMin1. Its pattern accepts exactly two digits from
        /// 00 to 59; the six alternatives together match [0-5][0-9]. For example, "00", "05", "30"
        /// and "59" pass, while "5", "60", "7a" and "100" fail. A single digit such as "5" fails
        /// because every alternative needs two characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control660() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;

            #line 935 "[PATH]\administration.aspx"
                        @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();

#line default
#line hidden

            #line 935 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.RegularExpressionValidator)(@__ctrl)).ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 935 "[PATH]\administration.aspx"
                        // This validator targets the minute box of row 1, matching the hour
                        // validator above.
                        @__ctrl.ControlToValidate = "txtThursFromMin1";

#line default
#line hidden

            #line 935 "[PATH]\administration.aspx"
                        @__ctrl.ForeColor = System.Drawing.Color.Red;

#line default
#line hidden

            #line 935 "[PATH]\administration.aspx"
                        // Because the pattern needs two characters, the minute boxes must keep
                        // their leading zeros. A default of "0" instead of "00" would fail this
                        // check.
                        @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";

#line default
#line hidden

            #line 935 "[PATH]\administration.aspx"
                        @__ctrl.ValidationGroup = "validateSLA";

#line default
#line hidden

            #line 935 "[PATH]\administration.aspx"
                        @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;

#line default
#line hidden

            #line 935 "[PATH]\administration.aspx"
                        // Minute errors use MinuteRangeWarningText, so hour and minute failures
                        // show different messages.
                        @__ctrl.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hour validator for txtThursToHour1, the end hour of row 1. It applies the
        /// same 1–12 rule, group, colour and display mode as the start-hour validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control661() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;

            #line 936 "[PATH]\administration.aspx"
                        @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();

#line default
#line hidden

            #line 936 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.RegularExpressionValidator)(@__ctrl)).ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 936 "[PATH]\administration.aspx"
                        // Only the target ID differs from __BuildControl__control659. Both hour
                        // validators of row 1 share the same message.
                        @__ctrl.ControlToValidate = "txtThursToHour1";

#line default
#line hidden

            #line 936 "[PATH]\administration.aspx"
                        @__ctrl.ForeColor = System.Drawing.Color.Red;

#line default
#line hidden

            #line 936 "[PATH]\administration.aspx"
                        // The end hour has no rule tying it to the start hour. A range such as 9
                        // to 3 passes both hour checks as long as each value is between 1 and 12.
                        @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";

#line default
#line hidden

            #line 936 "[PATH]\administration.aspx"
                        @__ctrl.ValidationGroup = "validateSLA";

#line default
#line hidden

            #line 936 "[PATH]\administration.aspx"
                        @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;

#line default
#line hidden

            #line 936 "[PATH]\administration.aspx"
                        @__ctrl.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

            // The validator is returned for __BuildControl__control658 to place third in the
            // validator cell.
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the minute validator for txtThursToMin1, the end minute of row 1, using the same
        /// two-digit 00–59 rule as the start-minute validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control662() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;

            #line 937 "[PATH]\administration.aspx"
                        @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();

#line default
#line hidden

            #line 937 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.RegularExpressionValidator)(@__ctrl)).ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 937 "[PATH]\administration.aspx"
                        // This validator targets the end-minute box, completing the four checks
                        // for row 1: start hour, start minute, end hour, end minute.
                        @__ctrl.ControlToValidate = "txtThursToMin1";

#line default
#line hidden

            #line 937 "[PATH]\administration.aspx"
                        @__ctrl.ForeColor = System.Drawing.Color.Red;

#line default
#line hidden

            #line 937 "[PATH]\administration.aspx"
                        @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";

#line default
#line hidden

            #line 937 "[PATH]\administration.aspx"
                        @__ctrl.ValidationGroup = "validateSLA";

#line default
#line hidden

            #line 937 "[PATH]\administration.aspx"
                        @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;

#line default
#line hidden

            #line 937 "[PATH]\administration.aspx"
                        @__ctrl.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

            // The validator is returned for __BuildControl__control658 to place fourth in the
            // validator cell.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the last cell of the first Thursday row, holding its four validators in this
        /// order: start hour, start minute, end hour, end minute. Validators render where they are
        /// placed, so any error messages appear together in this cell rather than beside the boxes
        /// they check. A whitespace literal separates each validator from the next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control658() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 933 "[PATH]\administration.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 933 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            #line default
            #line hidden

            #line 938 "[PATH]\administration.aspx"
            // Each validator builder returns a new control not stored in any field. Its place in
            // this cell is its only location in the tree.
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl1 = this.__BuildControl__control659();

            #line default
            #line hidden

            #line 938 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden

            #line 938 "[PATH]\administration.aspx"
            // The literal after each validator keeps the messages on separate lines in the HTML
            // source. The validators themselves decide how visible the messages are.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            #line default
            #line hidden

            #line 939 "[PATH]\administration.aspx"
            // The start-minute validator goes second. Swapping these calls changes only the order
            // in which messages appear, not which boxes are checked.
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl2 = this.__BuildControl__control660();

            #line default
            #line hidden

            #line 939 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(__ctrl2);

            #line default
            #line hidden

            #line 939 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            #line default
            #line hidden

            #line 940 "[PATH]\administration.aspx"
            // The end-hour validator goes third.
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl3 = this.__BuildControl__control661();

            #line default
            #line hidden

            #line 940 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(__ctrl3);

            #line default
            #line hidden

            #line 940 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            #line default
            #line hidden

            #line 941 "[PATH]\administration.aspx"
            // The end-minute validator goes fourth and last, followed by the closing whitespace
            // literal.
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl4 = this.__BuildControl__control662();

            #line default
            #line hidden

            #line 941 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(__ctrl4);

            #line default
            #line hidden

            #line 941 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            #line default
            #line hidden

            // The validator cell is returned to __BuildControl__control639 as the eleventh and
            // last cell of row 1.
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the first Thursday row's Cells collection with eleven cells. Cells render left to
        /// right in the order they are added, so moving a call moves a whole column and breaks its
        /// alignment with the second row, whose cells are added in the same pattern. Each build
        /// call is followed immediately by its Add, so a failure in one builder stops before any
        /// later column is added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control639(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;

            #line 856 "[PATH]\administration.aspx"
            // The first column's cell is built and then added on the next step. The same
            // build-then-add pair repeats for all eleven columns.
            __ctrl1 = this.__BuildControl__control640();

            #line default
            #line hidden

            #line 856 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl1);

            #line default
            #line hidden

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;

            #line 869 "[PATH]\administration.aspx"
            __ctrl2 = this.__BuildControl__control641();

            #line default
            #line hidden

            #line 869 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl2);

            #line default
            #line hidden

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;

            #line 879 "[PATH]\administration.aspx"
            __ctrl3 = this.__BuildControl__control642();

            #line default
            #line hidden

            #line 879 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl3);

            #line default
            #line hidden

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;

            #line 893 "[PATH]\administration.aspx"
            __ctrl4 = this.__BuildControl__control644();

            #line default
            #line hidden

            #line 893 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl4);

            #line default
            #line hidden

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;

            #line 895 "[PATH]\administration.aspx"
            __ctrl5 = this.__BuildControl__control645();

            #line default
            #line hidden

            #line 895 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl5);

            #line default
            #line hidden

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;

            #line 905 "[PATH]\administration.aspx"
            __ctrl6 = this.__BuildControl__control649();

            #line default
            #line hidden

            #line 905 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl6);

            #line default
            #line hidden

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;

            #line 919 "[PATH]\administration.aspx"
            __ctrl7 = this.__BuildControl__control650();

            #line default
            #line hidden

            #line 919 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl7);

            #line default
            #line hidden

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8;

            #line 921 "[PATH]\administration.aspx"
            __ctrl8 = this.__BuildControl__control652();

            #line default
            #line hidden

            #line 921 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl8);

            #line default
            #line hidden

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9;

            #line 922 "[PATH]\administration.aspx"
            __ctrl9 = this.__BuildControl__control653();

            #line default
            #line hidden

            #line 922 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl9);

            #line default
            #line hidden

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10;

            #line 932 "[PATH]\administration.aspx"
            // The tenth column holds the add-time-slot button. In the second row the same column
            // holds the remove button instead.
            __ctrl10 = this.__BuildControl__control657();

            #line default
            #line hidden

            #line 932 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl10);

            #line default
            #line hidden

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11;

            #line 947 "[PATH]\administration.aspx"
            // The eleventh column holds the four validators for this row's time boxes.
            __ctrl11 = this.__BuildControl__control658();

            #line default
            #line hidden

            #line 947 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl11);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the first Thursday row, stores it in businesshourthursday1, and fills its cells
        /// through __BuildControl__control639. Its class is only slaThursdayRow, without the "hide"
        /// class the second row carries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourthursday1() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;

            #line 831 "[PATH]\administration.aspx"
            // HtmlTableRow renders a tr element. The row starts empty and gets its cells at the
            // end of this method.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

#line default
#line hidden

            #line 831 "[PATH]\administration.aspx"
            // Storing the row in businesshourthursday1 lets page code reach it, for example to
            // change its attributes or visibility.
            this.businesshourthursday1 = @__ctrl;

#line default
#line hidden

            #line 831 "[PATH]\administration.aspx"
            // This records the page as the template that contains the row. Members that resolve
            // relative to the owning template then use this page.
            @__ctrl.TemplateControl = this;

#line default
#line hidden

            #line 831 "[PATH]\administration.aspx"
            // The ID is set before the cells are added. Because of this, every child control joins
            // a row that already has its ID.
            @__ctrl.ID = "businesshourthursday1";

#line default
#line hidden

            #line 831 "[PATH]\administration.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "slaThursdayRow");

#line default
#line hidden

            #line 831 "[PATH]\administration.aspx"
            // The row's Cells collection is passed in instead of the row itself, so the cell-list
            // builder can only append cells. It runs after the ID and class are set.
            this.__BuildControl__control639(@__ctrl.Cells);

#line default
#line hidden

            // The completed row is returned to the table builder that owns it.
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field for the second Thursday row and stores it in hdnRowValThurs2.
        /// No Value is set here, so it renders with an empty value until something assigns one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValThurs2() {
            System.Web.UI.WebControls.HiddenField @__ctrl;

            #line 953 "[PATH]\administration.aspx"
                        @__ctrl = new System.Web.UI.WebControls.HiddenField();

#line default
#line hidden

            #line 953 "[PATH]\administration.aspx"
            // The field is assigned before the ID, as with every stored control in this file.
            // hdnRowValThurs2 and the returned control are the same instance.
            this.hdnRowValThurs2 = @__ctrl;

#line default
#line hidden

            #line 953 "[PATH]\administration.aspx"
                        // A HiddenField has no visual style, so this builder skips
                        // ApplyStyleSheetSkin and sets only the ID.
                        @__ctrl.ID = "hdnRowValThurs2";

#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of the second Thursday row, holding hdnRowValThurs2 between two
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control664() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 952 "[PATH]\administration.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 952 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            #line default
            #line hidden

            #line 954 "[PATH]\administration.aspx"
            // Building the hidden field assigns hdnRowValThurs2 as a side effect.
            global::System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControlhdnRowValThurs2();

            #line default
            #line hidden

            #line 954 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden

            #line 954 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            #line default
            #line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the start-hour box of the second Thursday row and stores it in
        /// txtThursFromHour2. It starts disabled with text "8". Together with AM selected in
        /// rblThursAmPm2a, that reads as a start of 8 AM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursFromHour2() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            #line 959 "[PATH]\administration.aspx"
                        @__ctrl = new System.Web.UI.WebControls.TextBox();

#line default
#line hidden

            #line 959 "[PATH]\administration.aspx"
            // Storing the box in txtThursFromHour2 before theming lets page code read or change
            // its Text and Enabled state later.
            this.txtThursFromHour2 = @__ctrl;

#line default
#line hidden

            #line 959 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.TextBox)(@__ctrl)).ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 959 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.TextBox)(@__ctrl)).ID = "txtThursFromHour2";

#line default
#line hidden

		   #line 960 "[PATH]\administration.aspx"

                        // Disabled text boxes render with the disabled attribute. Browsers do not
                        // submit disabled inputs, so the box's value does not post back while it
                        // stays disabled.
                        @__ctrl.Enabled = false;

#line default
#line hidden

		   #line 961 "[PATH]\administration.aspx"

                        // The classes slaControl and startHour mark this as the start-hour input,
                        // separate from endHour, startMinute and endMinute on the other boxes.
                        @__ctrl.CssClass = "slaControl startHour";

#line default
#line hidden

		   #line 962 "[PATH]\administration.aspx"

                        // The box is fixed at 20 pixels, wide enough for two characters.
                        @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel); ;

#line default
#line hidden

		   #line 963 "[PATH]\administration.aspx"

                        // MaxLength 2 renders a maxlength attribute, so the browser stops typing
                        // after two characters. The validators still check the content, for
                        // example rejecting "13" or "08".
                        @__ctrl.MaxLength = 2;

#line default
#line hidden

		   #line 964 "[PATH]\administration.aspx"

                        // "8" is a single digit with no leading zero, so it passes the 1–12 hour
                        // pattern. Writing "08" here would fail __BuildControl__control683 as soon
                        // as the group is validated.
                        @__ctrl.Text = "8";

#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of row 2, holding the start-hour box between two whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control665() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 958 "[PATH]\administration.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 958 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            #line default
            #line hidden

            #line 965 "[PATH]\administration.aspx"
            // Building the text box assigns txtThursFromHour2 as a side effect.
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtThursFromHour2();

            #line default
            #line hidden

            #line 965 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden

            #line 965 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            #line default
            #line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the colon label shown between the start hour and the start minute. It is not
        /// stored in a field, and its text is the fixed ":" rather than a resource lookup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control667() {
            System.Web.UI.WebControls.Label @__ctrl;

            #line 970 "[PATH]\administration.aspx"
                        @__ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden

            #line 970 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 970 "[PATH]\administration.aspx"
                        // The Label renders a span containing ":".
                        @__ctrl.Text = ":";

#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third cell of row 2, holding only the colon label. Unlike the other cells it
        /// adds no whitespace literals, so the td contains just the span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control666() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 968 "[PATH]\administration.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden

            #line 972 "[PATH]\administration.aspx"
            global::System.Web.UI.WebControls.Label __ctrl1;

#line default
#line hidden

            #line 972 "[PATH]\administration.aspx"
            // The label is built before the parser accessor is obtained. The order does not matter
            // here because nothing is added until AddParsedSubObject runs.
            __ctrl1 = this.__BuildControl__control667();

#line default
#line hidden

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 972 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the start-minute box of row 2 and stores it in txtThursFromMin2. It starts
        /// disabled with text "00", 20 pixels wide and limited to two characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursFromMin2() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            #line 973 "[PATH]\administration.aspx"
                        @__ctrl = new System.Web.UI.WebControls.TextBox();

#line default
#line hidden

            #line 973 "[PATH]\administration.aspx"
            this.txtThursFromMin2 = @__ctrl;

#line default
#line hidden

            #line 973 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.TextBox)(@__ctrl)).ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 973 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.TextBox)(@__ctrl)).ID = "txtThursFromMin2";

#line default
#line hidden

		   #line 974 "[PATH]\administration.aspx"

                        @__ctrl.Enabled = false;

#line default
#line hidden

		   #line 975 "[PATH]\administration.aspx"

                        // The startMinute class pairs this box with the startHour box. Both carry
                        // slaControl, like every other input in the row.
                        @__ctrl.CssClass = "slaControl startMinute";

#line default
#line hidden

		   #line 976 "[PATH]\administration.aspx"

                        @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel); ;

#line default
#line hidden

		   #line 977 "[PATH]\administration.aspx"

                        @__ctrl.MaxLength = 2;

#line default
#line hidden

		   #line 978 "[PATH]\administration.aspx"

                        // "00" keeps two digits, so it passes the 00–59 minute pattern. Combined
                        // with "8" and AM, the default start is 8:00 AM.
                        @__ctrl.Text = "00";

#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fourth cell of row 2, holding the start-minute box between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control668() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 966 "[PATH]\administration.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 966 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            #line default
            #line hidden

            #line 979 "[PATH]\administration.aspx"
            // Building the text box assigns txtThursFromMin2 as a side effect.
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtThursFromMin2();

            #line default
            #line hidden

            #line 979 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden

            #line 979 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            #line default
            #line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the AM option for the start-time radio list and marks it selected. With only
        /// Text set, the item's Value also reads as "AM".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control671() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            #line 986 "[PATH]\administration.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem();

#line default
#line hidden

            #line 986 "[PATH]\administration.aspx"
            @__ctrl.Text = "AM";

#line default
#line hidden

            #line 987 "[PATH]\administration.aspx"
            // Selecting AM here makes it the list's default selection, giving SelectedValue "AM"
            // before any postback.
            @__ctrl.Selected = true;

#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the PM option for the start-time list. It is not selected, so AM stays the only
        /// checked option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control672() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            #line 989 "[PATH]\administration.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem();

#line default
#line hidden

            #line 989 "[PATH]\administration.aspx"
            @__ctrl.Text = "PM";

#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Adds AM and then PM to the start-time list's Items. The order sets their indexes and
        /// on-screen order: AM at index 0, PM at index 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control670(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;

            #line 985 "[PATH]\administration.aspx"
            // AM is added first, so it renders first and takes index 0.
            __ctrl1 = this.__BuildControl__control671();

            #line default
            #line hidden

            #line 985 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl1);

            #line default
            #line hidden

            System.Web.UI.WebControls.ListItem __ctrl2;

            #line 988 "[PATH]\administration.aspx"
            // PM is added second, at index 1. If both items were marked Selected, a
            // single-selection list would treat only the first of them as the selection.
            __ctrl2 = this.__BuildControl__control672();

            #line default
            #line hidden

            #line 988 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl2);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the start AM/PM radio list for row 2 and stores it in rblThursAmPm2a. The list
        /// starts disabled, lays its buttons out horizontally and gets its AM and PM items last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblThursAmPm2a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;

            #line 982 "[PATH]\administration.aspx"
                        @__ctrl = new System.Web.UI.WebControls.RadioButtonList();

#line default
#line hidden

            #line 982 "[PATH]\administration.aspx"
            // Storing the list in rblThursAmPm2a lets page code read SelectedValue, which is "AM"
            // by default.
            this.rblThursAmPm2a = @__ctrl;

#line default
#line hidden

            #line 982 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.RadioButtonList)(@__ctrl)).ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 982 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.RadioButtonList)(@__ctrl)).ID = "rblThursAmPm2a";

#line default
#line hidden

		   #line 983 "[PATH]\administration.aspx"

                        // The startAMPM class matches the startHour and startMinute classes of the
                        // other start-time inputs.
                        @__ctrl.CssClass = "slaControl startAMPM";

#line default
#line hidden

		   #line 984 "[PATH]\administration.aspx"

                        // Disabling the list disables both radio buttons, so neither can be
                        // changed until Enabled is set back to true.
                        @__ctrl.Enabled = false;

#line default
#line hidden

		   #line 990 "[PATH]\administration.aspx"

                        // Horizontal direction renders AM and PM side by side in one row instead
                        // of stacked.
                        @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;

#line default
#line hidden

		   #line 991 "[PATH]\administration.aspx"

                        // CellSpacing 3 puts 3 pixels between the cells of the list's layout
                        // table.
                        @__ctrl.CellSpacing = 3;

#line default
#line hidden

            // The list's own Items collection is passed to __BuildControl__control670, so the
            // items are added directly to this list.
            System.Web.UI.WebControls.ListItemCollection @__ctrl1 = @__ctrl.Items;

            #line 985 "[PATH]\administration.aspx"
            // The items are added after every property is set. Selecting AM in its ListItem then
            // becomes the list's selection once the items are in place.
            this.__BuildControl__control670(@__ctrl1);

            #line default
            #line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fifth cell of row 2, holding the start AM/PM list. It is given a fixed 85
        /// pixel width and 10 pixels of right padding, set through a raw style attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control669() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 981 "[PATH]\administration.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden

            #line 981 "[PATH]\administration.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 981 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            #line default
            #line hidden

            #line 993 "[PATH]\administration.aspx"
            // Building the list assigns rblThursAmPm2a and fills its two items as side effects.
            global::System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblThursAmPm2a();

            #line default
            #line hidden

            #line 993 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden

            #line 993 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            #line default
            #line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the end-hour box of row 2 and stores it in txtThursToHour2. It starts disabled
        /// with text "4". With PM selected in rblThursAmPm2b, the default range is 8:00 AM to 4:00
        /// PM, an eight-hour span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursToHour2() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            #line 998 "[PATH]\administration.aspx"
                        @__ctrl = new System.Web.UI.WebControls.TextBox();

#line default
#line hidden

            #line 998 "[PATH]\administration.aspx"
            this.txtThursToHour2 = @__ctrl;

#line default
#line hidden

            #line 998 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.TextBox)(@__ctrl)).ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 998 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.TextBox)(@__ctrl)).ID = "txtThursToHour2";

#line default
#line hidden

		   #line 999 "[PATH]\administration.aspx"

                        @__ctrl.Enabled = false;

#line default
#line hidden

		   #line 1000 "[PATH]\administration.aspx"

                        // The endHour class separates this box from the startHour box, which
                        // otherwise has the same settings.
                        @__ctrl.CssClass = "slaControl endHour";

#line default
#line hidden

		   #line 1001 "[PATH]\administration.aspx"

                        @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel); ;

#line default
#line hidden

		   #line 1002 "[PATH]\administration.aspx"

                        // Two characters are enough for 1 to 12. The validator rejects values the
                        // browser limit lets through, such as "0" or "13".
                        @__ctrl.MaxLength = 2;

#line default
#line hidden

		   #line 1003 "[PATH]\administration.aspx"

                        // "4" passes the 1–12 pattern, and "04" would fail it.
                        @__ctrl.Text = "4";

#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the sixth cell of row 2, holding the end-hour box between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control673() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 996 "[PATH]\administration.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 996 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            #line default
            #line hidden

            #line 1004 "[PATH]\administration.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtThursToHour2();

            #line default
            #line hidden

            #line 1004 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden

            #line 1004 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            #line default
            #line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the colon label between the end hour and end minute, the same as the start-time
        /// colon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control675() {
            System.Web.UI.WebControls.Label @__ctrl;

            #line 1009 "[PATH]\administration.aspx"
                        @__ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden

            #line 1009 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 1009 "[PATH]\administration.aspx"
                        @__ctrl.Text = ":";

#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the seventh cell of row 2, holding only the end-time colon and no whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control674() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 1007 "[PATH]\administration.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden

            #line 1011 "[PATH]\administration.aspx"
            global::System.Web.UI.WebControls.Label __ctrl1;

#line default
#line hidden

            #line 1011 "[PATH]\administration.aspx"
            __ctrl1 = this.__BuildControl__control675();

#line default
#line hidden

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 1011 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the end-minute box of row 2 and stores it in txtThursToMin2. It starts disabled
        /// with text "00", which passes the 00–59 minute pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursToMin2() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            #line 1012 "[PATH]\administration.aspx"
                        @__ctrl = new System.Web.UI.WebControls.TextBox();

#line default
#line hidden

            #line 1012 "[PATH]\administration.aspx"
            this.txtThursToMin2 = @__ctrl;

#line default
#line hidden

            #line 1012 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.TextBox)(@__ctrl)).ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 1012 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.TextBox)(@__ctrl)).ID = "txtThursToMin2";

#line default
#line hidden

		   #line 1013 "[PATH]\administration.aspx"

                        @__ctrl.Enabled = false;

#line default
#line hidden

		   #line 1014 "[PATH]\administration.aspx"

                        // The endMinute class completes the four class markers (startHour,
                        // startMinute, endHour, endMinute) used by the row's time inputs.
                        @__ctrl.CssClass = "slaControl endMinute";

#line default
#line hidden

		   #line 1015 "[PATH]\administration.aspx"

                        @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel); ;

#line default
#line hidden

		   #line 1016 "[PATH]\administration.aspx"

                        @__ctrl.MaxLength = 2;

#line default
#line hidden

		   #line 1017 "[PATH]\administration.aspx"

                        // Together with "4" and PM, "00" makes the default end 4:00 PM.
                        @__ctrl.Text = "00";

#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the eighth cell of row 2, holding the end-minute box between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control676() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 1005 "[PATH]\administration.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 1005 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            #line default
            #line hidden

            #line 1018 "[PATH]\administration.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtThursToMin2();

            #line default
            #line hidden

            #line 1018 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden

            #line 1018 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            #line default
            #line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the AM option for the end-time list. Unlike the start list's AM option, it is
        /// not selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control679() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            #line 1025 "[PATH]\administration.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem();

#line default
#line hidden

            #line 1025 "[PATH]\administration.aspx"
            @__ctrl.Text = "AM";

#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the PM option for the end-time list and selects it, so this list starts on PM
        /// while the start list starts on AM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control680() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            #line 1027 "[PATH]\administration.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem();

#line default
#line hidden

            #line 1027 "[PATH]\administration.aspx"
            @__ctrl.Text = "PM";

#line default
#line hidden

            #line 1027 "[PATH]\administration.aspx"
            // This is the only selected item in rblThursAmPm2b, so its SelectedValue is "PM" by
            // default.
            @__ctrl.Selected = true;

#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Adds AM (index 0) and then PM (index 1) to the end-time list, the same order as the
        /// start list. Here the selected item is at index 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control678(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;

            #line 1024 "[PATH]\administration.aspx"
            __ctrl1 = this.__BuildControl__control679();

            #line default
            #line hidden

            #line 1024 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl1);

            #line default
            #line hidden

            System.Web.UI.WebControls.ListItem __ctrl2;

            #line 1026 "[PATH]\administration.aspx"
            __ctrl2 = this.__BuildControl__control680();

            #line default
            #line hidden

            #line 1026 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl2);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the end AM/PM radio list for row 2 and stores it in rblThursAmPm2b. Its layout
        /// matches the start list, but its class is endAMPM and its default selection is PM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblThursAmPm2b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;

            #line 1021 "[PATH]\administration.aspx"
                        @__ctrl = new System.Web.UI.WebControls.RadioButtonList();

#line default
#line hidden

            #line 1021 "[PATH]\administration.aspx"
            this.rblThursAmPm2b = @__ctrl;

#line default
#line hidden

            #line 1021 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.RadioButtonList)(@__ctrl)).ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 1021 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.RadioButtonList)(@__ctrl)).ID = "rblThursAmPm2b";

#line default
#line hidden

		   #line 1022 "[PATH]\administration.aspx"

                        @__ctrl.CssClass = "slaControl endAMPM";

#line default
#line hidden

		   #line 1023 "[PATH]\administration.aspx"

                        // The list starts disabled, like every other input in this row.
                        @__ctrl.Enabled = false;

#line default
#line hidden

		   #line 1028 "[PATH]\administration.aspx"

                        @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;

#line default
#line hidden

		   #line 1029 "[PATH]\administration.aspx"

                        @__ctrl.CellSpacing = 3;

#line default
#line hidden

            System.Web.UI.WebControls.ListItemCollection @__ctrl1 = @__ctrl.Items;

            #line 1024 "[PATH]\administration.aspx"
            // The items are added last, after layout and state are set, the same order used for
            // the start list.
            this.__BuildControl__control678(@__ctrl1);

            #line default
            #line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ninth cell of row 2, holding the end AM/PM list. It has the same 85 pixel
        /// width as the start list's cell but only 5 pixels of right padding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control677() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 1020 "[PATH]\administration.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden

            #line 1020 "[PATH]\administration.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 1020 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            #line default
            #line hidden

            #line 1031 "[PATH]\administration.aspx"
            global::System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblThursAmPm2b();

            #line default
            #line hidden

            #line 1031 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden

            #line 1031 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            #line default
            #line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the remove button of the second Thursday row, an image button shown as a
        /// trash-can image, and stores it in ibtnThursRemoveTimeSlot1. It carries data-row "2" and
        /// data-day "Thursday" as plain HTML attributes, which link it to the row and day it sits
        /// in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlibtnThursRemoveTimeSlot1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;

            #line 1035 "[PATH]\administration.aspx"
                        @__ctrl = new System.Web.UI.WebControls.ImageButton();

#line default
#line hidden

            #line 1035 "[PATH]\administration.aspx"
            this.ibtnThursRemoveTimeSlot1 = @__ctrl;

#line default
#line hidden

            #line 1035 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.ImageButton)(@__ctrl)).ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 1035 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.ImageButton)(@__ctrl)).ID = "ibtnThursRemoveTimeSlot1";

#line default
#line hidden

		   #line 1036 "[PATH]\administration.aspx"

                        // The removeSlaRow and slaControl classes let the button be selected
                        // together with the row's other inputs through slaControl.
                        @__ctrl.CssClass = "removeSlaRow slaControl";

#line default
#line hidden

		   #line 1037 "[PATH]\administration.aspx"

                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-row", "2");

#line default
#line hidden

		   #line 1038 "[PATH]\administration.aspx"

                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-day", "Thursday");

#line default
#line hidden

		   #line 1039 "[PATH]\administration.aspx"

                        // The button starts disabled like the row's inputs, so it renders with the
                        // disabled attribute and cannot post back.
                        @__ctrl.Enabled = false;

#line default
#line hidden

		   #line 1040 "[PATH]\administration.aspx"

                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 35%;");

#line default
#line hidden

		   #line 1041 "[PATH]\administration.aspx"

                        // The "~/" prefix is resolved against the application root when the
                        // control renders, so the image path does not depend on the page's folder.
                        @__ctrl.ImageUrl = "~/images/trashcan.png";

#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tenth cell of row 2, holding the remove button. In row 1 the same column
        /// holds the add-time-slot button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control681() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 1034 "[PATH]\administration.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 1034 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            #line default
            #line hidden

            #line 1042 "[PATH]\administration.aspx"
            // Building the image button assigns ibtnThursRemoveTimeSlot1 as a side effect.
            global::System.Web.UI.WebControls.ImageButton __ctrl1 = this.__BuildControlibtnThursRemoveTimeSlot1();

            #line default
            #line hidden

            #line 1042 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden

            #line 1042 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            #line default
            #line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hour validator for txtThursFromHour2. It checks the second row's start hour
        /// against the same 1–12 rule, and its default "8" passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control683() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;

            #line 1048 "[PATH]\administration.aspx"
                        @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();

#line default
#line hidden

            #line 1048 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.RegularExpressionValidator)(@__ctrl)).ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 1048 "[PATH]\administration.aspx"
                        // A validator checks its target even while the row carries the "hide"
                        // class. Only an empty box skips the regular-expression check.
                        @__ctrl.ControlToValidate = "txtThursFromHour2";

#line default
#line hidden

            #line 1048 "[PATH]\administration.aspx"
                        @__ctrl.ForeColor = System.Drawing.Color.Red;

#line default
#line hidden

            #line 1048 "[PATH]\administration.aspx"
                        @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";

#line default
#line hidden

            #line 1048 "[PATH]\administration.aspx"
                        @__ctrl.ValidationGroup = "validateSLA";

#line default
#line hidden

            #line 1048 "[PATH]\administration.aspx"
                        @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;

#line default
#line hidden

            #line 1048 "[PATH]\administration.aspx"
                        @__ctrl.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the minute validator for txtThursFromMin2, checking two digits from 00 to 59.
        /// Its default "00" passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control684() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;

            #line 1049 "[PATH]\administration.aspx"
                        @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();

#line default
#line hidden

            #line 1049 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.RegularExpressionValidator)(@__ctrl)).ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 1049 "[PATH]\administration.aspx"
                        @__ctrl.ControlToValidate = "txtThursFromMin2";

#line default
#line hidden

            #line 1049 "[PATH]\administration.aspx"
                        @__ctrl.ForeColor = System.Drawing.Color.Red;

#line default
#line hidden

            #line 1049 "[PATH]\administration.aspx"
                        @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";

#line default
#line hidden

            #line 1049 "[PATH]\administration.aspx"
                        @__ctrl.ValidationGroup = "validateSLA";

#line default
#line hidden

            #line 1049 "[PATH]\administration.aspx"
                        @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;

#line default
#line hidden

            #line 1049 "[PATH]\administration.aspx"
                        @__ctrl.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hour validator for txtThursToHour2. Its default "4" passes the 1–12 rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control685() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;

            #line 1050 "[PATH]\administration.aspx"
                        @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();

#line default
#line hidden

            #line 1050 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.RegularExpressionValidator)(@__ctrl)).ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 1050 "[PATH]\administration.aspx"
                        @__ctrl.ControlToValidate = "txtThursToHour2";

#line default
#line hidden

            #line 1050 "[PATH]\administration.aspx"
                        @__ctrl.ForeColor = System.Drawing.Color.Red;

#line default
#line hidden

            #line 1050 "[PATH]\administration.aspx"
                        @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";

#line default
#line hidden

            #line 1050 "[PATH]\administration.aspx"
                        @__ctrl.ValidationGroup = "validateSLA";

#line default
#line hidden

            #line 1050 "[PATH]\administration.aspx"
                        @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;

#line default
#line hidden

            #line 1050 "[PATH]\administration.aspx"
                        @__ctrl.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the minute validator for txtThursToMin2. Its default "00" passes the two-digit
        /// rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control686() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;

            #line 1051 "[PATH]\administration.aspx"
                        @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();

#line default
#line hidden

            #line 1051 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.RegularExpressionValidator)(@__ctrl)).ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 1051 "[PATH]\administration.aspx"
                        @__ctrl.ControlToValidate = "txtThursToMin2";

#line default
#line hidden

            #line 1051 "[PATH]\administration.aspx"
                        @__ctrl.ForeColor = System.Drawing.Color.Red;

#line default
#line hidden

            #line 1051 "[PATH]\administration.aspx"
                        @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";

#line default
#line hidden

            #line 1051 "[PATH]\administration.aspx"
                        @__ctrl.ValidationGroup = "validateSLA";

#line default
#line hidden

            #line 1051 "[PATH]\administration.aspx"
                        @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;

#line default
#line hidden

            #line 1051 "[PATH]\administration.aspx"
                        @__ctrl.ErrorMessage = Convert.ToString(GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the eleventh cell of row 2, holding its four validators in the order start hour,
        /// start minute, end hour, end minute. This is the same order row 1 uses in
        /// __BuildControl__control658.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control682() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 1047 "[PATH]\administration.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 1047 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            #line default
            #line hidden

            #line 1052 "[PATH]\administration.aspx"
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl1 = this.__BuildControl__control683();

            #line default
            #line hidden

            #line 1052 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden

            #line 1052 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            #line default
            #line hidden

            #line 1053 "[PATH]\administration.aspx"
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl2 = this.__BuildControl__control684();

            #line default
            #line hidden

            #line 1053 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(__ctrl2);

            #line default
            #line hidden

            #line 1053 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            #line default
            #line hidden

            #line 1054 "[PATH]\administration.aspx"
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl3 = this.__BuildControl__control685();

            #line default
            #line hidden

            #line 1054 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(__ctrl3);

            #line default
            #line hidden

            #line 1054 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            #line default
            #line hidden

            #line 1055 "[PATH]\administration.aspx"
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl4 = this.__BuildControl__control686();

            #line default
            #line hidden

            #line 1055 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(__ctrl4);

            #line default
            #line hidden

            #line 1055 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            #line default
            #line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the second Thursday row with eleven cells in this column order: hidden field,
        /// start hour, colon, start minute, start AM/PM, end hour, colon, end minute, end AM/PM,
        /// remove button, validators. The count and order match row 1, so both rows line up in one
        /// table. Adding or removing a column here without changing row 1 would shift every later
        /// column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control663(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;

            #line 951 "[PATH]\administration.aspx"
            __ctrl1 = this.__BuildControl__control664();

            #line default
            #line hidden

            #line 951 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl1);

            #line default
            #line hidden

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;

            #line 957 "[PATH]\administration.aspx"
            __ctrl2 = this.__BuildControl__control665();

            #line default
            #line hidden

            #line 957 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl2);

            #line default
            #line hidden

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;

            #line 967 "[PATH]\administration.aspx"
            // The colon cell goes between the two start-time boxes. Without it the minute box
            // would move into the hour's column position in the layout.
            __ctrl3 = this.__BuildControl__control666();

            #line default
            #line hidden

            #line 967 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl3);

            #line default
            #line hidden

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;

            #line 980 "[PATH]\administration.aspx"
            __ctrl4 = this.__BuildControl__control668();

            #line default
            #line hidden

            #line 980 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl4);

            #line default
            #line hidden

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;

            #line 992 "[PATH]\administration.aspx"
            // The start AM/PM cell comes before the end-hour cell, so each time reads hour, colon,
            // minute, AM/PM from left to right.
            __ctrl5 = this.__BuildControl__control669();

            #line default
            #line hidden

            #line 992 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl5);

            #line default
            #line hidden

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;

            #line 1006 "[PATH]\administration.aspx"
            __ctrl6 = this.__BuildControl__control673();

            #line default
            #line hidden

            #line 1006 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl6);

            #line default
            #line hidden

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;

            #line 1010 "[PATH]\administration.aspx"
            __ctrl7 = this.__BuildControl__control674();

            #line default
            #line hidden

            #line 1010 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl7);

            #line default
            #line hidden

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8;

            #line 1019 "[PATH]\administration.aspx"
            __ctrl8 = this.__BuildControl__control676();

            #line default
            #line hidden

            #line 1019 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl8);

            #line default
            #line hidden

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9;

            #line 1030 "[PATH]\administration.aspx"
            __ctrl9 = this.__BuildControl__control677();

            #line default
            #line hidden

            #line 1030 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl9);

            #line default
            #line hidden

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10;

            #line 1033 "[PATH]\administration.aspx"
            // The tenth column is the remove button, matching the add button's column in row 1.
            __ctrl10 = this.__BuildControl__control681();

            #line default
            #line hidden

            #line 1033 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl10);

            #line default
            #line hidden

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11;

            #line 1046 "[PATH]\administration.aspx"
            // The validator cell is added last, keeping messages at the right end of the row.
            __ctrl11 = this.__BuildControl__control682();

            #line default
            #line hidden

            #line 1046 "[PATH]\administration.aspx"
            __ctrl.Add(__ctrl11);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the second Thursday row, stores it in businesshourthursday2 and fills its cells
        /// through __BuildControl__control663. It matches row 1's construction except for the added
        /// "hide" class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourthursday2() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;

            #line 950 "[PATH]\administration.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

#line default
#line hidden

            #line 950 "[PATH]\administration.aspx"
            // Storing the row in businesshourthursday2 lets page code reach it, for example to
            // change its class or visibility.
            this.businesshourthursday2 = @__ctrl;

#line default
#line hidden

            #line 950 "[PATH]\administration.aspx"
            // This records the page as the row's containing template, the same as for row 1.
            @__ctrl.TemplateControl = this;

#line default
#line hidden

            #line 950 "[PATH]\administration.aspx"
            @__ctrl.ID = "businesshourthursday2";

#line default
#line hidden

            #line 950 "[PATH]\administration.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hide slaThursdayRow");

#line default
#line hidden

            #line 950 "[PATH]\administration.aspx"
            // The cells are built after the class and ID are set, in the eleven-column order
            // described above.
            this.__BuildControl__control663(@__ctrl.Cells);

#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field for the third Thursday row and stores it in hdnRowValThurs3. As
        /// with row 2, no Value is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValThurs3() {
            System.Web.UI.WebControls.HiddenField @__ctrl;

            #line 1060 "[PATH]\administration.aspx"
                        @__ctrl = new System.Web.UI.WebControls.HiddenField();

#line default
#line hidden

            #line 1060 "[PATH]\administration.aspx"
            this.hdnRowValThurs3 = @__ctrl;

#line default
#line hidden

            #line 1060 "[PATH]\administration.aspx"
                        @__ctrl.ID = "hdnRowValThurs3";

#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of the third Thursday row, holding hdnRowValThurs3 between
        /// whitespace literals, the same layout as row 2's first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control688() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 1059 "[PATH]\administration.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 1059 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            #line default
            #line hidden

            #line 1061 "[PATH]\administration.aspx"
            global::System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControlhdnRowValThurs3();

            #line default
            #line hidden

            #line 1061 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden

            #line 1061 "[PATH]\administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            #line default
            #line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the start-hour box of the third Thursday row and stores it in txtThursFromHour3.
        /// It copies row 2's settings: disabled, startHour class, 20 pixels wide, two-character
        /// limit and default "8".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursFromHour3() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            #line 1066 "[PATH]\administration.aspx"
                        @__ctrl = new System.Web.UI.WebControls.TextBox();

#line default
#line hidden

            #line 1066 "[PATH]\administration.aspx"
            this.txtThursFromHour3 = @__ctrl;

#line default
#line hidden

            #line 1066 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.TextBox)(@__ctrl)).ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 1066 "[PATH]\administration.aspx"
            ((global::System.Web.UI.WebControls.TextBox)(@__ctrl)).ID = "txtThursFromHour3";

#line default
#line hidden

		   #line 1067 "[PATH]\administration.aspx"

                        @__ctrl.Enabled = false;

#line default
#line hidden

		   #line 1068 "[PATH]\administration.aspx"

                        @__ctrl.CssClass = "slaControl startHour";

#line default
#line hidden

		   #line 1069 "[PATH]\administration.aspx"

                        @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel); ;

#line default
#line hidden

		   #line 1070 "[PATH]\administration.aspx"

                        @__ctrl.MaxLength = 2;

#line default
#line hidden

		   #line 1071 "[PATH]\administration.aspx"

                        // As in row 2, "8" has no leading zero, so it passes any 1–12 hour pattern
                        // like the ones used above.
                        @__ctrl.Text = "8";

#line default
#line hidden

            return @__ctrl;
        }
    }
}
