#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// administration__selfservice_aspx 的源代码对象
    /// </summary>
    public partial class administration__selfservice_aspx : global::Administration_templates_selfservice, System.Web.IHttpHandler {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlSelfServiceQuestion1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            
            #line 278 ""
            @__ctrl = this.ddlSelfServiceQuestion1 = new System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            
            #line 278 ""
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 278 ""
            ((System.Web.UI.Control)(@__ctrl)).ID = "ddlSelfServiceQuestion1";
            
            #line default
            #line hidden
            
            #line 278 ""
            @__ctrl.CssClass = "SelfServiceChecklistDDL";
            
            #line default
            #line hidden
            
            #line 278 ""
            @__ctrl.AutoPostBack = false;
            
            #line default
            #line hidden
            
            #line 278 ""
            this.__BuildControl__control53(@__ctrl.Items);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control52() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 276 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 277 ""
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 277 ""
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 278 ""
            System.Web.UI.WebControls.DropDownList __ctrl1;
            
            #line default
            #line hidden
            
            #line 278 ""
            __ctrl1 = this.__BuildControlddlSelfServiceQuestion1();
            
            #line default
            #line hidden
            
            #line 278 ""
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 279 ""
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private void __BuildControl__control48(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 259 ""
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            
            #line default
            #line hidden
            
            #line 259 ""
            __ctrl1 = this.__BuildControl__control49();
            
            #line default
            #line hidden
            
            #line 259 ""
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 269 ""
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            
            #line default
            #line hidden
            
            #line 269 ""
            __ctrl2 = this.__BuildControl__control50();
            
            #line default
            #line hidden
            
            #line 269 ""
            @__ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            
            #line 273 ""
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            
            #line default
            #line hidden
            
            #line 273 ""
            __ctrl3 = this.__BuildControl__control51();
            
            #line default
            #line hidden
            
            #line 273 ""
            @__ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            
            #line 275 ""
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            
            #line default
            #line hidden
            
            #line 275 ""
            __ctrl4 = this.__BuildControl__control52();
            
            #line default
            #line hidden
            
            #line 275 ""
            @__ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlselfServiceChecklistrow1() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 258 ""
            @__ctrl = this.selfServiceChecklistrow1 = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 258 ""
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 258 ""
            @__ctrl.Attributes.Add("class", "hdnSelfServiceChecklistRow");
            
            #line default
            #line hidden
            
            #line 258 ""
            @__ctrl.ID = "selfServiceChecklistrow1";
            
            #line default
            #line hidden
            
            #line 258 ""
            this.__BuildControl__control48(@__ctrl.Cells);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control59() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 284 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 285 ""
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 285 ""
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("2"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.Button __BuildControlButton4() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            #line 287 ""
            @__ctrl = this.Button4 = new System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 287 ""
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 287 ""
            @__ctrl.CssClass = "removeSelfServiceChecklistRow";
            
            #line default
            #line hidden
            
            #line 287 ""
            ((System.Web.UI.Control)(@__ctrl)).ID = "Button4";
            
            #line default
            #line hidden
            
            #line 287 ""
            @__ctrl.Text = " - ";
            
            #line default
            #line hidden
            
            #line 287 ""
            @__ctrl.OnClientClick = "return removeSelfServiceChecklistRow(2);";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control60() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 286 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 287 ""
            System.Web.UI.WebControls.Button __ctrl1;
            
            #line default
            #line hidden
            
            #line 287 ""
            __ctrl1 = this.__BuildControlButton4();
            
            #line default
            #line hidden
            
            #line 287 ""
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 287 ""
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSelfServiceChecklistQuestion2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 291 ""
            @__ctrl = this.txtSelfServiceChecklistQuestion2 = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 291 ""
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 291 ""
            ((System.Web.UI.Control)(@__ctrl)).ID = "txtSelfServiceChecklistQuestion2";
            
            #line default
            #line hidden
            
            #line 291 ""
            @__ctrl.CssClass = "SelfServiceChecklistTextbox";
            
            #line default
            #line hidden
            
            #line 291 ""
            @__ctrl.MaxLength = 1000;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control61() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 290 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 291 ""
            System.Web.UI.WebControls.TextBox __ctrl1;
            
            #line default
            #line hidden
            
            #line 291 ""
            __ctrl1 = this.__BuildControltxtSelfServiceChecklistQuestion2();
            
            #line default
            #line hidden
            
            #line 291 ""
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 291 ""
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.ListItem __BuildControl__control64() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 297 ""
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 297 ""
            @__ctrl.Value = "none";
            
            #line default
            #line hidden
            
            #line 297 ""
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.ListItem __BuildControl__control65() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 298 ""
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 298 ""
            @__ctrl.Value = "radio";
            
            #line default
            #line hidden
            
            #line 298 ""
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_YesNo"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.ListItem __BuildControl__control66() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 299 ""
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 299 ""
            @__ctrl.Value = "textbox";
            
            #line default
            #line hidden
            
            #line 299 ""
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_Textbox"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.ListItem __BuildControl__control67() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 300 ""
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 300 ""
            @__ctrl.Value = "checkbox";
            
            #line default
            #line hidden
            
            #line 300 ""
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_Checkbox"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private void __BuildControl__control63(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            
            #line 297 ""
            System.Web.UI.WebControls.ListItem __ctrl1;
            
            #line default
            #line hidden
            
            #line 297 ""
            __ctrl1 = this.__BuildControl__control64();
            
            #line default
            #line hidden
            
            #line 297 ""
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 298 ""
            System.Web.UI.WebControls.ListItem __ctrl2;
            
            #line default
            #line hidden
            
            #line 298 ""
            __ctrl2 = this.__BuildControl__control65();
            
            #line default
            #line hidden
            
            #line 298 ""
            @__ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            
            #line 299 ""
            System.Web.UI.WebControls.ListItem __ctrl3;
            
            #line default
            #line hidden
            
            #line 299 ""
            __ctrl3 = this.__BuildControl__control66();
            
            #line default
            #line hidden
            
            #line 299 ""
            @__ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            
            #line 300 ""
            System.Web.UI.WebControls.ListItem __ctrl4;
            
            #line default
            #line hidden
            
            #line 300 ""
            __ctrl4 = this.__BuildControl__control67();
            
            #line default
            #line hidden
            
            #line 300 ""
            @__ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlSelfServiceQuestion2() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            
            #line 295 ""
            @__ctrl = this.ddlSelfServiceQuestion2 = new System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            
            #line 295 ""
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 295 ""
            ((System.Web.UI.Control)(@__ctrl)).ID = "ddlSelfServiceQuestion2";
            
            #line default
            #line hidden
            
            #line 295 ""
            @__ctrl.CssClass = "SelfServiceChecklistDDL";
            
            #line default
            #line hidden
            
            #line 295 ""
            @__ctrl.AutoPostBack = false;
            
            #line default
            #line hidden
            
            #line 295 ""
            this.__BuildControl__control63(@__ctrl.Items);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control62() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 293 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 294 ""
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 294 ""
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 295 ""
            System.Web.UI.WebControls.DropDownList __ctrl1;
            
            #line default
            #line hidden
            
            #line 295 ""
            __ctrl1 = this.__BuildControlddlSelfServiceQuestion2();
            
            #line default
            #line hidden
            
            #line 295 ""
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 301 ""
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private void __BuildControl__control58(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 283 ""
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            
            #line default
            #line hidden
            
            #line 283 ""
            __ctrl1 = this.__BuildControl__control59();
            
            #line default
            #line hidden
            
            #line 283 ""
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 293 ""
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            
            #line default
            #line hidden
            
            #line 293 ""
            __ctrl2 = this.__BuildControl__control60();
            
            #line default
            #line hidden
            
            #line 293 ""
            @__ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            
            #line 297 ""
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            
            #line default
            #line hidden
            
            #line 297 ""
            __ctrl3 = this.__BuildControl__control61();
            
            #line default
            #line hidden
            
            #line 297 ""
            @__ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            
            #line 299 ""
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            
            #line default
            #line hidden
            
            #line 299 ""
            __ctrl4 = this.__BuildControl__control62();
            
            #line default
            #line hidden
            
            #line 299 ""
            @__ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlselfServiceChecklistrow2() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 282 ""
            @__ctrl = this.selfServiceChecklistrow2 = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 282 ""
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 282 ""
            @__ctrl.Attributes.Add("class", "hdnSelfServiceChecklistRow");
            
            #line default
            #line hidden
            
            #line 282 ""
            @__ctrl.ID = "selfServiceChecklistrow2";
            
            #line default
            #line hidden
            
            #line 282 ""
            this.__BuildControl__control58(@__ctrl.Cells);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control69() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 307 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 308 ""
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 308 ""
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("3"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.Button __BuildControlButton5() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            #line 310 ""
            @__ctrl = this.Button5 = new System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 310 ""
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 310 ""
            @__ctrl.CssClass = "removeSelfServiceChecklistRow";
            
            #line default
            #line hidden
            
            #line 310 ""
            ((System.Web.UI.Control)(@__ctrl)).ID = "Button5";
            
            #line default
            #line hidden
            
            #line 310 ""
            @__ctrl.Text = " - ";
            
            #line default
            #line hidden
            
            #line 310 ""
            @__ctrl.OnClientClick = "return removeSelfServiceChecklistRow(3);";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control70() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 309 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 310 ""
            System.Web.UI.WebControls.Button __ctrl1;
            
            #line default
            #line hidden
            
            #line 310 ""
            __ctrl1 = this.__BuildControlButton5();
            
            #line default
            #line hidden
            
            #line 310 ""
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 310 ""
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSelfServiceChecklistQuestion3() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 314 ""
            @__ctrl = this.txtSelfServiceChecklistQuestion3 = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 314 ""
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 314 ""
            ((System.Web.UI.Control)(@__ctrl)).ID = "txtSelfServiceChecklistQuestion3";
            
            #line default
            #line hidden
            
            #line 314 ""
            @__ctrl.CssClass = "SelfServiceChecklistTextbox";
            
            #line default
            #line hidden
            
            #line 314 ""
            @__ctrl.MaxLength = 1000;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control71() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 313 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 314 ""
            System.Web.UI.WebControls.TextBox __ctrl1;
            
            #line default
            #line hidden
            
            #line 314 ""
            __ctrl1 = this.__BuildControltxtSelfServiceChecklistQuestion3();
            
            #line default
            #line hidden
            
            #line 314 ""
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 314 ""
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.ListItem __BuildControl__control74() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 320 ""
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 320 ""
            @__ctrl.Value = "none";
            
            #line default
            #line hidden
            
            #line 320 ""
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.ListItem __BuildControl__control75() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 321 ""
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 321 ""
            @__ctrl.Value = "radio";
            
            #line default
            #line hidden
            
            #line 321 ""
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_YesNo"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.ListItem __BuildControl__control76() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 322 ""
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 322 ""
            @__ctrl.Value = "textbox";
            
            #line default
            #line hidden
            
            #line 322 ""
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_Textbox"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.ListItem __BuildControl__control77() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 323 ""
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 323 ""
            @__ctrl.Value = "checkbox";
            
            #line default
            #line hidden
            
            #line 323 ""
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_Checkbox"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private void __BuildControl__control73(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            
            #line 320 ""
            System.Web.UI.WebControls.ListItem __ctrl1;
            
            #line default
            #line hidden
            
            #line 320 ""
            __ctrl1 = this.__BuildControl__control74();
            
            #line default
            #line hidden
            
            #line 320 ""
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 321 ""
            System.Web.UI.WebControls.ListItem __ctrl2;
            
            #line default
            #line hidden
            
            #line 321 ""
            __ctrl2 = this.__BuildControl__control75();
            
            #line default
            #line hidden
            
            #line 321 ""
            @__ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            
            #line 322 ""
            System.Web.UI.WebControls.ListItem __ctrl3;
            
            #line default
            #line hidden
            
            #line 322 ""
            __ctrl3 = this.__BuildControl__control76();
            
            #line default
            #line hidden
            
            #line 322 ""
            @__ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            
            #line 323 ""
            System.Web.UI.WebControls.ListItem __ctrl4;
            
            #line default
            #line hidden
            
            #line 323 ""
            __ctrl4 = this.__BuildControl__control77();
            
            #line default
            #line hidden
            
            #line 323 ""
            @__ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlSelfServiceQuestion3() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            
            #line 318 ""
            @__ctrl = this.ddlSelfServiceQuestion3 = new System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            
            #line 318 ""
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 318 ""
            ((System.Web.UI.Control)(@__ctrl)).ID = "ddlSelfServiceQuestion3";
            
            #line default
            #line hidden
            
            #line 318 ""
            @__ctrl.CssClass = "SelfServiceChecklistDDL";
            
            #line default
            #line hidden
            
            #line 318 ""
            @__ctrl.AutoPostBack = false;
            
            #line default
            #line hidden
            
            #line 318 ""
            this.__BuildControl__control73(@__ctrl.Items);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control72() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 316 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 317 ""
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 317 ""
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 318 ""
            System.Web.UI.WebControls.DropDownList __ctrl1;
            
            #line default
            #line hidden
            
            #line 318 ""
            __ctrl1 = this.__BuildControlddlSelfServiceQuestion3();
            
            #line default
            #line hidden
            
            #line 318 ""
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 324 ""
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private void __BuildControl__control68(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 306 ""
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            
            #line default
            #line hidden
            
            #line 306 ""
            __ctrl1 = this.__BuildControl__control69();
            
            #line default
            #line hidden
            
            #line 306 ""
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 316 ""
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            
            #line default
            #line hidden
            
            #line 316 ""
            __ctrl2 = this.__BuildControl__control70();
            
            #line default
            #line hidden
            
            #line 316 ""
            @__ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            
            #line 320 ""
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            
            #line default
            #line hidden
            
            #line 320 ""
            __ctrl3 = this.__BuildControl__control71();
            
            #line default
            #line hidden
            
            #line 320 ""
            @__ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            
            #line 322 ""
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            
            #line default
            #line hidden
            
            #line 322 ""
            __ctrl4 = this.__BuildControl__control72();
            
            #line default
            #line hidden
            
            #line 322 ""
            @__ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlselfServiceChecklistrow3() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 305 ""
            @__ctrl = this.selfServiceChecklistrow3 = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 305 ""
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 305 ""
            @__ctrl.Attributes.Add("class", "hdnSelfServiceChecklistRow");
            
            #line default
            #line hidden
            
            #line 305 ""
            @__ctrl.ID = "selfServiceChecklistrow3";
            
            #line default
            #line hidden
            
            #line 305 ""
            this.__BuildControl__control68(@__ctrl.Cells);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control79() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 330 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 331 ""
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 331 ""
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("4"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.Button __BuildControlButton6() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            #line 333 ""
            @__ctrl = this.Button6 = new System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 333 ""
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 333 ""
            @__ctrl.CssClass = "removeSelfServiceChecklistRow";
            
            #line default
            #line hidden
            
            #line 333 ""
            ((System.Web.UI.Control)(@__ctrl)).ID = "Button6";
            
            #line default
            #line hidden
            
            #line 333 ""
            @__ctrl.Text = " - ";
            
            #line default
            #line hidden
            
            #line 333 ""
            @__ctrl.OnClientClick = "return removeSelfServiceChecklistRow(4);";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control80() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 332 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 333 ""
            System.Web.UI.WebControls.Button __ctrl1;
            
            #line default
            #line hidden
            
            #line 333 ""
            __ctrl1 = this.__BuildControlButton6();
            
            #line default
            #line hidden
            
            #line 333 ""
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 333 ""
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSelfServiceChecklistQuestion4() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 337 ""
            @__ctrl = this.txtSelfServiceChecklistQuestion4 = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 337 ""
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 337 ""
            ((System.Web.UI.Control)(@__ctrl)).ID = "txtSelfServiceChecklistQuestion4";
            
            #line default
            #line hidden
            
            #line 337 ""
            @__ctrl.CssClass = "SelfServiceChecklistTextbox";
            
            #line default
            #line hidden
            
            #line 337 ""
            @__ctrl.MaxLength = 1000;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control81() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 336 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 337 ""
            System.Web.UI.WebControls.TextBox __ctrl1;
            
            #line default
            #line hidden
            
            #line 337 ""
            __ctrl1 = this.__BuildControltxtSelfServiceChecklistQuestion4();
            
            #line default
            #line hidden
            
            #line 337 ""
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 337 ""
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.ListItem __BuildControl__control84() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 343 ""
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 343 ""
            @__ctrl.Value = "none";
            
            #line default
            #line hidden
            
            #line 343 ""
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.ListItem __BuildControl__control85() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 344 ""
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 344 ""
            @__ctrl.Value = "radio";
            
            #line default
            #line hidden
            
            #line 344 ""
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_YesNo"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.ListItem __BuildControl__control86() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 345 ""
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 345 ""
            @__ctrl.Value = "textbox";
            
            #line default
            #line hidden
            
            #line 345 ""
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_Textbox"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.ListItem __BuildControl__control87() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 346 ""
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 346 ""
            @__ctrl.Value = "checkbox";
            
            #line default
            #line hidden
            
            #line 346 ""
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_Checkbox"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private void __BuildControl__control83(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            
            #line 343 ""
            System.Web.UI.WebControls.ListItem __ctrl1;
            
            #line default
            #line hidden
            
            #line 343 ""
            __ctrl1 = this.__BuildControl__control84();
            
            #line default
            #line hidden
            
            #line 343 ""
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 344 ""
            System.Web.UI.WebControls.ListItem __ctrl2;
            
            #line default
            #line hidden
            
            #line 344 ""
            __ctrl2 = this.__BuildControl__control85();
            
            #line default
            #line hidden
            
            #line 344 ""
            @__ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            
            #line 345 ""
            System.Web.UI.WebControls.ListItem __ctrl3;
            
            #line default
            #line hidden
            
            #line 345 ""
            __ctrl3 = this.__BuildControl__control86();
            
            #line default
            #line hidden
            
            #line 345 ""
            @__ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            
            #line 346 ""
            System.Web.UI.WebControls.ListItem __ctrl4;
            
            #line default
            #line hidden
            
            #line 346 ""
            __ctrl4 = this.__BuildControl__control87();
            
            #line default
            #line hidden
            
            #line 346 ""
            @__ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlSelfServiceQuestion4() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            
            #line 341 ""
            @__ctrl = this.ddlSelfServiceQuestion4 = new System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            
            #line 341 ""
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 341 ""
            ((System.Web.UI.Control)(@__ctrl)).ID = "ddlSelfServiceQuestion4";
            
            #line default
            #line hidden
            
            #line 341 ""
            @__ctrl.CssClass = "SelfServiceChecklistDDL";
            
            #line default
            #line hidden
            
            #line 341 ""
            @__ctrl.AutoPostBack = false;
            
            #line default
            #line hidden
            
            #line 341 ""
            this.__BuildControl__control83(@__ctrl.Items);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control82() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 339 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 340 ""
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 340 ""
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 341 ""
            System.Web.UI.WebControls.DropDownList __ctrl1;
            
            #line default
            #line hidden
            
            #line 341 ""
            __ctrl1 = this.__BuildControlddlSelfServiceQuestion4();
            
            #line default
            #line hidden
            
            #line 341 ""
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 347 ""
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private void __BuildControl__control78(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 329 ""
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            
            #line default
            #line hidden
            
            #line 329 ""
            __ctrl1 = this.__BuildControl__control79();
            
            #line default
            #line hidden
            
            #line 329 ""
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 339 ""
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            
            #line default
            #line hidden
            
            #line 339 ""
            __ctrl2 = this.__BuildControl__control80();
            
            #line default
            #line hidden
            
            #line 339 ""
            @__ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            
            #line 343 ""
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            
            #line default
            #line hidden
            
            #line 343 ""
            __ctrl3 = this.__BuildControl__control81();
            
            #line default
            #line hidden
            
            #line 343 ""
            @__ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            
            #line 345 ""
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            
            #line default
            #line hidden
            
            #line 345 ""
            __ctrl4 = this.__BuildControl__control82();
            
            #line default
            #line hidden
            
            #line 345 ""
            @__ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlselfServiceChecklistrow4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 328 ""
            @__ctrl = this.selfServiceChecklistrow4 = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 328 ""
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 328 ""
            @__ctrl.Attributes.Add("class", "hdnSelfServiceChecklistRow");
            
            #line default
            #line hidden
            
            #line 328 ""
            @__ctrl.ID = "selfServiceChecklistrow4";
            
            #line default
            #line hidden
            
            #line 328 ""
            this.__BuildControl__control78(@__ctrl.Cells);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control89() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 353 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 354 ""
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 354 ""
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("5"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.Button __BuildControlButton7() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            #line 356 ""
            @__ctrl = this.Button7 = new System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 356 ""
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 356 ""
            @__ctrl.CssClass = "removeSelfServiceChecklistRow";
            
            #line default
            #line hidden
            
            #line 356 ""
            ((System.Web.UI.Control)(@__ctrl)).ID = "Button7";
            
            #line default
            #line hidden
            
            #line 356 ""
            @__ctrl.Text = " - ";
            
            #line default
            #line hidden
            
            #line 356 ""
            @__ctrl.OnClientClick = "return removeSelfServiceChecklistRow(5);";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control90() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 355 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 356 ""
            System.Web.UI.WebControls.Button __ctrl1;
            
            #line default
            #line hidden
            
            #line 356 ""
            __ctrl1 = this.__BuildControlButton7();
            
            #line default
            #line hidden
            
            #line 356 ""
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 356 ""
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSelfServiceChecklistQuestion5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 360 ""
            @__ctrl = this.txtSelfServiceChecklistQuestion5 = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 360 ""
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 360 ""
            ((System.Web.UI.Control)(@__ctrl)).ID = "txtSelfServiceChecklistQuestion5";
            
            #line default
            #line hidden
            
            #line 360 ""
            @__ctrl.CssClass = "SelfServiceChecklistTextbox";
            
            #line default
            #line hidden
            
            #line 360 ""
            @__ctrl.MaxLength = 1000;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control91() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 359 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 360 ""
            System.Web.UI.WebControls.TextBox __ctrl1;
            
            #line default
            #line hidden
            
            #line 360 ""
            __ctrl1 = this.__BuildControltxtSelfServiceChecklistQuestion5();
            
            #line default
            #line hidden
            
            #line 360 ""
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 360 ""
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.ListItem __BuildControl__control94() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 366 ""
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 366 ""
            @__ctrl.Value = "none";
            
            #line default
            #line hidden
            
            #line 366 ""
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.ListItem __BuildControl__control95() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 367 ""
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 367 ""
            @__ctrl.Value = "radio";
            
            #line default
            #line hidden
            
            #line 367 ""
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_YesNo"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.ListItem __BuildControl__control96() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 368 ""
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 368 ""
            @__ctrl.Value = "textbox";
            
            #line default
            #line hidden
            
            #line 368 ""
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_Textbox"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.ListItem __BuildControl__control97() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 369 ""
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 369 ""
            @__ctrl.Value = "checkbox";
            
            #line default
            #line hidden
            
            #line 369 ""
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_Checkbox"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private void __BuildControl__control93(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            
            #line 366 ""
            System.Web.UI.WebControls.ListItem __ctrl1;
            
            #line default
            #line hidden
            
            #line 366 ""
            __ctrl1 = this.__BuildControl__control94();
            
            #line default
            #line hidden
            
            #line 366 ""
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 367 ""
            System.Web.UI.WebControls.ListItem __ctrl2;
            
            #line default
            #line hidden
            
            #line 367 ""
            __ctrl2 = this.__BuildControl__control95();
            
            #line default
            #line hidden
            
            #line 367 ""
            @__ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            
            #line 368 ""
            System.Web.UI.WebControls.ListItem __ctrl3;
            
            #line default
            #line hidden
            
            #line 368 ""
            __ctrl3 = this.__BuildControl__control96();
            
            #line default
            #line hidden
            
            #line 368 ""
            @__ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            
            #line 369 ""
            System.Web.UI.WebControls.ListItem __ctrl4;
            
            #line default
            #line hidden
            
            #line 369 ""
            __ctrl4 = this.__BuildControl__control97();
            
            #line default
            #line hidden
            
            #line 369 ""
            @__ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlSelfServiceQuestion5() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            
            #line 364 ""
            @__ctrl = this.ddlSelfServiceQuestion5 = new System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            
            #line 364 ""
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 364 ""
            ((System.Web.UI.Control)(@__ctrl)).ID = "ddlSelfServiceQuestion5";
            
            #line default
            #line hidden
            
            #line 364 ""
            @__ctrl.CssClass = "SelfServiceChecklistDDL";
            
            #line default
            #line hidden
            
            #line 364 ""
            @__ctrl.AutoPostBack = false;
            
            #line default
            #line hidden
            
            #line 364 ""
            this.__BuildControl__control93(@__ctrl.Items);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control92() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 362 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 363 ""
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 363 ""
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 364 ""
            System.Web.UI.WebControls.DropDownList __ctrl1;
            
            #line default
            #line hidden
            
            #line 364 ""
            __ctrl1 = this.__BuildControlddlSelfServiceQuestion5();
            
            #line default
            #line hidden
            
            #line 364 ""
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 370 ""
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.WebPageCodeDomTreeGenerator", "17.0.0.0")]
        private void __BuildControl__control88(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 352 ""
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            
            #line default
            #line hidden
            
            #line 352 ""
            __ctrl1 = this.__BuildControl__control89();
            
            #line default
            #line hidden
            
            #line 352 ""
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 362 ""
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            
            #line default
            #line hidden
            
            #line 362 ""
            __ctrl2 = this.__BuildControl__control90();
            
            #line default
            #line hidden
            
            #line 362 ""
            @__ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            
            #line 366 ""
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            
            #line default
            #line hidden
            
            #line 366 ""
            __ctrl3 = this.__BuildControl__control91();
            
            #line default
            #line hidden
            
            #line 366 ""
            @__ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            
            #line 368 ""
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            
            #line default
            #line hidden
            
            #line 368 ""
            __ctrl4 = this.__BuildControl__control92();
            
            #line default
            #line hidden
            
            #line 368 ""
            @__ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
        }
    }
}

#pragma warning restore 1591
