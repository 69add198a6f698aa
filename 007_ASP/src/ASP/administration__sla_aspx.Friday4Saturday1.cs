/*
 * Builds, in code, part of the SLA administration page's control tree: the last cell of the fourth
 * Friday business-hour row, the whole fifth Friday row, and the first Saturday controls. Each
 * builder creates one control, stores it in the page member of the same name when it has an ID,
 * sets its properties and returns it. Cell builders then wrap that control in a td with whitespace
 * literals, and row builders append the cells in display order. A time-slot row holds a hidden
 * value, a from hour and minute with an AM/PM list, the matching to fields, a remove button, and a
 * cell of regex validators. The validators are tied to the text boxes by ID and belong to the
 * validateSLA group, and since children render in the order they are added, reordering calls moves
 * columns on the page.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class administration__sla_aspx : global::Administration_sla, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the validator cell of row businesshourfriday4 from RegularExpressionValidator93
        /// to 96, separated by whitespace literals. The validators render in the order they are
        /// added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control440() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // AddParsedSubObject is the same entry point the page parser uses for nested markup,
            // so each child goes into the cell's Controls collection in call order; the literals
            // only reproduce the markup's line breaks and indentation in the HTML.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl1;
            __ctrl1 = this.__BuildControlRegularExpressionValidator93();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2;
            __ctrl2 = this.__BuildControlRegularExpressionValidator94();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl3;
            __ctrl3 = this.__BuildControlRegularExpressionValidator95();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4;
            __ctrl4 = this.__BuildControlRegularExpressionValidator96();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cell collection of businesshourfriday4 with eleven cells, left to right,
        /// ending with the validator cell from __BuildControl__control440.
        /// __BuildControl__control441 adds the same number of cells to businesshourfriday5, so the
        /// two rows have matching column counts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control423(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control424();
            // Add appends, so each call here produces the next td of the row; swapping two calls
            // swaps two columns.
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control425();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control426();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control427();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control428();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control432();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control433();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8;
            __ctrl8 = this.__BuildControl__control434();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9;
            __ctrl9 = this.__BuildControl__control435();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10;
            __ctrl10 = this.__BuildControl__control439();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11;
            __ctrl11 = this.__BuildControl__control440();
            @__ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Creates the fourth Friday time-slot row and gives it the server ID businesshourfriday4,
        /// so page code can reach it through the member set below or through FindControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourfriday4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The member is assigned before the cells are built, so it already points at this row
            // while __BuildControl__control423 runs.
            this.businesshourfriday4 = @__ctrl;
            @__ctrl.ID = "businesshourfriday4";
            // The class attribute is written exactly as given, so any stylesheet rule or script
            // selector on hide or slaFridayRow matches this row as a whole.
            @__ctrl.Attributes["class"] = "hide slaFridayRow";
            // Passes the row's own Cells collection, so the helper appends straight into the row
            // instead of returning a list.
            this.__BuildControl__control423(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field of the fifth Friday row with no initial value. Unlike the time
        /// boxes of the row it is not disabled, so whatever is written into it is posted back with
        /// the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValFri5() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRowValFri5 = @__ctrl;
            @__ctrl.ID = "hdnRowValFri5";
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of businesshourfriday5; a hidden input shows nothing on screen, so the cell
        /// is blank but still counts as one of the row's eleven columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control442() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HiddenField __ctrl1;
            __ctrl1 = this.__BuildControlhdnRowValFri5();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Start-hour box of the fifth Friday slot. It starts disabled, which renders the disabled
        /// attribute, so the browser neither accepts typing in it nor posts its value until it is
        /// enabled again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFriFromHour5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFriFromHour5 = @__ctrl;
            // ApplyStyleSheetSkin runs before any property is set, so every value assigned below
            // overrides the theme skin; moving it after the assignments would let the skin win.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFriFromHour5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            // MaxLength 2 limits browser input to two characters, which fits
            // RegularExpressionValidator97, whose largest accepted value is 12.
            @__ctrl.MaxLength = 2;
            // Default start hour. With txtFriFromMin5 at 00 and AM preselected in rblFriAmPm5a, a
            // fresh row reads 8:00 AM.
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control443() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtFriFromHour5();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed colon placed between the start hour and start minute boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel50() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label50 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label50";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the other cells, this one adds no whitespace literals, so the colon renders with
        /// no text around it inside the td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control444() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel50();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start-minute box. Its default 00 has two digits because RegularExpressionValidator98
        /// demands exactly two: 05 passes, while 5 and 60 fail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFriFromMin5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFriFromMin5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFriFromMin5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control445() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtFriFromMin5();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First item of the start AM/PM list. Only Text is set, so ListItem falls back to Text for
        /// its Value and the list posts AM or PM. Selected makes AM the start default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control448() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// PM choice for the start list; it is not preselected, so AM stays the only selected item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control449() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends AM then PM, so AM renders first and sits at index 0 of Items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control447(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control448();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control449();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Start-time AM/PM choice for the fifth Friday slot. Like the time boxes it starts
        /// disabled, so its selection is not posted until it is enabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblFriAmPm5a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblFriAmPm5a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblFriAmPm5a";
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.Enabled = false;
            // The default Table layout is kept, so Horizontal puts both radio buttons in one table
            // row and CellSpacing 3 puts 3 pixels between their cells.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            // Items are filled last; the preselected AM item then becomes the list's SelectedItem
            // when the list renders.
            this.__BuildControl__control447(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the start AM/PM list in a 85px cell with 10px right padding, which spaces the
        /// start fields from the end fields; the end-list cell uses 5px instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control446() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 85px; padding-right: 10px;";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1;
            __ctrl1 = this.__BuildControlrblFriAmPm5a();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// End-hour box of the fifth Friday slot, checked by RegularExpressionValidator99 with the
        /// same 1 to 12 rule as the start hour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFriToHour5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFriToHour5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFriToHour5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            // Default end hour. With txtFriToMin5 at 00 and PM preselected in rblFriAmPm5b, a new
            // slot runs from 8:00 AM to 4:00 PM, which is eight hours.
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control450() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtFriToHour5();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Colon between the end hour and end minute boxes; its cell, like the start colon's, adds
        /// no whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel51() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label51 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label51";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control451() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel51();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// End-minute box, checked by RegularExpressionValidator100 with the two-digit 00 to 59
        /// rule; disabled and limited to two characters like the other time boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFriToMin5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFriToMin5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFriToMin5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control452() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtFriToMin5();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM choice for the end list, not preselected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control455() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Preselecting the second item makes PM the end default, mirroring the start list where
        /// the first item is selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control456() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends AM then PM in the same order as the start list, so index 0 is AM in both lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control454(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control455();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control456();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// End-time AM/PM choice with the same disabled state, horizontal layout and 3px cell
        /// spacing as rblFriAmPm5a; only its CSS class endAMPM and its default differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblFriAmPm5b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblFriAmPm5b = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblFriAmPm5b";
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control454(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the end AM/PM list in an 85px cell with 5px right padding, placed just before the
        /// remove button cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control453() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 85px; padding-right: 5px;";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1;
            __ctrl1 = this.__BuildControlrblFriAmPm5b();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Trash-can button for the fifth Friday row. Like the other inputs of the row it starts
        /// disabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlibtnFriRemoveTimeSlot4() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibtnFriRemoveTimeSlot4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtnFriRemoveTimeSlot4";
            @__ctrl.CssClass = "removeSlaRow slaControl";
            // data-row and data-day are rendered as plain HTML attributes. data-row is 5, matching
            // the row's other IDs even though this button's own ID ends in 4, so the attribute,
            // not the ID suffix, carries the row number.
            @__ctrl.Attributes["data-row"] = "5";
            @__ctrl.Attributes["data-day"] = "Friday";
            @__ctrl.Enabled = false;
            @__ctrl.Attributes["style"] = "padding-left: 35%;";
            // The leading ~ is resolved against the application root, so the image path holds
            // wherever the page is served from.
            @__ctrl.ImageUrl = "~/images/trashcan.png";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control457() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = this.__BuildControlibtnFriRemoveTimeSlot4();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks txtFriFromHour5 against ^(1[0-2]|[1-9])$. For example, 8 and 12 pass, while 0, 08
        /// and 13 fail, since a leading zero is not allowed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator97() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator97 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator97";
            // ControlToValidate must equal the text box ID string exactly. If the box is renamed
            // and this value is not, ASP.NET throws when the validator looks up its target.
            @__ctrl.ControlToValidate = "txtFriFromHour5";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            // Only a postback or Validate call naming the validateSLA group runs this validator.
            // Like every RegularExpressionValidator, it treats empty text as valid, so a cleared
            // box passes here.
            @__ctrl.ValidationGroup = "validateSLA";
            // Dynamic display reserves no space in the cell until the check fails, so the
            // validator cell stays narrow when all four pass.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // The message is read from the SMResources global resource key HourRangeWarningText
            // and converted to a string using the current culture.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks txtFriFromMin5. Each alternative is a leading digit from 0 to 5 followed by any
        /// digit, so the pattern accepts 00 to 59 with exactly two digits; for example, 30 passes,
        /// while 7 and 75 fail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator98() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator98 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator98";
            @__ctrl.ControlToValidate = "txtFriFromMin5";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // Uses the MinuteRangeWarningText resource key, the minute counterpart of the hour
            // message.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// End-hour check for txtFriToHour5. It uses the same 1 to 12 pattern, group, display mode
        /// and message as RegularExpressionValidator97, so the start and end hours follow one rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator99() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator99 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator99";
            @__ctrl.ControlToValidate = "txtFriToHour5";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// End-minute check for txtFriToMin5, using the same two-digit 00 to 59 pattern and message
        /// as RegularExpressionValidator98.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator100() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator100 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator100";
            @__ctrl.ControlToValidate = "txtFriToMin5";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Last cell of businesshourfriday5. It gathers the four validators of the row so their
        /// messages appear at the end of the row, ordered from-hour, from-minute, to-hour,
        /// to-minute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control458() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl1;
            __ctrl1 = this.__BuildControlRegularExpressionValidator97();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2;
            __ctrl2 = this.__BuildControlRegularExpressionValidator98();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl3;
            __ctrl3 = this.__BuildControlRegularExpressionValidator99();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4;
            __ctrl4 = this.__BuildControlRegularExpressionValidator100();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the eleven cells of row 5, left to right. They are the hidden value, from
        /// hour, colon, from minute, start AM/PM, to hour, colon, to minute, end AM/PM, remove
        /// button and validators. Each cell builder also assigns its control to a page member, so
        /// running this again would repoint those members at the new controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control441(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control442();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control443();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control444();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control445();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control446();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control450();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control451();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8;
            __ctrl8 = this.__BuildControl__control452();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9;
            __ctrl9 = this.__BuildControl__control453();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10;
            __ctrl10 = this.__BuildControl__control457();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11;
            __ctrl11 = this.__BuildControl__control458();
            @__ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Creates the fifth Friday time-slot row with the ID businesshourfriday5 and the same
        /// class attribute as businesshourfriday4, so selectors on slaFridayRow match both rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourfriday5() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshourfriday5 = @__ctrl;
            @__ctrl.ID = "businesshourfriday5";
            @__ctrl.Attributes["class"] = "hide slaFridayRow";
            // Cells are appended only after ID and class are set on the row, mirroring
            // __BuildControlbusinesshourfriday4.
            this.__BuildControl__control441(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Saturday checkbox. Its label text is read from the SMResources key SaturdayText and
        /// converted using the current culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbxSaturdayEnabled() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbxSaturdayEnabled = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxSaturdayEnabled";
            // Unlike the Saturday time boxes, it is not disabled, so it is the one Saturday
            // control in these builders that the user can change on first render; cbEnableDisable
            // gives script a class to select it by.
            @__ctrl.CssClass = "cbEnableDisable";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SaturdayText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the Saturday checkbox in a cell with 30px right padding, which separates the day
        /// label from the first time box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control460() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "padding-right:30px;";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControlcbxSaturdayEnabled();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Start-hour box of the first Saturday slot. It has the same defaults as the Friday start
        /// hour: disabled, two-character limit, and 8 as the starting value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSatFromHour1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSatFromHour1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSatFromHour1";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control461() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtSatFromHour1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Colon between the Saturday start hour and start minute boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel52() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label52 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label52";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// As with the Friday colons, no whitespace literals are added around the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control462() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel52();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start-minute box of the first Saturday slot. It defaults to 00 so its initial text
        /// already has the two-digit form the minute pattern elsewhere on the page requires.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSatFromMin1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSatFromMin1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSatFromMin1";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control463() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtSatFromMin1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM item with Selected set; since Value is left unset, it posts the text AM, as on the
        /// Friday lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control466() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// PM item, not preselected, so AM stays the default in this collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control467() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends AM then PM with AM preselected, the same pair and default that
        /// __BuildControl__control447 uses for the Friday start list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control465(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control466();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control467();
            @__ctrl.Add(__ctrl2);
        }
    }
}
