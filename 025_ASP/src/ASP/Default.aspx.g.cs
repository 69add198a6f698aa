#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// default_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class default_aspx : global::_Default, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        /// <summary>
        /// default_aspx Constructor
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public default_aspx() {
            this.AppRelativeVirtualPath = "~/Default.aspx";
            if ((global::ASP.default_aspx.__initialized == false)) {
                global::ASP.default_aspx.__stringResource = this.ReadStringResource();
                string[] __fileDependencies = new string[] {
                        "~/Default.aspx",
                        "~/Default.aspx.cs",
                        "~/SMTemplate.master",
                        "~/SMTemplate.master.cs",
                        "~/Dashboard/customcontrol/dashboardWidget.ascx",
                        "~/Dashboard/customcontrol/dashboardWidget.ascx.cs"};
                global::ASP.default_aspx.__fileDependencies = this.GetWrappedFileDependencies(__fileDependencies);
                global::ASP.default_aspx.__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlscript(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderscript));
        }
        
        private void __Renderscript(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(__w, 375, 1612, true);
            __w.Write(hdnWidgetID.ClientID);
            __w.Write("').val(chartID);\r\n            $('#");
            __w.Write(hdnchartdisplaywidth.ClientID);
            __w.Write("').val(maindisplaywidth);\r\n\r\n            $('#");
            __w.Write(dashboardMain.ClientID);
            __w.Write("').addClass('hide');\r\n\r\n            $('#");
            __w.Write(btnExpandChart.ClientID);
            __w.Write("').click();\r\n            return false;\r\n        }\r\n\r\n        function removeWidget(e) {\r\n            var widgetID = $(e).attr('id');\r\n            var wid = widgetID.substring(28, widgetID.length);\r\n            $('#");
            __w.Write(hdnRemoveWidgetID.ClientID);
            this.WriteUTF8ResourceString(__w, 1987, 300, true);
            __w.Write(hdnNextWidgetID.ClientID);
            __w.Write("').val(nextWid);\r\n            }\r\n            SelectCalendarRange();\r\n            $('#");
            __w.Write(btnRemoveWidget.ClientID);
            __w.Write("').click();\r\n            return false;\r\n        }\r\n\r\n        function SelectCalendarRange() {\r\n            var startDate = $get(\"");
            __w.Write(txtDashboardStart.ClientID);
            __w.Write("\").value;\r\n            var endDate = $get(\"");
            __w.Write(txtDashboardEnd.ClientID);
            __w.Write("\").value;\r\n            var maxEndDate = new Date();\r\n\r\n            startDate = new Date(startDate);\r\n            endDate = new Date(endDate);\r\n\r\n            if (startDate > endDate) {\r\n                var error = $get('");
            __w.Write(lblDateError.ClientID);
            __w.Write("');\r\n                error.style.display = \"inline\";\r\n                return false;\r\n            }\r\n            else {\r\n                var error = $get('");
            __w.Write(lblDateError.ClientID);
            __w.Write("');\r\n                error.style.display = \"none\";\r\n            }\r\n\r\n            if (endDate > maxEndDate) {\r\n                var error = $get('");
            __w.Write(lblDateError2.ClientID);
            __w.Write("');\r\n                error.style.display = \"inline\";\r\n                return false;\r\n            }\r\n            else {\r\n                var error = $get('");
            __w.Write(lblDateError2.ClientID);
            __w.Write("');\r\n                error.style.display = \"none\";\r\n            }\r\n\r\n            $get(\"");
            __w.Write(hdnCalStart.ClientID);
            __w.Write("\").value = $get(\"");
            __w.Write(txtDashboardStart.ClientID);
            __w.Write("\").value;\r\n            $get(\"");
            __w.Write(hdnCalEnd.ClientID);
            __w.Write("\").value = $get(\"");
            __w.Write(txtDashboardEnd.ClientID);
            this.WriteUTF8ResourceString(__w, 2287, 705, true);
            __w.Write(hdnWidgetID.ClientID);
            __w.Write("').value;\r\n            txt2 = $get('");
            __w.Write(hdnchartdisplaywidth.ClientID);
            __w.Write("').value;\r\n            txt3 = $get('");
            __w.Write(hdnRemoveWidgetID.ClientID);
            __w.Write("').value;\r\n            txt4 = $get('");
            __w.Write(hdnCalStart.ClientID);
            __w.Write("').value;\r\n            txt5 = $get('");
            __w.Write(hdnCalEnd.ClientID);
            __w.Write("').value;\r\n\r\n        }\r\n        function endRequest(sender, args) {\r\n            $('.grdSearchResults tr td').removeClass('Background');\r\n            $get('");
            __w.Write(hdnWidgetID.ClientID);
            __w.Write("').value = txt1;\r\n            $get('");
            __w.Write(hdnchartdisplaywidth.ClientID);
            __w.Write("').value = txt2;\r\n            $get('");
            __w.Write(hdnRemoveWidgetID.ClientID);
            __w.Write("').value = txt3;\r\n            $get('");
            __w.Write(hdnCalStart.ClientID);
            __w.Write("').value = txt4;\r\n            $get('");
            __w.Write(hdnCalEnd.ClientID);
            this.WriteUTF8ResourceString(__w, 2992, 336, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control2() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPageTitle"), System.Globalization.CultureInfo.CurrentCulture);
            __ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControltitle(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.DragPanelExtender __BuildControldragPanelExtender1() {
            AjaxControlToolkit.DragPanelExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.DragPanelExtender();
            this.dragPanelExtender1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dragPanelExtender1";
            @__ctrl.BehaviorID = "DPEBehavior1";
            @__ctrl.TargetControlID = "detailPopupPanel";
            @__ctrl.DragHandleID = "detailPopupTitleTd";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControldetailPopupTitleTd() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.detailPopupTitleTd = @__ctrl;
            @__ctrl.ID = "detailPopupTitleTd";
            @__ctrl.Attributes["class"] = "dataTable";
            @__ctrl.Attributes["style"] = "border:1px solid #ccc;padding:none;border-right:none;text-align:center;font-weigh" +
                "t:bold";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlcloseDetailPopupBtn() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.closeDetailPopupBtn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "closeDetailPopupBtn";
            @__ctrl.ImageUrl = "images/x.PNG";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(16);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(16);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.closeDetailPopupBtn_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.detailPopupInnerDiv = @__ctrl;
            @__ctrl.ID = "detailPopupInnerDiv";
            @__ctrl.Attributes["class"] = "PopInnerDiv";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_SystemDetails() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.detailPopupInnerDiv_SystemDetails = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "detailPopupInnerDiv_SystemDetails";
            @__ctrl.Attributes["class"] = "PopInnerDiv";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControldetailPopupInnerDiv_SystemDetails();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControl__control4() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPopupTitleDetailedSystemInfo"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_Hardware() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.detailPopupInnerDiv_Hardware = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "detailPopupInnerDiv_Hardware";
            @__ctrl.Attributes["class"] = "PopInnerDiv";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControldetailPopupInnerDiv_Hardware();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControl__control6() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HardwareText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_Network() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.detailPopupInnerDiv_Network = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "detailPopupInnerDiv_Network";
            @__ctrl.Attributes["class"] = "PopInnerDiv";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControldetailPopupInnerDiv_Network();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControl__control8() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9));
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPopupTitleNetworkInfo"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_Storage() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.detailPopupInnerDiv_Storage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "detailPopupInnerDiv_Storage";
            @__ctrl.Attributes["class"] = "PopInnerDiv";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControldetailPopupInnerDiv_Storage();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControl__control10() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPopupTitleStorageInfo"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_Apps() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.detailPopupInnerDiv_Apps = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "detailPopupInnerDiv_Apps";
            @__ctrl.Attributes["class"] = "PopInnerDiv";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControldetailPopupInnerDiv_Apps();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControl__control12() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPopupTitleAppInfo"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabContainer __BuildControlSystemDetailsTabContainer() {
            AjaxControlToolkit.TabContainer @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabContainer();
            this.SystemDetailsTabContainer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SystemDetailsTabContainer";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            AjaxControlToolkit.TabPanel @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            AjaxControlToolkit.TabPanel @__ctrl2;
            @__ctrl2 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            AjaxControlToolkit.TabPanel @__ctrl3;
            @__ctrl3 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            AjaxControlToolkit.TabPanel @__ctrl4;
            @__ctrl4 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            AjaxControlToolkit.TabPanel @__ctrl5;
            @__ctrl5 = this.__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control14() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Features_RemoteConsole_Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlRemoteDesktopIcon() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.RemoteDesktopIcon = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ImageUrl = "~/images/site_mgr_remote_desktop_16_16.gif";
            @__ctrl.ID = "RemoteDesktopIcon";
            @__ctrl.Target = "_blank";
            @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardRemoteDesktopTooltip"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlRemoteConsoleIcon() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.RemoteConsoleIcon = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ImageUrl = "~/images/site_mgr_remote_console_16_16.gif";
            @__ctrl.ID = "RemoteConsoleIcon";
            @__ctrl.Target = "_blank";
            @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardRemoteConsoleTooltip"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblRemoteIconsDisabled() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRemoteIconsDisabled = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRemoteIconsDisabled";
            @__ctrl.Visible = false;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DisabledText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelRemoteControl() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelRemoteControl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(790);
            @__ctrl.Attributes["style"] = "padding: 2px; background-color:#EFEFEF";
            @__ctrl.ID = "PanelRemoteControl";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.__BuildControlRemoteDesktopIcon();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl3;
            @__ctrl3 = this.__BuildControlRemoteConsoleIcon();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblRemoteIconsDisabled();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControldetailPopupPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.detailPopupPanel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "detailPopupPanel";
            @__ctrl.Attributes["style"] = "visibility:hidden; position:relative; margin-left:auto; margin-right:auto; z-ind" +
                "ex:10; background-color:White; border:solid 1px black;";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(800);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table border=\"0\" cellpadding=\"3\" cellspacing=\"0\" width=\"100%\">\r\n      " +
                        "              <tr>\r\n                        "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControldetailPopupTitleTd();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td width=\"40px\" class=\"dataTable\" style=\"border-top" +
                        ":1px solid #ccc;border-right:1px solid #ccc;border-left:none; border-botto" +
                        "m:1px solid #ccc; padding:none;text-align:right\">\r\n                     " +
                        "       "));
            System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__ctrl2 = this.__BuildControlcloseDetailPopupBtn();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </tabl" +
                        "e>\r\n                \r\n                "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.__BuildControldetailPopupInnerDiv();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            AjaxControlToolkit.TabContainer @__ctrl4;
            @__ctrl4 = this.__BuildControlSystemDetailsTabContainer();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                "));
            System.Web.UI.WebControls.Panel @__ctrl5;
            @__ctrl5 = this.__BuildControlPanelRemoteControl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            AjaxControlToolkit.DragPanelExtender @__ctrl1;
            @__ctrl1 = this.__BuildControldragPanelExtender1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.__BuildControldetailPopupPanel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControldetailPopupUpdatePanel() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.detailPopupUpdatePanel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "detailPopupUpdatePanel";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ResizableControlExtender __BuildControlResizableControlExtender1() {
            AjaxControlToolkit.ResizableControlExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ResizableControlExtender();
            this.ResizableControlExtender1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ResizableControlExtender1";
            @__ctrl.BehaviorID = "ResizableControlBehavior1";
            @__ctrl.OnClientResize = "resizeDone";
            @__ctrl.TargetControlID = "dashboardPanel";
            @__ctrl.HandleCssClass = "dashboardResizeHandle";
            @__ctrl.MinimumWidth = 800;
            @__ctrl.MinimumHeight = 200;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral1() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal1";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardManagedSystemsHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControlImage2() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Image2";
            @__ctrl.ImageUrl = "images/critical.gif";
            @__ctrl.AlternateText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardCriticalHealthHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral2() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal2";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardCriticalHealthHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
