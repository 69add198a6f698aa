/*
 * Builds, piece by piece, the server control tree for the Sunday rows of a business-hours table on
 * the administration page. Each small builder creates one control, applies the page's stylesheet
 * skin before setting its own properties, and returns it. Cell builders wrap those controls in td
 * cells between whitespace literals, and a cell-list builder adds the cells to a table row in a
 * fixed column order. Named controls are also stored in page fields so page code can read or
 * enable them after the tree is built. Hour and minute boxes start disabled with default times,
 * paired AM/PM lists preselect AM for starts and PM for ends, and regular-expression validators in
 * the validateSLA group check each box's format.
 */
namespace ASP {
    using System;
    using System.Data.Common;
    using System.Data.OleDb;
    using System.Xml.Serialization;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualBasic;
    using System.ServiceModel.Activation;
    using System.Diagnostics;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Services;
    using System.Drawing;
    using System.Web;
    using System.Security.Principal;
    using System.Web.SessionState;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Data.SqlTypes;
    using System.Globalization;
    using System.Resources;
    using System.ServiceModel;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler {
        
        /// <summary>
        /// Wraps the AM/PM list rblSunAmPm1a in a td with an 85px width and 10px right padding, the
        /// same cell style used for rblSunAmPm2a. The DebuggerNonUserCode attribute makes the
        /// debugger step over this builder instead of stopping inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control1005() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // @__ctrl and @__ctrl2 point at the same cell, so the style attribute set through
            // @__ctrl appears on the cell returned as @__ctrl2.
            @__ctrl = @__ctrl2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Children render in the order AddParsedSubObject receives them; the literals before
            // and after the list keep the markup's line breaks and indentation in the HTML output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RadioButtonList @__ctrl3 = this.__BuildControlrblSunAmPm1a();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl2;
        }
        
