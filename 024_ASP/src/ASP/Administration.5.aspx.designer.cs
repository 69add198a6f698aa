namespace ASP {
    
    
    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1269(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table style=\"float:left;\">\r\n                            <tr>\r\n                        " +
                            "        <td>\r\n                                    "));
            
            System.Web.UI.WebControls.Label __ctrl1270;
            __ctrl1270 = this.__BuildControl__control1270();
            __parser.AddParsedSubObject(__ctrl1270);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\">" +
                            "\r\n                                    "));
            
            System.Web.UI.WebControls.TextBox __ctrl1270txtEmailUsername;
            __ctrl1270txtEmailUsername = this.__BuildControltxtEmailUsername();
            __parser.AddParsedSubObject(__ctrl1270txtEmailUsername);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(43475, 349, true));
            
            System.Web.UI.WebControls.Label __ctrl1271;
            __ctrl1271 = this.__BuildControl__control1271();
            __parser.AddParsedSubObject(__ctrl1271);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\">" +
                            "\r\n                                    "));
            
            System.Web.UI.WebControls.TextBox __ctrl1271txtEmailPassword;
            __ctrl1271txtEmailPassword = this.__BuildControltxtEmailPassword();
            __parser.AddParsedSubObject(__ctrl1271txtEmailPassword);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(43824, 349, true));
            
            System.Web.UI.WebControls.Label __ctrl1272;
            __ctrl1272 = this.__BuildControl__control1272();
            __parser.AddParsedSubObject(__ctrl1272);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\">" +
                            "\r\n                                    "));
            
            System.Web.UI.WebControls.TextBox __ctrl1272txtEmailServer;
            __ctrl1272txtEmailServer = this.__BuildControltxtEmailServer();
            __parser.AddParsedSubObject(__ctrl1272txtEmailServer);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                    " +
                            "                "));
            
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl1272RequiredFieldValidator1;
            __ctrl1272RequiredFieldValidator1 = this.__BuildControl__control1273();
            __parser.AddParsedSubObject(__ctrl1272RequiredFieldValidator1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    &nbsp;\r\n                                </td>\r\n   " +
                            "                         </tr>\r\n                            <tr>\r\n                                <td>\r\n      " +
                            "                              "));
            
            System.Web.UI.WebControls.Label __ctrl1273;
            __ctrl1273 = this.__BuildControl__control1274();
            __parser.AddParsedSubObject(__ctrl1273);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\">" +
                            "\r\n                                    "));
            
            System.Web.UI.WebControls.TextBox __ctrl1273txtEmailSenderEmail;
            __ctrl1273txtEmailSenderEmail = this.__BuildControltxtEmailSenderEmail();
            __parser.AddParsedSubObject(__ctrl1273txtEmailSenderEmail);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n              " +
                            "                      "));
            
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl1273RequiredFieldValidator1;
            __ctrl1273RequiredFieldValidator1 = this.__BuildControl__control1275();
            __parser.AddParsedSubObject(__ctrl1273RequiredFieldValidator1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            System.Web.UI.WebControls.CustomValidator __ctrl1273CustomValidator1;
            __ctrl1273CustomValidator1 = this.__BuildControl__control1276();
            __parser.AddParsedSubObject(__ctrl1273CustomValidator1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                  " +
                            "          <tr>\r\n                                <td>\r\n                                    "));
            
            System.Web.UI.WebControls.Label __ctrl1274;
            __ctrl1274 = this.__BuildControl__control1277();
            __parser.AddParsedSubObject(__ctrl1274);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\">" +
                            "\r\n                                    "));
            
            System.Web.UI.WebControls.CheckBox __ctrl1274cbUseSSL;
            __ctrl1274cbUseSSL = this.__BuildControlcbUseSSL();
            __parser.AddParsedSubObject(__ctrl1274cbUseSSL);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(44173, 349, true));
            
            System.Web.UI.WebControls.Label __ctrl1275;
            __ctrl1275 = this.__BuildControl__control1278();
            __parser.AddParsedSubObject(__ctrl1275);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\">" +
                            "\r\n                                    "));
            
            System.Web.UI.WebControls.TextBox __ctrl1275txtEmailPort;
            __ctrl1275txtEmailPort = this.__BuildControltxtEmailPort();
            __parser.AddParsedSubObject(__ctrl1275txtEmailPort);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                    " +
                            "                "));
            
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl1275RequiredFieldValidator1;
            __ctrl1275RequiredFieldValidator1 = this.__BuildControl__control1279();
            __parser.AddParsedSubObject(__ctrl1275RequiredFieldValidator1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            System.Web.UI.WebControls.RangeValidator __ctrl1275RangeValidator1;
            __ctrl1275RangeValidator1 = this.__BuildControl__control1280();
            __parser.AddParsedSubObject(__ctrl1275RangeValidator1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                 " +
                            "           <tr>\r\n                                <td colspan=\"2\" align=\"right\">" +
                            "\r\n                                    "));
            
            System.Web.UI.WebControls.Button __ctrl1276;
            __ctrl1276 = this.__BuildControlbtnSaveEmailSettings();
            __parser.AddParsedSubObject(__ctrl1276);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            System.Web.UI.WebControls.Button __ctrl1277;
            __ctrl1277 = this.__BuildControlbtnClearEmailSettings();
            __parser.AddParsedSubObject(__ctrl1277);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            AjaxControlToolkit.ConfirmButtonExtender __ctrl1278;
            __ctrl1278 = this.__BuildControl__control1281();
            __parser.AddParsedSubObject(__ctrl1278);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    \r\n                                    "));
            
            System.Web.UI.WebControls.Button __ctrl1279;
            __ctrl1279 = this.__BuildControlhdnBtn01();
            __parser.AddParsedSubObject(__ctrl1279);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            AjaxControlToolkit.ModalPopupExtender __ctrl1280;
            __ctrl1280 = this.__BuildControlmpeEmailSettingsSaved();
            __parser.AddParsedSubObject(__ctrl1280);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            System.Web.UI.WebControls.Panel __ctrl1281;
            __ctrl1281 = this.__BuildControlPanelEmailSettingsSaved();
            __parser.AddParsedSubObject(__ctrl1281);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n        " +
                            "                </table>\r\n                        <table style=\"float:left;" +
                            "\">\r\n                        <tr>\r\n                        <td>\r\n                " +
                            "            "));
            
            System.Web.UI.WebControls.TextBox __ctrl1282;
            __ctrl1282 = this.__BuildControltxtTestEmailAddress();
            __parser.AddParsedSubObject(__ctrl1282);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                     " +
                            "       "));
            
            System.Web.UI.WebControls.Button __ctrl1283;
            __ctrl1283 = this.__BuildControlbtnSendTestEmail();
            __parser.AddParsedSubObject(__ctrl1283);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        </tr>\r\n                        <tr>\r\n         " +
                            "               <td colspan=\"2\">\r\n                            "));
            
            System.Web.UI.WebControls.Label __ctrl1284;
            __ctrl1284 = this.__BuildControllblTestEmailResponse();
            __parser.AddParsedSubObject(__ctrl1284);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        </tr>\r\n                        <" +
                            "/table>\r\n                        <div style=\"clear:both;\"></div>\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control1284() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnClearEmailSettings";
            @__ctrl.EventName = "Click";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control1285() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnSaveEmailSettings";
            @__ctrl.EventName = "Click";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1283(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            System.Web.UI.AsyncPostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1284();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.AsyncPostBackTrigger @__ctrl2;
            @__ctrl2 = this.__BuildControl__control1285();
            __ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEmailTab() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEmailTab = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1269));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upEmailTab";
            this.__BuildControl__control1283(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1268(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            System.Web.UI.UpdatePanel __ctrl1277;
            __ctrl1277 = this.__BuildControlupEmailTab();
            __parser.AddParsedSubObject(__ctrl1277);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControl__control1267() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1268));
            @__ctrl.HeaderText = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailSettings"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblselfserviceHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblselfserviceHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblselfserviceHeader";
            @__ctrl.AssociatedControlID = "txtselfserviceheader";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPage_Branding_SelfServiceHeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtselfserviceHeader() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtselfserviceHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtselfserviceHeader";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblselfservicelogo() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblselfservicelogo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblselfservicelogo";
            @__ctrl.AssociatedControlID = "txtUploadLogo";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPage_Branding_SelfServiceLogo"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FileUpload __BuildControltxtUploadLogo() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.txtUploadLogo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtUploadLogo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnLogoFileName() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnLogoFileName = @__ctrl;
            @__ctrl.ID = "hdnLogoFileName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlPlaceHolder1() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.PlaceHolder1 = @__ctrl;
            @__ctrl.ID = "PlaceHolder1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllogoPreview() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.logoPreview = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "logoPreview";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width:100%;padding:5px;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            System.Web.UI.WebControls.HiddenField __ctrl1275;
            __ctrl1275 = this.__BuildControlhdnLogoFileName();
            __parser.AddParsedSubObject(__ctrl1275);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            System.Web.UI.WebControls.PlaceHolder __ctrl1276;
            __ctrl1276 = this.__BuildControlPlaceHolder1();
            __parser.AddParsedSubObject(__ctrl1276);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblSelfServiceStyleOptions() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSelfServiceStyleOptions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSelfServiceStyleOptions";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "SelfServiceStyleOptionsText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel49() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label49 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label49";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "BodyText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel50() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label50 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label50";
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "BackgroundColorText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtBodyBackgroundColor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtBodyBackgroundColor = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBodyBackgroundColor";
            @__ctrl.CssClass = "brandingTextBox";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "HexValueText"), System.Globalization.CultureInfo.CurrentCulture));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel52() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label52 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label52";
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "ForeColorText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtBodyForeColor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtBodyForeColor = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBodyForeColor";
            @__ctrl.CssClass = "brandingTextBox";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "HexValueText"), System.Globalization.CultureInfo.CurrentCulture));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel57() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label57 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label57";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "LogoPanelText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel58() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label58 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label58";
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "BackgroundColorText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLogoPanelBackgroundColor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLogoPanelBackgroundColor = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLogoPanelBackgroundColor";
            @__ctrl.CssClass = "brandingTextBox";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "HexValueText"), System.Globalization.CultureInfo.CurrentCulture));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel59() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label59 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label59";
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "ForeColorText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLogoPanelForeColor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLogoPanelForeColor = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLogoPanelForeColor";
            @__ctrl.CssClass = "brandingTextBox";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "HexValueText"), System.Globalization.CultureInfo.CurrentCulture));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel53() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label53 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label53";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "MainPanelText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel55() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label55 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label55";
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "BackgroundColorText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtMainPanelBackgroundColor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMainPanelBackgroundColor = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMainPanelBackgroundColor";
            @__ctrl.CssClass = "brandingTextBox";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "HexValueText"), System.Globalization.CultureInfo.CurrentCulture));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel51() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label51 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label51";
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "ForeColorText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtMainPanelForeColor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMainPanelForeColor = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMainPanelForeColor";
            @__ctrl.CssClass = "brandingTextBox";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "HexValueText"), System.Globalization.CultureInfo.CurrentCulture));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1289() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "WizardPanelText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1290() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "BackgroundColorText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWizardPanelBackgroundColor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWizardPanelBackgroundColor = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtWizardPanelBackgroundColor";
            @__ctrl.CssClass = "brandingTextBox";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "HexValueText"), System.Globalization.CultureInfo.CurrentCulture));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel56() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label56 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label56";
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "ForeColorText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWizardPanelForeColor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWizardPanelForeColor = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtWizardPanelForeColor";
            @__ctrl.CssClass = "brandingTextBox";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "HexValueText"), System.Globalization.CultureInfo.CurrentCulture));
            return @__ctrl;
        }
    }
}
