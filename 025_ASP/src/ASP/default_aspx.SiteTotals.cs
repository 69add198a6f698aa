namespace ASP {
    using System;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Diagnostics;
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
    
    
    public partial class default_aspx : _Default, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control17(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3328, 385, true));
            @__parser.AddParsedSubObject(this.__BuildControlLiteral1());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </b>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlImage2());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlLiteral2());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"padding-right: 15px;\">\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlcriticalHeadingCount());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlImage3());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlLiteral3());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"padding-right: 15px;\">\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlnormalHeadingCount());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlImage1());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlLiteral4());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"padding-right: 15px;\">\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlunreachableHeadingCount());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlImage4());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlLiteral5());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"padding-right: 15px;\">\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlshutdownHeadingCount());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlImage5());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlLiteral6());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"padding-right: 15px;\">\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControldegradedHeadingCount());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlImage6());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlLiteral8());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"padding-right: 15px;\">\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlunknownnHeadingCount());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlImage7());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlLiteral10());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"padding-right: 15px;\">\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlstoppedHeadingCount());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControl__control18());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControl__control19());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"padding-right: 15px;\">\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlsuspendedHeadingCount());
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3713, 366, true));
            @__parser.AddParsedSubObject(this.__BuildControlUpdatePanel1());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlImage8());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlLiteral7());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"padding-right: 15px;\">\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlperformanceHeadingCount());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlImage9());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlLiteral11());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"padding-right: 15px;\">\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlhardwareHeadingCount());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlImage10());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlLiteral14());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"padding-right: 15px;\">\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlnetworkHeadingCount());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlImage11());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlLiteral9());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"padding-right: 15px;\">\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlstorageHeadingCount());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlImage12());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlLiteral15());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"padding-right: 15px;\">\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlassetHeadingCount());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlImage13());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlLiteral17());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"padding-right: 15px;\">\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlabsentHeadingCount());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlImage14());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlLiteral19());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"padding-right: 15px;\">\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControltrapsHeadingCount());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlImage15());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlLiteral21());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"padding-right: 15px;\">\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControloperatorHeadingCount());
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4079, 598, true));
            @__parser.AddParsedSubObject(this.__BuildControlpanelDashboardDates());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        \r\n        "));
            @__parser.AddParsedSubObject(this.__BuildControlpanelAddWidget());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        <br />\r\n        <br />\r\n\r\n        \r\n        <div id=\"dashboardMainDisplay\" class=\"bgLoading hide\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlupDashboardDisplayPanel());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n\r\n        <div style=\"clear:both;\"></div>\r\n        \r\n        "));
            @__parser.AddParsedSubObject(this.__BuildControlupDashboard());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            @__parser.AddParsedSubObject(this.__BuildControlUpdatePanel8());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n\r\n                                </td></tr>\r\n                        </table>\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.UpdatePanel __BuildControltotalsUpdatePanel() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();

            #line 909 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            this.totalsUpdatePanel = @__ctrl;

            #line default
            #line hidden
#line hidden
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "totalsUpdatePanel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control34(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 1316 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control33() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();

            #line 1303 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.SortExpression = "order";

            #line default
            #line hidden
#line 1324 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            this.__BuildControl__control34(@__ctrl.ItemStyle);

#line default
#line hidden
#line 1328 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.HeaderText = Convert.ToString(GetGlobalResourceObject("SMResources", "DashboardSiteOrderHeading"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control36(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 1360 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control35() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line 1337 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.DataField = "name";

            #line default
            #line hidden
#line 1338 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;

#line default
#line hidden
#line 1340 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.SortExpression = "name";

#line default
#line hidden
#line 1356 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            this.__BuildControl__control36(@__ctrl.ItemStyle);

#line default
#line hidden
#line 1364 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.HeaderText = Convert.ToString(GetGlobalResourceObject("SMResources", "DashboardSiteName"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.System_Web_UI_DataBoundLiteralControlBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control39() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);

            #line 1371 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
#line 1371 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control39);

