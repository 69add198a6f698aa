/*
 * Builds part of the Wednesday business-hours table on the SLA administration page: the end of the
 * third time-slot row, and the hidden field, time boxes, AM/PM choices, remove button and range
 * validators for the fourth. Each leaf builder creates one control, stores it in its page field,
 * applies the stylesheet skin, sets the ID and declared properties, and returns it. Cell builders
 * add those controls, padded with whitespace literals, to table cells, and
 * __BuildControl__control225 adds eleven cells to a row in render order. Validators find their
 * text boxes by ID within the validateSLA group, so IDs and group names must stay consistent.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    
    
    /// <summary>
    /// administration_sla
    /// </summary>
    public partial class administration__sla_aspx : global::Administration_sla, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the cell that holds the third Wednesday row's end-minute box. Calling
        /// __BuildControltxtWedToMin3 here also sets the txtWedToMin3 field as a side effect, so
        /// the page's own code can reach the box once this cell exists. The cell is passed to its
        /// row by __BuildControl__control225, where it is the eighth cell added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control236() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // IParserAccessor.AddParsedSubObject appends to the cell's child controls in call
            // order. This whitespace literal and the trailing one keep the rendered HTML indented
            // the same way around the text box. Dropping them changes only the whitespace in the
            // output, not the controls' behaviour.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            // The child is fully configured before it is added. Its ID and properties are
            // therefore already set when it joins the cell's control tree and catches up on the
            // page lifecycle.
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtWedToMin3();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first choice, AM, for the third Wednesday row's end-time radio list. Only
        /// Text is set. A ListItem with no Value reports its Text as its Value, so the posted value
        /// for this choice is also the plain string AM. Code that compares against the selected
        /// value must use that exact text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control239() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 1115 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 1114 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Text = "AM";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the PM choice for the third row's end-time list and marks it selected. With both
        /// items added by __BuildControl__control238, PM is the default end period for that row
        /// when the page is first built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control240() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 1120 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 1118 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Text = "PM";
            
            #line default
            #line hidden
            
            #line 1119 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // Only this item of the pair is selected, so the radio list starts with a single
            // selection, PM, rather than with none.
            @__ctrl.Selected = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the third row's end-time list with its two choices, AM first and PM second. Items
        /// render in the order added, so AM shows on the left because the list repeats
        /// horizontally, and AM sits at index 0 and PM at index 1 for any code that reads
        /// SelectedIndex.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control238(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control239();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control240();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the end-of-slot AM/PM radio list for the third Wednesday row and publishes it
        /// through the rblWedAmPm3b field. The endAMPM class pairs with the endHour and endMinute
        /// classes used on other slot boxes, and slaControl is shared by every input in the slot.
        /// The list starts disabled, and its items come from __BuildControl__control238.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblWedAmPm3b() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            
            #line 1074 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            
            #line default
            #line hidden
            
            #line 1074 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // The field is assigned right after construction, before any property is set, so it
            // always points at the same instance that ends up in the page.
            this.rblWedAmPm3b = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1074 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // ApplyStyleSheetSkin applies any stylesheet-theme skin before the explicit settings
            // below. Because it runs first, the values set afterwards win over the skin. Moving it
            // after those settings would let a skin override them.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1074 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // The ID is the name other controls and the page's code use to find this list, and it
            // forms part of the rendered name and id attributes. Renaming it must be matched
            // everywhere that name is referenced.
            @__ctrl.ID = "rblWedAmPm3b";
            
            #line default
            #line hidden
            
            #line 1076 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.CssClass = "slaControl endAMPM";
            
            #line default
            #line hidden
            
            #line 1075 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // A disabled radio list renders its inputs with the disabled attribute. Browsers leave
            // disabled inputs out of a form post, so no choice from this list is sent back while
            // it stays disabled.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 1073 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // Horizontal repetition lays the AM and PM buttons side by side. The spacing of 3 set
            // next puts that many pixels between the table cells the list renders as.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            
            #line default
            #line hidden
            
            #line 1121 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.CellSpacing = 3;
            
            #line default
            #line hidden
            
            #line 1114 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // The items are added last, after the list's own properties, through the list's Items
            // collection. This order does not change the result, because the items and the list's
            // settings are independent.
            this.__BuildControl__control238(@__ctrl.Items);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell for the third row's end AM/PM list. It gives the cell a fixed inline
        /// width so that two side-by-side radio buttons fit without wrapping. This is the ninth
        /// cell that __BuildControl__control225 adds to the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control237() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 1071 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // The style goes straight into the rendered td tag as an inline attribute. The fourth
            // row's start-time cell uses 10px of right padding where this one uses 5px.
            @__ctrl.Attributes["style"] = "width: 85px; padding-right: 5px;";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl1 = this.__BuildControlrblWedAmPm3b();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the trash-can image button that removes the third Wednesday slot row. The
        /// data-row and data-day attributes name the row it belongs to, and the button starts
        /// disabled. A disabled ImageButton does not post back when clicked, so it raises no server
        /// click event in that state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlibtnWedRemoveTimeSlot2() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            
            #line 1130 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            
            #line 1130 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            this.ibtnWedRemoveTimeSlot2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1130 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1130 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ID = "ibtnWedRemoveTimeSlot2";
            
            #line default
            #line hidden
            
            #line 1131 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.CssClass = "removeSlaRow slaControl";
            
            #line default
            #line hidden
            
            #line 1129 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // WebControl.Attributes entries render unchanged as HTML attributes, so the button
            // carries data-row and data-day for any script that reads them. The row value is 3,
            // one more than the button ID's suffix of 2.
            @__ctrl.Attributes["data-row"] = "3";
            
            #line default
            #line hidden
            
            #line 1129 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Attributes["data-day"] = "Wednesday";
            
            #line default
            #line hidden
            
            #line 1128 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 1127 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Attributes["style"] = "padding-left: 35%;";
            
            #line default
            #line hidden
            
            #line 1125 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // The tilde is resolved against the application root when the button renders, so the
            // image path stays correct whatever folder the page is served from.
            @__ctrl.ImageUrl = "~/images/trashcan.png";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the third row's remove button in its own cell, the tenth cell the row receives.
        /// Building the button here also fills the ibtnWedRemoveTimeSlot2 field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control241() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            global::System.Web.UI.WebControls.ImageButton @__ctrl1 = this.__BuildControlibtnWedRemoveTimeSlot2();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the validator that limits the third Wednesday row's start hour to a 12-hour
        /// clock value. It links to txtWedFromHour3 by ID and reports through the validateSLA
        /// group, and the page's code can reach it through the RegularExpressionValidator49 field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator49() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            
            #line 1148 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            
            #line default
            #line hidden
            
            #line 1148 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            this.RegularExpressionValidator49 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1148 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1148 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ID = "RegularExpressionValidator49";
            
            #line default
            #line hidden
            
            #line 1154 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // Dynamic display takes up layout space only while the message is showing, so a valid
            // hour leaves no gap in the cell.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            
            #line 1152 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // The validator only takes part when validation runs for the validateSLA group. A
            // postback from a control in another group, or a call to Page.Validate with no group
            // name, skips it.
            @__ctrl.ValidationGroup = "validateSLA";
            
            #line default
            #line hidden
            
            #line 1151 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // The pattern allows whole numbers from 1 to 12. For example, 9 matches [1-9] and 12
            // matches 1[0-2]. For 13, the first alternative fails on the 3 and [1-9] takes only
            // the 1, so the anchor fails. 0 and 08 fail because neither alternative can start with
            // 0. A RegularExpressionValidator passes an empty box without testing it.
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            
            #line default
            #line hidden
            
            #line 1150 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 1149 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // The target is looked up by this ID in the same naming container. It must match the
            // ID given to that text box, or validation fails with a lookup error.
            @__ctrl.ControlToValidate = "txtWedFromHour3";
            
            #line default
            #line hidden
            
            #line 1153 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // The message text comes from the HourRangeWarningText entry of the global SMResources
            // resources, in the current culture. Convert.ToString turns a null lookup result into
            // an empty string rather than throwing.
            @__ctrl.ErrorMessage = Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the validator for the third row's start-minute box. It accepts only two-digit
        /// minutes and shares the validateSLA group, with its warning taken from
        /// MinuteRangeWarningText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator50() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            
            #line 1160 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            
            #line default
            #line hidden
            
            #line 1160 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            this.RegularExpressionValidator50 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1160 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1160 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ID = "RegularExpressionValidator50";
            
            #line default
            #line hidden
            
            #line 1166 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            
            #line 1164 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ValidationGroup = "validateSLA";
            
            #line default
            #line hidden
            
            #line 1163 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // Each alternative is a tens digit from 0 to 5 followed by any digit, so exactly two
            // characters from 00 to 59 pass. For example, 07 and 45 match. 7 fails because every
            // alternative needs two characters, and 60 fails because no alternative starts with 6.
            // The box's two-character limit fits this pattern.
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            
            #line default
            #line hidden
            
            #line 1162 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 1161 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // The target must be the start-minute box, txtWedFromMin3. Pointing this at an hour
            // box would reject valid hours such as 8.
            @__ctrl.ControlToValidate = "txtWedFromMin3";
            
            #line default
            #line hidden
            
            #line 1165 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ErrorMessage = Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the 1-to-12 check for the third row's end hour, txtWedToHour3. It uses the same
        /// pattern, group and resource message as the start-hour check, and is exposed as
        /// RegularExpressionValidator51.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator51() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            
            #line 1172 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            
            #line default
            #line hidden
            
            #line 1172 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            this.RegularExpressionValidator51 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1172 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1172 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ID = "RegularExpressionValidator51";
            
            #line default
            #line hidden
            
            #line 1178 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            
            #line 1176 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ValidationGroup = "validateSLA";
            
            #line default
            #line hidden
            
            #line 1175 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            
            #line default
            #line hidden
            
            #line 1174 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 1173 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // This validator differs from RegularExpressionValidator49 only in its target box, so
            // the start and end hours follow the same rule.
            @__ctrl.ControlToValidate = "txtWedToHour3";
            
            #line default
            #line hidden
            
            #line 1177 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ErrorMessage = Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the two-digit minute check, 00 to 59, for the third row's end-minute box. It
        /// completes the row's four range checks and is exposed as RegularExpressionValidator52.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator52() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            
            #line 1184 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            
            #line default
            #line hidden
            
            #line 1184 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            this.RegularExpressionValidator52 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1184 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1184 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ID = "RegularExpressionValidator52";
            
            #line default
            #line hidden
            
            #line 1190 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            
            #line 1188 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ValidationGroup = "validateSLA";
            
            #line default
            #line hidden
            
            #line 1187 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            
            #line default
            #line hidden
            
            #line 1186 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 1185 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ControlToValidate = "txtWedToMin3";
            
            #line default
            #line hidden
            
            #line 1189 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ErrorMessage = Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the last cell of the third row, stacking the row's four validators in the order
        /// start hour, start minute, end hour, end minute. With dynamic display, each message
        /// appears in that order only when its own check fails.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control242() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            // Each validator is built, with its target ID already set, before being added.
            // Whitespace literals separate them so that messages from neighbouring failures are
            // not glued together in the HTML.
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl1 = this.__BuildControlRegularExpressionValidator49();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl2 = this.__BuildControlRegularExpressionValidator50();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl3 = this.__BuildControlRegularExpressionValidator51();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl4 = this.__BuildControlRegularExpressionValidator52();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cells of the third Wednesday row in render order. The eleven builders are
        /// called in sequence and each cell is added as soon as it exists. Reordering these calls
        /// moves columns on screen, and because rendered IDs are unaffected, the validators still
        /// find their boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control225(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control226();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control227();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.__BuildControl__control228();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.__BuildControl__control229();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5 = this.__BuildControl__control230();
            @__ctrl.Add(@__ctrl5);
            // The sixth cell comes from __BuildControl__control234, skipping the numbers 231 to
            // 233. That gap in numbering has no effect on the order of cells, which follows the
            // calls alone.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6 = this.__BuildControl__control234();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7 = this.__BuildControl__control235();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8 = this.__BuildControl__control236();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9 = this.__BuildControl__control237();
            @__ctrl.Add(@__ctrl9);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10 = this.__BuildControl__control241();
            @__ctrl.Add(@__ctrl10);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl11 = this.__BuildControl__control242();
            @__ctrl.Add(@__ctrl11);
        }
        
        /// <summary>
        /// Creates the table row for the third Wednesday slot, stores it in businesshourwednesday3,
        /// gives it that ID and then fills its cells. Because it is a server-side HtmlTableRow with
        /// an ID, the page's code can read or change it, for instance its attributes, on each
        /// request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourwednesday3() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 970 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 970 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            this.businesshourwednesday3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 970 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ID = "businesshourwednesday3";
            
            #line default
            #line hidden
            
            #line 969 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // The row starts with the class list "hide slaWednesdayRow". Whether it is visible at
            // first therefore depends on stylesheet or script rules for those classes, not on the
            // control's Visible property, so the row is still rendered.
            @__ctrl.Attributes["class"] = "hide slaWednesdayRow";
            
            #line default
            #line hidden
            
            #line 909 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // The cells are added through the row's Cells collection after the row's ID and class
            // are set. At that point the row is complete before it is returned to its parent.
            this.__BuildControl__control225(@__ctrl.Cells);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field for the fourth Wednesday slot. The field is exposed as
        /// hdnRowValWed4, and only its ID is set, so it renders with an empty value. Anything
        /// stored in it later round-trips through the form post like any other input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValWed4() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            
            #line 1205 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 1205 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            this.hdnRowValWed4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1205 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ID = "hdnRowValWed4";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell that holds the fourth row's hidden field. Because the field renders no
        /// visible content, this cell shows only the indentation whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control244() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            global::System.Web.UI.WebControls.HiddenField @__ctrl1 = this.__BuildControlhdnRowValWed4();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the fourth row's start-hour box, stored in txtWedFromHour4, with a default of 8.
        /// That default passes the 1-to-12 check of RegularExpressionValidator53 because it matches
        /// [1-9]. The box starts disabled, so the browser does not post its value until it is
        /// enabled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtWedFromHour4() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 1218 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 1218 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            this.txtWedFromHour4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1218 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1218 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ID = "txtWedFromHour4";
            
            #line default
            #line hidden
            
            #line 1222 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // Together with 00 in the start-minute box and AM selected in rblWedAmPm4a, this gives
            // the fourth row a default start of 8:00 AM.
            @__ctrl.Text = "8";
            
            #line default
            #line hidden
            
            #line 1217 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 1221 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // The two-character limit is applied in the browser through the input's maxlength
            // attribute. Server code reading Text should not rely on it alone, because the
            // validators still decide whether values such as 13 or 0 are allowed.
            @__ctrl.MaxLength = 2;
            
            #line default
            #line hidden
            
            #line 1219 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.CssClass = "slaControl startHour";
            
            #line default
            #line hidden
            
            #line 1220 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // The box is 20 pixels wide, which is room for two digits.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the fourth row's start-hour box in a cell with the usual whitespace padding.
        /// Building the box here is what sets the txtWedFromHour4 field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control245() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtWedFromHour4();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the colon label shown between the start hour and start minute of the fourth row,
        /// exposed as Label28. A Label renders its text inside a span, so the colon sits in its own
        /// element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel28() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1229 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1229 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            this.Label28 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1229 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1229 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ID = "Label28";
            
            #line default
            #line hidden
            
            #line 1230 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Text = ":";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell for Label28. Unlike the other cells, this one gets no whitespace
        /// literals, so the span is the cell's only child and the colon renders tight against the
        /// cell edges.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control246() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 1227 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControlLabel28();
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the fourth row's start-minute box, stored in txtWedFromMin4, with a default of
        /// 00. That value matches the 0[0-9] branch of RegularExpressionValidator54's pattern, so
        /// the untouched default passes validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtWedFromMin4() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 1234 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 1234 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            this.txtWedFromMin4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1234 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1234 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ID = "txtWedFromMin4";
            
            #line default
            #line hidden
            
            #line 1238 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // The default is the two-character 00 rather than 0, because the minute pattern
            // rejects a single digit.
            @__ctrl.Text = "00";
            
            #line default
            #line hidden
            
            #line 1233 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 1237 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.MaxLength = 2;
            
            #line default
            #line hidden
            
            #line 1235 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.CssClass = "slaControl startMinute";
            
            #line default
            #line hidden
            
            #line 1236 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the fourth row's start-minute box in a padded cell, and through that call fills
        /// the txtWedFromMin4 field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control247() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtWedFromMin4();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the AM choice for the fourth row's start-time list and marks it selected. This
        /// is the opposite default from the end-time lists, where PM is the one preselected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control250() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 1246 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 1246 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Text = "AM";
            
            #line default
            #line hidden
            
            #line 1245 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // Selecting AM here is what makes the default 8 in txtWedFromHour4 read as 8 in the
            // morning.
            @__ctrl.Selected = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the unselected PM choice for the fourth row's start-time list. With only Text
        /// set, its value is also PM.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control251() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 1248 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 1248 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Text = "PM";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the fourth row's start-time choices in the order AM, then PM, giving indexes 0 and
        /// 1 and the left-to-right order on screen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control249(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control250();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control251();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the start-of-slot AM/PM radio list for the fourth Wednesday row, tagged with the
        /// startAMPM class and exposed as rblWedAmPm4a. It starts disabled, with AM preselected by
        /// __BuildControl__control250.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblWedAmPm4a() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            
            #line 1242 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            
            #line default
            #line hidden
            
            #line 1242 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            this.rblWedAmPm4a = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1242 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1242 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ID = "rblWedAmPm4a";
            
            #line default
            #line hidden
            
            #line 1241 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            
            #line default
            #line hidden
            
            #line 1244 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // The startAMPM class sits alongside slaControl, which every slot input in this row
            // shares, so rules or code that select by class can find this list by either class.
            @__ctrl.CssClass = "slaControl startAMPM";
            
            #line default
            #line hidden
            
            #line 1243 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 1249 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.CellSpacing = 3;
            
            #line default
            #line hidden
            
            #line 1246 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            this.__BuildControl__control249(@__ctrl.Items);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fourth row's start AM/PM cell. It keeps the fixed 85px width but uses 10px of
        /// right padding, which puts extra space between the start time and the end-hour cell that
        /// follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control248() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 1240 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Attributes["style"] = "width: 85px; padding-right: 10px;";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl1 = this.__BuildControlrblWedAmPm4a();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the fourth row's end-hour box, stored in txtWedToHour4, with a default of 4.
        /// Since 4 matches [1-9], it passes RegularExpressionValidator55 without the user touching
        /// it. Only the disabled state and the PM default of the paired list make the time read as
        /// afternoon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtWedToHour4() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 1253 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 1253 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            this.txtWedToHour4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1253 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1253 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ID = "txtWedToHour4";
            
            #line default
            #line hidden
            
            #line 1257 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // Together with 00 in txtWedToMin4 and PM preselected in rblWedAmPm4b, this gives a
            // default end of 4:00 PM, so the default fourth slot runs from 8:00 AM to 4:00 PM.
            @__ctrl.Text = "4";
            
            #line default
            #line hidden
            
            #line 1252 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 1256 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.MaxLength = 2;
            
            #line default
            #line hidden
            
            #line 1254 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.CssClass = "slaControl endHour";
            
            #line default
            #line hidden
            
            #line 1255 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the fourth row's end-hour box in a padded cell, which also fills the txtWedToHour4
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control252() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtWedToHour4();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the colon label between the end hour and end minute of the fourth row, exposed
        /// as Label29. It mirrors Label28, which sits on the start side.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel29() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1264 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1264 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            this.Label29 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1264 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1264 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ID = "Label29";
            
            #line default
            #line hidden
            
            #line 1265 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Text = ":";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the end-side colon cell with the label as its only child and no whitespace
        /// padding, matching __BuildControl__control246.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control253() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 1262 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControlLabel29();
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the fourth row's end-minute box, stored in txtWedToMin4. It defaults to 00, is
        /// limited to two characters and starts disabled. RegularExpressionValidator56 checks it
        /// against the 00 to 59 pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtWedToMin4() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 1269 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 1269 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            this.txtWedToMin4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1269 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1269 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ID = "txtWedToMin4";
            
            #line default
            #line hidden
            
            #line 1273 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Text = "00";
            
            #line default
            #line hidden
            
            #line 1268 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 1272 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.MaxLength = 2;
            
            #line default
            #line hidden
            
            #line 1270 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.CssClass = "slaControl endMinute";
            
            #line default
            #line hidden
            
            #line 1271 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the fourth row's end-minute box in a padded cell, and building it here fills the
        /// txtWedToMin4 field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control254() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtWedToMin4();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the unselected AM choice for the fourth row's end-time list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control257() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 1281 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 1281 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Text = "AM";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the PM choice for the fourth row's end-time list and preselects it, matching the
        /// end-time default of the third row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control258() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 1285 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 1283 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Text = "PM";
            
            #line default
            #line hidden
            
            #line 1284 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Selected = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the fourth row's end-time choices, AM first and PM second. With PM preselected,
        /// SelectedIndex starts at 1 and SelectedValue at PM.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control256(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control257();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control258();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the end-of-slot AM/PM list for the fourth Wednesday row, exposed as
        /// rblWedAmPm4b. It carries the same endAMPM and slaControl classes as rblWedAmPm3b, and it
        /// starts disabled and laid out horizontally.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblWedAmPm4b() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            
            #line 1277 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            
            #line default
            #line hidden
            
            #line 1277 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            this.rblWedAmPm4b = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1277 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1277 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ID = "rblWedAmPm4b";
            
            #line default
            #line hidden
            
            #line 1276 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            
            #line default
            #line hidden
            
            #line 1279 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.CssClass = "slaControl endAMPM";
            
            #line default
            #line hidden
            
            #line 1278 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 1286 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.CellSpacing = 3;
            
            #line default
            #line hidden
            
            #line 1281 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            this.__BuildControl__control256(@__ctrl.Items);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fourth row's end AM/PM cell, using the same 85px width and 5px right padding
        /// as the third row's end cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control255() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 1275 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Attributes["style"] = "width: 85px; padding-right: 5px;";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl1 = this.__BuildControlrblWedAmPm4b();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the trash-can button for the fourth Wednesday slot, exposed as
        /// ibtnWedRemoveTimeSlot3. It starts disabled and carries data-row 4 and data-day
        /// Wednesday, so the row number again runs one above the ID's suffix.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlibtnWedRemoveTimeSlot3() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            
            #line 1297 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            
            #line 1297 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            this.ibtnWedRemoveTimeSlot3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1297 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1297 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ID = "ibtnWedRemoveTimeSlot3";
            
            #line default
            #line hidden
            
            #line 1298 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.CssClass = "removeSlaRow slaControl";
            
            #line default
            #line hidden
            
            #line 1296 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // Script that maps this button to its row reads this attribute, not the ID, so the
            // value 4 must match the row the button sits in.
            @__ctrl.Attributes["data-row"] = "4";
            
            #line default
            #line hidden
            
            #line 1296 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Attributes["data-day"] = "Wednesday";
            
            #line default
            #line hidden
            
            #line 1295 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 1294 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Attributes["style"] = "padding-left: 35%;";
            
            #line default
            #line hidden
            
            #line 1292 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ImageUrl = "~/images/trashcan.png";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the fourth row's remove button in its own cell, and building it here fills the
        /// ibtnWedRemoveTimeSlot3 field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control259() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            global::System.Web.UI.WebControls.ImageButton @__ctrl1 = this.__BuildControlibtnWedRemoveTimeSlot3();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the 1-to-12 check for the fourth row's start hour, txtWedFromHour4, in the
        /// validateSLA group and exposed as RegularExpressionValidator53. For example, the default
        /// 8 passes, while 0 or 13 would show the HourRangeWarningText message in red.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator53() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            
            #line 1315 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            
            #line default
            #line hidden
            
            #line 1315 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            this.RegularExpressionValidator53 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1315 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1315 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ID = "RegularExpressionValidator53";
            
            #line default
            #line hidden
            
            #line 1321 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            
            #line 1319 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ValidationGroup = "validateSLA";
            
            #line default
            #line hidden
            
            #line 1318 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            
            #line default
            #line hidden
            
            #line 1317 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 1316 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // This ID must match the one set in __BuildControltxtWedFromHour4. If that box is
            // renamed, this line has to change with it.
            @__ctrl.ControlToValidate = "txtWedFromHour4";
            
            #line default
            #line hidden
            
            #line 1320 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ErrorMessage = Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the two-digit 00 to 59 check for the fourth row's start minute, exposed as
        /// RegularExpressionValidator54. Its red warning comes from MinuteRangeWarningText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator54() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            
            #line 1327 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            
            #line default
            #line hidden
            
            #line 1327 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            this.RegularExpressionValidator54 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1327 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1327 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ID = "RegularExpressionValidator54";
            
            #line default
            #line hidden
            
            #line 1333 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            
            #line 1331 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ValidationGroup = "validateSLA";
            
            #line default
            #line hidden
            
            #line 1330 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            
            #line default
            #line hidden
            
            #line 1329 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 1328 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ControlToValidate = "txtWedFromMin4";
            
            #line default
            #line hidden
            
            #line 1332 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ErrorMessage = Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the 1-to-12 check for the fourth row's end hour, txtWedToHour4, exposed as
        /// RegularExpressionValidator55. The default 4 passes, and the same rules apply as for the
        /// start hour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator55() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            
            #line 1339 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            
            #line default
            #line hidden
            
            #line 1339 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            this.RegularExpressionValidator55 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1339 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1339 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ID = "RegularExpressionValidator55";
            
            #line default
            #line hidden
            
            #line 1345 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            
            #line 1343 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ValidationGroup = "validateSLA";
            
            #line default
            #line hidden
            
            #line 1342 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // The same 12-hour pattern is used for start and end hours, so the end hour alone
            // cannot tell morning from afternoon. That distinction rests on the end AM/PM list.
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            
            #line default
            #line hidden
            
            #line 1341 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 1340 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ControlToValidate = "txtWedToHour4";
            
            #line default
            #line hidden
            
            #line 1344 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ErrorMessage = Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the minute check for the fourth row's end minute, txtWedToMin4, exposed as
        /// RegularExpressionValidator56. It accepts 00 through 59 only as two digits, so a single
        /// digit such as 5 is rejected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator56() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            
            #line 1351 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            
            #line default
            #line hidden
            
            #line 1351 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            this.RegularExpressionValidator56 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1351 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1351 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ID = "RegularExpressionValidator56";
            
            #line default
            #line hidden
            
            #line 1357 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            
            #line 1355 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ValidationGroup = "validateSLA";
            
            #line default
            #line hidden
            
            #line 1354 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            // Like the other minute validators, this pattern checks each box on its own and does
            // not compare the end time against the start time.
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            
            #line default
            #line hidden
            
            #line 1353 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 1352 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ControlToValidate = "txtWedToMin4";
            
            #line default
            #line hidden
            
            #line 1356 "N:\SUMMIT\Alliance\AllianceManagement\administration_sla.aspx"
            @__ctrl.ErrorMessage = Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
