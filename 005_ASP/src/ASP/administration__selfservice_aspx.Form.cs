/*
 * Builds the server control tree of the self-service administration page's form. Most builders
 * follow one pattern: create a control, store it in the page field of the same name, set its ID
 * and properties, then return it. __BuildControlform1 calls the builders in a fixed order and adds
 * each result as a direct child of the form. The "changes saved" confirmation is wired by ID
 * strings: a hidden button inside the conditional UpdatePanel4 is the target of a modal popup
 * extender, which shows PanelChangesSaved and closes it with btnChangedSavedOK. Rendering of the
 * form's children is handed to __Renderform1.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// administration__selfservice_aspx
    ///</summary>
    public partial class administration__selfservice_aspx : global::Administration_templates_selfservice, IHttpHandler {
        #pragma warning disable 1591

        /// <summary>
        /// Creates the hdncustomWho hidden field and records it in the page field of the same name.
        /// Page code can then reach it through that field rather than by searching the control
        /// tree; __BuildControlform1 adds the returned control as a direct child of the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomWho() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            // The page field is assigned before any property is set, so the reference exists even
            // while the control is still being configured.
            this.hdncustomWho = @__ctrl;
            // The ID is the server-side key for this control and the basis of its client-side ID;
            // anything that finds it by the string "hdncustomWho" breaks if this changes.
            @__ctrl.ID = "hdncustomWho";
            // Starts empty. On postback a HiddenField reloads its value from the posted form data,
            // so later values come from the request, not from this line.
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as hdncustomWho: new hidden field, page field assigned, ID set, value
        /// cleared, and the control returned to __BuildControlform1 for parenting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomNameSetting() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            // Each call creates a new instance and overwrites hdncustomNameSetting.
            // __BuildControlform1 calls this once, so the field refers to the instance that
            // actually sits in the form.
            this.hdncustomNameSetting = @__ctrl;
            @__ctrl.ID = "hdncustomNameSetting";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdncustomSiteNameSetting, which the form adds right after hdncustomNameSetting
        /// and before hdncustomEmailSetting; that position fixes its place among the form's
        /// children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomSiteNameSetting() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            this.hdncustomSiteNameSetting = @__ctrl;
            @__ctrl.ID = "hdncustomSiteNameSetting";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the buttons further down, no style sheet skin is applied and no TemplateControl
        /// is set here. The hidden field gets only an ID and an empty value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomEmailSetting() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            // Storing the control in hdncustomEmailSetting is what lets the rest of the page class
            // read its posted value after the tree is built.
            this.hdncustomEmailSetting = @__ctrl;
            @__ctrl.ID = "hdncustomEmailSetting";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// DebuggerNonUserCode makes debuggers that only show user code step over this builder, as
        /// with every builder in this file. Breakpoints inside it may therefore be skipped unless
        /// that option is turned off.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomPhoneSetting() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            // hdncustomPhoneSetting is assigned here and never reassigned in this file, so it
            // stays bound to the instance added to the form.
            this.hdncustomPhoneSetting = @__ctrl;
            @__ctrl.ID = "hdncustomPhoneSetting";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdncustomChooseSite. It is added to the form after hdncustomPhoneSetting and
        /// before hdncustomLocationSetting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomChooseSite() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            this.hdncustomChooseSite = @__ctrl;
            @__ctrl.ID = "hdncustomChooseSite";
            // Value is reset to empty at build time on every request. Any text shown through this
            // field must therefore be written to it after the tree is built.
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdncustomLocationSetting with the same create, assign, ID and empty-value steps
        /// as the other hidden fields above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomLocationSetting() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            this.hdncustomLocationSetting = @__ctrl;
            @__ctrl.ID = "hdncustomLocationSetting";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdncustomRoomNumberSetting. The form places it directly after
        /// hdncustomLocationSetting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomRoomNumberSetting() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            this.hdncustomRoomNumberSetting = @__ctrl;
            // The ID and the page field name are identical for every hidden field in this file;
            // keeping them equal avoids confusion between field access and lookup by ID.
            @__ctrl.ID = "hdncustomRoomNumberSetting";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdncustomNotifyMe. This and hdncustomNotifyUsers are the only two hidden fields
        /// named for notification settings, added in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomNotifyMe() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            this.hdncustomNotifyMe = @__ctrl;
            @__ctrl.ID = "hdncustomNotifyMe";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdncustomNotifyUsers, the child that follows hdncustomNotifyMe in the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomNotifyUsers() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            this.hdncustomNotifyUsers = @__ctrl;
            @__ctrl.ID = "hdncustomNotifyUsers";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdncustomCloseTicketHeading, the first of four consecutive hidden fields whose
        /// names begin with hdncustomCloseTicket; the form adds them in the order heading, confirm,
        /// warning, add-comment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomCloseTicketHeading() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            this.hdncustomCloseTicketHeading = @__ctrl;
            @__ctrl.ID = "hdncustomCloseTicketHeading";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdncustomCloseTicketConfirm, second in the close-ticket group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomCloseTicketConfirm() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            this.hdncustomCloseTicketConfirm = @__ctrl;
            @__ctrl.ID = "hdncustomCloseTicketConfirm";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdncustomCloseTicketWarning, third in the close-ticket group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomCloseTicketWarning() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            this.hdncustomCloseTicketWarning = @__ctrl;
            @__ctrl.ID = "hdncustomCloseTicketWarning";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdncustomCloseTicketAddComment, the last of the close-ticket group;
        /// hdncustomCommentsHeading follows it in the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomCloseTicketAddComment() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            this.hdncustomCloseTicketAddComment = @__ctrl;
            @__ctrl.ID = "hdncustomCloseTicketAddComment";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdncustomCommentsHeading with the same pattern as the other hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomCommentsHeading() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            this.hdncustomCommentsHeading = @__ctrl;
            @__ctrl.ID = "hdncustomCommentsHeading";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdncustomTicketCreated, added just before hdncustomSave_Comments.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomTicketCreated() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            this.hdncustomTicketCreated = @__ctrl;
            @__ctrl.ID = "hdncustomTicketCreated";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdncustomSave_Comments, the last hidden field added to the form. After it come
        /// UpdatePanel4 and PanelChangesSaved.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomSave_Comments() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            this.hdncustomSave_Comments = @__ctrl;
            @__ctrl.ID = "hdncustomSave_Comments";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the button that mpeChangesSaved uses as its TargetControlID. It is created inside
        /// UpdatePanel4's content template, so it only exists once that template has been
        /// instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlhdnBtn5() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();

            this.hdnBtn5 = @__ctrl;
            // TemplateControl is set to this page because the button is created from a template
            // builder rather than directly in the page's tree, which ties it back to this page.
            @__ctrl.TemplateControl = this;
            // The style sheet skin is applied before the ID and the attributes are set. Values set
            // after this call therefore take precedence over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hdnBtn5";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Configures the modal popup that announces saved changes. It links three controls purely
        /// by ID strings, so renaming hdnBtn5, btnChangedSavedOK or PanelChangesSaved without
        /// updating these values breaks the popup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlmpeChangesSaved() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();

            this.mpeChangesSaved = @__ctrl;
            // Like hdnBtn5, the extender is created from UpdatePanel4's template, so
            // TemplateControl is pointed at this page.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "mpeChangesSaved";
            // Repositions the popup when the browser window is resized, so it stays placed
            // relative to the new window size.
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            // The modalPopupBackground CSS class styles the overlay that covers the page while the
            // popup is open.
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            @__ctrl.Enabled = true;
            // hdnBtn5 is hidden, so a user cannot click it; the popup is opened through this
            // target rather than by a visible control.
            @__ctrl.TargetControlID = "hdnBtn5";
            @__ctrl.DropShadow = true;
            // Clicking btnChangedSavedOK, which sits inside the popup panel, dismisses the popup
            // on the client.
            @__ctrl.CancelControlID = "btnChangedSavedOK";
            // PanelChangesSaved is added to form1 as a sibling after UpdatePanel4, not inside it,
            // so partial updates of UpdatePanel4 do not re-render the panel itself.
            @__ctrl.PopupControlID = "PanelChangesSaved";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the container that UpdatePanel4's content template passes in, in the order
        /// whitespace, hdnBtn5, whitespace, mpeChangesSaved, whitespace. Because this runs only
        /// when the template is instantiated, the hdnBtn5 and mpeChangesSaved page fields are set
        /// at that moment, not when UpdatePanel4 is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control137(System.Web.UI.Control __ctrl) {
            // IParserAccessor lets children be added the same way markup parsing adds them; on a
            // plain container this appends to its Controls collection in call order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Literal controls reproduce the whitespace between tags, so the rendered markup keeps
            // its line breaks and indentation.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            // The local variable has the same name as the page field; the builder call on the next
            // line has already assigned the field, and the local only carries the instance to
            // AddParsedSubObject.
            System.Web.UI.WebControls.Button hdnBtn5;
            hdnBtn5 = this.__BuildControlhdnBtn5();
            @__parser.AddParsedSubObject(hdnBtn5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            AjaxControlToolkit.ModalPopupExtender mpeChangesSaved;
            // The extender is added after its target button. Both share this container, so the
            // button exists as a sibling when the extender resolves TargetControlID.
            mpeChangesSaved = this.__BuildControlmpeChangesSaved();
            @__parser.AddParsedSubObject(mpeChangesSaved);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Creates UpdatePanel4, which wraps the hidden trigger button and the popup extender so
        /// they can be refreshed by partial postbacks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel4() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();

            this.UpdatePanel4 = @__ctrl;
            // The template is a delegate to __BuildControl__control137. The panel invokes it to
            // create its content, so the button and extender are not built directly by this
            // method.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control137));
            @__ctrl.ID = "UpdatePanel4";
            // Conditional mode refreshes this panel on an asynchronous postback only when one of
            // its triggers fires, a child posts back, or Update() is called on it, not on every
            // partial postback of the page.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold message label shown inside PanelChangesSaved.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel31() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            this.Label31 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label31";
            @__ctrl.Font.Bold = true;
            // Text is read from the SMResources global resources under the key
            // ManageSitesChangesSaved and converted with the current culture. A null resource
            // value becomes an empty string through Convert.ToString instead of throwing.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ManageSitesChangesSaved"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the OK button inside PanelChangesSaved, which mpeChangesSaved uses as its cancel
        /// control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnChangedSavedOK() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();

            this.btnChangedSavedOK = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnChangedSavedOK";
            // CausesValidation is false, so pressing OK does not run the page's validators;
            // otherwise invalid input elsewhere on the page could block closing the message.
            @__ctrl.CausesValidation = false;
            @__ctrl.CssClass = "btn btn-default";
            // The caption comes from SMResources under BtnLabelOk, resolved for the current
            // culture at build time.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnLabelOk"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the popup panel: a centered box holding Label31, two line breaks and
        /// btnChangedSavedOK. Its content is fixed at build time and contains no data-bound parts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelChangesSaved() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();

            this.PanelChangesSaved = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PanelChangesSaved";
            // The modalPopup CSS class gives the panel its popup look; the extender's background
            // class is styled separately.
            @__ctrl.CssClass = "modalPopup";
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none; padding:5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Label Label31;
            Label31 = this.__BuildControlLabel31();
            @__parser.AddParsedSubObject(Label31);
            // This literal carries raw markup with two br tags, separating the message label from
            // the OK button.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n        <br />\r\n\r\n        <br />\r\n                    \r\n        "));
            System.Web.UI.WebControls.Button btnChangedSavedOK;
            btnChangedSavedOK = this.__BuildControlbtnChangedSavedOK();
            @__parser.AddParsedSubObject(btnChangedSavedOK);
            // The trailing literal keeps the whitespace before the panel's closing tag in the
            // output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's form and all of its direct children, 88 in total, in the order they
        /// appear in the page. The order of the calls below is the order of the form's Controls
        /// collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();

            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.ScriptManager __ctrl1;
            // The ScriptManager is built and added first. ASP.NET AJAX requires it to appear
            // before any UpdatePanel or extender that depends on it, and several follow below.
            __ctrl1 = this.__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.HyperLink __ctrl2;
            __ctrl2 = this.__BuildControlhlSelfService();
            @__parser.AddParsedSubObject(__ctrl2);
            // A run of setting panels follows, each produced by its own builder; only their types
            // and positions are set here.
            System.Web.UI.WebControls.Panel __ctrl3;
            __ctrl3 = this.__BuildControlpanelSelfServiceAllowAttachments();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Panel __ctrl4;
            __ctrl4 = this.__BuildControlpanelSelfServiceShowRetiredAssets();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.Panel __ctrl5;
            __ctrl5 = this.__BuildControlpanelSelfServiceDefaultAssetFilter();
            @__parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Panel __ctrl6;
            __ctrl6 = this.__BuildControlpanelExpandEventTAD();
            @__parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.Panel __ctrl7;
            __ctrl7 = this.__BuildControlpanelCustomerInfo();
            @__parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.Panel __ctrl8;
            __ctrl8 = this.__BuildControlpanelSelfServiceUserAccess();
            @__parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.Panel __ctrl9;
            __ctrl9 = this.__BuildControlPanelSelfServiceLocations();
            @__parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.Label __ctrl10;
            // Label42 is added between the panels and UpdatePanel6.
            __ctrl10 = this.__BuildControlLabel42();
            @__parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.UpdatePanel __ctrl11;
            __ctrl11 = this.__BuildControlUpdatePanel6();
            @__parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.HiddenField __ctrl12;
            __ctrl12 = this.__BuildControlHiddenField2();
            @__parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.Panel __ctrl13;
            __ctrl13 = this.__BuildControlpanelCreateSelfServiceChecklist();
            @__parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.UpdatePanel __ctrl14;
            __ctrl14 = this.__BuildControlupChecklistPreview();
            @__parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.UpdatePanel __ctrl15;
            __ctrl15 = this.__BuildControlupSelfServiceChecklists();
            @__parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.UpdatePanel __ctrl16;
            // __BuildControl__control130 returns an UpdatePanel that has no named page field in
            // this method; it is referred to here only by position.
            __ctrl16 = this.__BuildControl__control130();
            @__parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.UpdatePanel __ctrl17;
            __ctrl17 = this.__BuildControlupBranding();
            @__parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.UpdatePanel __ctrl18;
            __ctrl18 = this.__BuildControlupStyle();
            @__parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.WebControls.HiddenField __ctrl19;
            // From here a long run of hidden fields is added, one per builder. Together with the
            // ones built at the top of this file, they sit in the form in this exact order.
            __ctrl19 = this.__BuildControlhdncustomIntroText();
            @__parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.HiddenField __ctrl20;
            __ctrl20 = this.__BuildControlhdncustomIntroText2();
            @__parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.WebControls.HiddenField __ctrl21;
            __ctrl21 = this.__BuildControlhdncustomCreateTicketHeading();
            @__parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.HiddenField __ctrl22;
            __ctrl22 = this.__BuildControlhdncustomLocation();
            @__parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.WebControls.HiddenField __ctrl23;
            __ctrl23 = this.__BuildControlhdncustomCustomer();
            @__parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.HiddenField __ctrl24;
            __ctrl24 = this.__BuildControlhdncustomProblemDescription();
            @__parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.WebControls.HiddenField __ctrl25;
            __ctrl25 = this.__BuildControlhdncustomNotification();
            @__parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.HiddenField __ctrl26;
            __ctrl26 = this.__BuildControlhdncustomAttachments();
            @__parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.WebControls.HiddenField __ctrl27;
            __ctrl27 = this.__BuildControlhdncustomEventType();
            @__parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.WebControls.HiddenField __ctrl28;
            __ctrl28 = this.__BuildControlhdncustomEventArea();
            @__parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.WebControls.HiddenField __ctrl29;
            __ctrl29 = this.__BuildControlhdncustomEventDefinition();
            @__parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.WebControls.HiddenField __ctrl30;
            __ctrl30 = this.__BuildControlhdncustomSelectAsset();
            @__parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.WebControls.HiddenField __ctrl31;
            __ctrl31 = this.__BuildControlhdncustomFilterLocation();
            @__parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.WebControls.HiddenField __ctrl32;
            __ctrl32 = this.__BuildControlhdncustomFilterRoomNumber();
            @__parser.AddParsedSubObject(__ctrl32);
            System.Web.UI.WebControls.HiddenField __ctrl33;
            __ctrl33 = this.__BuildControlhdncustomFilterOwner();
            @__parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.WebControls.HiddenField __ctrl34;
            __ctrl34 = this.__BuildControlhdncustomStartPage();
            @__parser.AddParsedSubObject(__ctrl34);
            System.Web.UI.WebControls.HiddenField __ctrl35;
            __ctrl35 = this.__BuildControlhdncustomLocationHeadingText();
            @__parser.AddParsedSubObject(__ctrl35);
            System.Web.UI.WebControls.HiddenField __ctrl36;
            __ctrl36 = this.__BuildControlhdncustomLocationIntro();
            @__parser.AddParsedSubObject(__ctrl36);
            System.Web.UI.WebControls.HiddenField __ctrl37;
            __ctrl37 = this.__BuildControlhdncustomCustomerHeading();
            @__parser.AddParsedSubObject(__ctrl37);
            System.Web.UI.WebControls.HiddenField __ctrl38;
            __ctrl38 = this.__BuildControlhdncustomProblemDescriptionHeading();
            @__parser.AddParsedSubObject(__ctrl38);
            System.Web.UI.WebControls.HiddenField __ctrl39;
            __ctrl39 = this.__BuildControlhdncustomProblemType();
            @__parser.AddParsedSubObject(__ctrl39);
            System.Web.UI.WebControls.HiddenField __ctrl40;
            __ctrl40 = this.__BuildControlhdncustomChooseAsset();
            @__parser.AddParsedSubObject(__ctrl40);
            System.Web.UI.WebControls.HiddenField __ctrl41;
            __ctrl41 = this.__BuildControlhdncustomAdditionalProblemDescription();
            @__parser.AddParsedSubObject(__ctrl41);
            System.Web.UI.WebControls.HiddenField __ctrl42;
            __ctrl42 = this.__BuildControlhdncustomNotificationHeading();
            @__parser.AddParsedSubObject(__ctrl42);
            System.Web.UI.WebControls.HiddenField __ctrl43;
            __ctrl43 = this.__BuildControlhdncustomAttachmentsHeading();
            @__parser.AddParsedSubObject(__ctrl43);
            System.Web.UI.WebControls.HiddenField __ctrl44;
            __ctrl44 = this.__BuildControlhdncustomYourTicketsHeading();
            @__parser.AddParsedSubObject(__ctrl44);
            System.Web.UI.WebControls.HiddenField __ctrl45;
            __ctrl45 = this.__BuildControlhdncustomTicketDetailsHeading();
            @__parser.AddParsedSubObject(__ctrl45);
            System.Web.UI.WebControls.HiddenField __ctrl46;
            __ctrl46 = this.__BuildControlhdncustomOverview();
            @__parser.AddParsedSubObject(__ctrl46);
            System.Web.UI.WebControls.HiddenField __ctrl47;
            __ctrl47 = this.__BuildControlhdncustomTicketID();
            @__parser.AddParsedSubObject(__ctrl47);
            System.Web.UI.WebControls.HiddenField __ctrl48;
            __ctrl48 = this.__BuildControlhdncustomDateCreated();
            @__parser.AddParsedSubObject(__ctrl48);
            System.Web.UI.WebControls.HiddenField __ctrl49;
            __ctrl49 = this.__BuildControlhdncustomStatus();
            @__parser.AddParsedSubObject(__ctrl49);
            System.Web.UI.WebControls.HiddenField __ctrl50;
            __ctrl50 = this.__BuildControlhdncustomPriority();
            @__parser.AddParsedSubObject(__ctrl50);
            System.Web.UI.WebControls.HiddenField __ctrl51;
            __ctrl51 = this.__BuildControlhdncustomECD();
            @__parser.AddParsedSubObject(__ctrl51);
            System.Web.UI.WebControls.HiddenField __ctrl52;
            __ctrl52 = this.__BuildControlhdncustomCloseDate();
            @__parser.AddParsedSubObject(__ctrl52);
            System.Web.UI.WebControls.HiddenField __ctrl53;
            __ctrl53 = this.__BuildControlhdncustomCustomerInformation();
            @__parser.AddParsedSubObject(__ctrl53);
            System.Web.UI.WebControls.HiddenField __ctrl54;
            __ctrl54 = this.__BuildControlhdncustomName();
            @__parser.AddParsedSubObject(__ctrl54);
            System.Web.UI.WebControls.HiddenField __ctrl55;
            __ctrl55 = this.__BuildControlhdncustomEmail();
            @__parser.AddParsedSubObject(__ctrl55);
            System.Web.UI.WebControls.HiddenField __ctrl56;
            __ctrl56 = this.__BuildControlhdncustomWindowsLogin();
            @__parser.AddParsedSubObject(__ctrl56);
            System.Web.UI.WebControls.HiddenField __ctrl57;
            __ctrl57 = this.__BuildControlhdncustomPhoneNumber();
            @__parser.AddParsedSubObject(__ctrl57);
            System.Web.UI.WebControls.HiddenField __ctrl58;
            __ctrl58 = this.__BuildControlhdncustomSiteName();
            @__parser.AddParsedSubObject(__ctrl58);
            System.Web.UI.WebControls.HiddenField __ctrl59;
            __ctrl59 = this.__BuildControlhdncustomLocationDetail();
            @__parser.AddParsedSubObject(__ctrl59);
            System.Web.UI.WebControls.HiddenField __ctrl60;
            __ctrl60 = this.__BuildControlhdncustomRoomNumberDetail();
            @__parser.AddParsedSubObject(__ctrl60);
            System.Web.UI.WebControls.HiddenField __ctrl61;
            __ctrl61 = this.__BuildControlhdncustomProblemSummary();
            @__parser.AddParsedSubObject(__ctrl61);
            System.Web.UI.WebControls.HiddenField __ctrl62;
            __ctrl62 = this.__BuildControlhdncustomEventDetail();
            @__parser.AddParsedSubObject(__ctrl62);
            System.Web.UI.WebControls.HiddenField __ctrl63;
            __ctrl63 = this.__BuildControlhdncustomAffectedAssetDetail();
            @__parser.AddParsedSubObject(__ctrl63);
            System.Web.UI.WebControls.HiddenField __ctrl64;
            __ctrl64 = this.__BuildControlhdncustomProblemDescriptionDetail();
            @__parser.AddParsedSubObject(__ctrl64);
            System.Web.UI.WebControls.HiddenField __ctrl65;
            __ctrl65 = this.__BuildControlhdncustomAttachmentsDetail();
            @__parser.AddParsedSubObject(__ctrl65);
            System.Web.UI.WebControls.HiddenField __ctrl66;
            __ctrl66 = this.__BuildControlhdncustomCommentsDetail();
            @__parser.AddParsedSubObject(__ctrl66);
            System.Web.UI.WebControls.HiddenField __ctrl67;
            __ctrl67 = this.__BuildControlhdncustomSettingsHeading();
            @__parser.AddParsedSubObject(__ctrl67);
            System.Web.UI.WebControls.HiddenField __ctrl68;
            __ctrl68 = this.__BuildControlhdncustomSettings_ShowClosedTickets();
            @__parser.AddParsedSubObject(__ctrl68);
            System.Web.UI.WebControls.HiddenField __ctrl69;
            __ctrl69 = this.__BuildControlhdncustomGeneralSettings();
            @__parser.AddParsedSubObject(__ctrl69);
            System.Web.UI.WebControls.HiddenField __ctrl70;
            __ctrl70 = this.__BuildControlhdncustomWho();
            @__parser.AddParsedSubObject(__ctrl70);
            System.Web.UI.WebControls.HiddenField __ctrl71;
            __ctrl71 = this.__BuildControlhdncustomNameSetting();
            @__parser.AddParsedSubObject(__ctrl71);
            System.Web.UI.WebControls.HiddenField __ctrl72;
            __ctrl72 = this.__BuildControlhdncustomSiteNameSetting();
            @__parser.AddParsedSubObject(__ctrl72);
            System.Web.UI.WebControls.HiddenField __ctrl73;
            __ctrl73 = this.__BuildControlhdncustomEmailSetting();
            @__parser.AddParsedSubObject(__ctrl73);
            System.Web.UI.WebControls.HiddenField __ctrl74;
            __ctrl74 = this.__BuildControlhdncustomPhoneSetting();
            @__parser.AddParsedSubObject(__ctrl74);
            System.Web.UI.WebControls.HiddenField __ctrl75;
            __ctrl75 = this.__BuildControlhdncustomChooseSite();
            @__parser.AddParsedSubObject(__ctrl75);
            System.Web.UI.WebControls.HiddenField __ctrl76;
            __ctrl76 = this.__BuildControlhdncustomLocationSetting();
            @__parser.AddParsedSubObject(__ctrl76);
            System.Web.UI.WebControls.HiddenField __ctrl77;
            __ctrl77 = this.__BuildControlhdncustomRoomNumberSetting();
            @__parser.AddParsedSubObject(__ctrl77);
            System.Web.UI.WebControls.HiddenField __ctrl78;
            __ctrl78 = this.__BuildControlhdncustomNotifyMe();
            @__parser.AddParsedSubObject(__ctrl78);
            System.Web.UI.WebControls.HiddenField __ctrl79;
            __ctrl79 = this.__BuildControlhdncustomNotifyUsers();
            @__parser.AddParsedSubObject(__ctrl79);
            System.Web.UI.WebControls.HiddenField __ctrl80;
            __ctrl80 = this.__BuildControlhdncustomCloseTicketHeading();
            @__parser.AddParsedSubObject(__ctrl80);
            System.Web.UI.WebControls.HiddenField __ctrl81;
            __ctrl81 = this.__BuildControlhdncustomCloseTicketConfirm();
            @__parser.AddParsedSubObject(__ctrl81);
            System.Web.UI.WebControls.HiddenField __ctrl82;
            __ctrl82 = this.__BuildControlhdncustomCloseTicketWarning();
            @__parser.AddParsedSubObject(__ctrl82);
            System.Web.UI.WebControls.HiddenField __ctrl83;
            __ctrl83 = this.__BuildControlhdncustomCloseTicketAddComment();
            @__parser.AddParsedSubObject(__ctrl83);
            System.Web.UI.WebControls.HiddenField __ctrl84;
            __ctrl84 = this.__BuildControlhdncustomCommentsHeading();
            @__parser.AddParsedSubObject(__ctrl84);
            System.Web.UI.WebControls.HiddenField __ctrl85;
            __ctrl85 = this.__BuildControlhdncustomTicketCreated();
            @__parser.AddParsedSubObject(__ctrl85);
            System.Web.UI.WebControls.HiddenField __ctrl86;
            __ctrl86 = this.__BuildControlhdncustomSave_Comments();
            @__parser.AddParsedSubObject(__ctrl86);
            System.Web.UI.UpdatePanel __ctrl87;
            // UpdatePanel4 with the hidden trigger and popup extender comes after all hidden
            // fields.
            __ctrl87 = this.__BuildControlUpdatePanel4();
            @__parser.AddParsedSubObject(__ctrl87);
            System.Web.UI.WebControls.Panel __ctrl88;
            // PanelChangesSaved is added last, so the popup markup is the final child of the form.
            __ctrl88 = this.__BuildControlPanelChangesSaved();
            @__parser.AddParsedSubObject(__ctrl88);
            // Replaces default child rendering. HtmlForm still writes its own tag, but the output
            // between the tags comes from __Renderform1, which receives this form and the Controls
            // collection built above, in the order added.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderform1));
            return @__ctrl;
        }
        #pragma warning restore 1591
    }
}