#line default
#line hidden
            return @__ctrl;
        }
        
        public void __DataBind__control39(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(global::SMSite.translateBlankLocationText(System.Convert.ToString(this.Eval("location"), System.Globalization.CultureInfo.CurrentCulture)), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control38(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control39();
#line 1362 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control40(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 1388 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control37() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();

            #line 1399 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control38), null);

#line default
#line hidden
#line 1410 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;

#line default
#line hidden
#line 1412 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.SortExpression = "location";

#line default
#line hidden
#line 1422 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            this.__BuildControl__control40(@__ctrl.ItemStyle);

#line default
#line hidden
#line 1392 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.HeaderText = Convert.ToString(GetGlobalResourceObject("SMResources", "DashboardSiteLocation"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control42(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 1476 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default
            #line hidden
#line 1456 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

#line default
#line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control41() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line 1449 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.DataField = "state";

            #line default
            #line hidden
#line 1450 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.SortExpression = "state";

#line default
#line hidden
#line 1466 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            this.__BuildControl__control42(@__ctrl.ItemStyle);

#line default
#line hidden
#line 1480 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.HeaderText = Convert.ToString(GetGlobalResourceObject("SMResources", "DashboardSiteState"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control44(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 1528 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(3D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default
            #line hidden
#line 1508 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

#line default
#line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control43() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line 1501 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.DataField = "critical";

            #line default
            #line hidden
#line 1502 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.HeaderImageUrl = "images/critical-blue.gif";

#line default
#line hidden
#line 1504 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.SortExpression = "critical";

#line default
#line hidden
#line 1518 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            this.__BuildControl__control44(@__ctrl.ItemStyle);

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control46(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 1580 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(3D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default
            #line hidden
#line 1560 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

#line default
#line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control45() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line 1553 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.DataField = "degraded";

            #line default
            #line hidden
#line 1554 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.HeaderImageUrl = "images/degraded-blue.gif";

#line default
#line hidden
#line 1556 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.SortExpression = "degraded";

#line default
#line hidden
#line 1570 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            this.__BuildControl__control46(@__ctrl.ItemStyle);

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control48(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 1632 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(3D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default
            #line hidden
#line 1612 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

#line default
#line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control47() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line 1605 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.DataField = "normal";

            #line default
            #line hidden
#line 1606 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.HeaderImageUrl = "images/normal-blue.gif";

#line default
#line hidden
#line 1608 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.SortExpression = "normal";

#line default
#line hidden
#line 1622 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            this.__BuildControl__control48(@__ctrl.ItemStyle);

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control50(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 1684 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(3D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default
            #line hidden
#line 1664 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

#line default
#line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control49() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line 1657 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.DataField = "unknown";

            #line default
            #line hidden
#line 1658 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.HeaderImageUrl = "images/unknown-blue.gif";

#line default
#line hidden
#line 1660 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.SortExpression = "unknown";

#line default
#line hidden
#line 1674 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            this.__BuildControl__control50(@__ctrl.ItemStyle);

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control52(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 1736 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(3D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default
            #line hidden
#line 1716 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

#line default
#line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control51() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line 1709 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.DataField = "stopped";

            #line default
            #line hidden
#line 1710 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.HeaderImageUrl = "images/stopped-blue.gif";

#line default
#line hidden
#line 1712 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.SortExpression = "stopped";

#line default
#line hidden
#line 1726 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            this.__BuildControl__control52(@__ctrl.ItemStyle);

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control54(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 1788 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(3D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default
            #line hidden
#line 1768 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

#line default
#line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control53() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line 1761 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.DataField = "unreachable";

            #line default
            #line hidden
#line 1762 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.HeaderImageUrl = "images/unresponsive-blue.gif";

#line default
#line hidden
#line 1764 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.SortExpression = "unreachable";

#line default
#line hidden
#line 1778 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            this.__BuildControl__control54(@__ctrl.ItemStyle);

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control56(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 1840 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(3D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default
            #line hidden
#line 1820 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

#line default
#line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control55() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line 1813 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.DataField = "shutdown";

            #line default
            #line hidden
#line 1814 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.HeaderImageUrl = "images/shutdown-blue.gif";

#line default
#line hidden
#line 1816 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.SortExpression = "shutdown";

#line default
#line hidden
#line 1830 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            this.__BuildControl__control56(@__ctrl.ItemStyle);

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control58(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 1892 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(3D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default
            #line hidden
#line 1872 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

#line default
#line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control57() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line 1865 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.DataField = "suspended";

            #line default
            #line hidden
#line 1866 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.HeaderImageUrl = "images/suspended-blue.gif";

#line default
#line hidden
#line 1868 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.SortExpression = "suspended";

#line default
#line hidden
#line 1882 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            this.__BuildControl__control58(@__ctrl.ItemStyle);

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control60(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 1956 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default
            #line hidden
#line 1936 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

#line default
#line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control59() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line 1929 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.DataField = "total";

            #line default
            #line hidden
#line 1930 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.SortExpression = "total";

#line default
#line hidden
#line 1946 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            this.__BuildControl__control60(@__ctrl.ItemStyle);

#line default
#line hidden
#line 1960 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.HeaderText = Convert.ToString(GetGlobalResourceObject("SMResources", "DashboardSiteTotal"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control62(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 2012 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(3D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default
            #line hidden
#line 1992 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

#line default
#line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control61() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line 1985 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.DataField = "performance";

            #line default
            #line hidden
#line 1986 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.HeaderImageUrl = "images/performance-blue.gif";

#line default
#line hidden
#line 1988 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.SortExpression = "performance";

#line default
#line hidden
#line 2002 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            this.__BuildControl__control62(@__ctrl.ItemStyle);

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control64(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 2064 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(3D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default
            #line hidden
#line 2044 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

#line default
#line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control63() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line 2037 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.DataField = "hardware";

            #line default
            #line hidden
#line 2038 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.HeaderImageUrl = "images/hardware-blue.gif";

#line default
#line hidden
#line 2040 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.SortExpression = "hardware";

#line default
#line hidden
#line 2054 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            this.__BuildControl__control64(@__ctrl.ItemStyle);

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control66(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 2116 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(3D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default
            #line hidden
#line 2096 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

#line default
#line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control65() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line 2089 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.DataField = "network";

            #line default
            #line hidden
#line 2090 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.HeaderImageUrl = "images/network-blue.gif";

#line default
#line hidden
#line 2092 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            @__ctrl.SortExpression = "network";

#line default
#line hidden
#line 2106 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            this.__BuildControl__control66(@__ctrl.ItemStyle);

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateBuilder", "10.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control68(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 2168 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(3D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default
            #line hidden
#line 2148 "C:\inetpub\wwwroot\SiteMonitorOne\default.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

#line default
#line hidden
        }
    }
}