        /// <summary>
        /// Creates the first Sunday slot's end-hour box and stores it in the page field
        /// txtSunToHour1, which the validator built in control1021 checks by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSunToHour1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            this.txtSunToHour1 = @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The skin is applied before the explicit settings, so the ID, class, width and text
            // set below override any values the skin supplies; applying it afterwards would let
            // the skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSunToHour1";
            // The box renders disabled, and browsers leave disabled inputs out of a form post, so
            // while disabled it sends back no value on postback.
            @__ctrl.Enabled = false;
            // The class pair tags the box as an SLA control and an end-hour field, the same pair
            // given to txtSunToHour2.
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            // Two characters are enough for the widest value the hour pattern accepts, 12.
            @__ctrl.MaxLength = 2;
            // Default end hour 4; with PM preselected in rblSunAmPm1b it reads as 4:00 PM. "4"
            // passes the hour pattern ^(1[0-2]|[1-9])$ through its [1-9] branch.
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps txtSunToHour1 in a plain td with no attributes, between two indentation literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control1009() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl = @__ctrl2;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.__BuildControltxtSunToHour1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl2;
        }
        
        /// <summary>
        /// Builds the ":" separator between the end hour and end minute. It has no ID and no page
        /// field, so code can reach it through its cell's Controls collection and not by name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control1011() {
            System.Web.UI.WebControls.Label @__ctrl1 = new System.Web.UI.WebControls.Label();
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.Text = ":";
            return @__ctrl1;
        }
        
        /// <summary>
        /// Puts the ":" label into its own td. No whitespace literals are added, so the label is
        /// the cell's one child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control1010() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl = @__ctrl2;
            // The label is built before the parser accessor is taken; swapping these two steps
            // would give the same single child.
            System.Web.UI.WebControls.Label @__ctrl3 = this.__BuildControl__control1011();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl2;
        }
        
        /// <summary>
        /// Creates the first slot's end-minute box and stores it in txtSunToMin1; the skin-first
        /// order and disabled start match the end-hour box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSunToMin1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            this.txtSunToMin1 = @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSunToMin1";
            @__ctrl.Enabled = false;
            // The class pair marks it as an SLA control and an end-minute field, as on
            // txtSunToMin2.
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            // Default "00" satisfies the minute pattern, which needs exactly two digits from 00 to
            // 59: "05" passes, "5" fails.
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps txtSunToMin1 in a plain td between two indentation literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control1012() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl = @__ctrl2;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.__BuildControltxtSunToMin1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl2;
        }
        
        /// <summary>
        /// Builds the AM choice for the first slot's end-time list, not preselected. With no Value
        /// set, ListItem falls back to its Text, so "AM" is also the item's value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control1015() {
            System.Web.UI.WebControls.ListItem @__ctrl1 = new System.Web.UI.WebControls.ListItem();
            @__ctrl1.Text = "AM";
            return @__ctrl1;
        }
        
        /// <summary>
        /// Builds the PM choice for the same list and preselects it, so the first slot's end time
        /// defaults to PM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control1016() {
            System.Web.UI.WebControls.ListItem @__ctrl1 = new System.Web.UI.WebControls.ListItem();
            @__ctrl1.Text = "PM";
            @__ctrl1.Selected = true;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Adds AM then PM to the collection it is given; since the list repeats horizontally, this
        /// call order is their left-to-right order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control1014(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control1015();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.__BuildControl__control1016();
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList @__BuildControlrblSunAmPm1b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            // Creates the first slot's end AM/PM list and stores it in rblSunAmPm1b; it starts
            // disabled like the time boxes beside it.
            this.rblSunAmPm1b = @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblSunAmPm1b";
            // endAMPM pairs this list with the endHour and endMinute boxes by class name.
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            // CellSpacing 3 puts three pixels between the table cells the list renders for its two
            // items.
            @__ctrl.CellSpacing = 3;
            // Items go straight into the list's own Items collection, so the list holds the AM and
            // PM items it renders.
            this.@__BuildControl__control1014(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps rblSunAmPm1b in a td 85px wide with 5px right padding, against the 10px on the
        /// rblSunAmPm1a cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control1013() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl = @__ctrl2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RadioButtonList @__ctrl3 = this.__BuildControlrblSunAmPm1b();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl2;
        }
        
        /// <summary>
        /// Creates the Sunday add-time-slot button and stores it in btnSunAddTimeSlot. Its class
        /// list carries "sunday" beside "addTimeSlot" and "slaControl", and it starts disabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSunAddTimeSlot() {
            System.Web.UI.WebControls.Button @__ctrl;
            this.btnSunAddTimeSlot = @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSunAddTimeSlot";
            @__ctrl.CssClass = "slaControl addTimeSlot sunday";
            @__ctrl.Enabled = false;
            // The caption is read from the SMResources global resources under TimeSlotText. The
            // lookup returns an object, and Convert.ToString turns a null result into an empty
            // caption instead of throwing.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TimeSlotText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps btnSunAddTimeSlot in a plain td between indentation literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control1017() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl = @__ctrl2;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Button @__ctrl3 = this.__BuildControlbtnSunAddTimeSlot();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl2;
        }
        
        /// <summary>
        /// Checks the first slot's start hour, txtSunFromHour1. ^(1[0-2]|[1-9])$ accepts 1 to 12
        /// with no leading zero: "8" and "12" pass, while "08", "0" and "13" fail. A
        /// regular-expression validator skips empty input, so a blank box passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControl__control1019() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl1 = new System.Web.UI.WebControls.RegularExpressionValidator();
            @__ctrl1.ApplyStyleSheetSkin(this);
            // ControlToValidate is resolved by ID within the same naming container, so this string
            // must match the text box's ID exactly or validation fails to find its target.
            @__ctrl1.ControlToValidate = "txtSunFromHour1";
            @__ctrl1.ForeColor = System.Drawing.Color.Red;
            @__ctrl1.ValidationExpression = "^(1[0-2]|[1-9])$";
            // The validator runs when a control or Validate call names the validateSLA group;
            // validation of another group leaves it unchecked.
            @__ctrl1.ValidationGroup = "validateSLA";
            // Dynamic display takes no layout space until the message appears, so the four
            // validators stacked in one cell leave no blank gaps.
            @__ctrl1.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // The error text comes from the HourRangeWarningText resource, converted the same way
            // as the button caption, so a null lookup yields an empty message.
            @__ctrl1.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl1;
        }
        
        /// <summary>
        /// Checks the first slot's start minute, txtSunFromMin1. The alternation spells out 00
        /// through 59 as exactly two digits: "00" and "45" pass, while "5", "60" and "7a" fail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControl__control1020() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl1 = new System.Web.UI.WebControls.RegularExpressionValidator();
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ControlToValidate = "txtSunFromMin1";
            @__ctrl1.ForeColor = System.Drawing.Color.Red;
            @__ctrl1.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl1.ValidationGroup = "validateSLA";
            @__ctrl1.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl1.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl1;
        }
        
        /// <summary>
        /// Checks the first slot's end hour, txtSunToHour1, with the same 1-to-12 pattern; its
        /// default "4" passes, while a typed "04" would fail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControl__control1021() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl1 = new System.Web.UI.WebControls.RegularExpressionValidator();
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ControlToValidate = "txtSunToHour1";
            @__ctrl1.ForeColor = System.Drawing.Color.Red;
            @__ctrl1.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl1.ValidationGroup = "validateSLA";
            @__ctrl1.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl1.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl1;
        }
        
        /// <summary>
        /// Checks the first slot's end minute, txtSunToMin1, with the two-digit 00-59 pattern; the
        /// default "00" passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControl__control1022() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl1 = new System.Web.UI.WebControls.RegularExpressionValidator();
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ControlToValidate = "txtSunToMin1";
            @__ctrl1.ForeColor = System.Drawing.Color.Red;
            @__ctrl1.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl1.ValidationGroup = "validateSLA";
            @__ctrl1.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl1.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl1;
        }
        
        /// <summary>
        /// Collects the first slot's four validators into one td, in the order start hour, start
        /// minute, end hour, end minute, separated by indentation literals. All four belong to
        /// validateSLA, so they run together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control1018() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl = @__ctrl2;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl3 = this.__BuildControl__control1019();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl4 = this.__BuildControl__control1020();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl5 = this.__BuildControl__control1021();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl6 = this.__BuildControl__control1022();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl2;
        }
        
        /// <summary>
        /// Fills the first Sunday row's cell collection in column order: the cells from control1000
        /// through control1004, then the rblSunAmPm1a cell, end hour, colon, end minute, end AM/PM,
        /// add button and validator cells. Eleven cells are added, and adding each one to the
        /// collection makes it a child of the row, so reordering these calls reorders the rendered
        /// columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control999(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control1000();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.__BuildControl__control1001();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.__BuildControl__control1002();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5 = this.__BuildControl__control1004();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6 = this.__BuildControl__control1005();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7 = this.__BuildControl__control1009();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8 = this.__BuildControl__control1010();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9 = this.__BuildControl__control1012();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10 = this.__BuildControl__control1013();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl11 = this.__BuildControl__control1017();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl12 = this.__BuildControl__control1018();
            @__ctrl.Add(@__ctrl12);
        }
        
        /// <summary>
        /// Creates the first Sunday row, stores it in businesshoursunday1 and fills its cells
        /// through control999.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlbusinesshoursunday1() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            this.businesshoursunday1 = @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // TemplateControl is set to this page, making the page the template that owns the row.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "businesshoursunday1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "slaSundayRow");
            this.@__BuildControl__control999(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnRowValSun2 with an ID and nothing else. No skin is applied and no value is
        /// set, so it renders an empty value until code assigns one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnRowValSun2() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            this.hdnRowValSun2 = @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.ID = "hdnRowValSun2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps hdnRowValSun2 in a plain td between indentation literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control1024() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl = @__ctrl2;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.HiddenField @__ctrl3 = this.@__BuildControlhdnRowValSun2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl2;
        }
        
        /// <summary>
        /// Creates the second slot's start-hour box, stores it in txtSunFromHour2 and starts it
        /// disabled, with the startHour class in place of endHour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSunFromHour2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            this.txtSunFromHour2 = @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSunFromHour2";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            // Default start hour 8; with AM preselected in rblSunAmPm2a it reads as 8:00 AM, and
            // "8" passes the hour pattern's [1-9] branch.
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps txtSunFromHour2 in a plain td between indentation literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control1025() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl = @__ctrl2;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltxtSunFromHour2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl2;
        }
        
        /// <summary>
        /// Builds the ":" between the second slot's start hour and start minute; like the other
        /// separators it has no ID or field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control1027() {
            System.Web.UI.WebControls.Label @__ctrl1 = new System.Web.UI.WebControls.Label();
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.Text = ":";
            return @__ctrl1;
        }
        
        /// <summary>
        /// Puts that ":" label alone in a td with no surrounding literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control1026() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl = @__ctrl2;
            System.Web.UI.WebControls.Label @__ctrl3 = this.__BuildControl__control1027();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl2;
        }
        
        /// <summary>
        /// Creates the second slot's start-minute box and stores it in txtSunFromMin2; "00" is its
        /// two-digit default, the form the minute pattern requires.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSunFromMin2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            this.txtSunFromMin2 = @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSunFromMin2";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps txtSunFromMin2 in a plain td between indentation literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control1028() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl = @__ctrl2;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltxtSunFromMin2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl2;
        }
        
        /// <summary>
        /// Builds the AM choice for the second slot's start list and preselects it, the reverse of
        /// the end lists, which preselect PM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control1031() {
            System.Web.UI.WebControls.ListItem @__ctrl1 = new System.Web.UI.WebControls.ListItem();
            @__ctrl1.Text = "AM";
            @__ctrl1.Selected = true;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Builds the PM choice for the start list, not preselected; its value falls back to the
        /// text "PM".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control1032() {
            System.Web.UI.WebControls.ListItem @__ctrl1 = new System.Web.UI.WebControls.ListItem();
            @__ctrl1.Text = "PM";
            return @__ctrl1;
        }
        
        /// <summary>
        /// Adds AM then PM to the start list's items, fixing their left-to-right order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control1030(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control1031();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.__BuildControl__control1032();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Creates the second slot's start AM/PM list and stores it in rblSunAmPm2a. It starts
        /// disabled, and its startAMPM class pairs it with the startHour and startMinute boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList @__BuildControlrblSunAmPm2a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            this.rblSunAmPm2a = @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblSunAmPm2a";
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.@__BuildControl__control1030(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps rblSunAmPm2a in a td 85px wide with 10px right padding, the style of the
        /// rblSunAmPm1a cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control1029() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl = @__ctrl2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RadioButtonList @__ctrl3 = this.__BuildControlrblSunAmPm2a();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl2;
        }
        
        /// <summary>
        /// Creates the second slot's end-hour box, stored in txtSunToHour2, with the same class,
        /// width, length limit and default "4" as txtSunToHour1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSunToHour2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            this.txtSunToHour2 = @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSunToHour2";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps txtSunToHour2 in a plain td between indentation literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control1033() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl = @__ctrl2;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.__BuildControltxtSunToHour2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl2;
        }
        
        /// <summary>
        /// Builds the ":" between the second slot's end hour and end minute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control1035() {
            System.Web.UI.WebControls.Label @__ctrl1 = new System.Web.UI.WebControls.Label();
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.Text = ":";
            return @__ctrl1;
        }
        
        /// <summary>
        /// Puts that ":" label alone in a td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control1034() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl = @__ctrl2;
            System.Web.UI.WebControls.Label @__ctrl3 = this.__BuildControl__control1035();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl2;
        }
        
        /// <summary>
        /// Creates the second slot's end-minute box, stored in txtSunToMin2, with default "00" and
        /// the endMinute class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSunToMin2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            this.txtSunToMin2 = @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSunToMin2";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps txtSunToMin2 in a plain td between indentation literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control1036() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl = @__ctrl2;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltxtSunToMin2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl2;
        }
        
        /// <summary>
        /// Builds the AM choice for the second slot's end list, not preselected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control1039() {
            System.Web.UI.WebControls.ListItem @__ctrl1 = new System.Web.UI.WebControls.ListItem();
            @__ctrl1.Text = "AM";
            return @__ctrl1;
        }
        
        /// <summary>
        /// Builds the PM choice for the second slot's end list and preselects it, so with "4" and
        /// "00" the end time defaults to 4:00 PM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control1040() {
            System.Web.UI.WebControls.ListItem @__ctrl1 = new System.Web.UI.WebControls.ListItem();
            @__ctrl1.Text = "PM";
            @__ctrl1.Selected = true;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Adds AM then PM to the second end list's items in display order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control1038(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control1039();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.__BuildControl__control1040();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Creates the second slot's end AM/PM list and stores it in rblSunAmPm2b, disabled and
        /// spaced like rblSunAmPm1b.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList @__BuildControlrblSunAmPm2b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            this.rblSunAmPm2b = @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblSunAmPm2b";
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.@__BuildControl__control1038(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps rblSunAmPm2b in a td 85px wide with 5px right padding, matching the first slot's
        /// end-list cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control1037() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl = @__ctrl2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RadioButtonList @__ctrl3 = this.__BuildControlrblSunAmPm2b();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl2;
        }
        
        /// <summary>
        /// Creates a Sunday remove-slot image button and stores it in ibtnSunRemoveTimeSlot1.
        /// data-row and data-day are written verbatim onto the rendered element; data-row holds "2"
        /// while the ID ends in 1, and the two values are set independently.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlibtnSunRemoveTimeSlot1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            this.ibtnSunRemoveTimeSlot1 = @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtnSunRemoveTimeSlot1";
            @__ctrl.CssClass = "removeSlaRow slaControl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-row", "2");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-day", "Sunday");
            // Starts disabled like the other controls in the slot.
            @__ctrl.Enabled = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 35%;");
            // The "~/" prefix is resolved against the application root at render time, so the
            // image path holds wherever the page sits.
            @__ctrl.ImageUrl = "~/images/trashcan.png";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps ibtnSunRemoveTimeSlot1 in a plain td between indentation literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control1041() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl = @__ctrl2;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.ImageButton @__ctrl3 = this.__BuildControlibtnSunRemoveTimeSlot1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl2;
        }
        
        /// <summary>
        /// Checks the second slot's start hour, txtSunFromHour2, against the 1-to-12 pattern with
        /// no leading zero; the default "8" passes, while "08" fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControl__control1043() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl1 = new System.Web.UI.WebControls.RegularExpressionValidator();
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ControlToValidate = "txtSunFromHour2";
            @__ctrl1.ForeColor = System.Drawing.Color.Red;
            @__ctrl1.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl1.ValidationGroup = "validateSLA";
            @__ctrl1.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl1.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl1;
        }
        
        /// <summary>
        /// Checks the second slot's start minute, txtSunFromMin2, against the two-digit 00-59
        /// pattern in the validateSLA group; a blank box is skipped and passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControl__control1044() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl1 = new System.Web.UI.WebControls.RegularExpressionValidator();
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ControlToValidate = "txtSunFromMin2";
            @__ctrl1.ForeColor = System.Drawing.Color.Red;
            @__ctrl1.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl1.ValidationGroup = "validateSLA";
            @__ctrl1.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl1.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl1;
        }
    }
}
