namespace ASP {
    
    
    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler {
        
        private System.Web.UI.WebControls.TextBox __BuildControltxtWedFromMin5() {
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWedFromMin5 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtWedFromMin5";
            ctrl.Enabled = false;
            ctrl.CssClass = "slaControl startMinute";
            ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.MaxLength = 2;
            ctrl.Text = "00";
            return ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control620() {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = this.__BuildControltxtWedFromMin5();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            return ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control623() {
            System.Web.UI.WebControls.ListItem ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Text = "AM";
            ctrl.Selected = true;
            return ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control624() {
            System.Web.UI.WebControls.ListItem ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Text = "PM";
            return ctrl;
        }
        
        private void __BuildControl__control622(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem ctrl1;
            ctrl1 = this.__BuildControl__control623();
            __ctrl.Add(ctrl1);
            System.Web.UI.WebControls.ListItem ctrl2;
            ctrl2 = this.__BuildControl__control624();
            __ctrl.Add(ctrl2);
        }
        
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblWedAmPm5a() {
            System.Web.UI.WebControls.RadioButtonList ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblWedAmPm5a = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "rblWedAmPm5a";
            ctrl.CssClass = "slaControl startAMPM";
            ctrl.Enabled = false;
            ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            ctrl.CellSpacing = 3;
            this.__BuildControl__control622(ctrl.Items);
            return ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control621() {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl;
            __ctrl = this.__BuildControlrblWedAmPm5a();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            return ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControltxtWedToHour5() {
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWedToHour5 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtWedToHour5";
            ctrl.Enabled = false;
            ctrl.CssClass = "slaControl endHour";
            ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.MaxLength = 2;
            ctrl.Text = "4";
            return ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control625() {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = this.__BuildControltxtWedToHour5();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            return ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControl__control627() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.Text = ":";
            return ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control626() {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = this.__BuildControl__control627();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(__ctrl);
            return ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControltxtWedToMin5() {
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWedToMin5 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtWedToMin5";
            ctrl.Enabled = false;
            ctrl.CssClass = "slaControl endMinute";
            ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.MaxLength = 2;
            ctrl.Text = "00";
            return ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control628() {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = this.__BuildControltxtWedToMin5();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            return ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control631() {
            System.Web.UI.WebControls.ListItem ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Text = "AM";
            return ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control632() {
            System.Web.UI.WebControls.ListItem ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Text = "PM";
            ctrl.Selected = true;
            return ctrl;
        }
        
        private void __BuildControl__control630(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem ctrl5;
            ctrl5 = this.__BuildControl__control631();
            __ctrl.Add(ctrl5);
            System.Web.UI.WebControls.ListItem ctrl6;
            ctrl6 = this.__BuildControl__control632();
            __ctrl.Add(ctrl6);
        }
        
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblWedAmPm5b() {
            System.Web.UI.WebControls.RadioButtonList ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblWedAmPm5b = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "rblWedAmPm5b";
            ctrl.CssClass = "slaControl endAMPM";
            ctrl.Enabled = false;
            ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            ctrl.CellSpacing = 3;
            this.__BuildControl__control630(ctrl.Items);
            return ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control629() {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl;
            __ctrl = this.__BuildControlrblWedAmPm5b();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            return ctrl;
        }
        
        private System.Web.UI.WebControls.ImageButton __BuildControlibtnWedRemoveTimeSlot4() {
            System.Web.UI.WebControls.ImageButton ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibtnWedRemoveTimeSlot4 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "ibtnWedRemoveTimeSlot4";
            ctrl.CssClass = "removeSlaRow slaControl";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("data-row", "5");
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("data-day", "Wednesday");
            ctrl.Enabled = false;
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("style", "padding-left: 35%;");
            ctrl.ImageUrl = "~/images/trashcan.png";
            return ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control633() {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = this.__BuildControlibtnWedRemoveTimeSlot4();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            return ctrl;
        }
        
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control635() {
            System.Web.UI.WebControls.RegularExpressionValidator ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ControlToValidate = "txtWedFromHour5";
            ctrl.ForeColor = System.Drawing.Color.Red;
            ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            ctrl.ValidationGroup = "validateSLA";
            ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control636() {
            System.Web.UI.WebControls.RegularExpressionValidator ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ControlToValidate = "txtWedFromMin5";
            ctrl.ForeColor = System.Drawing.Color.Red;
            ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            ctrl.ValidationGroup = "validateSLA";
            ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control637() {
            System.Web.UI.WebControls.RegularExpressionValidator ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ControlToValidate = "txtWedToHour5";
            ctrl.ForeColor = System.Drawing.Color.Red;
            ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            ctrl.ValidationGroup = "validateSLA";
            ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control638() {
            System.Web.UI.WebControls.RegularExpressionValidator ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ControlToValidate = "txtWedToMin5";
            ctrl.ForeColor = System.Drawing.Color.Red;
            ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            ctrl.ValidationGroup = "validateSLA";
            ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control634() {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
            __ctrl = this.__BuildControl__control635();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl1;
            __ctrl1 = this.__BuildControl__control636();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2;
            __ctrl2 = this.__BuildControl__control637();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl3;
            __ctrl3 = this.__BuildControl__control638();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            return ctrl;
        }
        
        private void __BuildControl__control615(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl1;
            ctrl1 = this.__BuildControl__control616();
            __ctrl.Add(ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell ctrl2;
            ctrl2 = this.__BuildControl__control617();
            __ctrl.Add(ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell ctrl3;
            ctrl3 = this.__BuildControl__control618();
            __ctrl.Add(ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell ctrl4;
            ctrl4 = this.__BuildControl__control620();
            __ctrl.Add(ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell ctrl5;
            ctrl5 = this.__BuildControl__control621();
            __ctrl.Add(ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell ctrl6;
            ctrl6 = this.__BuildControl__control625();
            __ctrl.Add(ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell ctrl7;
            ctrl7 = this.__BuildControl__control626();
            __ctrl.Add(ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell ctrl8;
            ctrl8 = this.__BuildControl__control628();
            __ctrl.Add(ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell ctrl9;
            ctrl9 = this.__BuildControl__control629();
            __ctrl.Add(ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell ctrl10;
            ctrl10 = this.__BuildControl__control633();
            __ctrl.Add(ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell ctrl11;
            ctrl11 = this.__BuildControl__control634();
            __ctrl.Add(ctrl11);
        }
        
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourwednesday5() {
            System.Web.UI.HtmlControls.HtmlTableRow ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshourwednesday5 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "businesshourwednesday5";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("class", "hide slaWednesdayRow");
            this.__BuildControl__control615(ctrl.Cells);
            return ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBox __BuildControlcbxThursdayEnabled() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbxThursdayEnabled = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "cbxThursdayEnabled";
            ctrl.CssClass = "cbEnableDisable";
            ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ThursdayText"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control640() {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("style", "padding-right:30px;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = this.__BuildControlcbxThursdayEnabled();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            return ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursFromHour1() {
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThursFromHour1 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtThursFromHour1";
            ctrl.Enabled = false;
            ctrl.CssClass = "slaControl startHour";
            ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.MaxLength = 2;
            ctrl.Text = "8";
            return ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control641() {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = this.__BuildControltxtThursFromHour1();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            return ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControl__control643() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.Text = ":";
            return ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control642() {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = this.__BuildControl__control643();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(__ctrl);
            return ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursFromMin1() {
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThursFromMin1 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtThursFromMin1";
            ctrl.Enabled = false;
            ctrl.CssClass = "slaControl startMinute";
            ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.MaxLength = 2;
            ctrl.Text = "00";
            return ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control644() {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = this.__BuildControltxtThursFromMin1();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            return ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control647() {
            System.Web.UI.WebControls.ListItem ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Text = "AM";
            ctrl.Selected = true;
            return ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control648() {
            System.Web.UI.WebControls.ListItem ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Text = "PM";
            return ctrl;
        }
        
        private void __BuildControl__control646(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem ctrl11;
            ctrl11 = this.__BuildControl__control647();
            __ctrl.Add(ctrl11);
            System.Web.UI.WebControls.ListItem ctrl12;
            ctrl12 = this.__BuildControl__control648();
            __ctrl.Add(ctrl12);
        }
        
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblThursAmPm1a() {
            System.Web.UI.WebControls.RadioButtonList ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblThursAmPm1a = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "rblThursAmPm1a";
            ctrl.CssClass = "slaControl startAMPM";
            ctrl.Enabled = false;
            ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            ctrl.CellSpacing = 3;
            this.__BuildControl__control646(ctrl.Items);
            return ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control645() {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl;
            __ctrl = this.__BuildControlrblThursAmPm1a();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            return ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursToHour1() {
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThursToHour1 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtThursToHour1";
            ctrl.Enabled = false;
            ctrl.CssClass = "slaControl endHour";
            ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.MaxLength = 2;
            ctrl.Text = "4";
            return ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control649() {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = this.__BuildControltxtThursToHour1();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            return ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControl__control651() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.Text = ":";
            return ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control650() {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = this.__BuildControl__control651();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(__ctrl);
            return ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursToMin1() {
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThursToMin1 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtThursToMin1";
            ctrl.Enabled = false;
            ctrl.CssClass = "slaControl endMinute";
            ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.MaxLength = 2;
            ctrl.Text = "00";
            return ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control652() {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = this.__BuildControltxtThursToMin1();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            return ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control655() {
            System.Web.UI.WebControls.ListItem ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Text = "AM";
            return ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control656() {
            System.Web.UI.WebControls.ListItem ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Text = "PM";
            ctrl.Selected = true;
            return ctrl;
        }
        
        private void __BuildControl__control654(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem ctrl17;
            ctrl17 = this.__BuildControl__control655();
            __ctrl.Add(ctrl17);
            System.Web.UI.WebControls.ListItem ctrl18;
            ctrl18 = this.__BuildControl__control656();
            __ctrl.Add(ctrl18);
        }
        
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblThursAmPm1b() {
            System.Web.UI.WebControls.RadioButtonList ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblThursAmPm1b = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "rblThursAmPm1b";
            ctrl.CssClass = "slaControl endAMPM";
            ctrl.Enabled = false;
            ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            ctrl.CellSpacing = 3;
            this.__BuildControl__control654(ctrl.Items);
            return ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control653() {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl;
            __ctrl = this.__BuildControlrblThursAmPm1b();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            return ctrl;
        }
    }
}
