using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// administration class.
/// </summary>
/// <remarks>
/// Auto-generated class.
/// </remarks>
public partial class Administration {
    
    /// <summary>
    /// upStyle control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.UpdatePanel upStyle;
    
    /// <summary>
    /// btnBrandingSave control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button btnBrandingSave;
    
    /// <summary>
    /// btnBrandingClear control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button btnBrandingClear;
    
    /// <summary>
    /// cbeBrandingClear control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::AjaxControlToolkit.ConfirmButtonExtender cbeBrandingClear;
    
    /// <summary>
    /// litWarning control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Literal litWarning;
    
    /// <summary>
    /// hdnBtn02 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button hdnBtn02;
    
    /// <summary>
    /// mpeBrandingChangesSaved control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::AjaxControlToolkit.ModalPopupExtender mpeBrandingChangesSaved;
    
    /// <summary>
    /// lblChangesSaved control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblChangesSaved;
    
    /// <summary>
    /// btnChangesSavedOk control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button btnChangesSavedOk;
    
    /// <summary>
    /// panelBrandingChangesSaved control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Panel panelBrandingChangesSaved;
    
    /// <summary>
    /// upPanel_selfservice control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.UpdatePanel upPanel_selfservice;
    
    /// <summary>
    /// TabPanel1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::AjaxControlToolkit.TabPanel TabPanel1;
    
    /// <summary>
    /// btnSaveSelfServiceCustomText control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton btnSaveSelfServiceCustomText;
    
    /// <summary>
    /// span1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl span1;
    
    /// <summary>
    /// btnClearSelfServiceCustomText control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton btnClearSelfServiceCustomText;
    
    /// <summary>
    /// span2 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl span2;
    
    /// <summary>
    /// cfmDeleteSelfService control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::AjaxControlToolkit.ConfirmButtonExtender cfmDeleteSelfService;
    
    /// <summary>
    /// lblSelfServiceHeaderText control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblSelfServiceHeaderText;
    
    /// <summary>
    /// lblSelfServicePreviousTicketsHeading1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblSelfServicePreviousTicketsHeading1;
    
    /// <summary>
    /// lblSelfServicePreviousTicketsHeading2 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblSelfServicePreviousTicketsHeading2;
    
    /// <summary>
    /// btnCreateNewTicket control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label btnCreateNewTicket;
    
    /// <summary>
    /// lblSelfServicePreviousTickets control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblSelfServicePreviousTickets;
    
    /// <summary>
    /// imgPrevTicketGridView control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Image imgPrevTicketGridView;
    
    /// <summary>
    /// lblWizardHeader control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblWizardHeader;
    
    /// <summary>
    /// lblWizardIntro1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblWizardIntro1;
    
    /// <summary>
    /// lblWizardIntro2 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblWizardIntro2;
    
    /// <summary>
    /// lblWizardSiteName control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblWizardSiteName;
    
    /// <summary>
    /// ddlSite control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList ddlSite;
}

