/*
 * Builds the page's popup controls: a hidden asset apply button, a remove button guarded by a
 * confirmation prompt, and four modal popups for a saving notice, adding a field entry, a
 * department breakdown and error messages. Each builder creates one control, stores it in the page
 * field of the same name, applies the stylesheet skin, sets its properties and hooks up any event
 * handler. Container builders call their children's builders and append them with
 * AddParsedSubObject, placing literal markup between them, so the order of the calls is the order
 * in which they render. Update panels receive their template methods through
 * CompiledTemplateBuilder, so their contents are built only when the panel instantiates its
 * template. Extenders, update panels and DefaultButton find their partner controls only by ID
 * strings, so those strings must match the IDs set in the matching builders.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.Security;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    
    
    public partial class assetmgmt_aspx : global::AssetMgmt, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the asset apply button. The CSS class "hide" leaves it in the form but styles it
        /// out of view. ValidationGroup "CustomField" means a click runs only the validators in
        /// that group before btnApplyAsset_Click is raised on the postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnApplyAsset() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            // The field is assigned right after construction, before any property is set, so the
            // page member and the control added to the tree are the same instance that event
            // handlers later read.
            this.btnApplyAsset = @__ctrl;
            // ApplyStyleSheetSkin runs before the property setters, so values assigned below
            // replace whatever the stylesheet theme supplied. Moving this call below the setters
            // would let the skin override them.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnApplyAsset";
            @__ctrl.CssClass = "hide";
            @__ctrl.ValidationGroup = "CustomField";
            // The caption is read from the global resource set SMResources for the current UI
            // culture. Convert.ToString turns a missing (null) resource into an empty string
            // rather than throwing, so a missing key gives a blank caption.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnLabelApply"), System.Globalization.CultureInfo.CurrentCulture);
            // The handler runs during postback event processing, and only when this button caused
            // the postback.
            @__ctrl.Click += new System.EventHandler(this.btnApplyAsset_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a styled close button with a localized caption. No Click handler is attached in
        /// this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCloseAddEditPanel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCloseAddEditPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCloseAddEditPanel";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "CloseText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the delete button. Its Click raises btnDeleteAsset_Click, whose name does not
        /// follow the button's ID, so searching for the ID will not find the handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveAsset() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveAsset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRemoveAsset";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDeleteAsset"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnDeleteAsset_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a confirmation extender that has no ID and no page field. It attaches a browser
        /// confirm dialog to the control whose ID is "btnRemoveAsset". If the user declines, the
        /// postback is cancelled, so btnDeleteAsset_Click runs only after confirmation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ConfirmButtonExtender __BuildControl__control356() {
            AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ConfirmButtonExtender();
            @__ctrl.ApplyStyleSheetSkin(this);
            // This string must stay equal to the ID given in the remove button's builder. If the
            // two drift apart, the extender can no longer find its target control.
            @__ctrl.TargetControlID = "btnRemoveAsset";
            @__ctrl.ConfirmText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementConfirmRemoveAsset"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the modal popup for the saving notice. Its target, btnHdnSaving, renders with
        /// display:none, so the page offers no visible control that opens it through the target. It
        /// sets no CancelControlID, so nothing inside PanelSaving closes it on the client.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlmpeSaving() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.mpeSaving = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "mpeSaving";
            // The popup is re-centred whenever the browser window is resized. BackgroundCssClass
            // styles the overlay that covers the page behind the popup.
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            @__ctrl.TargetControlID = "btnHdnSaving";
            @__ctrl.PopupControlID = "PanelSaving";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the target button for mpeSaving. The inline display:none hides it in the
        /// browser, while it is still rendered into the page with its ID so the extender can attach
        /// to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnHdnSaving() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnHdnSaving = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Attributes.Add("style", "display:none;");
            @__ctrl.ID = "btnHdnSaving";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label inside the saving panel. Its text "Saving" is fixed and is not read
        /// from SMResources like the other captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control358() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Saving";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body of the saving popup. The inline display:none keeps it hidden when the
        /// page first loads. ScrollBars.Auto adds scrollbars only when the content overflows the
        /// panel. Its children are a whitespace literal, the label, and another literal, rendered
        /// in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelSaving() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelSaving = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PanelSaving";
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.CssClass = "modalPopup";
            @__ctrl.Attributes.Add("style", "display:none");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control358();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Serves as the content template for upSaving. It fills the container that the update
        /// panel supplies with PanelSaving, placed between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control357(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 = this.__BuildControlPanelSaving();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Wraps the saving popup body in an update panel. PanelSaving and its label are created
        /// when the panel instantiates this template, not on this call, so the PanelSaving field is
        /// still unset until then. In Conditional mode, a partial postback re-renders the panel
        /// only when one of its own triggers fires or Update() is called on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupSaving() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upSaving = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control357));
            @__ctrl.ID = "upSaving";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the add-field popup, which shows PanelAddNewAssetField. It targets the hidden
        /// btnHdn2. Clicking btnCancelNewField hides the popup on the client without the extender
        /// posting back. All three IDs are plain strings matched against the IDs set in the other
        /// builders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlModalPopup_AddAssetField() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.ModalPopup_AddAssetField = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ModalPopup_AddAssetField";
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            @__ctrl.TargetControlID = "btnHdn2";
            @__ctrl.CancelControlID = "btnCancelNewField";
            @__ctrl.PopupControlID = "PanelAddNewAssetField";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden target button for ModalPopup_AddAssetField. It uses the same
        /// display:none pattern as btnHdnSaving: present in the markup but never seen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnHdn2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnHdn2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Attributes.Add("style", "display:none;");
            @__ctrl.ID = "btnHdn2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a hidden field whose Value travels between browser and server on each postback.
        /// Because it sits inside UpdatePanel_AddNewFieldEntry, it is re-rendered whenever that
        /// panel refreshes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnWhichAssetField() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnWhichAssetField = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnWhichAssetField";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the localized prompt label shown at the top of the add-field popup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAddValueText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAddValueText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAddValueText";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryEnterValue"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the red, localized error message for the add-field popup. visibility:hidden hides
        /// the text but, unlike display:none, keeps its space in the layout. Making it visible
        /// therefore does not push the text box below it down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblNewFieldInvalidOrAlreadyExists() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblNewFieldInvalidOrAlreadyExists = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblNewFieldInvalidOrAlreadyExists";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Attributes.Add("style", "visibility:hidden");
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementNewDataInvalidOrAlreadyExists"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the value text box for the add-field popup. It sets only its ID and has no
        /// handler; its Text reaches the server with whichever postback the popup makes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtNewFieldValue() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtNewFieldValue = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtNewFieldValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Serves as the content template for upNewFieldValue and places txtNewFieldValue inside
        /// the update panel's content container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control360(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtNewFieldValue();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// In Conditional mode, the text box is re-rendered only when this panel is itself updated.
        /// Partial postbacks that refresh other panels leave whatever the user typed on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupNewFieldValue() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upNewFieldValue = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control360));
            @__ctrl.ID = "upNewFieldValue";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the directory user list. AutoPostBack posts back as soon as the selection changes
        /// and raises lbADUsers_OnSelectedIndexChanged. AppendDataBoundItems keeps the existing
        /// Items when data is bound, so binding three names twice without clearing Items leaves six
        /// entries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox __BuildControllbADUsers() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lbADUsers = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbADUsers";
            @__ctrl.AutoPostBack = true;
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.lbADUsers_OnSelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the directory search button. With Visible false it is not rendered at all, so
        /// btnADSearch_click can run only after server code makes the button visible on an earlier
        /// response.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnADSearch() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnADSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnADSearch";
            @__ctrl.Visible = false;
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingActiveDirectorySearch"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnADSearch_click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label holding the localized name prompt, which sits below the search button
        /// in the directory search area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblADWarning() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblADWarning = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblADWarning";
            @__ctrl.Attributes.Add("visibility", "false");
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementEnterANameText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Serves as the content template for upADLB. It appends the user list, two line breaks,
        /// the search button and the prompt label; that append order is also their render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control361(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.ListBox __ctrl2;
            __ctrl2 = this.__BuildControllbADUsers();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            <br />\r\n                            "));
            System.Web.UI.WebControls.Button __ctrl3;
            __ctrl3 = this.__BuildControlbtnADSearch();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblADWarning();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Wraps the directory controls in a Conditional update panel. ChildrenAsTriggers keeps its
        /// default of true, so the list's automatic postback and the search button's click refresh
        /// this panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupADLB() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upADLB = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control361));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upADLB";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the directory search section. Setting GroupingText makes the panel render as a
        /// fieldset with the localized caption as its legend. Because that property is read at
        /// render time, setting it after the children are added is fine.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelActiveDirectorySearch() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelActiveDirectorySearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PanelActiveDirectorySearch";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.UpdatePanel __ctrl2;
            __ctrl2 = this.__BuildControlupADLB();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            @__ctrl.GroupingText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementActiveDirectoryUsersText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the apply button for the add-field popup, which raises btnApplyNewField_Click.
        /// The popup panel names this ID as its DefaultButton, so pressing Enter inside the panel
        /// activates this button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnApplyNewField() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnApplyNewField = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnApplyNewField";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnLabelApply"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnApplyNewField_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cancel button for the add-field popup. It has no server handler; it is the
        /// CancelControlID of ModalPopup_AddAssetField, so clicking it hides the popup on the
        /// client.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCancelNewField() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancelNewField = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancelNewField";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnLabelCancel"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Serves as the content template for upControls and appends Apply and then Cancel,
        /// separated by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control362(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                        "));
            System.Web.UI.WebControls.Button __ctrl2;
            __ctrl2 = this.__BuildControlbtnApplyNewField();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Button __ctrl3;
            __ctrl3 = this.__BuildControlbtnCancelNewField();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \r\n\r\n                    "));
        }
        
        /// <summary>
        /// Sets ChildrenAsTriggers to true explicitly, so even in Conditional mode a postback from
        /// either child button refreshes this panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupControls() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upControls = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control362));
            @__ctrl.ID = "upControls";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ChildrenAsTriggers = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the add-field popup body. From top to bottom it holds the prompt, the error
        /// message, the value box, the directory section and the buttons, separated by literal line
        /// breaks. DefaultButton stores the string "btnApplyNewField", so renaming that button's ID
        /// requires changing this string too. The legend reads the same resource key,
        /// AssetManagementAddDataEntry, as the department breakdown panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelAddNewAssetField() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelAddNewAssetField = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PanelAddNewAssetField";
            @__ctrl.DefaultButton = "btnApplyNewField";
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.CssClass = "modalPopup";
            @__ctrl.Attributes.Add("style", "display:none");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                    "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblAddValueText();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    <br />\r\n\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControllblNewFieldInvalidOrAlreadyExists();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    <br />\r\n\r\n                    "));
            System.Web.UI.UpdatePanel __ctrl4;
            __ctrl4 = this.__BuildControlupNewFieldValue();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n\r\n                    "));
            System.Web.UI.WebControls.Panel __ctrl5;
            __ctrl5 = this.__BuildControlPanelActiveDirectorySearch();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    <br />\r\n                    <br />\r\n\r\n                    "));
            System.Web.UI.UpdatePanel __ctrl6;
            __ctrl6 = this.__BuildControlupControls();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            @__ctrl.GroupingText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementAddDataEntry"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Serves as the content template for UpdatePanel_AddNewFieldEntry. It places the hidden
        /// field before the popup panel, so both are replaced together whenever that update panel
        /// refreshes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control359(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField __ctrl2;
            __ctrl2 = this.__BuildControlhdnWhichAssetField();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Panel __ctrl3;
            __ctrl3 = this.__BuildControlPanelAddNewAssetField();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Holds the whole add-field popup in a Conditional update panel. The panels
        /// upNewFieldValue, upADLB and upControls sit inside its template, so they are re-rendered
        /// along with it whenever it updates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel_AddNewFieldEntry() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel_AddNewFieldEntry = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control359));
            @__ctrl.ID = "UpdatePanel_AddNewFieldEntry";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the department breakdown popup, which pairs the hidden target btnHdn3 with the
        /// body PanelDeptBreakdown. It uses the same resize repositioning and background overlay as
        /// the other popups.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlModalPopup_PanelDeptBreakdown() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.ModalPopup_PanelDeptBreakdown = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ModalPopup_PanelDeptBreakdown";
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            @__ctrl.TargetControlID = "btnHdn3";
            @__ctrl.CancelControlID = "btnErrorOk";
            @__ctrl.PopupControlID = "PanelDeptBreakdown";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden target button for ModalPopup_PanelDeptBreakdown, using the same
        /// display:none pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnHdn3() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnHdn3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Attributes.Add("style", "display:none;");
            @__ctrl.ID = "btnHdn3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a bold, fixed, unlocalized note that percentages must total 100; for example, 60
        /// and 40 meet it. This builder only displays the note and checks nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control364() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "[Percentages must add up to 100]";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an empty panel stored in DeptBreakdown_Container. Nothing is added to it here, so
        /// anything it shows must be added to its Controls at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlDeptBreakdown_Container() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.DeptBreakdown_Container = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DeptBreakdown_Container";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the localized OK button at the bottom of the breakdown panel. It is not stored in
        /// a field and gets no ID or Click handler in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControl__control365() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnLabelOk"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the breakdown popup body: the note, a line break, the container panel, another
        /// line break and the OK button. It is hidden with display:none until shown, and it uses
        /// the same localized legend as the add-field panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelDeptBreakdown() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelDeptBreakdown = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PanelDeptBreakdown";
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.CssClass = "modalPopup";
            @__ctrl.Attributes.Add("style", "display:none");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control364();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            System.Web.UI.WebControls.Panel __ctrl3;
            __ctrl3 = this.__BuildControlDeptBreakdown_Container();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            System.Web.UI.WebControls.Button __ctrl4;
            __ctrl4 = this.__BuildControl__control365();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__ctrl.GroupingText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementAddDataEntry"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Serves as the content template for UpdatePanel_PanelDeptBreakdown and places
        /// PanelDeptBreakdown in the update panel's content container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control363(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 = this.__BuildControlPanelDeptBreakdown();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Wraps the breakdown popup in a Conditional update panel, so it is re-rendered only when
        /// its own triggers fire or Update() is called.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel_PanelDeptBreakdown() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel_PanelDeptBreakdown = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control363));
            @__ctrl.ID = "UpdatePanel_PanelDeptBreakdown";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the error popup. It targets the hidden btnHdn4, shows PanelErrorMessage and
        /// closes on the client when btnErrorOk is clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlModalPopup_PanelErrorMessage() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.ModalPopup_PanelErrorMessage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ModalPopup_PanelErrorMessage";
            // BehaviorID gives the popup's client behaviour a fixed name, separate from the server
            // ID, so page script can look it up under that name.
            @__ctrl.BehaviorID = "ModalPopup_PanelErrorMessageBehavior";
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            @__ctrl.TargetControlID = "btnHdn4";
            @__ctrl.CancelControlID = "btnErrorOk";
            @__ctrl.PopupControlID = "PanelErrorMessage";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden target button for ModalPopup_PanelErrorMessage, using the same
        /// display:none pattern as the other popup targets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnHdn4() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnHdn4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Attributes.Add("style", "display:none;");
            @__ctrl.ID = "btnHdn4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a bold red label with no text, so it shows nothing until its Text is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblErrorMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrorMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrorMsg";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a second bold red label with no text, styled the same as lblErrorMsg and likewise
        /// empty until its Text is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblErrorMsgFieldName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrorMsgFieldName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrorMsgFieldName";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a red bulleted list that starts with no items. Each ListItem added to its Items
        /// renders as one bullet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BulletedList __BuildControlulErrorList() {
            System.Web.UI.WebControls.BulletedList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BulletedList();
            this.ulErrorList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ulErrorList";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
    }
}
