namespace ASP {
    
    
    public partial class default_aspx {
        
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnCalEnd() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCalEnd = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCalEnd";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControllblDashboardHeader() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDashboardHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDashboardHeader";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "SMDashboard_DashboardText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Image @__BuildControlbtnEditDashboard() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.btnEditDashboard = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ImageUrl = "knowledgebase/images/addWidget.png";
            @__ctrl.ID = "btnEditDashboard";
            @__ctrl.Attributes.CssStyle.Value = "cursor:pointer;vertical-align:middle;";
            @__ctrl.CssClass = "editAssetDashboard";
            @__ctrl.ToolTip = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "SMDashboard_AddWidgetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnExportDashboard() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnExportDashboard = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnExportDashboard";
            @__ctrl.CssClass = "exportassetDashboard";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "SMDashboard_PDFText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new global::System.EventHandler(this.btnExportDashboard_OnClick);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel23() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label23 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label23";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "SMDashboard_StartDateText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtDashboardStart() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtDashboardStart = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ReadOnly = true;
            @__ctrl.ID = "txtDashboardStart";
            return @__ctrl;
        }
        
        private global::AjaxControlToolkit.CalendarExtender @__BuildControlcalStart() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.calStart = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "calStart";
            @__ctrl.PopupButtonID = "txtDashboardStart";
            @__ctrl.TargetControlID = "txtDashboardStart";
            @__ctrl.CssClass = "calendar";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel24() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label24 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label24";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "SMDashboard_EndDateText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtDashboardEnd() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtDashboardEnd = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ReadOnly = true;
            @__ctrl.ID = "txtDashboardEnd";
            return @__ctrl;
        }
        
        private global::AjaxControlToolkit.CalendarExtender @__BuildControlcalEnd() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.calEnd = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "calEnd";
            @__ctrl.PopupButtonID = "txtDashboardEnd";
            @__ctrl.TargetControlID = "txtDashboardEnd";
            @__ctrl.CssClass = "calendar";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnCalendarDates() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnCalendarDates = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCalendarDates";
            @__ctrl.OnClientClick = "return SelectCalendarRange();";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "SMDashboard_RefreshText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new global::System.EventHandler(this.btnCalendar_Click);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControllblDateError() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDateError = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDateError";
            @__ctrl.Attributes.CssStyle.Value = "display:none;color:yellow; font-size:.9em;";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "SMDashboard_DateWarning1"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControllblDateError2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDateError2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDateError2";
            @__ctrl.Attributes.CssStyle.Value = "color:yellow; font-size:.9em;display:none;";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "SMDashboard_DateWarning2"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControllblDashboardFilterString() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDashboardFilterString = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDashboardFilterString";
            return @__ctrl;
        }
        
        private void @__BuildControl__control26(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n               "));
            
            global::System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.@__BuildControlhdnBtnGenerateDashboard();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                "));
            
            global::System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.@__BuildControlhdnCalStart();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            
            global::System.Web.UI.WebControls.HiddenField @__ctrl3;
            @__ctrl3 = this.@__BuildControlhdnCalEnd();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                <table class=\"dashboardDateTableHeader\" style=\"width:100%;\">\r\n                    <tr" +
                    ">\r\n                        <td>\r\n                            "));
            
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblDashboardHeader();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            
            global::System.Web.UI.WebControls.Image @__ctrl5;
            @__ctrl5 = this.@__BuildControlbtnEditDashboard();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            
            global::System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.@__BuildControlbtnExportDashboard();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        \r\n     " +
                    "                   <td>\r\n                            <div>\r\n        " +
                    "                    "));
            
            global::System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControlLabel23();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            
            global::System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControltxtDashboardStart();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            
            global::AjaxControlToolkit.CalendarExtender @__ctrl9;
            @__ctrl9 = this.@__BuildControlcalStart();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n\r\n                            "));
            
            global::System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControlLabel24();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            
            global::System.Web.UI.WebControls.TextBox @__ctrl11;
            @__ctrl11 = this.@__BuildControltxtDashboardEnd();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            
            global::AjaxControlToolkit.CalendarExtender @__ctrl12;
            @__ctrl12 = this.@__BuildControlcalEnd();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                            "));
            
            global::System.Web.UI.WebControls.Button @__ctrl13;
            @__ctrl13 = this.@__BuildControlbtnCalendarDates();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            \r\n                            "));
            
            global::System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControllblDateError();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            
            global::System.Web.UI.WebControls.Label @__ctrl15;
            @__ctrl15 = this.@__BuildControllblDateError2();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        </td>\r\n       " +
                    "                 <td>\r\n\r\n                        </td>\r\n                 " +
                    "   </tr>\r\n                    <tr>\r\n                        <td colspan=" +
                    "\"3\">\r\n                            "));
            
            global::System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.@__BuildControllblDashboardFilterString();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                " +
                    "</table>\r\n                "));
        }
        
        private global::System.Web.UI.UpdatePanel @__BuildControlupPanelDashboardDates() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upPanelDashboardDates = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control26));
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upPanelDashboardDates";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Panel @__BuildControlpanelDashboardDates() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.panelDashboardDates = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelDashboardDates";
            @__ctrl.CssClass = "assetdashboardHeader hide";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            
            global::System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.@__BuildControlupPanelDashboardDates();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel25() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label25 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label25";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "SMDashboard_AddWidgetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlDashboardWidgets() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlDashboardWidgets = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlDashboardWidgets";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.ImageUrl = "knowledgebase/images/addWidget.png";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControllblAddWidgetWarning() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAddWidgetWarning = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAddWidgetWarning";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Visible = false;
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "SMDashboard_WidgetWarning"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private void @__BuildControl__control27(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <table>\r\n                <tr><td>"));
            
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel25();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td><td></td></tr>\r\n                <tr>\r\n                    <td>"));
            
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlddlDashboardWidgets();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    <td>"));
            
            global::System.Web.UI.WebControls.ImageButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n            </table>\r\n            "));
            
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblAddWidgetWarning();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
        }
        
        private global::System.Web.UI.UpdatePanel @__BuildControlupAddWidget() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upAddWidget = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control27));
            @__ctrl.ID = "upAddWidget";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Panel @__BuildControlpanelAddWidget() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.panelAddWidget = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelAddWidget";
            @__ctrl.CssClass = "panelAddWidget hide";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            global::System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.@__BuildControlupAddWidget();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControldashboardMain() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.dashboardMain = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dashboardMain";
            return @__ctrl;
        }
        
        private void @__BuildControl__control28(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n     " +
                    "           <div class=\"col-sm-12 \">\r\n\r\n                    "));
            
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.@__BuildControldashboardMain();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                </div>\r\n            "));
        }
        
        private global::System.Web.UI.UpdatePanel @__BuildControlupDashboardDisplayPanel() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upDashboardDisplayPanel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control28));
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upDashboardDisplayPanel";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControldashboardUserControl() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.dashboardUserControl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dashboardUserControl";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnWidgetID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnWidgetID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnWidgetID";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnRemoveWidgetID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnRemoveWidgetID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnRemoveWidgetID";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnNextWidgetID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnNextWidgetID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnNextWidgetID";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnchartdisplaywidth() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnchartdisplaywidth = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnchartdisplaywidth";
            return @__ctrl;
        }
        
        private void @__BuildControl__control29(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.@__BuildControldashboardUserControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                \r\n                "));
            
            global::System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.@__BuildControlhdnWidgetID();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            
            global::System.Web.UI.WebControls.HiddenField @__ctrl3;
            @__ctrl3 = this.@__BuildControlhdnRemoveWidgetID();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            
            global::System.Web.UI.WebControls.HiddenField @__ctrl4;
            @__ctrl4 = this.@__BuildControlhdnNextWidgetID();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            
            global::System.Web.UI.WebControls.HiddenField @__ctrl5;
            @__ctrl5 = this.@__BuildControlhdnchartdisplaywidth();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n            "));
        }
        
        private global::System.Web.UI.UpdatePanel @__BuildControlupDashboard() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upDashboard = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control29));
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upDashboard";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnExpandChart() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnExpandChart = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnExpandChart";
            @__ctrl.Click += new global::System.EventHandler(this.btnExpandChart_OnClick);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnRemoveWidget() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnRemoveWidget = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRemoveWidget";
            @__ctrl.Click += new global::System.EventHandler(this.btnRemoveWidget_OnClick);
            return @__ctrl;
        }
        
        private void @__BuildControl__control30(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <div style=\"visibility:hidden\">\r\n                    "));
            
            global::System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.@__BuildControlbtnExpandChart();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            global::System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.@__BuildControlbtnRemoveWidget();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n           </div>\r\n           "));
        }
        
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel8() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control30));
            @__ctrl.ID = "UpdatePanel8";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
    }
}