namespace ASP {
    
    
    /// <summary>
    /// Builds the branding and self-service controls of the administration page.
    /// </summary>
    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler {
        
        private string GetSMResource(string key) {
            return Convert.ToString(this.GetGlobalResourceObject("SMResources", key), CultureInfo.CurrentCulture);
        }
        
        private static void AddMarkup(IParserAccessor parent, string html) {
            parent.AddParsedSubObject(new LiteralControl(html));
        }
        
        private void BuildStyleOptionsContent(Control container) {
            IParserAccessor parser = container;
            AddMarkup(parser, "\r\n<div class=\"styleoptions\">\r\n<table>\r\n<tr>\r\n<td colspan=\"2\">\r\n");
            parser.AddParsedSubObject(__BuildControlLabel49());
            AddMarkup(parser, "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>");
            parser.AddParsedSubObject(__BuildControlLabel50());
            AddMarkup(parser, "</td>\r\n<td>");
            parser.AddParsedSubObject(__BuildControltxtBodyBackgroundColor());
            AddMarkup(parser, "</td>\r\n</tr>\r\n<tr>\r\n<td>");
            parser.AddParsedSubObject(__BuildControlLabel52());
            AddMarkup(parser, "</td>\r\n<td>");
            parser.AddParsedSubObject(__BuildControltxtBodyForeColor());
            AddMarkup(parser, "</td>\r\n</tr>\r\n<tr>\r\n<td colspan=\"2\">\r\n");
            parser.AddParsedSubObject(__BuildControlLabel57());
            AddMarkup(parser, "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>");
            parser.AddParsedSubObject(__BuildControlLabel58());
            AddMarkup(parser, "</td>\r\n<td>");
            parser.AddParsedSubObject(__BuildControltxtLogoPanelBackgroundColor());
            AddMarkup(parser, "</td>\r\n</tr>\r\n<tr>\r\n<td>");
            parser.AddParsedSubObject(__BuildControlLabel59());
            AddMarkup(parser, "</td>\r\n<td>");
            parser.AddParsedSubObject(__BuildControltxtLogoPanelForeColor());
            AddMarkup(parser, "</td>\r\n</tr>\r\n<td colspan=\"2\">\r\n");
            parser.AddParsedSubObject(__BuildControlLabel53());
            AddMarkup(parser, "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>");
            parser.AddParsedSubObject(__BuildControlLabel55());
            AddMarkup(parser, "</td>\r\n<td>");
            parser.AddParsedSubObject(__BuildControltxtMainPanelBackgroundColor());
            AddMarkup(parser, "</td>\r\n</tr>\r\n<tr>\r\n<td>");
            parser.AddParsedSubObject(__BuildControlLabel51());
            AddMarkup(parser, "</td>\r\n<td>");
            parser.AddParsedSubObject(__BuildControltxtMainPanelForeColor());
            AddMarkup(parser, "</td>\r\n</tr>\r\n<tr>\r\n<td colspan=\"2\">\r\n");
            parser.AddParsedSubObject(BuildWizardPanelHeadingLabel());
            AddMarkup(parser, "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>");
            parser.AddParsedSubObject(BuildWizardPanelBackgroundColorLabel());
            AddMarkup(parser, "</td>\r\n<td>");
            parser.AddParsedSubObject(__BuildControltxtWizardPanelBackgroundColor());
            AddMarkup(parser, "</td>\r\n</tr>\r\n<tr>\r\n<td>");
            parser.AddParsedSubObject(__BuildControlLabel56());
            AddMarkup(parser, "</td>\r\n<td>");
            parser.AddParsedSubObject(__BuildControltxtWizardPanelForeColor());
            AddMarkup(parser, "</td>\r\n</tr>\r\n</table>\r\n</div>\r\n");
        }
        
        private UpdatePanel __BuildControlupStyle() {
            UpdatePanel panel = new UpdatePanel();
            upStyle = panel;
            panel.TemplateControl = this;
            panel.ContentTemplate = new CompiledTemplateBuilder(BuildStyleOptionsContent);
            panel.ID = "upStyle";
            panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return panel;
        }
        
        private Button __BuildControlbtnBrandingSave() {
            Button button = new Button();
            btnBrandingSave = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnBrandingSave";
            button.CssClass = "btn";
            button.CausesValidation = false;
            button.OnClientClick = "return validateHex()";
            button.Text = GetSMResource("ManageSitesSaveChangesBtn");
            button.Click += new EventHandler(btnBrandingSave_click);
            return button;
        }
        
        private Button __BuildControlbtnBrandingClear() {
            Button button = new Button();
            btnBrandingClear = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnBrandingClear";
            button.CssClass = "btn";
            button.CausesValidation = false;
            button.Text = GetSMResource("AdminPage_Email_ClearEmailSettings");
            button.Click += new EventHandler(btnBrandingClear_click);
            return button;
        }
        
        private AjaxControlToolkit.ConfirmButtonExtender __BuildControlcbeBrandingClear() {
            AjaxControlToolkit.ConfirmButtonExtender extender = new AjaxControlToolkit.ConfirmButtonExtender();
            cbeBrandingClear = extender;
            extender.TemplateControl = this;
            extender.ApplyStyleSheetSkin(this);
            extender.ID = "cbeBrandingClear";
            extender.TargetControlID = "btnBrandingClear";
            extender.ConfirmText = GetSMResource("AdminPage_Branding_ConfirmClearBrandingSettings");
            return extender;
        }
        
        private Literal __BuildControllitWarning() {
            Literal literal = new Literal();
            litWarning = literal;
            literal.TemplateControl = this;
            literal.ID = "litWarning";
            return literal;
        }
        
        private Button __BuildControlhdnBtn02() {
            Button button = new Button();
            hdnBtn02 = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "hdnBtn02";
            button.Attributes["style"] = "display:none;";
            return button;
        }
        
        private AjaxControlToolkit.ModalPopupExtender __BuildControlmpeBrandingChangesSaved() {
            AjaxControlToolkit.ModalPopupExtender popup = new AjaxControlToolkit.ModalPopupExtender();
            mpeBrandingChangesSaved = popup;
            popup.TemplateControl = this;
            popup.ApplyStyleSheetSkin(this);
            popup.TargetControlID = "hdnBtn02";
            popup.PopupControlID = "panelBrandingChangesSaved";
            popup.OkControlID = "btnChangesSavedOk";
            popup.ID = "mpeBrandingChangesSaved";
            popup.BackgroundCssClass = "modalPopupBackground";
            popup.Enabled = true;
            popup.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            return popup;
        }
        
        private Label __BuildControllblChangesSaved() {
            Label label = new Label();
            lblChangesSaved = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblChangesSaved";
            label.Font.Bold = true;
            label.Text = GetSMResource("AdminPage_Branding_ConfirmChangesSaved");
            return label;
        }
        
        private Button __BuildControlbtnChangesSavedOk() {
            Button button = new Button();
            btnChangesSavedOk = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnChangesSavedOk";
            button.CssClass = "btn";
            button.Text = GetSMResource("BtnLabelOk");
            return button;
        }
        
        private Panel __BuildControlpanelBrandingChangesSaved() {
            Panel panel = new Panel();
            panelBrandingChangesSaved = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "panelBrandingChangesSaved";
            panel.CssClass = "modalPopup";
            panel.Attributes["Style"] = "display: none; padding: 5px;";
            IParserAccessor parser = panel;
            AddMarkup(parser, "\r\n");
            parser.AddParsedSubObject(__BuildControllblChangesSaved());
            AddMarkup(parser, "\r\n<br />\r\n<br />\r\n");
            parser.AddParsedSubObject(__BuildControlbtnChangesSavedOk());
            AddMarkup(parser, "\r\n");
            return panel;
        }
        
        private void BuildSelfServiceBrandingContent(Control container) {
            IParserAccessor parser = container;
            AddMarkup(parser, "\r\n\r\n");
            parser.AddParsedSubObject(__BuildControllblselfserviceHeader());
            AddMarkup(parser, "\r\n<br />\r\n<br />\r\n");
            parser.AddParsedSubObject(__BuildControltxtselfserviceHeader());
            AddMarkup(parser, "\r\n<br />\r\n<br />\r\n");
            parser.AddParsedSubObject(__BuildControllblselfservicelogo());
            AddMarkup(parser, " \r\n<br />\r\n<br />\r\n");
            parser.AddParsedSubObject(__BuildControltxtUploadLogo());
            AddMarkup(parser, "\r\n<br />\r\n");
            parser.AddParsedSubObject(__BuildControllogoPreview());
            AddMarkup(parser, "\r\n<br />\r\n\r\n");
            parser.AddParsedSubObject(__BuildControllblSelfServiceStyleOptions());
            AddMarkup(parser, "\r\n\r\n<br />\r\n<br />\r\n");
            parser.AddParsedSubObject(__BuildControlupStyle());
            AddMarkup(parser, "\r\n\r\n<br />\r\n<br />\r\n\r\n");
            parser.AddParsedSubObject(__BuildControlbtnBrandingSave());
            AddMarkup(parser, "\r\n");
            parser.AddParsedSubObject(__BuildControlbtnBrandingClear());
            AddMarkup(parser, "\r\n");
            parser.AddParsedSubObject(__BuildControlcbeBrandingClear());
            AddMarkup(parser, "\r\n");
            parser.AddParsedSubObject(__BuildControllitWarning());
            AddMarkup(parser, "\r\n<br />\r\n<br />\r\n");
            parser.AddParsedSubObject(__BuildControlhdnBtn02());
            AddMarkup(parser, "\r\n");
            parser.AddParsedSubObject(__BuildControlmpeBrandingChangesSaved());
            AddMarkup(parser, "\r\n\r\n");
            parser.AddParsedSubObject(__BuildControlpanelBrandingChangesSaved());
            AddMarkup(parser, "\r\n\r\n");
        }
        
        private void BuildSelfServicePanelTriggers(UpdatePanelTriggerCollection triggers) {
            triggers.Add(new PostBackTrigger { ControlID = "btnBrandingSave" });
            triggers.Add(new PostBackTrigger { ControlID = "btnBrandingClear" });
        }
        
        private UpdatePanel __BuildControlupPanel_selfservice() {
            UpdatePanel panel = new UpdatePanel();
            upPanel_selfservice = panel;
            panel.TemplateControl = this;
            panel.ContentTemplate = new CompiledTemplateBuilder(BuildSelfServiceBrandingContent);
            panel.ID = "upPanel_selfservice";
            panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            BuildSelfServicePanelTriggers(panel.Triggers);
            return panel;
        }
        
        private void BuildBrandingTabContent(Control container) {
            IParserAccessor parser = container;
            AddMarkup(parser, "\r\n");
            parser.AddParsedSubObject(__BuildControlupPanel_selfservice());
            AddMarkup(parser, "\r\n");
        }
        
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel1() {
            AjaxControlToolkit.TabPanel tab = new AjaxControlToolkit.TabPanel();
            TabPanel1 = tab;
            tab.ApplyStyleSheetSkin(this);
            tab.ContentTemplate = new CompiledTemplateBuilder(BuildBrandingTabContent);
            tab.ID = "TabPanel1";
            tab.HeaderText = GetSMResource("AdminPage_Branding_BrandingText");
            return tab;
        }
        
        private LinkButton __BuildControlbtnSaveSelfServiceCustomText() {
            LinkButton button = new LinkButton();
            btnSaveSelfServiceCustomText = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSaveSelfServiceCustomText";
            button.CssClass = "ssButton";
            button.Text = GetSMResource("Admin_SelfService_Save");
            button.Click += new EventHandler(btnSaveSelfServiceCustomText_Click);
            return button;
        }
        
        private HtmlGenericControl __BuildControlspan1() {
            HtmlGenericControl div = new HtmlGenericControl("div");
            span1 = div;
            div.ID = "span1";
            div.Attributes["class"] = "ssBtn";
            IParserAccessor parser = div;
            AddMarkup(parser, "\r\n");
            parser.AddParsedSubObject(__BuildControlbtnSaveSelfServiceCustomText());
            AddMarkup(parser, "\r\n");
            return div;
        }
        
        private LinkButton __BuildControlbtnClearSelfServiceCustomText() {
            LinkButton button = new LinkButton();
            btnClearSelfServiceCustomText = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnClearSelfServiceCustomText";
            button.CssClass = "ssButton";
            button.Text = GetSMResource("Admin_SelfService_Clear");
            button.Click += new EventHandler(btnClearSelfServiceCustomText_Click);
            return button;
        }
        
        private HtmlGenericControl __BuildControlspan2() {
            HtmlGenericControl div = new HtmlGenericControl("div");
            span2 = div;
            div.ID = "span2";
            div.Attributes["class"] = "ssBtn";
            IParserAccessor parser = div;
            AddMarkup(parser, "\r\n");
            parser.AddParsedSubObject(__BuildControlbtnClearSelfServiceCustomText());
            AddMarkup(parser, "\r\n");
            return div;
        }
        
        private AjaxControlToolkit.ConfirmButtonExtender __BuildControlcfmDeleteSelfService() {
            AjaxControlToolkit.ConfirmButtonExtender extender = new AjaxControlToolkit.ConfirmButtonExtender();
            cfmDeleteSelfService = extender;
            extender.ApplyStyleSheetSkin(this);
            extender.ID = "cfmDeleteSelfService";
            extender.TargetControlID = "btnClearSelfServiceCustomText";
            extender.ConfirmText = GetSMResource("Admin_SelfService_ConfirmDelete");
            return extender;
        }
        
        private Label __BuildControllblSelfServiceHeaderText() {
            Label label = new Label();
            lblSelfServiceHeaderText = label;
            label.ApplyStyleSheetSkin(this);
            label.Font.Size = FontUnit.Large;
            label.Font.Bold = true;
            label.ID = "lblSelfServiceHeaderText";
            label.CssClass = "editableDiv";
            return label;
        }
        
        private Label __BuildControllblSelfServicePreviousTicketsHeading1() {
            Label label = new Label();
            lblSelfServicePreviousTicketsHeading1 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblSelfServicePreviousTicketsHeading1";
            label.CssClass = "editableDiv";
            return label;
        }
        
        private Label __BuildControllblSelfServicePreviousTicketsHeading2() {
            Label label = new Label();
            lblSelfServicePreviousTicketsHeading2 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblSelfServicePreviousTicketsHeading2";
            label.CssClass = "editableDiv";
            return label;
        }
        
        private Label __BuildControlbtnCreateNewTicket() {
            Label label = new Label();
            btnCreateNewTicket = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "btnCreateNewTicket";
            label.CssClass = "editableDiv";
            return label;
        }
        
        private Label __BuildControllblSelfServicePreviousTickets() {
            Label label = new Label();
            lblSelfServicePreviousTickets = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblSelfServicePreviousTickets";
            label.Font.Bold = true;
            label.CssClass = "editableDiv";
            return label;
        }
        
        private Image __BuildControlimgPrevTicketGridView() {
            Image image = new Image();
            imgPrevTicketGridView = image;
            image.ApplyStyleSheetSkin(this);
            image.ID = "imgPrevTicketGridView";
            image.ImageUrl = "images/prevtix.png";
            image.Width = Unit.Pixel(650);
            return image;
        }
        
        private void ApplyTopLeftAlignment(TableItemStyle style) {
            style.HorizontalAlign = HorizontalAlign.Left;
            style.VerticalAlign = VerticalAlign.Top;
        }
        
        private Label __BuildControllblWizardHeader() {
            Label label = new Label();
            lblWizardHeader = label;
            label.ApplyStyleSheetSkin(this);
            label.Font.Bold = true;
            label.ID = "lblWizardHeader";
            return label;
        }
        
        private Label __BuildControllblWizardIntro1() {
            Label label = new Label();
            lblWizardIntro1 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblWizardIntro1";
            label.CssClass = "editableDiv";
            return label;
        }
        
        private Label __BuildControllblWizardIntro2() {
            Label label = new Label();
            lblWizardIntro2 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblWizardIntro2";
            label.CssClass = "editableDiv";
            return label;
        }
        
        private Label __BuildControllblWizardSiteName() {
            Label label = new Label();
            lblWizardSiteName = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblWizardSiteName";
            label.CssClass = "editableDiv";
            label.AssociatedControlID = "ddlSite";
            return label;
        }
        
        private void BuildSiteListItems(ListItemCollection items) {
            items.Add(new ListItem { Selected = true, Value = "", Text = GetSMResource("SelfService_NotSure") });
        }
        
        private DropDownList __BuildControlddlSite() {
            DropDownList list = new DropDownList();
            ddlSite = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddlSite";
            list.AppendDataBoundItems = true;
            list.AutoPostBack = true;
            list.Width = Unit.Pixel(188);
            BuildSiteListItems(list.Items);
            return list;
        }
    }
}
