/*
 * Builds and renders the control tree of the user-management page. It has a head and a form with
 * tabs for groups, users and access, followed by several modal dialogs. Each builder method
 * creates one control, sets its properties and often stores it in a page field such as userPanel
 * or lblErrorMessage, so other code and the render method can reach it. __BuildControlForm1 adds
 * the form's children in a fixed order, and __RenderForm1 renders them by index, so the two must
 * stay in step. FrameworkInitialize sets the string resource pointer before building the tree,
 * because some builders and the renderer read HTML from that resource by offset and length.
 */
using System;
using System.Resources;
using System.Globalization;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;

namespace ASP
{
    public partial class administration__usermanagement_aspx : UserManagement, System.Web.IHttpHandler
    {
        /// <summary>
        /// Builds the "add user" dialog as a Bootstrap modal panel. DefaultButton makes Enter
        /// inside the panel trigger btnUAdd. data-keyboard false and data-backdrop static stop
        /// Escape or a backdrop click from closing it. The body holds six form groups, each a label
        /// plus an UpdatePanel, and the footer holds an UpdatePanel and the cancel button. The
        /// click script in __RenderForm1 opens the dialog with the literal selector #userPanel, so
        /// changing the ID here breaks that script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControluserPanel()
        {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // The field is set before any children are added, so code holding userPanel sees the
            // same object that goes into the tree.
            this.userPanel = @__ctrl;
            // The theme skin is applied before the explicit settings below, so those settings win
            // over any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.DefaultButton = "btnUAdd";
            @__ctrl.ID = "userPanel";
            @__ctrl.CssClass = "modal ";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-keyboard", "false");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-backdrop", "static");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The dialog's fixed HTML is split into LiteralControls placed between the child
            // controls, so the markup and the controls appear in document order.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div class=\"modal-dialog\">\r\n            <div class=\"modal-content\">\r\n                <div class=\"modal-header\">\r\n                    <h4 class=\"modal-title\">"));
            System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControlLiteral2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h4>\r\n                </div>\r\n                <div class=\"modal-body\">\r\n                    \r\n                    <div class=\"form-group\">\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl2;
            // Each form group puts its input inside its own UpdatePanel, so one field can be
            // refreshed in a partial postback without redrawing the whole dialog.
            __ctrl2 = this.__BuildControl__control199();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.UpdatePanel __ctrl3;
            __ctrl3 = this.__BuildControluserNameUpdatePanel();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div class=\"form-group\">\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControlLabel2();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.UpdatePanel __ctrl5;
            __ctrl5 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div class=\"form-group\">\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControl__control206();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.UpdatePanel __ctrl7;
            __ctrl7 = this.__BuildControlgroupDDUpdatePanel();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div class=\"form-group\">\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControl__control208();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.UpdatePanel __ctrl9;
            __ctrl9 = this.__BuildControlupStartPage();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div class=\"form-group\">\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControlLabel9();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.UpdatePanel __ctrl11;
            __ctrl11 = this.__BuildControlUserTimeoutUpdatePanel();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div class=\"form-group\">\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControl__control232();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.UpdatePanel __ctrl13;
            __ctrl13 = this.__BuildControlupUserEmail();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div class=\"form-group\">\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl14;
            __ctrl14 = this.__BuildControlLabel16();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.UpdatePanel __ctrl15;
            __ctrl15 = this.__BuildControlupUserEmailConfig();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n\r\n                </div>\r\n                <div class=\"modal-footer\">\r\n\r\n                    <div class=\"form-inline\">\r\n                        <div class=\"form-group\">\r\n\r\n                             "));
            System.Web.UI.UpdatePanel __ctrl16;
            // The footer's first form group wraps its content in an UpdatePanel, separate from the
            // cancel button that follows.
            __ctrl16 = this.__BuildControlmodalUserUpdatePanel();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                        <div class=\"form-group\">\r\n                            "));
            System.Web.UI.WebControls.Button __ctrl17;
            __ctrl17 = this.__BuildControlbtnUCancel();
            __parser.AddParsedSubObject(__ctrl17);
            // The closing markup of the dialog is not inline here. It is read from the page's
            // string resource at offset 33586 with length 286, so that resource must be loaded
            // before this builder runs.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(33586, 286, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a button that is hidden with display:none and exists only as the target control
        /// of mpeChangesSaved, so the "changes saved" popup is anchored to a control the user never
        /// sees or clicks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlhdnBtn5()
        {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.hdnBtn5 = @__ctrl;
            // This button is created inside an UpdatePanel template, so it is given the page as
            // its template control for lookups that resolve against the page.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hdnBtn5";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Wires the "changes saved" popup. hdnBtn5 is the trigger, PanelChangesSaved is the
        /// content, and btnChangedSavedOK closes it. These are plain ID strings resolved at
        /// runtime, so renaming any of those controls needs the matching string changed here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlmpeChangesSaved()
        {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.mpeChangesSaved = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "mpeChangesSaved";
            // Repositioning on both window resize and scroll keeps the popup in view while the
            // page moves underneath it.
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResizeAndScroll;
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "hdnBtn5";
            @__ctrl.DropShadow = true;
            @__ctrl.CancelControlID = "btnChangedSavedOK";
            @__ctrl.PopupControlID = "PanelChangesSaved";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the template of the conditional UpdatePanel from __control236 with the hidden
        /// trigger button and its extender, separated by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control237(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlhdnBtn5();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            AjaxControlToolkit.ModalPopupExtender __ctrl2;
            __ctrl2 = this.__BuildControlmpeChangesSaved();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Wraps the hidden trigger and the extender in an UpdatePanel that has no ID and no field,
        /// so it is reached only through the form's control collection (index 16 in __RenderForm1).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControl__control236()
        {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            System.Web.UI.CompiledTemplateBuilder @__tmp;
            @__tmp = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control237));
            @__ctrl.ContentTemplate = @__tmp;
            // Conditional mode refreshes this panel only when its own triggers fire or Update is
            // called, not on every asynchronous postback of the page.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold message label of the "changes saved" popup from the global resource
        /// SMResources under key ManageSitesChangesSaved, using the current UI culture. No field
        /// keeps this label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control238()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Font.Bold = true;
            // Convert.ToString turns a null lookup result into an empty string, so a missing key
            // leaves the label blank instead of failing here.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "ManageSitesChangesSaved"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the popup's OK button. The extender uses its ID as CancelControlID, so a click
        /// closes the popup on the client.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnChangedSavedOK()
        {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnChangedSavedOK = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnChangedSavedOK";
            // CausesValidation is false so that dismissing the popup never runs the page
            // validators or blocks on invalid form fields.
            @__ctrl.CausesValidation = false;
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "BtnLabelOk"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "changes saved" popup body: the resource message, two line breaks and the OK
        /// button, centred.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelChangesSaved()
        {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelChangesSaved = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PanelChangesSaved";
            @__ctrl.CssClass = "modalPopup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none; padding:5px;");
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control238();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n        <br />\r\n\r\n        <br />\r\n                    \r\n        "));
            System.Web.UI.WebControls.Button __ctrl2;
            __ctrl2 = this.__BuildControlbtnChangedSavedOK();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the hidden trigger button for the error popup. It follows the same pattern as
        /// hdnBtn5: invisible, and used only as mpeErrorMessage's TargetControlID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlhdnBtnError()
        {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.hdnBtnError = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hdnBtnError";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Wires the error popup. hdnBtnError triggers it, panelErrorMessage is shown, and
        /// btnErrorOK closes it. These names must match the IDs set in their builders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlmpeErrorMessage()
        {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.mpeErrorMessage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "mpeErrorMessage";
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResizeAndScroll;
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "hdnBtnError";
            @__ctrl.DropShadow = true;
            @__ctrl.CancelControlID = "btnErrorOK";
            @__ctrl.PopupControlID = "panelErrorMessage";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the error popup's conditional UpdatePanel template with hdnBtnError and
        /// mpeErrorMessage, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control240(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlhdnBtnError();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            AjaxControlToolkit.ModalPopupExtender __ctrl2;
            __ctrl2 = this.__BuildControlmpeErrorMessage();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Wraps the error trigger and its extender in a conditional UpdatePanel with no ID or
        /// field. The form renders it as child index 18.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControl__control239()
        {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            System.Web.UI.CompiledTemplateBuilder @__tmp;
            @__tmp = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control240));
            @__ctrl.ContentTemplate = @__tmp;
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold red label that holds the main error text. Its text is not set here, so
        /// it stays empty until other code assigns it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblErrorMessage()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrorMessage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrorMessage";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a second bold label under the error text. Unlike lblErrorMessage it keeps the
        /// default colour, and its text is also assigned elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblErrorGroup()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrorGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrorGroup";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the upErrorMessage template with lblErrorMessage and lblErrorGroup, separated by a
        /// line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control241(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblErrorMessage();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            <br />\r\n\r\n            "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblErrorGroup();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Wraps the two error labels in a conditional UpdatePanel that has both an ID and a field.
        /// Because the mode is Conditional, new label text reaches the browser in an asynchronous
        /// postback only if this panel is updated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupErrorMessage()
        {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upErrorMessage = @__ctrl;
            System.Web.UI.CompiledTemplateBuilder @__tmp;
            @__tmp = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control241));
            @__ctrl.ContentTemplate = @__tmp;
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upErrorMessage";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnErrorOK()
        {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnErrorOK = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnErrorOK";
            @__ctrl.CausesValidation = false;
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "BtnLabelOk"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the error popup body. It nests upErrorMessage so the message labels can change
        /// while the surrounding panel and the OK button stay as they are.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelErrorMessage()
        {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelErrorMessage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelErrorMessage";
            @__ctrl.CssClass = "modalPopup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none; padding:5px;");
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n        "));
            System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupErrorMessage();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n        <br />\r\n\r\n        <br />\r\n                    \r\n        "));
            System.Web.UI.WebControls.Button __ctrl2;
            __ctrl2 = this.__BuildControlbtnErrorOK();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and adds its 20 children. The order of these calls sets the indexes used
        /// in __RenderForm1: index 0 is the ScriptManager, 1 the subtitle, 2 the hidden default
        /// timeout, 3 to 5 the tab captions, 6 and 7 the groups and users tabs, 8 to 12 the access
        /// tab, 13 the logged-in users panel, and 14 to 19 the modals. Inserting a control shifts
        /// every later index. The ScriptManager comes first because the UpdatePanels that follow it
        /// need it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm1()
        {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            System.Web.UI.ScriptManager __ctrl1;
            __ctrl1 = this.__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Literal __ctrl2;
            __ctrl2 = this.__BuildControlliteralPageSubTitle();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.HiddenField __ctrl3;
            __ctrl3 = this.__BuildControlhdnDefaultTimeout();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Literal __ctrl4;
            __ctrl4 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.Literal __ctrl5;
            __ctrl5 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Literal __ctrl6;
            __ctrl6 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.UpdatePanel __ctrl7;
            __ctrl7 = this.__BuildControlupGroups();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.UpdatePanel __ctrl8;
            __ctrl8 = this.__BuildControlupUsers();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.Label __ctrl9;
            __ctrl9 = this.__BuildControlLabel13();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.UpdatePanel __ctrl10;
            __ctrl10 = this.__BuildControlupSiteSelect();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.UpdatePanel __ctrl11;
            __ctrl11 = this.__BuildControlupGroupSelect();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.UpdatePanel __ctrl12;
            __ctrl12 = this.__BuildControlupActions();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.UpdatePanel __ctrl13;
            __ctrl13 = this.__BuildControlupAccessAssignment();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.UpdatePanel __ctrl14;
            __ctrl14 = this.__BuildControlupLoggedInUsers();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.WebControls.Panel __ctrl15;
            __ctrl15 = this.__BuildControlgroupPanel();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.Panel __ctrl16;
            __ctrl16 = this.__BuildControluserPanel();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.UpdatePanel __ctrl17;
            __ctrl17 = this.__BuildControl__control236();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.Panel __ctrl18;
            __ctrl18 = this.__BuildControlPanelChangesSaved();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.UpdatePanel __ctrl19;
            __ctrl19 = this.__BuildControl__control239();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.Panel __ctrl20;
            __ctrl20 = this.__BuildControlpanelErrorMessage();
            __parser.AddParsedSubObject(__ctrl20);
            // The form's children are then drawn by __RenderForm1 instead of one after another, so
            // the markup between them lives in that method rather than in LiteralControls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderForm1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form's HTML and renders each child at a fixed index into its slot: the title
        /// h3, the tab links, the three tab panes and the modal area. It then emits the client
        /// script, splicing in each control's ClientID so the jQuery selectors match the rendered
        /// ids.
        /// </summary>
        private void __RenderForm1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            __w.Write("\r\n\r\n    ");
            // Control 0, the ScriptManager, is written before everything else.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n\r\n    <h3 class=\"pagetitlefix\">");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("</h3>\r\n    \r\n    <br />\r\n\r\n    ");
            parameterContainer.Controls[2].RenderControl(__w);
            // The tab captions (controls 3 to 5) go inside the Bootstrap tab links. The groups tab
            // is marked active, so it is the one shown on first load.
            __w.Write("\r\n    \r\n    <div role=\"tabpanel\">\r\n\r\n        <!-- Nav tabs -->\r\n        <ul class=\"nav nav-tabs\" role=\"tablist\">\r\n            <li role=\"presentation\" class=\"active\"><a href=\"#groups\" aria-controls=\"groups\" role=\"tab\" data-toggle=\"tab\">");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("</a></li>\r\n            <li role=\"presentation\"><a href=\"#users\" aria-controls=\"users\" role=\"tab\" data-toggle=\"tab\">");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("</a></li>\r\n            <li role=\"presentation\"><a href=\"#access\" aria-controls=\"access\" role=\"tab\" data-toggle=\"tab\">");
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("</a></li>\r\n        </ul>\r\n\r\n        <!-- Tab panes -->\r\n        <div class=\"tab-content\">\r\n            <div role=\"tabpanel\" class=\"tab-pane active\" id=\"groups\">\r\n\r\n                ");
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write("\r\n\r\n            </div>\r\n            <div role=\"tabpanel\" class=\"tab-pane\" id=\"users\">\r\n            \r\n                ");
            parameterContainer.Controls[7].RenderControl(__w);
            // The access tab gathers controls 8 to 12: a label, the site and group selectors
            // floated side by side, then the actions panel and the access assignment panel.
            __w.Write("\r\n\r\n            </div>\r\n            <div role=\"tabpanel\" class=\"tab-pane\" id=\"access\">\r\n            \r\n                <div style=\"margin:auto;height:100%;\">\r\n            \r\n                    ");
            parameterContainer.Controls[8].RenderControl(__w);
            __w.Write("\r\n\r\n                    <br />\r\n                    <br />\r\n                    \r\n                    <div style=\"float:left;\">\r\n                    ");
            parameterContainer.Controls[9].RenderControl(__w);
            __w.Write("\r\n                    </div>\r\n            \r\n                    <div style=\"float:left;margin-left:10px;\">\r\n                        ");
            parameterContainer.Controls[10].RenderControl(__w);
            __w.Write("\r\n                    </div>\r\n\r\n                    <br />\r\n\r\n                    <br />\r\n\r\n                    ");
            parameterContainer.Controls[11].RenderControl(__w);
            __w.Write("\r\n            \r\n                    <br />\r\n\r\n                    ");
            parameterContainer.Controls[12].RenderControl(__w);
            __w.Write("\r\n\r\n                </div>\r\n            \r\n            </div>\r\n        </div>\r\n\r\n    </div>\r\n\r\n    <!-- -->\r\n    ");
            parameterContainer.Controls[13].RenderControl(__w);
            // Controls 14 to 19 are the group dialog, the user dialog, and the conditional panel
            // plus body pair for each of the two popups.
            __w.Write("\r\n\r\n    <!-- MODALS -->\r\n\r\n    ");
            parameterContainer.Controls[14].RenderControl(__w);
            __w.Write("\r\n\r\n    ");
            parameterContainer.Controls[15].RenderControl(__w);
            __w.Write("\r\n\r\n    ");
            parameterContainer.Controls[16].RenderControl(__w);
            __w.Write("\r\n\r\n    ");
            parameterContainer.Controls[17].RenderControl(__w);
            __w.Write("\r\n\r\n    ");
            parameterContainer.Controls[18].RenderControl(__w);
            __w.Write("\r\n\r\n    ");
            parameterContainer.Controls[19].RenderControl(__w);
            // The start of the script block is read from the string resource at offset 33872 with
            // length 4052, and the following writes splice grdUsers' ClientID into the selector it
            // leaves open.
            WriteUTF8ResourceString(__w, 33872, 4052, true);
            __w.Write(this.grdUsers.ClientID);
            // grdUsers becomes a FooTable with phone and tablet breakpoints of 480 and 1024
            // pixels.
            __w.Write("\').footable({\r\n                breakpoints: {\r\n                    phone: 480,\r\n                    tablet: 1024\r\n                }\r\n            });\r\n\r\n            $(\'#");
            __w.Write(this.btnAddUser.ClientID);
            // Removing existing handlers before binding means that if this script runs again, the
            // button still gets one click handler instead of two or more.
            __w.Write("\').off();\r\n            $(\'#");
            __w.Write(this.btnAddUser.ClientID);
            // The handler cancels the button's own postback, clears the user name box, opens
            // #userPanel and moves focus to the name field.
            __w.Write("\').on(\'click\', function (e) {\r\n                e.preventDefault();\r\n                $(\'#");
            __w.Write(this.txtUserName.ClientID);
            __w.Write("\').val(\'\');\r\n\r\n                $(\'#userPanel\').modal(\'show\');\r\n                $(\'#");
            __w.Write(this.txtUserName.ClientID);
            __w.Write("\').focus();\r\n            });\r\n\r\n            $(\'#");
            __w.Write(this.btnAddGroup.ClientID);
            __w.Write("\').off();\r\n            $(\'#");
            __w.Write(this.btnAddGroup.ClientID);
            // The add-group handler clears the name and description and unchecks every checkbox
            // under .cbFeatureList, so the group dialog always opens empty.
            __w.Write("\').on(\'click\', function (e) {\r\n                e.preventDefault();\r\n                $(\'#");
            __w.Write(this.txtGroupName.ClientID);
            __w.Write("\').val(\'\');\r\n                $(\'#");
            __w.Write(this.txtGroupDescription.ClientID);
            __w.Write("\').val(\'\');\r\n                $(\'.cbFeatureList\').find(\'input\').each(function () {\r\n                    $(this).prop(\'checked\', false);\r\n                });\r\n                $(\'#groupPanel\').modal(\'show\');\r\n                $(\'#");
            __w.Write(this.txtGroupName.ClientID);
            __w.Write("\').focus();\r\n            });\r\n\r\n            $(\'#");
            __w.Write(this.btnAddNewGroup.ClientID);
            __w.Write("\').off();\r\n            $(\'#");
            __w.Write(this.btnAddNewGroup.ClientID);
            __w.Write("\').on(\'click\', function (e) {\r\n                //$(\'#groupPanel\').modal(\'hide\');\r\n            });\r\n\r\n            $(\'#");
            __w.Write(this.grdGroups.ClientID);
            // The rest of the script comes from three further resource ranges, with grdGroups' and
            // grdUsers' ClientIDs written between them.
            WriteUTF8ResourceString(__w, 37924, 352, true);
            __w.Write(this.grdUsers.ClientID);
            WriteUTF8ResourceString(__w, 38276, 7236, true);
            __w.Write(this.grdUsers.ClientID);
            WriteUTF8ResourceString(__w, 45512, 858, true);
        }
        
        /// <summary>
        /// Builds the page root: doctype and html literals, the head, then the body with Form1.
        /// InitializeCulture runs before any builder, so the localized resource lookups inside the
        /// builders use the request's culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(administration__usermanagement_aspx @__ctrl)
        {
            @__ctrl.EnableEventValidation = false;
            InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html>\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControlHead1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n"));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.__BuildControlForm1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n\r\n"));
        }
        
        /// <summary>
        /// Sets up the page before the request is processed. The string resource pointer must be
        /// set before __BuildControlTree, because the builders and the renderer read HTML ranges
        /// from it. The file dependencies are registered after the tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        override protected void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.administration__usermanagement_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.administration__usermanagement_aspx.__fileDependencies);
            // Turns on request validation, so suspicious form, query string or cookie values make
            // ASP.NET raise an error when they are first read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number for this page type. ASP.NET uses it to tell this page's type
        /// apart, for example when handling view state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return 515740273;
        }
        
        /// <summary>
        /// Passes the request to the Page pipeline unchanged, so this class can serve as the
        /// IHttpHandler for its URL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP
{
    /// <summary>
    /// Holds parameterless factory methods. Each one returns a new instance of a single page type,
    /// typed as object. The private constructor means the class is never instantiated; only its
    /// static methods are used.
    /// </summary>
    internal class FastObjectFactory_app_web_fbpjbaxl
    {
        
        private FastObjectFactory_app_web_fbpjbaxl()
        {
        }

        private static object Create_ASP_administration__selfserviceemail_aspx()
        {
            return new ASP.administration__selfserviceemail_aspx();
        }

        private static object Create_ASP_administration__selfservicepreview_aspx()
        {
            return new ASP.administration__selfservicepreview_aspx();
        }

        private static object Create_ASP_administration__service_aspx()
        {
            return new ASP.administration__service_aspx();
        }

        private static object Create_ASP_administration__usermanagement_aspx()
        {
            return new ASP.administration__usermanagement_aspx();
        }
    }
}
