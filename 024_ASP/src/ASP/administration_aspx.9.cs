/*
 * Builds two Thursday time-slot rows of the page's SLA business-hours table (businesshourthursday4
 * and businesshourthursday5) and the Friday enable checkbox. Each row builder stores the row in a
 * page field, sets its ID and classes, then fills its cell collection through a helper that calls
 * one builder per cell in column order. Each cell builder wraps a single control builder between
 * whitespace literals. Every named control is kept in a page field as it is built, so page code
 * can read it once the tree exists. The regular-expression validators find their textboxes by ID
 * string, so the IDs here and the ControlToValidate values must stay in step.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// administration_aspx
    /// </summary>
    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the td holding rblThursAmPm4b, with whitespace literals on either side. The cell
        /// is styled 85px wide with 5px right padding, the same inline style as the end AM/PM cell
        /// of the fifth row (__BuildControl__control749). Because the child is built inside this
        /// call, the rblThursAmPm4b field is only assigned once this cell is created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control725() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            // AddParsedSubObject appends children in call order, so the opening literal, the radio
            // list and the closing literal render in exactly that sequence.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            

            // The literal only carries markup indentation into the HTML output. Dropping it
            // changes whitespace, not behaviour.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            @__parser.AddParsedSubObject(__BuildControlrblThursAmPm4b());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the trash-can ImageButton kept in ibtnThursRemoveTimeSlot3, which
        /// __BuildControl__control729 places in the fourth Thursday row. Its data-row attribute is
        /// "4" although its name ends in 3, and its data-day is "Thursday". Anything that pairs
        /// buttons with rows has to go by those attributes, not by the name suffix.
        /// Convert.ToString(4, CurrentCulture) yields "4", because an integer this small has no
        /// group separators in any culture.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlibtnThursRemoveTimeSlot3() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line 642 "\administration.aspx"
            // The field is assigned before any property is set, so page code holds the same
            // instance that ends up in the control tree.
            this.ibtnThursRemoveTimeSlot3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 642 "\administration.aspx"
            // The theme skin is applied before the properties below. Those explicit values
            // therefore override the skin. Moving this call after them would let the skin's values
            // win instead.
            this.ibtnThursRemoveTimeSlot3.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 644 "\administration.aspx"
            // The ID feeds the rendered client id and the posted field name. Any lookup by the
            // string "ibtnThursRemoveTimeSlot3" depends on it staying unchanged.
            @__ctrl.ID = "ibtnThursRemoveTimeSlot3";
            
            #line default
            #line hidden
            
            #line 645 "\administration.aspx"
            // Two classes are set. slaControl is shared with the row's textboxes and radio lists,
            // so one selector on it reaches every input in the row. removeSlaRow marks only the
            // remove buttons.
            @__ctrl.CssClass = "removeSlaRow slaControl";
            
            #line default
            #line hidden
            
            #line 646 "\administration.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-row", global::System.Convert.ToString(4, global::System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
            
            #line 647 "\administration.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-day", "Thursday");
            
            #line default
            #line hidden
            
            #line 648 "\administration.aspx"
            // The button starts disabled. A disabled ImageButton renders with the disabled
            // attribute, so the browser will not let it submit the form until it is enabled.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 649 "\administration.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 35%;");
            
            #line default
            #line hidden
            
            #line 650 "\administration.aspx"
            // The "~" prefix is resolved against the application root at render time, so the image
            // path still works when the site runs under a virtual directory.
            @__ctrl.ImageUrl = "~/images/trashcan.png";
            
            #line default
            #line hidden
            
            #line 651 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the td that holds the ibtnThursRemoveTimeSlot3 button. The td has no inline
        /// style; the button's own 35% left padding positions it inside the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control729() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            @__parser.AddParsedSubObject(__BuildControlibtnThursRemoveTimeSlot3());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hour validator for txtThursFromHour4. It belongs to group "validateSLA",
        /// shows its message dynamically and takes that message from the global resource
        /// HourRangeWarningText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control731() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            
            #line 633 "\administration.aspx"
            // The skin is applied first so that the red ForeColor and the other settings below
            // take precedence over any skin value.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 633 "\administration.aspx"
            // ControlToValidate is an ID string that is resolved when validation runs. If
            // txtThursFromHour4 is renamed without updating this value, ASP.NET throws because it
            // cannot find the control.
            @__ctrl.ControlToValidate = "txtThursFromHour4";
            
            #line default
            #line hidden
            
            #line 633 "\administration.aspx"
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 633 "\administration.aspx"
            // This pattern accepts 1 to 12 with no leading zero. "8" and "12" match; "08", "0" and
            // "13" fail. An empty box is not checked at all, because RegularExpressionValidator
            // skips empty input.
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            
            #line default
            #line hidden
            
            #line 633 "\administration.aspx"
            // Only a postback or Validate call that uses the "validateSLA" group runs this
            // validator. Buttons in other groups or with no group ignore it.
            @__ctrl.ValidationGroup = "validateSLA";
            
            #line default
            #line hidden
            
            #line 634 "\administration.aspx"
            // With Dynamic display, no space is reserved while the input is valid. The message
            // takes up room only when it is shown, so the cell does not grow for valid rows.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            
            #line 634 "\administration.aspx"
            // The message is read from the SMResources global resource file for the current UI
            // culture. Convert.ToString turns the returned object into the text that is shown.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources","HourRangeWarningText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 634 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the minute validator for txtThursFromMin4 in group "validateSLA". Its message
        /// comes from the MinuteRangeWarningText resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control732() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            
            #line 635 "\administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 635 "\administration.aspx"
            // This ID must match the minute textbox of the fourth row, or validation fails with a
            // missing-control error.
            @__ctrl.ControlToValidate = "txtThursFromMin4";
            
            #line default
            #line hidden
            
            #line 635 "\administration.aspx"
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 635 "\administration.aspx"
            // Minutes must be exactly two digits from 00 to 59. "00", "07" and "59" match; "7"
            // fails for lacking a leading zero, and "60" fails because no alternative starts with
            // 6. This is stricter than the hour pattern, which forbids a leading zero.
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            
            #line default
            #line hidden
            
            #line 635 "\administration.aspx"
            @__ctrl.ValidationGroup = "validateSLA";
            
            #line default
            #line hidden
            
            #line 636 "\administration.aspx"
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            
            #line 636 "\administration.aspx"
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources","MinuteRangeWarningText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 636 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hour validator for txtThursToHour4. It uses the same 1 to 12 pattern, group
        /// and resource text as the start-hour validator of this row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control733() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            
            #line 637 "\administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 637 "\administration.aspx"
            // This ID points at the end-hour textbox of the fourth row. It must be renamed
            // together with that control.
            @__ctrl.ControlToValidate = "txtThursToHour4";
            
            #line default
            #line hidden
            
            #line 637 "\administration.aspx"
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 637 "\administration.aspx"
            // This is the same rule as the start hour: "4" passes, "04" and "13" fail. The pattern
            // checks only the range, not that the end time comes after the start time.
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            
            #line default
            #line hidden
            
            #line 637 "\administration.aspx"
            @__ctrl.ValidationGroup = "validateSLA";
            
            #line default
            #line hidden
            
            #line 638 "\administration.aspx"
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            
            #line 638 "\administration.aspx"
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources","HourRangeWarningText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 638 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the minute validator for txtThursToMin4, completing the four checks for the
        /// fourth row's start and end fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control734() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            
            #line 639 "\administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 639 "\administration.aspx"
            @__ctrl.ControlToValidate = "txtThursToMin4";
            
            #line default
            #line hidden
            
            #line 639 "\administration.aspx"
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 639 "\administration.aspx"
            // The same two-digit 00 to 59 rule applies: "30" passes, "3" fails.
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            
            #line default
            #line hidden
            
            #line 639 "\administration.aspx"
            @__ctrl.ValidationGroup = "validateSLA";
            
            #line default
            #line hidden
            
            #line 640 "\administration.aspx"
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            
            #line 640 "\administration.aspx"
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources","MinuteRangeWarningText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 640 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the last td of the fourth Thursday row. It holds the four validators in the order
        /// start hour, start minute, end hour, end minute, separated by whitespace literals.
        /// Because the display is Dynamic, the cell stays empty-looking until one of the validators
        /// fails.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control730() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            // Each validator builder runs here, so the validators join the tree as children of
            // this cell rather than next to the textboxes they check.
            @__parser.AddParsedSubObject(__BuildControl__control731());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            @__parser.AddParsedSubObject(__BuildControl__control732());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            @__parser.AddParsedSubObject(__BuildControl__control733());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            @__parser.AddParsedSubObject(__BuildControl__control734());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cell collection of the fourth Thursday row with eleven cells, one Add per
        /// builder. The order of the Add calls fixes the column order in the rendered row. The last
        /// three cells are the end AM/PM cell (__BuildControl__control725), the remove-button cell
        /// (__BuildControl__control729) and the validator cell (__BuildControl__control730).
        /// Reordering these calls moves columns out of line with the other rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control711(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control712();
            // Each cell is built completely, including its child controls and their page fields,
            // before it is added to the collection.
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control713();
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control714();
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.__BuildControl__control716();
            @__ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.__BuildControl__control717();
            @__ctrl.Add(@__ctrl5);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6 = this.__BuildControl__control721();
            @__ctrl.Add(@__ctrl6);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
            @__ctrl7 = this.__BuildControl__control722();
            @__ctrl.Add(@__ctrl7);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8;
            @__ctrl8 = this.__BuildControl__control724();
            @__ctrl.Add(@__ctrl8);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9;
            @__ctrl9 = this.__BuildControl__control725();
            @__ctrl.Add(@__ctrl9);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10;
            @__ctrl10 = this.__BuildControl__control729();
            @__ctrl.Add(@__ctrl10);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl11;
            @__ctrl11 = this.__BuildControl__control730();
            // The validator cell is added last, so the validator messages appear after the remove
            // button in the row.
            @__ctrl.Add(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 654 "\administration.aspx"
            
        }
        
        /// <summary>
        /// Builds the fourth Thursday row, stores it in businesshourthursday4, and fills its cells
        /// through __BuildControl__control711. The row carries the classes "hide" and
        /// "slaThursdayRow". Showing it depends on whatever changes that class list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourthursday4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 613 "\administration.aspx"
            // Storing the row in a field lets page code reach it, for example to read or change
            // its attributes, after the tree is built.
            this.businesshourthursday4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 613 "\administration.aspx"
            // Setting TemplateControl ties the row to this page, so relative URLs and resources
            // inside it resolve against the page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 614 "\administration.aspx"
            // The ID is fixed so the row renders with a predictable id that page code and scripts
            // can look up.
            @__ctrl.ID = "businesshourthursday4";
            
            #line default
            #line hidden
            
            #line 615 "\administration.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hide slaThursdayRow");
            
            #line default
            #line hidden
            
            #line 616 "\administration.aspx"

            // Cells are added only after the row's ID and class are set, so every cell built here
            // already has a parent row with those settings.
            this.__BuildControl__control711(@__ctrl.Cells);

            
            #line default
            #line hidden
            
            #line 660 "\administration.aspx"
            

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field kept in hdnRowValThurs5, which sits in the first cell of the
        /// fifth Thursday row. No Value is set here, so its content comes only from later page code
        /// or from what the browser posts back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValThurs5() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 664 "\administration.aspx"
            this.hdnRowValThurs5 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 665 "\administration.aspx"
            // The ID determines the posted field name. Reading the value back on postback depends
            // on it staying "hdnRowValThurs5".
            @__ctrl.ID = "hdnRowValThurs5";
            
            #line default
            #line hidden
            
            #line 666 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first td of the fifth Thursday row, holding hdnRowValThurs5. A hidden field
        /// renders no visible content, so this cell shows only whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control736() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            @__parser.AddParsedSubObject(__BuildControlhdnRowValThurs5());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the start-hour textbox of the fifth Thursday row, kept in txtThursFromHour5. It
        /// starts disabled, 20px wide, limited to two characters, and holds "8". That default
        /// matches the pattern of its validator (__BuildControl__control755).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursFromHour5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 667 "\administration.aspx"
            this.txtThursFromHour5 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 667 "\administration.aspx"
            this.txtThursFromHour5.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 669 "\administration.aspx"
            @__ctrl.ID = "txtThursFromHour5";
            
            #line default
            #line hidden
            
            #line 670 "\administration.aspx"
            // A disabled input is not submitted by the browser. While it stays disabled, the
            // server keeps the text it already had instead of reading a posted value.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 671 "\administration.aspx"
            // The class startHour identifies this field's role within the row, and slaControl
            // groups it with the row's other inputs.
            @__ctrl.CssClass = "slaControl startHour";
            
            #line default
            #line hidden
            
            #line 672 "\administration.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 673 "\administration.aspx"
            // MaxLength only limits typing in the browser. Two characters cover "12", but values
            // such as "00" or "99" still reach the server, so the validator is what enforces the 1
            // to 12 range.
            @__ctrl.MaxLength = 2;
            
            #line default
            #line hidden
            
            #line 674 "\administration.aspx"
            // The default start hour is "8". Together with AM being preselected in rblThursAmPm5a,
            // the row starts at 8:00 AM.
            @__ctrl.Text = "8";
            
            #line default
            #line hidden
            
            #line 675 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the td holding txtThursFromHour5, with whitespace literals around it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control737() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            @__parser.AddParsedSubObject(__BuildControltxtThursFromHour5());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the colon Label shown between the start hour and start minute of the fifth row.
        /// The label has no ID or field, so page code cannot reach it by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control739() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 660 "\administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 660 "\administration.aspx"
            @__ctrl.Text = ":";
            
            #line default
            #line hidden
            
            #line 660 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the td holding the start-time colon. The label is built before the parser cast
        /// and added with no whitespace literals, so the colon renders flush inside its cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control738() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control739();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            

            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line 660 "\administration.aspx"
            

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the start-minute textbox kept in txtThursFromMin5. It starts disabled, 20px wide,
        /// with at most two characters and the text "00".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursFromMin5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 678 "\administration.aspx"
            this.txtThursFromMin5 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 678 "\administration.aspx"
            this.txtThursFromMin5.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 680 "\administration.aspx"
            @__ctrl.ID = "txtThursFromMin5";
            
            #line default
            #line hidden
            
            #line 681 "\administration.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 682 "\administration.aspx"
            // The class startMinute marks this as the minute part of the start time, next to
            // startHour and startAMPM in the same row.
            @__ctrl.CssClass = "slaControl startMinute";
            
            #line default
            #line hidden
            
            #line 683 "\administration.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 684 "\administration.aspx"
            @__ctrl.MaxLength = 2;
            
            #line default
            #line hidden
            
            #line 685 "\administration.aspx"
            // The default is "00" rather than "0" because the minute validator requires two
            // digits. "0" would fail while "00" passes.
            @__ctrl.Text = "00";
            
            #line default
            #line hidden
            
            #line 686 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the td holding txtThursFromMin5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control740() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            @__parser.AddParsedSubObject(__BuildControltxtThursFromMin5());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "AM" item of the start-time list and preselects it. Because no Value is set,
        /// ListItem.Value returns the Text, so the selected value reads "AM".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control743() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 689 "\administration.aspx"
            @__ctrl.Text = "AM";
            
            #line default
            #line hidden
            
            #line 689 "\administration.aspx"
            @__ctrl.Selected = true;
            
            #line default
            #line hidden
            
            #line 689 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "PM" item of the start-time list. It is not preselected, and its Value also
        /// falls back to its Text, "PM".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control744() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 690 "\administration.aspx"
            @__ctrl.Text = "PM";
            
            #line default
            #line hidden
            
            #line 690 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Adds AM and then PM to the start-time list. AM is therefore index 0 and PM index 1, and
        /// swapping these calls would swap the indexes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control742(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control743();
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control744();
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 691 "\administration.aspx"
            
        }
        
        /// <summary>
        /// Builds the start AM/PM RadioButtonList kept in rblThursAmPm5a. It is disabled and laid
        /// out horizontally with 3px cell spacing, and it is filled with AM (selected) and PM
        /// through __BuildControl__control742.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblThursAmPm5a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            
            #line 661 "\administration.aspx"
            this.rblThursAmPm5a = @__ctrl;
            
            #line default
            #line hidden
            
            #line 661 "\administration.aspx"
            this.rblThursAmPm5a.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 693 "\administration.aspx"
            @__ctrl.ID = "rblThursAmPm5a";
            
            #line default
            #line hidden
            
            #line 695 "\administration.aspx"
            @__ctrl.CssClass = "slaControl startAMPM";
            
            #line default
            #line hidden
            
            #line 696 "\administration.aspx"
            // While the list is disabled, its radio buttons render disabled and are not posted.
            // The server keeps the preselected AM.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 697 "\administration.aspx"
            // With Horizontal direction, AM and PM render side by side in one table row, which
            // keeps the list inside the 85px cell that wraps it.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            
            #line default
            #line hidden
            
            #line 698 "\administration.aspx"
            // CellSpacing applies to the table the list renders, putting 3px between the AM and PM
            // options.
            @__ctrl.CellSpacing = 3;
            
            #line default
            #line hidden
            
            #line 699 "\administration.aspx"
            // Items are added after the other properties, so the selection flag set in
            // __BuildControl__control743 is kept when the list is filled.
            this.__BuildControl__control742(@__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 707 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the td holding rblThursAmPm5a. It is styled 85px wide with 10px right padding,
        /// which is more than the 5px of the end-time cell, and so leaves a gap before the end
        /// hour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control741() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            @__parser.AddParsedSubObject(__BuildControlrblThursAmPm5a());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the end-hour textbox kept in txtThursToHour5. It starts disabled, 20px wide, with
        /// two characters at most and the text "4".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursToHour5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 709 "\administration.aspx"
            this.txtThursToHour5 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 709 "\administration.aspx"
            this.txtThursToHour5.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 711 "\administration.aspx"
            @__ctrl.ID = "txtThursToHour5";
            
            #line default
            #line hidden
            
            #line 712 "\administration.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 713 "\administration.aspx"
            // The class endHour pairs with startHour. Both also carry slaControl, so a selector on
            // slaControl reaches them together.
            @__ctrl.CssClass = "slaControl endHour";
            
            #line default
            #line hidden
            
            #line 714 "\administration.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 715 "\administration.aspx"
            @__ctrl.MaxLength = 2;
            
            #line default
            #line hidden
            
            #line 716 "\administration.aspx"
            // The default is "4". With PM preselected in rblThursAmPm5b, the default slot reads
            // 8:00 AM to 4:00 PM, and "4" passes the 1 to 12 pattern.
            @__ctrl.Text = "4";
            
            #line default
            #line hidden
            
            #line 717 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the td holding txtThursToHour5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control745() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            @__parser.AddParsedSubObject(__BuildControltxtThursToHour5());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the colon Label between the end hour and end minute. Like the start colon, it has
        /// no ID or field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control747() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 700 "\administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 700 "\administration.aspx"
            @__ctrl.Text = ":";
            
            #line default
            #line hidden
            
            #line 700 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the td holding the end-time colon, with no surrounding literals, the same way as
        /// the start colon cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control746() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control747();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            

            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line 700 "\administration.aspx"
            

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the end-minute textbox kept in txtThursToMin5. It starts disabled, 20px wide,
        /// with two characters at most and the text "00".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursToMin5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 720 "\administration.aspx"
            this.txtThursToMin5 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 720 "\administration.aspx"
            this.txtThursToMin5.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 722 "\administration.aspx"
            @__ctrl.ID = "txtThursToMin5";
            
            #line default
            #line hidden
            
            #line 723 "\administration.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 724 "\administration.aspx"
            // The class endMinute completes the set of role classes: startHour, startMinute,
            // startAMPM, endHour, endMinute and endAMPM.
            @__ctrl.CssClass = "slaControl endMinute";
            
            #line default
            #line hidden
            
            #line 725 "\administration.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 726 "\administration.aspx"
            @__ctrl.MaxLength = 2;
            
            #line default
            #line hidden
            
            #line 727 "\administration.aspx"
            // The default is "00" so that the field passes the two-digit minute pattern of
            // __BuildControl__control758.
            @__ctrl.Text = "00";
            
            #line default
            #line hidden
            
            #line 728 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the td holding txtThursToMin5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control748() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            @__parser.AddParsedSubObject(__BuildControltxtThursToMin5());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "AM" item of the end-time list. It is not preselected, and its Value falls
        /// back to "AM".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control751() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 731 "\administration.aspx"
            @__ctrl.Text = "AM";
            
            #line default
            #line hidden
            
            #line 731 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "PM" item of the end-time list and preselects it, the opposite of the start
        /// list, where AM is preselected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control752() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 732 "\administration.aspx"
            @__ctrl.Text = "PM";
            
            #line default
            #line hidden
            
            #line 732 "\administration.aspx"
            @__ctrl.Selected = true;
            
            #line default
            #line hidden
            
            #line 732 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Adds AM then PM to the end-time list, keeping the same index order as the start list: AM
        /// is 0 and PM is 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control750(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control751();
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control752();
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 733 "\administration.aspx"
            
        }
        
        /// <summary>
        /// Builds the end AM/PM RadioButtonList kept in rblThursAmPm5b. It is disabled, horizontal
        /// with 3px spacing, and filled with AM and PM (selected) through
        /// __BuildControl__control750.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblThursAmPm5b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            
            #line 702 "\administration.aspx"
            this.rblThursAmPm5b = @__ctrl;
            
            #line default
            #line hidden
            
            #line 702 "\administration.aspx"
            this.rblThursAmPm5b.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 735 "\administration.aspx"
            @__ctrl.ID = "rblThursAmPm5b";
            
            #line default
            #line hidden
            
            #line 737 "\administration.aspx"
            @__ctrl.CssClass = "slaControl endAMPM";
            
            #line default
            #line hidden
            
            #line 738 "\administration.aspx"
            // While disabled, the list posts nothing, so PM stays the selected value on the
            // server.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 739 "\administration.aspx"
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            
            #line default
            #line hidden
            
            #line 740 "\administration.aspx"
            @__ctrl.CellSpacing = 3;
            
            #line default
            #line hidden
            
            #line 741 "\administration.aspx"
            // Filling the items last keeps PM as the single selected item.
            this.__BuildControl__control750(@__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 746 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the td holding rblThursAmPm5b, styled 85px wide with 5px right padding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control749() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            @__parser.AddParsedSubObject(__BuildControlrblThursAmPm5b());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the remove button kept in ibtnThursRemoveTimeSlot4 for the fifth Thursday row.
        /// Its data-row is "5" and its data-day "Thursday", so the attribute runs one ahead of the
        /// name suffix, as it does for ibtnThursRemoveTimeSlot3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlibtnThursRemoveTimeSlot4() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line 749 "\administration.aspx"
            this.ibtnThursRemoveTimeSlot4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 749 "\administration.aspx"
            // The skin is applied before the ID, classes and image are set, so those explicit
            // settings override it.
            this.ibtnThursRemoveTimeSlot4.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 751 "\administration.aspx"
            @__ctrl.ID = "ibtnThursRemoveTimeSlot4";
            
            #line default
            #line hidden
            
            #line 752 "\administration.aspx"
            @__ctrl.CssClass = "removeSlaRow slaControl";
            
            #line default
            #line hidden
            
            #line 753 "\administration.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-row", global::System.Convert.ToString(5, global::System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
            
            #line 754 "\administration.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-day", "Thursday");
            
            #line default
            #line hidden
            
            #line 755 "\administration.aspx"
            // The button starts disabled and so cannot submit the form until something enables it.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 756 "\administration.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 35%;");
            
            #line default
            #line hidden
            
            #line 757 "\administration.aspx"
            // The image path resolves from the application root, the same as for the fourth row's
            // button.
            @__ctrl.ImageUrl = "~/images/trashcan.png";
            
            #line default
            #line hidden
            
            #line 758 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the td holding ibtnThursRemoveTimeSlot4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control753() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            @__parser.AddParsedSubObject(__BuildControlibtnThursRemoveTimeSlot4());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the start-hour validator for txtThursFromHour5. It uses the 1 to 12 pattern, the
        /// group "validateSLA" and the HourRangeWarningText message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control755() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            
            #line 740 "\administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 740 "\administration.aspx"
            // Resolved by ID when validation runs, so this value has to follow any rename of
            // txtThursFromHour5.
            @__ctrl.ControlToValidate = "txtThursFromHour5";
            
            #line default
            #line hidden
            
            #line 740 "\administration.aspx"
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 740 "\administration.aspx"
            // "8", the default of the checked box, matches. "08" would fail because a leading zero
            // is not allowed for hours.
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            
            #line default
            #line hidden
            
            #line 740 "\administration.aspx"
            @__ctrl.ValidationGroup = "validateSLA";
            
            #line default
            #line hidden
            
            #line 741 "\administration.aspx"
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            
            #line 741 "\administration.aspx"
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources","HourRangeWarningText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 741 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the start-minute validator for txtThursFromMin5. It requires exactly two digits
        /// from 00 to 59.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control756() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            
            #line 742 "\administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 742 "\administration.aspx"
            @__ctrl.ControlToValidate = "txtThursFromMin5";
            
            #line default
            #line hidden
            
            #line 742 "\administration.aspx"
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 742 "\administration.aspx"
            // "00" matches. "5" fails for lacking a leading zero, and "75" fails because the first
            // digit must be 0 to 5.
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            
            #line default
            #line hidden
            
            #line 742 "\administration.aspx"
            @__ctrl.ValidationGroup = "validateSLA";
            
            #line default
            #line hidden
            
            #line 743 "\administration.aspx"
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            
            #line 743 "\administration.aspx"
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources","MinuteRangeWarningText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 743 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the end-hour validator for txtThursToHour5, using the same 1 to 12 rule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control757() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            
            #line 744 "\administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 744 "\administration.aspx"
            @__ctrl.ControlToValidate = "txtThursToHour5";
            
            #line default
            #line hidden
            
            #line 744 "\administration.aspx"
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 744 "\administration.aspx"
            // The default "4" matches. "0" and "13" fail. The pattern does not compare this value
            // against the start time.
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            
            #line default
            #line hidden
            
            #line 744 "\administration.aspx"
            @__ctrl.ValidationGroup = "validateSLA";
            
            #line default
            #line hidden
            
            #line 745 "\administration.aspx"
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            
            #line 745 "\administration.aspx"
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources","HourRangeWarningText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 745 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the end-minute validator for txtThursToMin5, the last of the fifth row's four
        /// checks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control758() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            
            #line 746 "\administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 746 "\administration.aspx"
            @__ctrl.ControlToValidate = "txtThursToMin5";
            
            #line default
            #line hidden
            
            #line 746 "\administration.aspx"
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 746 "\administration.aspx"
            // The default "00" matches. "60" fails because no alternative begins with 6.
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            
            #line default
            #line hidden
            
            #line 746 "\administration.aspx"
            @__ctrl.ValidationGroup = "validateSLA";
            
            #line default
            #line hidden
            
            #line 747 "\administration.aspx"
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            
            #line 747 "\administration.aspx"
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources","MinuteRangeWarningText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 747 "\administration.aspx"


            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the last td of the fifth row, holding its four validators in the order start
        /// hour, start minute, end hour, end minute, each preceded by a whitespace literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control754() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            @__parser.AddParsedSubObject(__BuildControl__control755());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            @__parser.AddParsedSubObject(__BuildControl__control756());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            @__parser.AddParsedSubObject(__BuildControl__control757());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            @__parser.AddParsedSubObject(__BuildControl__control758());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the fifth Thursday row with eleven cells, left to right: hidden field, start hour,
        /// colon, start minute, start AM/PM, end hour, colon, end minute, end AM/PM, remove button
        /// and validators. The order of the Add calls is the column order, so it has to stay
        /// aligned with the other rows of the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control735(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control736();
            // Each cell builder creates its child control and assigns the child's page field
            // before the cell is added.
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control737();
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control738();
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.__BuildControl__control740();
            @__ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.__BuildControl__control741();
            @__ctrl.Add(@__ctrl5);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6 = this.__BuildControl__control745();
            @__ctrl.Add(@__ctrl6);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
            @__ctrl7 = this.__BuildControl__control746();
            @__ctrl.Add(@__ctrl7);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8;
            @__ctrl8 = this.__BuildControl__control748();
            @__ctrl.Add(@__ctrl8);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9;
            @__ctrl9 = this.__BuildControl__control749();
            @__ctrl.Add(@__ctrl9);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10;
            @__ctrl10 = this.__BuildControl__control753();
            @__ctrl.Add(@__ctrl10);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl11;
            @__ctrl11 = this.__BuildControl__control754();
            // The validator cell is added last, matching the fourth row's layout, where
            // __BuildControl__control730 is also the final cell.
            @__ctrl.Add(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 763 "\administration.aspx"
            
        }
        
        /// <summary>
        /// Builds the fifth Thursday row, stores it in businesshourthursday5, sets the ID and the
        /// classes "hide" and "slaThursdayRow", and then fills its cells through
        /// __BuildControl__control735.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourthursday5() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 721 "\administration.aspx"
            this.businesshourthursday5 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 721 "\administration.aspx"
            // Ties the row to this page so that URLs inside it, such as the trash-can image,
            // resolve against the page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 722 "\administration.aspx"
            @__ctrl.ID = "businesshourthursday5";
            
            #line default
            #line hidden
            
            #line 723 "\administration.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hide slaThursdayRow");
            
            #line default
            #line hidden
            
            #line 724 "\administration.aspx"

            // Cells are built last, after the row has its ID and classes, so every control in the
            // row is created under a fully configured parent.
            this.__BuildControl__control735(@__ctrl.Cells);

            
            #line default
            #line hidden
            
            #line 765 "\administration.aspx"
            

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Friday CheckBox kept in cbxFridayEnabled, with the class "cbEnableDisable"
        /// and a caption from the FridayText resource. The checkbox is returned without a parent,
        /// so its caller decides where it goes in the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbxFridayEnabled() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 796 "\administration.aspx"
            this.cbxFridayEnabled = @__ctrl;
            
            #line default
            #line hidden
            
            #line 796 "\administration.aspx"
            this.cbxFridayEnabled.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 797 "\administration.aspx"
            @__ctrl.ID = "cbxFridayEnabled";
            
            #line default
            #line hidden
            
            #line 800 "\administration.aspx"
            // The class cbEnableDisable is the only marker set here that separates this checkbox
            // from other inputs. Nothing here sets Checked, so it starts unchecked unless the skin
            // or later code changes it.
            @__ctrl.CssClass = "cbEnableDisable";
            
            #line default
            #line hidden
            
            #line 801 "\administration.aspx"
            // The caption is read from the SMResources global resources for the current UI
            // culture, so the label text follows the user's language.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources","FridayText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden

            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
