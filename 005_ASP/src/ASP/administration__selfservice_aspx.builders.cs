// The pieces of the generated class ASP.administration__selfservice_aspx (~/Administration/_selfservice.aspx, base
// Administration_templates_selfservice) that no first-commit piece holds: control fields, the builders the other pieces call
// (written from their callers, the layout piece's helpers and the code-behind's builders of the same controls), tree, plumbing.
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    
    public partial class administration__selfservice_aspx : global::Administration_templates_selfservice, System.Web.IHttpHandler {
        
        /// <summary>
        /// Each field is set by the builder that creates its control. Fields of controls created
        /// inside an UpdatePanel's content template stay null until that template has been
        /// instantiated.
        /// </summary>
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.HyperLink hlSelfService;
        protected global::System.Web.UI.WebControls.Panel panelSelfServiceAllowAttachments;
        protected global::System.Web.UI.UpdatePanel upAllowAttachments;
        protected global::System.Web.UI.WebControls.Label lblAllowAttachments;
        protected global::System.Web.UI.WebControls.Panel panelSelfServiceShowRetiredAssets;
        protected global::System.Web.UI.UpdatePanel upShowRetired;
        protected global::System.Web.UI.WebControls.Label lblShowRetiredAssets;
        protected global::System.Web.UI.WebControls.RadioButtonList rdoShowRetiredAssets;
        protected global::System.Web.UI.WebControls.Panel panelSelfServiceDefaultAssetFilter;
        protected global::System.Web.UI.UpdatePanel upDefaultAssetFilter;
        protected global::System.Web.UI.WebControls.Label lblDefaultAssetFilter;
        protected global::System.Web.UI.WebControls.RadioButtonList rdoDefaultAssetFilter;
        protected global::System.Web.UI.WebControls.Panel panelExpandEventTAD;
        protected global::System.Web.UI.UpdatePanel upExpandEventTAD;
        protected global::System.Web.UI.WebControls.Label lblExpandEvent;
        protected global::System.Web.UI.WebControls.DropDownList ddlExpandEventTAD;
        protected global::System.Web.UI.WebControls.Panel panelCustomerInfo;
        protected global::System.Web.UI.UpdatePanel upCustomerInfo;
        protected global::System.Web.UI.WebControls.DropDownList ddlCustomerInformation;
        protected global::System.Web.UI.WebControls.Panel panelSelfServiceUserAccess;
        protected global::System.Web.UI.UpdatePanel upADGroup;
        protected global::System.Web.UI.WebControls.RadioButtonList rblAllowAllOrFollowing;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl lbADGroups;
        protected global::System.Web.UI.WebControls.Button btnSaveSelfServiceUsers;
        protected global::System.Web.UI.WebControls.Panel PanelSelfServiceLocations;
        protected global::System.Web.UI.WebControls.Label lblSelfServiceLocationExplanation;
        protected global::System.Web.UI.WebControls.DropDownList ddlSiteList;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl lbSiteManagerLocations;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.Button btnSaveSiteManagerLocations;
        protected global::System.Web.UI.WebControls.Label Label42;
        protected global::System.Web.UI.UpdatePanel UpdatePanel6;
        protected global::System.Web.UI.WebControls.Button btnCreateSelfServiceChecklist;
        protected global::System.Web.UI.WebControls.Button btnPopulateSelfServiceChecklist;
        protected global::System.Web.UI.WebControls.HiddenField HiddenField2;
        protected global::System.Web.UI.WebControls.Label Label43;
        protected global::System.Web.UI.WebControls.Label Label44;
        protected global::System.Web.UI.WebControls.Label Label45;
        protected global::System.Web.UI.WebControls.Label Label46;
        protected global::System.Web.UI.WebControls.Label Label48;
        protected global::System.Web.UI.WebControls.Label Label19;
        protected global::System.Web.UI.WebControls.Button Button3;
        protected global::System.Web.UI.WebControls.Button Button4;
        protected global::System.Web.UI.WebControls.Button Button5;
        protected global::System.Web.UI.WebControls.Button Button6;
        protected global::System.Web.UI.WebControls.Button Button7;
        protected global::System.Web.UI.WebControls.SqlDataSource sqlSelfServiceChecklists;
        protected global::System.Web.UI.WebControls.Button btnBrandingSave;
        protected global::System.Web.UI.WebControls.Button btnBrandingClear;
        protected global::AjaxControlToolkit.ConfirmButtonExtender cbeBrandingClear;
        protected global::System.Web.UI.WebControls.Literal litWarning;
        protected global::System.Web.UI.UpdatePanel upBranding;
        protected global::System.Web.UI.WebControls.Label lblselfserviceHeader;
        protected global::System.Web.UI.WebControls.TextBox txtselfserviceHeader;
        protected global::System.Web.UI.WebControls.Label lblselfservicelogo;
        protected global::System.Web.UI.WebControls.FileUpload txtUploadLogo;
        protected global::System.Web.UI.WebControls.HiddenField hdnLogoFileName;
        protected global::System.Web.UI.WebControls.PlaceHolder PlaceHolder1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl logoPreview;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.FileUpload fuIcon;
        protected global::System.Web.UI.WebControls.HiddenField hdnIconFileName;
        protected global::System.Web.UI.WebControls.PlaceHolder PlaceHolder2;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl iconPreview;
        protected global::System.Web.UI.UpdatePanel upStyle;
        protected global::System.Web.UI.WebControls.Label Label49;
        protected global::System.Web.UI.WebControls.Label Label50;
        protected global::System.Web.UI.WebControls.TextBox txtBodyBackgroundColor;
        protected global::System.Web.UI.WebControls.Label Label52;
        protected global::System.Web.UI.WebControls.TextBox txtBodyForeColor;
        protected global::System.Web.UI.WebControls.Label Label57;
        protected global::System.Web.UI.WebControls.Label Label58;
        protected global::System.Web.UI.WebControls.TextBox txtHeaderBackgroundColor;
        protected global::System.Web.UI.WebControls.Label Label59;
        protected global::System.Web.UI.WebControls.TextBox txtHeaderForeColor;
        protected global::System.Web.UI.WebControls.Label Label53;
        protected global::System.Web.UI.WebControls.Label Label55;
        protected global::System.Web.UI.UpdatePanel UpdatePanel4;
        protected global::System.Web.UI.WebControls.Button hdnBtn5;
        protected global::AjaxControlToolkit.ModalPopupExtender mpeChangesSaved;
        protected global::System.Web.UI.WebControls.Panel PanelChangesSaved;
        protected global::System.Web.UI.WebControls.Label Label31;
        protected global::System.Web.UI.WebControls.Button btnChangedSavedOK;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        /// <summary>
        /// These fields start with an empty Value. On a postback, the value posted by the browser
        /// replaces it when post data is loaded, so text written into them by client script reaches
        /// the server.
        /// </summary>
        protected global::System.Web.UI.WebControls.HiddenField hdncustomIntroText;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomIntroText2;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomCreateTicketHeading;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomLocation;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomCustomer;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomProblemDescription;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomNotification;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomAttachments;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomEventType;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomEventArea;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomEventDefinition;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomSelectAsset;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomFilterLocation;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomFilterRoomNumber;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomFilterOwner;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomStartPage;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomLocationHeadingText;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomLocationIntro;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomCustomerHeading;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomProblemDescriptionHeading;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomProblemType;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomChooseAsset;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomAdditionalProblemDescription;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomNotificationHeading;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomAttachmentsHeading;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomYourTicketsHeading;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomTicketDetailsHeading;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomOverview;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomTicketID;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomDateCreated;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomStatus;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomPriority;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomECD;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomCloseDate;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomCustomerInformation;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomName;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomEmail;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomWindowsLogin;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomPhoneNumber;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomSiteName;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomLocationDetail;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomRoomNumberDetail;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomProblemSummary;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomEventDetail;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomAffectedAssetDetail;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomProblemDescriptionDetail;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomAttachmentsDetail;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomCommentsDetail;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomSettingsHeading;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomSettings_ShowClosedTickets;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomGeneralSettings;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomWho;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomNameSetting;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomSiteNameSetting;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomEmailSetting;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomPhoneSetting;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomChooseSite;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomLocationSetting;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomRoomNumberSetting;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomNotifyMe;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomNotifyUsers;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomCloseTicketHeading;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomCloseTicketConfirm;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomCloseTicketWarning;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomCloseTicketAddComment;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomCommentsHeading;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomTicketCreated;
        protected global::System.Web.UI.WebControls.HiddenField hdncustomSave_Comments;
        
        // the head, the script manager, the self-service link and the setting panels, built by the layout piece's helpers
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            // Returns the helper's control as it is. The field ScriptManager1 and any event wiring
            // have to be set inside BuildScriptManager1, because nothing here assigns them.
            return this.BuildScriptManager1();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhlSelfService() {
            // Returns BuildSelfServiceLink's result unchanged. hlSelfService is set only if that
            // helper sets it.
            return this.BuildSelfServiceLink();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpanelSelfServiceAllowAttachments() {
            // Returns BuildAllowAttachmentsPanel's result unchanged. The panel field and the
            // controls inside it depend entirely on that helper.
            return this.BuildAllowAttachmentsPanel();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpanelSelfServiceShowRetiredAssets() {
            // Returns BuildShowRetiredPanel's result unchanged. rdoShowRetiredAssets is set only
            // if that helper sets it.
            return this.BuildShowRetiredPanel();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpanelSelfServiceDefaultAssetFilter() {
            // Returns BuildDefaultAssetFilterPanel's result unchanged. rdoDefaultAssetFilter is
            // set only if that helper sets it.
            return this.BuildDefaultAssetFilterPanel();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpanelExpandEventTAD() {
            // Returns BuildExpandEventPanel's result unchanged. ddlExpandEventTAD is set only if
            // that helper sets it.
            return this.BuildExpandEventPanel();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpanelCustomerInfo() {
            // Returns BuildCustomerInfoPanel's result unchanged. ddlCustomerInformation is set
            // only if that helper sets it.
            return this.BuildCustomerInfoPanel();
        }
        
        // directory groups of the user access panel
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control28() {
            return this.BuildDirectoryGroupsLabel();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblAllowAllOrFollowing() {
            // rblAllowAllOrFollowing is assigned only if BuildAllowAllOrFollowing assigns it; this
            // wrapper does not.
            return this.BuildAllowAllOrFollowing();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllbADGroups() {
            // lbADGroups is an HtmlGenericControl, so its items are markup children rather than
            // ListItems. Its field is set only inside BuildADGroupsList.
            return this.BuildADGroupsList();
        }
        
        // the create-checklist panel: event and description (upCreateSelfServiceChecklist), the question table
        // (upSelfServiceChecklistDetails), the warnings, the save button and the texts the page's script shows
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlselfServiceChecklistrow5() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            // The chained assignment sets the field before the cells are built, so the field
            // already refers to this row while __control88 fills it. TemplateControl makes the row
            // resolve URLs and resources against this page.
            @__ctrl = this.selfServiceChecklistrow5 = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            // HtmlTableRow has no CssClass property, so the class goes out as a plain attribute.
            @__ctrl.Attributes.Add("class", "hdnSelfServiceChecklistRow");
            @__ctrl.ID = "selfServiceChecklistrow5";
            this.__BuildControl__control88(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlButton8() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button8";
            @__ctrl.Text = " + ";
            // The button posts back only if addSelfServiceChecklistRow returns true; returning
            // false keeps the click on the client. No Click handler is wired, so a postback from
            // this button raises no server-side click here.
            @__ctrl.OnClientClick = "return addSelfServiceChecklistRow();";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel54() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label54 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label54";
            // Convert.ToString turns a null resource object into an empty string, so a null lookup
            // shows as an empty label rather than throwing here.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_AddAQuestion"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control138(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Child order here is render order. The literals open the table and the footer row,
            // and only the final resource chunk closes them. A control inserted after Label54
            // therefore lands inside the still-open footer cell.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                        <br />\r\n                        <br />\r\n\r\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControlLabel46());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                        <br />\r\n                        <br />\r\n\r\n                        <table id=\"tblSelfServiceChecklist\" class=\"table tblSelfServiceChecklistDetails\">\r\n                            "));
            @__parser.AddParsedSubObject(this.__BuildControlSelfServiceChecklistHeader());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            @__parser.AddParsedSubObject(this.__BuildControlselfServiceChecklistrow1());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            @__parser.AddParsedSubObject(this.__BuildControlselfServiceChecklistrow2());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            @__parser.AddParsedSubObject(this.__BuildControlselfServiceChecklistrow3());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            @__parser.AddParsedSubObject(this.__BuildControlselfServiceChecklistrow4());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            @__parser.AddParsedSubObject(this.__BuildControlselfServiceChecklistrow5());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <tr class=\"SelfServiceChecklistFooter\">\r\n                            <td></td>\r\n                            <td>"));
            @__parser.AddParsedSubObject(this.__BuildControlButton8());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                            <td colspan=\"3\">"));
            @__parser.AddParsedSubObject(this.__BuildControlLabel54());
            // the closing markup of the footer row and the table is a chunk of the page's string resource
            // (as in the code-behind's BuildSelfServiceChecklistDetails), which this build doesn't have
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(71887, 258, true));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupSelfServiceChecklistDetails() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upSelfServiceChecklistDetails = @__ctrl;
            // The template is instantiated into the panel's content container, so Label46, the
            // header, the five rows and Button8 are children of this panel and are re-rendered
            // with it.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control138));
            @__ctrl.ID = "upSelfServiceChecklistDetails";
            // Conditional: on an asynchronous postback this panel is re-rendered only when one of
            // its own child controls posts, a trigger fires or Update() is called. Otherwise the
            // browser keeps its current content.
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlSelfServiceChecklistWarning(string id, string resourceKey) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            // The "hide" class hides the label, but it is still rendered, so script can reveal it
            // without a postback. With Visible set to false, nothing would reach the browser.
            @__ctrl.CssClass = "hide";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", resourceKey), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSelfServiceChecklistSave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSelfServiceChecklistSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSelfServiceChecklistSave";
            @__ctrl.CssClass = "btn btn-default";
            // The Click handler runs only if saveSelfServiceChecklist returns true; false cancels
            // the postback in the browser.
            @__ctrl.OnClientClick = "return saveSelfServiceChecklist()";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_SaveChecklist"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The button sits inside upChecklistSave, so with partial rendering the click posts
            // asynchronously. Only that panel and other panels that are updated get re-rendered.
            @__ctrl.Click += new global::System.EventHandler(this.btnSelfServiceChecklistSave_OnClick);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control139(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            @__parser.AddParsedSubObject(this.__BuildControlbtnSelfServiceChecklistSave());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupChecklistSave() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upChecklistSave = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control139));
            @__ctrl.ID = "upChecklistSave";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// This field carries localized text to the client as a hidden input. After a postback, the
        /// posted value replaces the one set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnSaving() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnSaving = @__ctrl;
            @__ctrl.ID = "hdnSaving";
            @__ctrl.Value = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_Saving"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnSaveChecklist() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnSaveChecklist = @__ctrl;
            @__ctrl.ID = "hdnSaveChecklist";
            @__ctrl.Value = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_SaveChecklist"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpanelCreateSelfServiceChecklist() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.panelCreateSelfServiceChecklist = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "panelCreateSelfServiceChecklist";
            // The "hide" class hides the panel while it is still rendered. A panel with Visible
            // set to false would not reach the browser at all.
            @__ctrl.CssClass = "hide toggleTemplatePanel";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControlupCreateSelfServiceChecklist());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    \r\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControlupSelfServiceChecklistDetails());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                        "));
            // The field is set before the label joins the tree, so it is available to every
            // handler later in the life cycle.
            this.lblSelfServiceChecklistWarning1 = this.__BuildControlSelfServiceChecklistWarning("lblSelfServiceChecklistWarning1", "Admin_TixAndEvts_Warning1");
            @__parser.AddParsedSubObject(this.lblSelfServiceChecklistWarning1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            this.lblSelfServiceChecklistWarning2 = this.__BuildControlSelfServiceChecklistWarning("lblSelfServiceChecklistWarning2", "Admin_TixAndEvts_SelfService_Warning2");
            @__parser.AddParsedSubObject(this.lblSelfServiceChecklistWarning2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            this.lblSelfServiceChecklistWarning3 = this.__BuildControlSelfServiceChecklistWarning("lblSelfServiceChecklistWarning3", "Admin_TixAndEvts_SelfService_Warning3");
            @__parser.AddParsedSubObject(this.lblSelfServiceChecklistWarning3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                   \r\n                        <br />\r\n\r\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControlupChecklistSave());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControlhdnSaving());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControlhdnSaveChecklist());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                       \r\n                    "));
            return @__ctrl;
        }
        
        // the preview of a checklist's questions (upChecklistPreview)
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPreviewChecklistHeader() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPreviewChecklistHeader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPreviewChecklistHeader";
            @__ctrl.Font.Bold = true;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:block;");
            // Unlike the warnings, this header is not rendered at all until server code sets
            // Visible to true. Because upChecklistPreview is Conditional, that change shows only
            // when that panel is re-rendered.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnPreviewChecklist() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnPreviewChecklist = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnPreviewChecklist";
            @__ctrl.Text = "Preview";
            @__ctrl.CssClass = "hide";
            // A click skips the page's validators. No Click handler is wired here, and the "hide"
            // class keeps the button out of sight while still rendered.
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__DataBindinghdnQuestionType(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField dataBindingExpressionBuilderTarget = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            // Eval reads from the data item currently being bound, here one preview grid row.
            // Convert.ToString gives "" for DBNull, so a question with no type gets an empty
            // value.
            dataBindingExpressionBuilderTarget.Value = global::System.Convert.ToString(this.Eval("selfserviceChecklistDetailsQuestionType"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control140(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // These are locals, not fields: each grid row gets its own set, which is reached by ID
            // through that row's FindControl.
            global::System.Web.UI.WebControls.HiddenField hdnQuestionType = new global::System.Web.UI.WebControls.HiddenField();
            hdnQuestionType.ID = "hdnQuestionType";
            hdnQuestionType.DataBinding += new global::System.EventHandler(this.@__DataBindinghdnQuestionType);
            global::System.Web.UI.WebControls.RadioButtonList rdoChecklist = new global::System.Web.UI.WebControls.RadioButtonList();
            rdoChecklist.ApplyStyleSheetSkin(this.Page);
            rdoChecklist.ID = "rdoChecklist";
            rdoChecklist.CssClass = "rdoChecklist";
            // All three inputs are disabled, so the preview cannot be answered, and browsers do
            // not post disabled inputs. All three are created for every row whatever the question
            // type.
            rdoChecklist.Enabled = false;
            rdoChecklist.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            // The values "yes" and "no" stay fixed while the texts follow the current culture, so
            // compare on the values.
            rdoChecklist.Items.Add(new global::System.Web.UI.WebControls.ListItem(global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "YesText"), global::System.Globalization.CultureInfo.CurrentCulture), "yes"));
            rdoChecklist.Items.Add(new global::System.Web.UI.WebControls.ListItem(global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "NoText"), global::System.Globalization.CultureInfo.CurrentCulture), "no"));
            global::System.Web.UI.WebControls.TextBox txtChecklist = new global::System.Web.UI.WebControls.TextBox();
            txtChecklist.ApplyStyleSheetSkin(this.Page);
            txtChecklist.ID = "txtChecklist";
            txtChecklist.CssClass = "txtChecklist";
            txtChecklist.Enabled = false;
            global::System.Web.UI.WebControls.CheckBox cbChecklist = new global::System.Web.UI.WebControls.CheckBox();
            cbChecklist.ApplyStyleSheetSkin(this.Page);
            cbChecklist.ID = "cbChecklist";
            cbChecklist.CssClass = "cbChecklist";
            cbChecklist.Enabled = false;
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(hdnQuestionType);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(rdoChecklist);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(txtChecklist);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(cbChecklist);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlgrdChecklistPreview() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.grdChecklistPreview = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdChecklistPreview";
            // Only the two declared columns appear. Other fields of the data source are not shown.
            @__ctrl.AutoGenerateColumns = false;
            // DataKeys keeps each row's selfserviceChecklistDetailsID, so handlers can read it
            // without a visible column.
            @__ctrl.DataKeyNames = new string[] {
                    "selfserviceChecklistDetailsID"};
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.CssClass = "grdChecklist";
            @__ctrl.ShowHeader = false;
            @__ctrl.ShowFooter = false;
            global::System.Web.UI.WebControls.BoundField @__ctrl1 = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl1.DataField = "selfserviceChecklistDetailsQuestion";
            @__ctrl.Columns.Add(@__ctrl1);
            global::System.Web.UI.WebControls.TemplateField @__ctrl2 = new global::System.Web.UI.WebControls.TemplateField();
            // With a null extractor, this template yields no two-way Bind values to read back.
            @__ctrl2.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control140), null);
            @__ctrl.Columns.Add(@__ctrl2);
            // grdChecklistPreview_OnRowDataBound runs for each row after that row's template
            // controls have been data-bound.
            @__ctrl.RowDataBound += new global::System.Web.UI.WebControls.GridViewRowEventHandler(this.grdChecklistPreview_OnRowDataBound);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control141(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            \r\n                        <br />\r\n\r\n                        <br />\r\n\r\n                        <div class=\"checklistPreview\">\r\n                            "));
            @__parser.AddParsedSubObject(this.__BuildControllblPreviewChecklistHeader());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            @__parser.AddParsedSubObject(this.__BuildControlbtnPreviewChecklist());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            \r\n                            <br />\r\n\r\n                            <br />\r\n\r\n                            "));
            @__parser.AddParsedSubObject(this.__BuildControlgrdChecklistPreview());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </div>\r\n                                        \r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupChecklistPreview() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upChecklistPreview = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control141));
            @__ctrl.ID = "upChecklistPreview";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        // the columns of the checklist grid (grdSelfServiceChecklist): delete, event, description and status
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__DataBindinglbtnDeleteSelfServiceChecklist(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton dataBindingExpressionBuilderTarget = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            // The checklist id rides on the link as CommandArgument, so the grid's row command
            // receives it together with the command name.
            dataBindingExpressionBuilderTarget.CommandArgument = global::System.Convert.ToString(this.Eval("selfServiceChecklistID"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control114(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.Image imgDeleteButton = new global::System.Web.UI.WebControls.Image();
            imgDeleteButton.ApplyStyleSheetSkin(this.Page);
            imgDeleteButton.ID = "imgDeleteButton";
            imgDeleteButton.CssClass = "deleteButton";
            // This path is relative, so the browser resolves it against the page's folder, not the
            // site root.
            imgDeleteButton.ImageUrl = "images/x.PNG";
            global::System.Web.UI.WebControls.LinkButton lbtnDeleteSelfServiceChecklist = new global::System.Web.UI.WebControls.LinkButton();
            lbtnDeleteSelfServiceChecklist.ApplyStyleSheetSkin(this.Page);
            lbtnDeleteSelfServiceChecklist.ID = "lbtnDeleteSelfServiceChecklist";
            // The grid raises RowCommand with this name; a handler compares against it, so
            // renaming it here breaks the delete.
            lbtnDeleteSelfServiceChecklist.CommandName = "deleteChecklist";
            ((global::System.Web.UI.IParserAccessor)(lbtnDeleteSelfServiceChecklist)).AddParsedSubObject(imgDeleteButton);
            lbtnDeleteSelfServiceChecklist.DataBinding += new global::System.EventHandler(this.@__DataBindinglbtnDeleteSelfServiceChecklist);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            @__parser.AddParsedSubObject(lbtnDeleteSelfServiceChecklist);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control113() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control114), null);
            // Sets only the header cell width; item cells follow the table layout.
            @__ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(2D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control118() {
            global::System.Web.UI.WebControls.BoundField @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "eventid";
            @__ctrl.SortExpression = "eventid";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventNameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ItemStyle.CssClass = "ticketTemplateLabel";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control119() {
            global::System.Web.UI.WebControls.BoundField @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "selfServiceChecklistDesc";
            @__ctrl.SortExpression = "templateDesc";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DescriptionText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control121(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.Label Label38 = new global::System.Web.UI.WebControls.Label();
            Label38.ApplyStyleSheetSkin(this.Page);
            Label38.ID = "Label38";
            Label38.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "StatusText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            @__parser.AddParsedSubObject(Label38);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__DataBindinghdnSelfServiceChecklistStatus(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField dataBindingExpressionBuilderTarget = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            dataBindingExpressionBuilderTarget.Value = global::System.Convert.ToString(this.Eval("selfServiceChecklistStatus"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control124() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.ID = "hdnSelfServiceChecklistStatus";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBindinghdnSelfServiceChecklistStatus);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__DataBindinghdnSelfServiceChecklistID(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField dataBindingExpressionBuilderTarget = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            // This spelling differs in case from the delete link's "selfServiceChecklistID".
            // DataBinder finds property names case-insensitively, so both read the same column.
            dataBindingExpressionBuilderTarget.Value = global::System.Convert.ToString(this.Eval("selfserviceChecklistID"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control125() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // With one hidden field per row, handlers can read that row's id and status through
            // FindControl after a postback.
            @__ctrl.ID = "hdnSelfServiceChecklistID";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBindinghdnSelfServiceChecklistID);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control127(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = new global::System.Web.UI.WebControls.ListItem();
            // These texts are literal words, not resources. The values "1" and "0" are what
            // SelectedValue returns, and a preset selection must equal one of them.
            @__ctrl1.Text = "enabled";
            @__ctrl1.Value = "1";
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl2.Text = "disabled";
            @__ctrl2.Value = "0";
            @__ctrl.Add(@__ctrl2);
        }
        
        // the portal's colours (upStyle): body, header and active button
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control142(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlLabel49());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlLabel50());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControltxtBodyBackgroundColor());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlLabel52());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControltxtBodyForeColor());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlLabel57());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlLabel58());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControltxtHeaderBackgroundColor());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlLabel59());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControltxtHeaderForeColor());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlLabel53());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlLabel55());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupStyle() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upStyle = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control142));
            @__ctrl.ID = "upStyle";
            // Conditional, like the other panels: the colour boxes are re-rendered only when this
            // panel itself posts, a trigger fires or Update() is called.
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        
        // the hidden fields of the portal's customisable texts (form1), written like the first commit's
        // __BuildControlhdncustomWho … __BuildControlhdncustomSave_Comments
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomIntroText() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomIntroText = @__ctrl;
            @__ctrl.ID = "hdncustomIntroText";
            // The empty Value is only the starting state, as for every hdncustom field below. On a
            // postback, the posted value replaces it during post-data loading.
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomIntroText2() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomIntroText2 = @__ctrl;
            @__ctrl.ID = "hdncustomIntroText2";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomCreateTicketHeading() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomCreateTicketHeading = @__ctrl;
            @__ctrl.ID = "hdncustomCreateTicketHeading";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomLocation() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomLocation = @__ctrl;
            @__ctrl.ID = "hdncustomLocation";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomCustomer() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomCustomer = @__ctrl;
            @__ctrl.ID = "hdncustomCustomer";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomProblemDescription() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomProblemDescription = @__ctrl;
            @__ctrl.ID = "hdncustomProblemDescription";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomNotification() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomNotification = @__ctrl;
            @__ctrl.ID = "hdncustomNotification";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomAttachments() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomAttachments = @__ctrl;
            @__ctrl.ID = "hdncustomAttachments";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomEventType() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomEventType = @__ctrl;
            @__ctrl.ID = "hdncustomEventType";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomEventArea() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomEventArea = @__ctrl;
            @__ctrl.ID = "hdncustomEventArea";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomEventDefinition() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomEventDefinition = @__ctrl;
            @__ctrl.ID = "hdncustomEventDefinition";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomSelectAsset() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomSelectAsset = @__ctrl;
            @__ctrl.ID = "hdncustomSelectAsset";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomFilterLocation() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomFilterLocation = @__ctrl;
            @__ctrl.ID = "hdncustomFilterLocation";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomFilterRoomNumber() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomFilterRoomNumber = @__ctrl;
            @__ctrl.ID = "hdncustomFilterRoomNumber";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomFilterOwner() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomFilterOwner = @__ctrl;
            @__ctrl.ID = "hdncustomFilterOwner";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomStartPage() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomStartPage = @__ctrl;
            @__ctrl.ID = "hdncustomStartPage";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomLocationHeadingText() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomLocationHeadingText = @__ctrl;
            @__ctrl.ID = "hdncustomLocationHeadingText";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomLocationIntro() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomLocationIntro = @__ctrl;
            @__ctrl.ID = "hdncustomLocationIntro";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomCustomerHeading() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomCustomerHeading = @__ctrl;
            @__ctrl.ID = "hdncustomCustomerHeading";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomProblemDescriptionHeading() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomProblemDescriptionHeading = @__ctrl;
            @__ctrl.ID = "hdncustomProblemDescriptionHeading";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomProblemType() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomProblemType = @__ctrl;
            @__ctrl.ID = "hdncustomProblemType";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomChooseAsset() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomChooseAsset = @__ctrl;
            @__ctrl.ID = "hdncustomChooseAsset";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomAdditionalProblemDescription() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomAdditionalProblemDescription = @__ctrl;
            @__ctrl.ID = "hdncustomAdditionalProblemDescription";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomNotificationHeading() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomNotificationHeading = @__ctrl;
            @__ctrl.ID = "hdncustomNotificationHeading";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomAttachmentsHeading() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomAttachmentsHeading = @__ctrl;
            @__ctrl.ID = "hdncustomAttachmentsHeading";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomYourTicketsHeading() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomYourTicketsHeading = @__ctrl;
            @__ctrl.ID = "hdncustomYourTicketsHeading";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomTicketDetailsHeading() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomTicketDetailsHeading = @__ctrl;
            @__ctrl.ID = "hdncustomTicketDetailsHeading";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomOverview() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomOverview = @__ctrl;
            @__ctrl.ID = "hdncustomOverview";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomTicketID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomTicketID = @__ctrl;
            @__ctrl.ID = "hdncustomTicketID";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomDateCreated() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomDateCreated = @__ctrl;
            @__ctrl.ID = "hdncustomDateCreated";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomStatus() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomStatus = @__ctrl;
            @__ctrl.ID = "hdncustomStatus";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomPriority() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomPriority = @__ctrl;
            @__ctrl.ID = "hdncustomPriority";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomECD() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomECD = @__ctrl;
            @__ctrl.ID = "hdncustomECD";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomCloseDate() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomCloseDate = @__ctrl;
            @__ctrl.ID = "hdncustomCloseDate";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomCustomerInformation() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomCustomerInformation = @__ctrl;
            @__ctrl.ID = "hdncustomCustomerInformation";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomName() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomName = @__ctrl;
            @__ctrl.ID = "hdncustomName";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomEmail() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomEmail = @__ctrl;
            @__ctrl.ID = "hdncustomEmail";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomWindowsLogin() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomWindowsLogin = @__ctrl;
            @__ctrl.ID = "hdncustomWindowsLogin";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomPhoneNumber() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomPhoneNumber = @__ctrl;
            @__ctrl.ID = "hdncustomPhoneNumber";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomSiteName() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomSiteName = @__ctrl;
            @__ctrl.ID = "hdncustomSiteName";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomLocationDetail() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomLocationDetail = @__ctrl;
            @__ctrl.ID = "hdncustomLocationDetail";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomRoomNumberDetail() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomRoomNumberDetail = @__ctrl;
            @__ctrl.ID = "hdncustomRoomNumberDetail";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomProblemSummary() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomProblemSummary = @__ctrl;
            @__ctrl.ID = "hdncustomProblemSummary";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomEventDetail() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomEventDetail = @__ctrl;
            @__ctrl.ID = "hdncustomEventDetail";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomAffectedAssetDetail() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomAffectedAssetDetail = @__ctrl;
            @__ctrl.ID = "hdncustomAffectedAssetDetail";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomProblemDescriptionDetail() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomProblemDescriptionDetail = @__ctrl;
            @__ctrl.ID = "hdncustomProblemDescriptionDetail";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomAttachmentsDetail() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomAttachmentsDetail = @__ctrl;
            @__ctrl.ID = "hdncustomAttachmentsDetail";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomCommentsDetail() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomCommentsDetail = @__ctrl;
            @__ctrl.ID = "hdncustomCommentsDetail";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomSettingsHeading() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomSettingsHeading = @__ctrl;
            @__ctrl.ID = "hdncustomSettingsHeading";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomSettings_ShowClosedTickets() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomSettings_ShowClosedTickets = @__ctrl;
            @__ctrl.ID = "hdncustomSettings_ShowClosedTickets";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdncustomGeneralSettings() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdncustomGeneralSettings = @__ctrl;
            @__ctrl.ID = "hdncustomGeneralSettings";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        // the form's rendering, the tree and the page plumbing
        
        private void @__Renderform1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            // the markup between the form's controls was in the page's string resource, which this build
            // doesn't have: the controls render one after the other
            for (int i = 0; i < parameterContainer.Controls.Count; i++) {
                parameterContainer.Controls[i].RenderControl(@__w);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(administration__selfservice_aspx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal text goes out unchanged: the doctype and the opening html tag come
            // before the head, and the closing body and html tags come after the form.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            @__parser.AddParsedSubObject(this.BuildHead());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            @__parser.AddParsedSubObject(this.__BuildControlform1());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base setup runs first. The tree is then built before the Init stage, so every
            // declared control exists when view state and post data are applied to it.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1416305147;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
