/*
 * Builds part of an administration page's control tree: the closing cell of a Sunday
 * business-hours row, the Save and Reset buttons for the "validateSLA" group, a three-row table
 * for entering a blackout date range with a note, and the four columns of a grid that lists those
 * entries. Builders nest top-down. Row builders fill a cell collection by calling cell builders in
 * order, and cell builders attach their children through IParserAccessor.AddParsedSubObject with
 * whitespace literals in between. Controls given an ID are also stored in page fields, so the base
 * Administration class can read them after the tree is built. Calendar extenders find their text
 * box and popup image by ID string, and the grid's delete button gets each row's "id" value during
 * data binding.
 */
namespace ASP {
    using System;
    using System.Xml.Serialization;
    using System.Xml.XPath;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls.WebParts;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Globalization;

    
    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the minute validator for "txtSunFromMin5". The pattern accepts exactly two digits
        /// from 00 to 59. For example, "07" and "59" pass, while "7" (one digit) and "60" (first
        /// digit above 5) fail. As with any RegularExpressionValidator, an empty box is not checked
        /// at all, so an empty field still passes this validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control1116() {
            System.Web.UI.WebControls.RegularExpressionValidator c = new System.Web.UI.WebControls.RegularExpressionValidator();
            // Applies the page's stylesheet-theme skin first, so the properties set on the
            // following lines override whatever the skin supplies rather than the reverse.
            c.ApplyStyleSheetSkin(this);
            c.ControlToValidate = "txtSunFromMin5";
            c.ForeColor = System.Drawing.Color.Red;
            c.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            // Only buttons whose ValidationGroup is "validateSLA" fire this validator. Elsewhere
            // in this file that is slaSaveSettings, and not btnAddEntry or slaResetSettings, which
            // leave the group empty.
            c.ValidationGroup = "validateSLA";
            // Dynamic display reserves no space for the message until validation fails, so the
            // four validators in one cell do not leave gaps when they pass.
            c.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // The message text comes from the "SMResources" global resource at request time. If
            // the lookup yields null, Convert.ToString turns it into an empty string instead of
            // throwing.
            c.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Builds the hour validator for "txtSunToHour5". "1[0-2]" accepts 10, 11 and 12, and
        /// "[1-9]" accepts single digits 1 to 9, so the valid range is 1 through 12 with no leading
        /// zero. For example, "9" passes, while "09", "0" and "13" fail. This differs from the
        /// minute rule, which requires two digits.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control1117() {
            System.Web.UI.WebControls.RegularExpressionValidator c = new System.Web.UI.WebControls.RegularExpressionValidator();
            c.ApplyStyleSheetSkin(this);
            c.ControlToValidate = "txtSunToHour5";
            c.ForeColor = System.Drawing.Color.Red;
            c.ValidationExpression = "^(1[0-2]|[1-9])$";
            c.ValidationGroup = "validateSLA";
            c.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            c.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Builds the minute validator for "txtSunToMin5", using the same 00–59 two-digit pattern
        /// and resource message as the From-minute validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control1118() {
            System.Web.UI.WebControls.RegularExpressionValidator c = new System.Web.UI.WebControls.RegularExpressionValidator();
            c.ApplyStyleSheetSkin(this);
            c.ControlToValidate = "txtSunToMin5";
            c.ForeColor = System.Drawing.Color.Red;
            c.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            c.ValidationGroup = "validateSLA";
            c.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            c.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Builds one table cell holding four validators. Each validator is created by its own
        /// builder and added in the order called, with a newline-and-indent literal before and
        /// after each one. The literals only reproduce whitespace in the rendered HTML; they carry
        /// no behaviour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control1114() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor parser;
            parser = ((System.Web.UI.IParserAccessor)(c));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
            // The first child comes from __BuildControl__control1115. The next three are the
            // validators built above: From-minute, To-hour, then To-minute.
            __ctrl = this.__BuildControl__control1115();
            parser.AddParsedSubObject(__ctrl);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl1;
            __ctrl1 = this.__BuildControl__control1116();
            parser.AddParsedSubObject(__ctrl1);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2;
            __ctrl2 = this.__BuildControl__control1117();
            parser.AddParsedSubObject(__ctrl2);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl3;
            __ctrl3 = this.__BuildControl__control1118();
            parser.AddParsedSubObject(__ctrl3);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return c;
        }
        
        /// <summary>
        /// Fills the Sunday row's cell collection with eleven cells. The rendered column order is
        /// exactly the order of these Add calls, so reordering them moves columns on the page. The
        /// validator cell (__BuildControl__control1114) is added last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1095(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control1096();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control1097();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control1098();
            __ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control1100();
            __ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control1101();
            __ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control1105();
            __ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control1106();
            __ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8;
            __ctrl8 = this.__BuildControl__control1108();
            __ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9;
            __ctrl9 = this.__BuildControl__control1109();
            __ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10;
            __ctrl10 = this.__BuildControl__control1113();
            __ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11;
            __ctrl11 = this.__BuildControl__control1114();
            __ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Builds the Sunday business-hours row and stores it in the page field
        /// businesshoursunday5. Page code can then reach the row through that field once the tree
        /// is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshoursunday5() {
            System.Web.UI.HtmlControls.HtmlTableRow c = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The field is assigned before the row is configured or filled. It therefore refers to
            // the same object that is returned and inserted into the tree.
            this.businesshoursunday5 = c;
            c.TemplateControl = this;
            c.ID = "businesshoursunday5";
            ((System.Web.UI.IAttributeAccessor)(c)).SetAttribute("class", "hide slaSundayRow");
            // Cells are added only after the row's own attributes are set. The Sunday cells go
            // straight into c.Cells rather than through AddParsedSubObject.
            this.__BuildControl__control1095(c.Cells);
            return c;
        }
        
        /// <summary>
        /// Builds the Save button and stores it in the field slaSaveSettings. CausesValidation
        /// together with the "validateSLA" group means a click runs only that group's validators,
        /// including the four hour and minute checks in this file. Page.IsValid then reflects just
        /// those checks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlslaSaveSettings() {
            System.Web.UI.WebControls.Button c = new System.Web.UI.WebControls.Button();
            this.slaSaveSettings = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "slaSaveSettings";
            c.CssClass = "btn";
            c.CausesValidation = true;
            c.ValidationGroup = "validateSLA";
            c.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SaveSettingsText"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Builds the Reset button in the field slaResetSettings. It sets no ValidationGroup, so
        /// under Button's default CausesValidation it checks only ungrouped validators. Invalid
        /// "validateSLA" fields therefore do not block a reset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlslaResetSettings() {
            System.Web.UI.WebControls.Button c = new System.Web.UI.WebControls.Button();
            this.slaResetSettings = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "slaResetSettings";
            c.CssClass = "btn";
            c.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ResetText"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Builds the bold "BlackoutDatesText" heading label and keeps it in the field Label29.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel29() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            this.Label29 = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "Label29";
            c.Font.Bold = true;
            c.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BlackoutDatesText"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Builds the description label under the heading. It has no ID and no page field, so code
        /// can reach it only by walking the control tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1120() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BlackoutDatesDescriptionText"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Builds the label text for the "From" header cell, read from the same "FromText" resource
        /// key that the grid's start-date column header uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1125() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            c.ApplyStyleSheetSkin(this);
            c.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "FromText"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Builds a &lt;th&gt; header cell. It sets its inline style through IAttributeAccessor so
        /// the string is rendered as given, then places the From label inside.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control1124() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            ((System.Web.UI.IAttributeAccessor)(c)).SetAttribute("style", "padding-right:20px;text-align:left;");
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = this.__BuildControl__control1125();
            System.Web.UI.IParserAccessor parser;
            parser = ((System.Web.UI.IParserAccessor)(c));
            parser.AddParsedSubObject(__ctrl);
            return c;
        }
        
        /// <summary>
        /// Builds the label text for the "To" header cell, read from "ToText", which the grid's
        /// end-date column header also uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1127() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            c.ApplyStyleSheetSkin(this);
            c.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ToText"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Builds the &lt;th&gt; for the To column, with the same inline padding and left alignment
        /// as the From header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control1126() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            ((System.Web.UI.IAttributeAccessor)(c)).SetAttribute("style", "padding-right:20px;text-align:left;");
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = this.__BuildControl__control1127();
            System.Web.UI.IParserAccessor parser;
            parser = ((System.Web.UI.IParserAccessor)(c));
            parser.AddParsedSubObject(__ctrl);
            return c;
        }
        
        /// <summary>
        /// Builds the label text for the "Note" header cell, read from "NoteText", which the grid's
        /// notes column header also uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1129() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            c.ApplyStyleSheetSkin(this);
            c.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "NoteText"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Builds the &lt;th&gt; for the Note column, with the same style string as the other two
        /// headers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control1128() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            ((System.Web.UI.IAttributeAccessor)(c)).SetAttribute("style", "padding-right:20px;text-align:left;");
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = this.__BuildControl__control1129();
            System.Web.UI.IParserAccessor parser;
            parser = ((System.Web.UI.IParserAccessor)(c));
            parser.AddParsedSubObject(__ctrl);
            return c;
        }
        
        /// <summary>
        /// Adds the three header cells in the order From, To, Note. This lines them up above the
        /// start-date, end-date and notes cells of the entry row that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1123(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control1124();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control1126();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control1128();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Wraps the three header cells in a row. The row gets no ID or field, so it is reached
        /// only through the table's Rows collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control1122() {
            System.Web.UI.HtmlControls.HtmlTableRow c = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control1123(c.Cells);
            return c;
        }
        
        /// <summary>
        /// Builds the start-date box in the field txtBOStartDate. Enabled is false, so it renders
        /// disabled and cannot be typed into. Its text is set through the calendar extender, which
        /// targets this box by the ID string "txtBOStartDate".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtBOStartDate() {
            System.Web.UI.WebControls.TextBox c = new System.Web.UI.WebControls.TextBox();
            this.txtBOStartDate = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "txtBOStartDate";
            c.Enabled = false;
            // A fixed width of 100 pixels, the same as the end-date box and the grid's date column
            // headers.
            c.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return c;
        }
        
        /// <summary>
        /// Builds the calendar icon stored in DateImgStart. The extender below names "DateImgStart"
        /// as its PopupButtonID, so clicking this image opens the start-date calendar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControlDateImgStart() {
            System.Web.UI.WebControls.Image c = new System.Web.UI.WebControls.Image();
            this.DateImgStart = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "DateImgStart";
            // The path has no "~/" prefix, so the browser resolves it relative to the page's URL.
            // The grid's delete icon uses "~/", which is resolved from the application root
            // instead.
            c.ImageUrl = "images/icons/cal_icon.gif";
            c.CssClass = "dateImgClass";
            return c;
        }
        
        /// <summary>
        /// Builds the start-date calendar extender in the field CalendarExtenderStart. It links to
        /// its text box and popup image only by ID strings, so renaming "txtBOStartDate" or
        /// "DateImgStart" requires updating those strings here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtenderStart() {
            AjaxControlToolkit.CalendarExtender c = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtenderStart = c;
            ((System.Web.UI.Control)(c)).ApplyStyleSheetSkin(this);
            // The pattern writes a four-digit year, an abbreviated month name and a two-digit day,
            // separated by hyphens. The grid's start and end columns render with the same pattern
            // through DataFormatString.
            c.Format = "yyyy-MMM-dd";
            c.PopupPosition = AjaxControlToolkit.CalendarPosition.BottomLeft;
            c.Animated = true;
            ((System.Web.UI.Control)(c)).ID = "CalendarExtenderStart";
            ((System.Web.UI.ExtenderControl)(c)).TargetControlID = "txtBOStartDate";
            c.PopupButtonID = "DateImgStart";
            ((AjaxControlToolkit.ExtenderControlBase)(c)).BehaviorID = "startDate";
            c.OnClientDateSelectionChanged = "startDateChanged";
            return c;
        }
        
        /// <summary>
        /// Builds the start-date cell. It holds the text box, then the icon, then the extender,
        /// with whitespace literals between them, and 20 pixels of right padding separate it from
        /// the next cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control1132() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(c)).SetAttribute("style", "padding-right:20px;");
            System.Web.UI.IParserAccessor parser;
            parser = ((System.Web.UI.IParserAccessor)(c));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = this.__BuildControltxtBOStartDate();
            parser.AddParsedSubObject(__ctrl);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.Image __ctrl1;
            __ctrl1 = this.__BuildControlDateImgStart();
            parser.AddParsedSubObject(__ctrl1);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            AjaxControlToolkit.CalendarExtender __ctrl2;
            __ctrl2 = this.__BuildControlCalendarExtenderStart();
            parser.AddParsedSubObject(__ctrl2);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return c;
        }
        
        /// <summary>
        /// Builds the end-date box in the field txtBOEndDate. Like the start box, it is disabled
        /// and filled through its calendar extender, which targets it by the ID "txtBOEndDate".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtBOEndDate() {
            System.Web.UI.WebControls.TextBox c = new System.Web.UI.WebControls.TextBox();
            this.txtBOEndDate = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "txtBOEndDate";
            c.Enabled = false;
            c.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return c;
        }
        
        /// <summary>
        /// Builds the end-date calendar icon in DateImgEnd, which is the PopupButtonID of
        /// CalendarExtenderEnd.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControlDateImgEnd() {
            System.Web.UI.WebControls.Image c = new System.Web.UI.WebControls.Image();
            this.DateImgEnd = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "DateImgEnd";
            c.ImageUrl = "images/icons/cal_icon.gif";
            c.CssClass = "dateImgClass";
            return c;
        }
        
        /// <summary>
        /// Builds the end-date extender. It matches the start extender's format, position and
        /// animation, but uses its own target, button, BehaviorID "endDate" and client callback
        /// "endDateChanged". Keep the two formats identical so both boxes and the grid columns show
        /// dates the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtenderEnd() {
            AjaxControlToolkit.CalendarExtender c = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtenderEnd = c;
            ((System.Web.UI.Control)(c)).ApplyStyleSheetSkin(this);
            c.Format = "yyyy-MMM-dd";
            c.PopupPosition = AjaxControlToolkit.CalendarPosition.BottomLeft;
            c.Animated = true;
            ((System.Web.UI.Control)(c)).ID = "CalendarExtenderEnd";
            ((System.Web.UI.ExtenderControl)(c)).TargetControlID = "txtBOEndDate";
            c.PopupButtonID = "DateImgEnd";
            ((AjaxControlToolkit.ExtenderControlBase)(c)).BehaviorID = "endDate";
            c.OnClientDateSelectionChanged = "endDateChanged";
            return c;
        }
        
        /// <summary>
        /// Builds the end-date cell in the same order as the start cell: text box, icon, then
        /// extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control1133() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(c)).SetAttribute("style", "padding-right:20px;");
            System.Web.UI.IParserAccessor parser;
            parser = ((System.Web.UI.IParserAccessor)(c));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = this.__BuildControltxtBOEndDate();
            parser.AddParsedSubObject(__ctrl);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.Image __ctrl1;
            __ctrl1 = this.__BuildControlDateImgEnd();
            parser.AddParsedSubObject(__ctrl1);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            AjaxControlToolkit.CalendarExtender __ctrl2;
            __ctrl2 = this.__BuildControlCalendarExtenderEnd();
            parser.AddParsedSubObject(__ctrl2);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return c;
        }
        
        /// <summary>
        /// Builds the notes box in the field txtBONotes. MaxLength 250 is rendered as the input's
        /// maxlength attribute, which the browser applies. The setting does not shorten text that
        /// reaches the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtBONotes() {
            System.Web.UI.WebControls.TextBox c = new System.Web.UI.WebControls.TextBox();
            this.txtBONotes = c;
            c.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(c)).SetAttribute("style", "position:relative;top:3px;");
            c.ID = "txtBONotes";
            c.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            c.MaxLength = 250;
            return c;
        }
        
        /// <summary>
        /// Builds the notes cell. It holds only the notes box between whitespace literals and has
        /// no padding style, unlike the two date cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control1134() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor parser;
            parser = ((System.Web.UI.IParserAccessor)(c));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = this.__BuildControltxtBONotes();
            parser.AddParsedSubObject(__ctrl);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return c;
        }
        
        /// <summary>
        /// Adds the entry row's cells in the order start date, end date, notes, matching the From,
        /// To, Note headers above them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1131(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control1132();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control1133();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control1134();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Wraps the entry cells in a row, which is the second row of the blackout-date table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control1130() {
            System.Web.UI.HtmlControls.HtmlTableRow c = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control1131(c.Cells);
            return c;
        }
        
        /// <summary>
        /// Builds an empty cell. Together with the next one, it fills the first two columns so the
        /// add button falls under the third (Note) column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control1137() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            return c;
        }
        
        /// <summary>
        /// Builds the second empty spacer cell for the button row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control1138() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            return c;
        }
        
        /// <summary>
        /// Builds the add button in btnAddEntry and wires its server Click to btnAddEntry_Click.
        /// OnClientClick runs "return slaSaveAlert();" first, and if that function returns false,
        /// the browser cancels the postback and the server handler never runs. No ValidationGroup
        /// is set, so "validateSLA" validators do not block this button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAddEntry() {
            System.Web.UI.WebControls.Button c = new System.Web.UI.WebControls.Button();
            this.btnAddEntry = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "btnAddEntry";
            c.CssClass = "entryAdd";
            c.OnClientClick = "return slaSaveAlert();";
            c.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AddEntryText"), System.Globalization.CultureInfo.CurrentCulture);
            c.Click += this.btnAddEntry_Click;
            return c;
        }
        
        /// <summary>
        /// Builds the third cell of the button row, which holds btnAddEntry between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control1139() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor parser;
            parser = ((System.Web.UI.IParserAccessor)(c));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = this.__BuildControlbtnAddEntry();
            parser.AddParsedSubObject(__ctrl);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return c;
        }
        
        /// <summary>
        /// Adds the two spacer cells and then the button cell, giving the three columns the other
        /// rows use.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1136(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control1137();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control1138();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control1139();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Wraps the button cells in the third row of the blackout-date table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control1135() {
            System.Web.UI.HtmlControls.HtmlTableRow c = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control1136(c.Cells);
            return c;
        }
        
        /// <summary>
        /// Adds the table's rows in the order headers, entry fields, add button. Changing this
        /// order changes the vertical layout directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1121(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control1122();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control1130();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control1135();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Builds the blackout-date entry table in the field tblBlackoutDateAdd. The class is
        /// written verbatim, and the rows are filled only after the table's own attributes are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblBlackoutDateAdd() {
            System.Web.UI.HtmlControls.HtmlTable c = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblBlackoutDateAdd = c;
            c.TemplateControl = this;
            c.ID = "tblBlackoutDateAdd";
            ((System.Web.UI.IAttributeAccessor)(c)).SetAttribute("class", "centerGridTable");
            this.__BuildControl__control1121(c.Rows);
            return c;
        }
        
        /// <summary>
        /// Builds the grid's start-date column, bound to the data field "startDate".
        /// DataFormatString uses the same year-month-day pattern as the calendar extenders. The
        /// item width of 29 percent, plus 30, 30 and 11 for the next three columns, adds up to
        /// exactly 100 percent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control1141() {
            System.Web.UI.WebControls.BoundField c = new System.Web.UI.WebControls.BoundField();
            c.DataField = "startDate";
            c.DataFormatString = "{0:yyyy-MMM-dd}";
            c.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            c.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            c.ItemStyle.Width = new System.Web.UI.WebControls.Unit(29D, System.Web.UI.WebControls.UnitType.Percentage);
            c.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "FromText"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Builds the end-date column, bound to "endDate", with a 30 percent item width and the
        /// same date format.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control1142() {
            System.Web.UI.WebControls.BoundField c = new System.Web.UI.WebControls.BoundField();
            c.DataField = "endDate";
            c.DataFormatString = "{0:yyyy-MMM-dd}";
            c.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            c.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            c.ItemStyle.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Percentage);
            c.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ToText"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Builds the notes column, bound to "notes", with no format string. BoundField's
        /// HtmlEncode stays at its default of true, so the note text is HTML-encoded when rendered.
        /// The "breakwords" CSS class is applied to each item cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control1143() {
            System.Web.UI.WebControls.BoundField c = new System.Web.UI.WebControls.BoundField();
            c.DataField = "notes";
            c.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            c.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            c.ItemStyle.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Percentage);
            c.ItemStyle.CssClass = "breakwords";
            c.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "NoteText"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Builds the delete icon for one grid row. The template creates a new instance per row,
        /// and each row is its own naming container, so the repeated ID "btnDeleteBORow" still
        /// renders a distinct client ID in every row. A click bubbles the command "DeleteBO", with
        /// the CommandArgument set during data binding, up through the row to the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control1146() {
            System.Web.UI.WebControls.ImageButton c = new System.Web.UI.WebControls.ImageButton();
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "btnDeleteBORow";
            c.CommandName = "DeleteBO";
            c.ImageUrl = "~/images/trashcan.png";
            ((System.Web.UI.IAttributeAccessor)(c)).SetAttribute("style", "float:right;");
            // The same "slaSaveAlert()" gate used by the add button. A false return cancels the
            // postback, so no DeleteBO command reaches the server.
            c.OnClientClick = "return slaSaveAlert();";
            // The DataBinding handler runs when the row is data-bound, and only then is the row's
            // "id" copied into CommandArgument.
            c.DataBinding += new System.EventHandler(this.__DataBinding__control1146);
            return c;
        }
        
        /// <summary>
        /// Sets a delete button's CommandArgument to the current row's "id" value. this.Eval reads
        /// from the data item currently being bound, which is this button's row during grid
        /// binding.
        /// </summary>
        public void __DataBinding__control1146(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton Container;
            Container = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.IDataItemContainer BindingContainer;
            BindingContainer = ((System.Web.UI.IDataItemContainer)(Container.BindingContainer));
            // Convert.ToString formats the value with the current culture. For example, an integer
            // id of 42 becomes "42", and a null or DBNull value becomes an empty string. Whatever
            // handles DeleteBO therefore receives the id as text and must parse it back.
            Container.CommandArgument = System.Convert.ToString(this.Eval("id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template instantiation for the action column. For each row it adds the delete button
        /// between whitespace literals into the container it is given. Because it calls the button
        /// builder again each time, no two rows share a button instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1145(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor parser;
            parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = this.__BuildControl__control1146();
            parser.AddParsedSubObject(__ctrl1);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        }
        
        /// <summary>
        /// Builds the action column. CompiledBindableTemplateBuilder calls
        /// __BuildControl__control1145 once per row. The second argument is null, so no two-way
        /// bound values are extracted back from the template. The column takes the remaining 11
        /// percent of the width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control1144() {
            System.Web.UI.WebControls.TemplateField c = new System.Web.UI.WebControls.TemplateField();
            c.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1145), null);
            c.ItemStyle.Width = new System.Web.UI.WebControls.Unit(11D, System.Web.UI.WebControls.UnitType.Percentage);
            return c;
        }
        
        /// <summary>
        /// Adds the grid's columns in the order start date, end date, notes, delete action. This is
        /// the order they render in, and their item widths of 29, 30, 30 and 11 percent add up to
        /// 100.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1140(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.BoundField __ctrl1;
            __ctrl1 = this.__BuildControl__control1141();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2;
            __ctrl2 = this.__BuildControl__control1142();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.BoundField __ctrl3;
            __ctrl3 = this.__BuildControl__control1143();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.TemplateField __ctrl4;
            __ctrl4 = this.__BuildControl__control1144();
            __ctrl.Add(__ctrl4);
        }
    }
}
