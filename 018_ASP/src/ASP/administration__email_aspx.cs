/*
 * Builds and renders the control tree for an email configuration page, filling the named control
 * fields and wiring the event handlers of the Administration_email base class. FrameworkInitialize
 * attaches the shared string resource, then __BuildControlTree creates the head and the form. The
 * form holds a script manager, an update panel and a label. The panel's template lays out the
 * account choice, the IMAP, SMTP and sender fields, their validators, the save and clear buttons,
 * and the test controls. At render time __RenderForm1 writes the form's three children by position
 * and emits client script that finds the inputs by their runtime ClientID values. Static fields,
 * filled once by the first instance, carry the string resource and file dependencies for later
 * instances.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.Adapters;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.Caching;
    using System.Drawing;
    using System.Xml.XPath;
    using AjaxControlToolkit;
    
    
    /// <summary>
    /// Inherits the control fields and the handler methods (btnSaveEmailSettings_Click,
    /// btnTestImap_Click and the rest) from Administration_email, and assigns and wires them while
    /// building the tree. Implementing IHttpHandler lets the runtime pass a request straight to
    /// ProcessRequest.
    /// </summary>
    public class administration__email_aspx : global::Administration_email, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance in the application domain. The constructor reads the resource
        /// and builds the dependency list only while this is false, so later instances reuse the
        /// two statics below instead of rebuilding them.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the result of ReadStringResource. FrameworkInitialize passes it to
        /// SetStringResourcePointer before the tree is built, because the head literal and
        /// __RenderForm1 both read slices of it by offset and length.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the two source paths set in the constructor. FrameworkInitialize adds it
        /// to each instance, so the page's dependency set always names both the markup file and its
        /// code file.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path on every instance, then fills the shared statics only on the
        /// first pass. __initialized is raised last, after both the string resource and the
        /// dependency list have been assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public administration__email_aspx() {
            this.AppRelativeVirtualPath = "~/Administration/_email.aspx";
            if ((global::ASP.administration__email_aspx.__initialized == false)) {
                global::ASP.administration__email_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                // Exactly two slots: index 0 is the markup file and index 1 its code file. The
                // array length has to match the assignments that follow, or an index is left null
                // or out of range.
                dependencies = new string[2];
                dependencies[0] = "~/Administration/_email.aspx";
                dependencies[1] = "~/Administration/_email.aspx.cs";
                global::ASP.administration__email_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.administration__email_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Empty title element. It is the first child added to the head, so it renders ahead of the
        /// two stylesheet links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Stylesheet link with a relative href, so the browser resolves it against the page's own
        /// URL under the Administration folder. rel and type are set through IAttributeAccessor,
        /// which writes them as plain attributes on the element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "css/bootstrap.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Second stylesheet link, added after the first, so its rules come later in the cascade.
        /// It sets rel but not type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "css/font-awesome.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the head and stores it in Head1 for base-class code. Children are added in
        /// render order: title, the two links, then a literal cut from the shared string resource.
        /// That literal can only be created after SetStringResourcePointer has run, which
        /// FrameworkInitialize ensures by calling it before __BuildControlTree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl5 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The two numbers are the offset and length of a slice of the shared string resource.
            // They must stay in step with that resource, which __RenderForm1 also reads at other
            // offsets.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(70768, 401, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the script manager and stores it in ScriptManager1. It is added to the form
        /// before the update panel because partial rendering needs a ScriptManager that appears
        /// before any control using it. __RenderForm1 writes it as child 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header label for the account drop-down. It gets no ID and is not stored in a field, so
        /// base-class code can reach it only by walking the control tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "col-sm-4 control-label";
            @__ctrl.Text = "Choose Account";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder entry at index 0. No Value is set, so ListItem.Value falls back to the Text:
        /// an untouched list posts back ".." as SelectedValue, not an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control8() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "..";
            return @__ctrl;
        }
        
        /// <summary>
        /// Provider entry whose Value is a lower-case key separate from its display Text.
        /// SelectedValue returns that key, so any comparison in server or client code must use the
        /// Value string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AOL";
            @__ctrl.Value = "aol";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Gmail";
            @__ctrl.Value = "gmail";
            return @__ctrl;
        }
        
        /// <summary>
        /// The Value here differs from the display Text by more than case. Code that matches the
        /// selection has to use the Value, not the label the user sees.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Office 365";
            @__ctrl.Value = "outlook";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Yahoo";
            @__ctrl.Value = "yahoo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the drop-down's items in display order, which fixes the indexes: 0 is the
        /// placeholder and 1 to 4 are the providers in the order added. Anything keyed on
        /// SelectedIndex depends on this order, so inserting an item shifts every later index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Stores the drop-down in ddlChooseAccount before its items are filled. __RenderForm1
        /// writes this field's ClientID into the client script, so the field must be assigned by
        /// render time. AutoPostBack is left at its default of false, so changing the selection
        /// does not post back by itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlChooseAccount() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChooseAccount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlChooseAccount";
            @__ctrl.CssClass = "form-control-static";
            this.@__BuildControl__control7(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// AssociatedControlID makes this label render as an HTML label element whose for attribute
        /// points at txtEmailUsername's client id. Its text comes from the SMResources global
        /// resource in the current UI culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "col-sm-4 control-label");
            @__ctrl.AssociatedControlID = "txtEmailUsername";
            @__ctrl.Font.Bold = true;
            // If the lookup yields null, Convert.ToString returns an empty string, so the label
            // renders blank rather than failing.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Email_Username"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// MaxLength 100 reaches the browser only as a maxlength attribute. The server still
        /// receives whatever text is posted, so length limits enforced elsewhere cannot rely on
        /// this setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEmailUsername() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmailUsername = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtEmailUsername";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "form-control-static");
            @__ctrl.MaxLength = 100;
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as Label1, bound to the password box by AssociatedControlID and given its
        /// text by resource key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "col-sm-4 control-label");
            @__ctrl.AssociatedControlID = "txtEmailPassword";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Email_Password"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// In Password mode the TextBox does not write its Text back into the HTML. After any
        /// postback the box arrives empty in the browser, and a stored password is never shown on
        /// the page. The client script also clears it along with the other fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEmailPassword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmailPassword = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtEmailPassword";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "form-control-static");
            @__ctrl.MaxLength = 100;
            return @__ctrl;
        }
        
        /// <summary>
        /// Header for the IMAP server box. It has no AssociatedControlID, so it renders as a span,
        /// not as a label linked to the input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control13() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Incoming Mail Server (IMAP Only)";
            @__ctrl.CssClass = "col-sm-4 control-label";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// IMAP server box. Unlike the SMTP server box it has no required validator, so saving with
        /// it empty passes validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtImapServer() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtImapServer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtImapServer";
            @__ctrl.MaxLength = 100;
            @__ctrl.CssClass = "form-control-static";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control14() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Port";
            @__ctrl.CssClass = "col-sm-4 control-label";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// MaxLength 6 allows input such as "100000", which fits the length but exceeds the port
        /// range, so RangeValidator2 rejects it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtImapPort() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtImapPort = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtImapPort";
            @__ctrl.MaxLength = 6;
            @__ctrl.CssClass = "form-control-static";
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks txtImapPort as an integer from 0 to 65535 within group Email. RangeValidator
        /// skips empty input, so "" and "993" pass, while "65536", "-1" and "abc" fail and show the
        /// "*" text. Dynamic display takes up no space until the check fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RangeValidator @__BuildControlRangeValidator2() {
            System.Web.UI.WebControls.RangeValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            this.RangeValidator2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RangeValidator2";
            @__ctrl.ControlToValidate = "txtImapPort";
            @__ctrl.Text = "*";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.MaximumValue = "65535";
            @__ctrl.MinimumValue = "0";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "Email";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control15() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Use SSL";
            @__ctrl.CssClass = "col-sm-4 control-label";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// SSL check box for the incoming server. A browser posts nothing for an unchecked box, and
        /// the control reads that absence as Checked = false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbImapSSL() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbImapSSL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbImapSSL";
            @__ctrl.CssClass = "form-control-static";
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike Label1, Label2 and Label4, this label's text is fixed here, not looked up from
        /// SMResources, so it does not change with the culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "col-sm-4 control-label");
            @__ctrl.AssociatedControlID = "txtEmailServer";
            @__ctrl.Text = "Outgoing Email Server";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Outgoing server box. RequiredFieldValidator1 makes it mandatory for a save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEmailServer() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmailServer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtEmailServer";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "form-control-static");
            @__ctrl.MaxLength = 100;
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires txtEmailServer in group Email. The value is trimmed before comparison, so input
        /// of only spaces counts as empty and fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ControlToValidate = "txtEmailServer";
            @__ctrl.Text = "*";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ValidationGroup = "Email";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second "Port" label, this time linked to txtEmailPort through AssociatedControlID,
        /// unlike the IMAP port header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label6";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "col-sm-4 control-label");
            @__ctrl.AssociatedControlID = "txtEmailPort";
            @__ctrl.Text = "Port";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// MaxLength 8 permits values far beyond any port, so the numeric limit rests on
        /// RangeValidator1, not on the length.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEmailPort() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmailPort = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtEmailPort";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "form-control-static");
            @__ctrl.MaxLength = 8;
            return @__ctrl;
        }
        
        /// <summary>
        /// Covers the empty case that RangeValidator1 lets through. A save with a blank SMTP port
        /// therefore fails, while the same blank in the IMAP port passes because that box has no
        /// required check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator3() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator3";
            @__ctrl.ControlToValidate = "txtEmailPort";
            @__ctrl.Text = "*";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ValidationGroup = "Email";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same integer 0 to 65535 rule as RangeValidator2, applied to the SMTP port. "587" passes,
        /// while "99999999" fits the eight-character MaxLength and fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RangeValidator @__BuildControlRangeValidator1() {
            System.Web.UI.WebControls.RangeValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            this.RangeValidator1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RangeValidator1";
            @__ctrl.ControlToValidate = "txtEmailPort";
            @__ctrl.Text = "*";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.MaximumValue = "65535";
            @__ctrl.MinimumValue = "0";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "Email";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for cbUseSSL, with its text taken from SMResources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label5";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "col-sm-4 control-label");
            @__ctrl.AssociatedControlID = "cbUseSSL";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Email_UseSSL"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// SSL check box for the outgoing server. It has no validator, so its state never blocks a
        /// save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbUseSSL() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbUseSSL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbUseSSL";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "form-control-static");
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the sender address box, with its text taken from SMResources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "col-sm-4 control-label");
            @__ctrl.AssociatedControlID = "txtEmailSenderEmail";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Email_SenderEmail"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sender address box, checked on save by both RequiredFieldValidator2 and
        /// CustomValidator1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEmailSenderEmail() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmailSenderEmail = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtEmailSenderEmail";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "form-control-static");
            @__ctrl.MaxLength = 100;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fails a save when the sender address is empty or only spaces, showing "*" beside the
        /// box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator2() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator2";
            @__ctrl.ControlToValidate = "txtEmailSenderEmail";
            @__ctrl.Text = "*";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ValidationGroup = "Email";
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs the base class's txtEmailSender_ServerValidate during validation of group Email.
        /// ControlToValidate is set and ValidateEmptyText stays false, so the handler is skipped
        /// for empty text, which RequiredFieldValidator2 reports instead. No client function is
        /// set, so this check runs only on the server after a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlCustomValidator1() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            this.CustomValidator1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CustomValidator1";
            @__ctrl.ControlToValidate = "txtEmailSenderEmail";
            @__ctrl.Text = "*";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ValidationGroup = "Email";
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.txtEmailSenderEmail_ServerValidate);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validation of group Email runs before btnSaveEmailSettings_Click, and Page.IsValid
        /// reflects all six validators in that group: three required, two range and one custom. The
        /// click is also registered as an async trigger of upEmailTab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSaveEmailSettings() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSaveEmailSettings = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSaveEmailSettings";
            @__ctrl.CausesValidation = true;
            @__ctrl.CssClass = "btn btn-default pull-right";
            @__ctrl.ValidationGroup = "Email";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ManageSitesSaveChangesBtn"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnSaveEmailSettings_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// CausesValidation is false, so a clear goes through even when the fields are empty or
        /// invalid. The browser asks for confirmation first through ConfirmButtonExtender1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnClearEmailSettings() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClearEmailSettings = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClearEmailSettings";
            @__ctrl.CausesValidation = false;
            @__ctrl.CssClass = "btn btn-danger";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Email_ClearEmailSettings"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnClearEmailSettings_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a browser confirm prompt, with text from SMResources, to the control whose ID
        /// is btnClearEmailSettings. If the user cancels, no postback happens and
        /// btnClearEmailSettings_Click does not run. TargetControlID must match that button's ID
        /// within the same naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ConfirmButtonExtender @__BuildControlConfirmButtonExtender1() {
            AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ConfirmButtonExtender();
            this.ConfirmButtonExtender1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "ConfirmButtonExtender1";
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "btnClearEmailSettings";
            @__ctrl.ConfirmText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Email_ConfirmClearEmailSettings"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Recipient box for the test email. It has no validator, so any text, including none,
        /// reaches btnSendTestEmail_OnClick.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtTestEmailAddress() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTestEmailAddress = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTestEmailAddress";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "your_email@domain.com");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "form-control");
            @__ctrl.MaxLength = 100;
            return @__ctrl;
        }
        
        /// <summary>
        /// No ValidationGroup is set, so the default CausesValidation validates only the default
        /// group. None of this page's validators are in that group, so the Email fields are not
        /// checked before btnSendTestEmail_OnClick runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSendTestEmail() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSendTestEmail = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSendTestEmail";
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SendTestEmailText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnSendTestEmail_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the outcome of the test email. The inline display:block style puts it on its own
        /// line below the input group, and the client showLoading function resets its text and
        /// classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTestEmailResponse() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTestEmailResponse = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTestEmailResponse";
            @__ctrl.Font.Bold = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:block;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Like the test email button, this validates no Email-group fields before
        /// btnTestImap_Click. The client script binds a click handler to its ClientID that empties
        /// #testconnection and adds a loading class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnTestImap() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnTestImap = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnTestImap";
            @__ctrl.Text = "Test Incoming Server";
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Click += new System.EventHandler(this.btnTestImap_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal for the incoming server test result. It receives no skin and renders only its
        /// Text, without a wrapping element of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControllitImapResult() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litImapResult = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litImapResult";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upEmailTab. The update panel calls this through
        /// CompiledTemplateBuilder when it creates its content, passing the container as the
        /// parent. Static HTML literals alternate with the built controls, so the order of
        /// AddParsedSubObject calls is the render order. Every control field read by __RenderForm1
        /// is assigned here, so the template must already exist when the form renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the left column and the horizontal form. The matching closing tags come in the
            // literal written after the confirm extender.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"col-lg-6\">\r\n        <div class=\"form-horizontal\">\r\n\r\n   " +
                        "         <div class=\"form-group\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"col-sm-8\">\r\n                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControlddlChooseAccount();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n\r\n          <div class=\"form-gro" +
                        "up\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div class=\"col-sm-8\">\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltxtEmailUsername();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n          </div>\r\n\r\n          <div class=\"form-gro" +
                        "up\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div class=\"col-sm-8\">\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl14 = this.@__BuildControltxtEmailPassword();
            @__parser.AddParsedSubObject(@__ctrl14);
            // A horizontal rule separates the account credentials from the incoming server group.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n          </div>\r\n\r\n            <hr />\r\n\r\n         " +
                        "   <div class=\"form-group\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl17 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"col-sm-8\">\r\n                    "));
            System.Web.UI.WebControls.TextBox @__ctrl20 = this.@__BuildControltxtImapServer();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>      \r\n            </div>\r\n            <div class"+
                        "=\"form-group\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl23 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"col-sm-8\">\r\n                    "));
            System.Web.UI.WebControls.TextBox @__ctrl26 = this.@__BuildControltxtImapPort();
            @__parser.AddParsedSubObject(@__ctrl26);
            // The range validator sits inside the same col-sm-8 div, right after the port box, so
            // its "*" appears next to the input.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RangeValidator @__ctrl29 = this.@__BuildControlRangeValidator2();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n            <div class"+
                        "=\"form-group\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl32 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl32);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"col-sm-8\">\r\n                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl35 = this.@__BuildControlcbImapSSL();
            @__parser.AddParsedSubObject(@__ctrl35);
            // Another rule separates the incoming server group from the outgoing server settings.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n\r\n            <hr />\r\n\r\n   " +
                        "       <div class=\"form-group\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl38 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl38);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div class=\"col-sm-8\">\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl41 = this.@__BuildControltxtEmailServer();
            @__parser.AddParsedSubObject(@__ctrl41);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl44 = this.@__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl44);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n          </div>\r\n\r\n            <div class=\"form-g" +
                        "roup\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl47 = this.@__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl47);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"col-sm-8\">\r\n                    "));
            System.Web.UI.WebControls.TextBox @__ctrl50 = this.@__BuildControltxtEmailPort();
            @__parser.AddParsedSubObject(@__ctrl50);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            // The two port checks never fail together: an empty port fails only the required
            // check, and text such as "abc" fails only the range check.
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl53 = this.@__BuildControlRequiredFieldValidator3();
            @__parser.AddParsedSubObject(@__ctrl53);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RangeValidator @__ctrl56 = this.@__BuildControlRangeValidator1();
            @__parser.AddParsedSubObject(@__ctrl56);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n\r\n          <div cl" +
                        "ass=\"form-group\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl59 = this.@__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl59);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div class=\"col-sm-8\">\r\n                "));
            System.Web.UI.WebControls.CheckBox @__ctrl62 = this.@__BuildControlcbUseSSL();
            @__parser.AddParsedSubObject(@__ctrl62);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n          </div>\r\n\r\n          <div class=" +
                        "\"form-group\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl65 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl65);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div class=\"col-sm-8\">\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl68 = this.@__BuildControltxtEmailSenderEmail();
            @__parser.AddParsedSubObject(@__ctrl68);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl71 = this.@__BuildControlRequiredFieldValidator2();
            @__parser.AddParsedSubObject(@__ctrl71);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.CustomValidator @__ctrl74 = this.@__BuildControlCustomValidator1();
            @__parser.AddParsedSubObject(@__ctrl74);
            // The save button takes the narrow left cell and the clear button with its extender
            // takes the wide right cell of the same form group.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n          </div>\r\n\r\n          <div class=" +
                        "\"form-group\">\r\n            <div class=\"col-sm-4\">\r\n                "));
            System.Web.UI.WebControls.Button @__ctrl77 = this.@__BuildControlbtnSaveEmailSettings();
            @__parser.AddParsedSubObject(@__ctrl77);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            <div class=\"col-sm-8\">\r\n          "+
                        "      "));
            System.Web.UI.WebControls.Button @__ctrl80 = this.@__BuildControlbtnClearEmailSettings();
            @__parser.AddParsedSubObject(@__ctrl80);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            AjaxControlToolkit.ConfirmButtonExtender @__ctrl83 = this.@__BuildControlConfirmButtonExtender1();
            @__parser.AddParsedSubObject(@__ctrl83);
            // Closes the settings column and opens the right-hand column, which holds the test
            // email and incoming server test controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n          </div>\r\n\r\n        </div>\r\n    </d" +
                        "iv>\r\n    <div class=\"col-lg-6\">\r\n\r\n        <div class=\"col-lg-6\">\r\n            <" +
                        "div class=\"input-group\">\r\n              "));
            System.Web.UI.WebControls.TextBox @__ctrl86 = this.@__BuildControltxtTestEmailAddress();
            @__parser.AddParsedSubObject(@__ctrl86);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n              <span class=\"input-group-btn\">\r\n                "));
            System.Web.UI.WebControls.Button @__ctrl89 = this.@__BuildControlbtnSendTestEmail();
            @__parser.AddParsedSubObject(@__ctrl89);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n              </span>\r\n            </div>\r\n\r\n         " +
                        "   "));
            System.Web.UI.WebControls.Label @__ctrl92 = this.@__BuildControllblTestEmailResponse();
            @__parser.AddParsedSubObject(@__ctrl92);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            <br />\r\n            <br />\r\n\r\n            <div cl" +
                        "ass=\"form-group\">\r\n                "));
            System.Web.UI.WebControls.Button @__ctrl95 = this.@__BuildControlbtnTestImap();
            @__parser.AddParsedSubObject(@__ctrl95);
            // litImapResult is placed inside the div with id testconnection, which the client
            // script empties and marks as loading when btnTestImap is clicked.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                <br />\r\n   " +
                        "             <div id=\"testconnection\">\r\n                "));
            System.Web.UI.WebControls.Literal @__ctrl98 = this.@__BuildControllitImapResult();
            @__parser.AddParsedSubObject(@__ctrl98);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n            </div>\r\n            \r\n        </div>\r\n\r\n    </" +
                        "div>\r\n    "));
        }
        
        /// <summary>
        /// The ControlID is looked up by ID from the panel, so renaming btnClearEmailSettings means
        /// changing this string as well.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.AsyncPostBackTrigger @__BuildControl__control17() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnClearEmailSettings";
            @__ctrl.EventName = "Click";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.AsyncPostBackTrigger @__BuildControl__control18() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnSaveEmailSettings";
            @__ctrl.EventName = "Click";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds both triggers to the panel, so clicks on the clear and save buttons are sent as
        /// async postbacks that refresh upEmailTab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.AsyncPostBackTrigger @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.AsyncPostBackTrigger @__ctrl2 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// With UpdateMode Conditional, the panel's content is refreshed only on async postbacks
        /// from its triggers or, since ChildrenAsTriggers keeps its default of true, from controls
        /// inside it. The panel creates its template content itself, so the fields set in
        /// __BuildControl__control5 are assigned only once that happens.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlupEmailTab() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEmailTab = @__ctrl;
            System.Web.UI.CompiledTemplateBuilder @__tb = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control5);
            @__ctrl.ContentTemplate = @__tb;
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upEmailTab";
            this.@__BuildControl__control16(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label with its text from SMResources. It sits outside the update panel, so async
        /// postbacks that refresh upEmailTab do not re-render it. It is the form's child 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control19() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Email_EmailSettingsSaved"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the form in Form1 and adds exactly three children in a fixed order: script
        /// manager, update panel, message label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.UpdatePanel @__ctrl2 = this.@__BuildControlupEmailTab();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Replaces the form's default child rendering with __RenderForm1, which reaches
            // children by index. The three AddParsedSubObject calls above fix those indexes at 0,
            // 1 and 2, so reordering or inserting a child changes what each index renders.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderForm1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form body around its three children, then a script block that mixes fixed
        /// text, slices of the shared string resource and the runtime ClientID of each input.
        /// </summary>
        private void __RenderForm1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n    ");
            // Child 0 is ScriptManager1, written before the page heading so its script references
            // come first in the form.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n      \r\n    <h3 class=\"pagetitlefix\">Email Configuration</h3>\r\n\r\n    <br />\r\n\r\n    " +
                    "");
            parameterContainer.Controls[1].RenderControl(__w);
            // Each WriteUTF8ResourceString call writes the slice at the given offset and length of
            // the resource set in FrameworkInitialize. The three slices here follow one another,
            // so each offset plus its length equals the next offset.
            this.WriteUTF8ResourceString(__w, 71169, 408, true);
            parameterContainer.Controls[2].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 71577, 450, true);
            // ClientID is read at render time, so the jQuery selectors match the ids the browser
            // receives even when the controls sit inside naming containers.
            __w.Write(this.btnTestImap.ClientID);
            __w.Write("\').on(\'click\', function (e) {\r\n                $(\'#testconnection\').html(\'\');\r\n       " +
                        "         $(\'#testconnection\').addClass(\'loading\');\r\n            });\r\n\r\n         " +
                        "   $(\'#");
            __w.Write(this.ddlChooseAccount.ClientID);
            this.WriteUTF8ResourceString(__w, 72027, 283, true);
            // This run empties every settings input and unchecks both SSL boxes. Each field is
            // addressed through its ClientID, so adding a field to the form also needs a matching
            // line here.
            __w.Write(this.txtEmailUsername.ClientID);
            __w.Write("\').val(\'\');\r\n            $(\'#");
            __w.Write(this.txtEmailPassword.ClientID);
            __w.Write("\').val(\'\');\r\n            $(\'#");
            __w.Write(this.txtImapServer.ClientID);
            __w.Write("\').val(\'\');\r\n            $(\'#");
            __w.Write(this.txtImapPort.ClientID);
            __w.Write("\').val(\'\');\r\n            $(\'#");
            __w.Write(this.cbImapSSL.ClientID);
            __w.Write("\').prop(\'checked\', false);\r\n            $(\'#");
            __w.Write(this.txtEmailServer.ClientID);
            __w.Write("\').val(\'\');\r\n            $(\'#");
            __w.Write(this.txtEmailPort.ClientID);
            __w.Write("\').val(\'\');\r\n            $(\'#");
            __w.Write(this.cbUseSSL.ClientID);
            __w.Write("\').prop(\'checked\', false);\r\n            $(\'#");
            __w.Write(this.txtEmailSenderEmail.ClientID);
            this.WriteUTF8ResourceString(__w, 72310, 2007, true);
            __w.Write(this.txtEmailUsername.ClientID);
            __w.Write("\').val(\'\');\r\n            $(\'#");
            __w.Write(this.txtEmailPassword.ClientID);
            __w.Write("\').val(\'\');\r\n            $(\'#");
            __w.Write(this.txtImapServer.ClientID);
            // This run fills the server, port and SSL fields from _imapserver, _imapport, _ssl,
            // _smtpserver, _smtpport and _requiresauthentication, while user name, password and
            // sender address are set to empty. Those JavaScript names must be in scope in this
            // script when it runs.
            __w.Write("\').val(_imapserver);\r\n            $(\'#");
            __w.Write(this.txtImapPort.ClientID);
            __w.Write("\').val(_imapport);\r\n            $(\'#");
            __w.Write(this.cbImapSSL.ClientID);
            __w.Write("\').prop(\'checked\', _ssl);\r\n            $(\'#");
            __w.Write(this.txtEmailServer.ClientID);
            __w.Write("\').val(_smtpserver);\r\n            $(\'#");
            __w.Write(this.txtEmailPort.ClientID);
            __w.Write("\').val(_smtpport);\r\n            $(\'#");
            __w.Write(this.cbUseSSL.ClientID);
            __w.Write("\').prop(\'checked\', _requiresauthentication);\r\n            $(\'#");
            __w.Write(this.txtEmailSenderEmail.ClientID);
            __w.Write("\').val(\'\');\r\n        }\r\n\r\n        function showModalEmailSettingsSaved() {\r\n      " +
                    "      $(\'#modalEmailSettingsSaved\').modal(\'show\');\r\n        }\r\n\r\n        function" +
                    " showLoading() {\r\n            $(\'#");
            // showLoading clears the response label's text and classes, then adds a loading class.
            // It returns true, which does not cancel an event when used as a handler's result.
            __w.Write(this.lblTestEmailResponse.ClientID);
            __w.Write("\').text(\'\');\r\n            $(\'#");
            __w.Write(this.lblTestEmailResponse.ClientID);
            __w.Write("\').removeAttr(\'class\');\r\n            $(\'#");
            __w.Write(this.lblTestEmailResponse.ClientID);
            __w.Write("\').addClass(\'loading\');\r\n            return true;\r\n        }\r\n\r\n        function show" +
                    "Loading2() {\r\n\r\n            $(\'#");
            // showLoading2 follows the same steps for the incoming server result, and also removes
            // the alert class before adding the loading class.
            __w.Write(this.litImapResult.ClientID);
            __w.Write("\').removeAttr(\'class\');\r\n            $(\'#");
            __w.Write(this.litImapResult.ClientID);
            __w.Write("\').removeClass(\'alert\');\r\n  " +
                        "          $(\'#");
            __w.Write(this.litImapResult.ClientID);
            __w.Write("\').addClass(\'loading\');\r\n            return true;\r\n        }\r\n    </script>\r\n");
        }
        
        /// <summary>
        /// InitializeCulture runs before any control is built, so the culture it sets applies to
        /// every GetGlobalResourceObject lookup and Convert.ToString call made while building the
        /// tree. The root receives the doctype and html literal, the head, the body literal, the
        /// form and the closing literal, in render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(administration__email_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html>\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n"));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Order matters. The string resource pointer must be set before the tree is built, because
        /// the head literal and __RenderForm1 read from it. The file dependencies are added after
        /// the tree is built. Request.ValidateInput turns on request validation, so form and query
        /// values are checked when they are first read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.administration__email_aspx.__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.administration__email_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that the page framework uses as this page type's hash code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -52936709;
        }
        
        /// <summary>
        /// Delegates to the base page's request processing, which runs the page life cycle,
        /// including FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
