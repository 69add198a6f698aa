using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP {

    public partial class selfservice_aspx : global::SelfService, System.Web.IHttpHandler {

        /// <summary>
        /// Builds the panel used to collect additional e-mail recipients.
        /// </summary>
        private Panel __BuildControlpanelWizardContact() {
            Panel panel = new Panel();
            panelWizardContact = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "panelWizardContact";
            panel.CssClass = "wizardContact";

            panel.Controls.Add(new LiteralControl("\r\n                                "));
            panel.Controls.Add(__BuildControlhdnLblInvalidEmail());
            panel.Controls.Add(new LiteralControl("\r\n                                "));
            panel.Controls.Add(__BuildControlhdnLblItemExists());
            panel.Controls.Add(new LiteralControl("\r\n                                "));
            panel.Controls.Add(__BuildControlhdnLblItemNotSelected());
            panel.Controls.Add(new LiteralControl("\r\n                                <br />\r\n                                "));
            panel.Controls.Add(__BuildControltxtAddlEmail());
            panel.Controls.Add(new LiteralControl("\r\n                                "));
            panel.Controls.Add(__BuildControlbtnSearchForCustomer());
            panel.Controls.Add(new LiteralControl("\r\n                                "));
            panel.Controls.Add(__BuildControlbtnAddEmailToList());
            panel.Controls.Add(new LiteralControl("\r\n                                <br />\r\n                                "));
            panel.Controls.Add(__BuildControllblSearchResults());
            panel.Controls.Add(new LiteralControl("\r\n                                <br />\r\n                                "));
            panel.Controls.Add(__BuildControllbCustomerMatches());
            panel.Controls.Add(new LiteralControl("\r\n                                "));
            panel.Controls.Add(__BuildControlbtnSelectCustomer());
            panel.Controls.Add(new LiteralControl("\r\n                                "));
            panel.Controls.Add(__BuildControlbtnCancelSearch());
            panel.Controls.Add(new LiteralControl("\r\n                                "));
            panel.Controls.Add(__BuildControllbDistributionList());
            panel.Controls.Add(new LiteralControl("\r\n                                <br />\r\n                                "));
            panel.Controls.Add(__BuildControlbtnRemoveEmails());
            panel.Controls.Add(new LiteralControl("\r\n                                <br />\r\n                            "));
            return panel;
        }

        /// <summary>
        /// Content of the customer information update panel.
        /// </summary>
        private void BuildCustInfoContent(Control container) {
            container.Controls.Add(new LiteralControl("\r\n                            "));
            container.Controls.Add(__BuildControlpanelWizardContact());
            container.Controls.Add(new LiteralControl("\r\n                        "));
        }

        private UpdatePanel __BuildControlupCustInfo() {
            UpdatePanel updatePanel = new UpdatePanel();
            upCustInfo = updatePanel;
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildCustInfoContent);
            updatePanel.ID = "upCustInfo";
            updatePanel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return updatePanel;
        }

        /// <summary>
        /// Wizard step for additional e-mail recipients.
        /// </summary>
        private WizardStep __BuildControlWizardAddlEmails() {
            WizardStep step = new WizardStep();
            WizardAddlEmails = step;
            step.ID = "WizardAddlEmails";

            step.Controls.Add(new LiteralControl("\r\n                    "));
            step.Controls.Add(__BuildControllblWizardAddlEmails());
            step.Controls.Add(new LiteralControl("\r\n                    <br />\r\n                    <br />\r\n                    "));
            step.Controls.Add(__BuildControllblWizardAddlEmailsDescription());
            step.Controls.Add(new LiteralControl("\r\n                    <br />\r\n                    <br />\r\n\r\n                    "));
            step.Controls.Add(__BuildControlupCustInfo());
            step.Controls.Add(new LiteralControl("\r\n                "));

            step.Activate += WizardStep2_Activate;
            return step;
        }

        private Label __BuildControllblWizardAddAttachments() {
            Label label = new Label();
            lblWizardAddAttachments = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblWizardAddAttachments";
            label.Font.Bold = true;
            return label;
        }

        private HiddenField __BuildControlhdnSelfServiceDirectory() {
            HiddenField hidden = new HiddenField();
            hdnSelfServiceDirectory = hidden;
            hidden.ID = "hdnSelfServiceDirectory";
            return hidden;
        }

        private Button __BuildControlbtnUpdateWizAttachGridview() {
            Button button = new Button();
            btnUpdateWizAttachGridview = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnUpdateWizAttachGridview";
            button.Attributes["style"] = "display:none;";
            button.Click += btnUpdateWizAttachGridview_OnClick;
            return button;
        }

        private BoundField BuildAttachmentNameField() {
            return new BoundField { DataField = "AttachmentName" };
        }

        private Image BuildDeleteImage() {
            Image image = new Image();
            image.ApplyStyleSheetSkin(this);
            image.ID = "imgDeleteButton";
            image.CssClass = "deleteButton";
            image.ImageUrl = "images/x.PNG";
            return image;
        }

        private LinkButton BuildDeleteLinkButton() {
            LinkButton link = new LinkButton();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "lbtnDelete";
            link.CommandName = "DeleteAttachment";
            link.Controls.Add(BuildDeleteImage());
            link.DataBinding += DeleteLinkButton_DataBinding;
            return link;
        }

        public void DeleteLinkButton_DataBinding(object sender, EventArgs e) {
            LinkButton link = (LinkButton)sender;
            link.CommandArgument = Convert.ToString(Eval("AttachmentName"), CultureInfo.CurrentCulture);
        }

        private void BuildDeleteTemplate(Control container) {
            container.Controls.Add(new LiteralControl("\r\n                                                "));
            container.Controls.Add(BuildDeleteLinkButton());
            container.Controls.Add(new LiteralControl("\r\n                                            "));
        }

        private TemplateField BuildDeleteField() {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(BuildDeleteTemplate, null);
            field.ItemStyle.Width = Unit.Pixel(15);
            return field;
        }

        private void BuildAttachmentColumns(DataControlFieldCollection columns) {
            columns.Add(BuildAttachmentNameField());
            columns.Add(BuildDeleteField());
        }

        private GridView __BuildControlgrdTicketAttachments() {
            GridView grid = new GridView();
            grdTicketAttachments = grid;
            grid.TemplateControl = this;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "grdTicketAttachments";
            grid.ShowHeader = false;
            grid.CssClass = "gridRelated";
            grid.AutoGenerateColumns = false;
            grid.Width = Unit.Percentage(100);
            BuildAttachmentColumns(grid.Columns);
            grid.RowCommand += grdTicketAttachments_OnRowCommand;
            grid.RowDataBound += grdTicketAttachments_OnRowDataBound;
            return grid;
        }

        /// <summary>
        /// Content of the attachments update panel.
        /// </summary>
        private void BuildAttachmentsContent(Control container) {
            container.Controls.Add(new LiteralControl("\r\n                            <div style=\"width:560px;position:relative;overflow:auto;margin:5px;height:390px;min-height:100px;\">\r\n                                "));
            container.Controls.Add(__BuildControlbtnUpdateWizAttachGridview());
            container.Controls.Add(new LiteralControl("\r\n                                "));
            container.Controls.Add(__BuildControlgrdTicketAttachments());
            container.Controls.Add(new LiteralControl("\r\n                            </div>\r\n                        "));
        }

        private UpdatePanel __BuildControlupAttachments() {
            UpdatePanel updatePanel = new UpdatePanel();
            upAttachments = updatePanel;
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildAttachmentsContent);
            updatePanel.ID = "upAttachments";
            updatePanel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return updatePanel;
        }

        /// <summary>
        /// Wizard step for uploading attachments.
        /// </summary>
        private WizardStep __BuildControl__control132() {
            WizardStep step = new WizardStep();
            step.Controls.Add(__BuildControllblWizardAddAttachments());
            step.Controls.Add(__BuildControlhdnSelfServiceDirectory());
            step.Controls.Add(__BuildControlupAttachments());
            step.SetRenderMethodDelegate(RenderAttachmentsStep);
            return step;
        }

        private void RenderAttachmentsStep(HtmlTextWriter writer, Control container) {
            writer.Write("\r\n                    ");
            container.Controls[0].RenderControl(writer);
            writer.Write("\r\n                    <br />\r\n                    <br />\r\n                    <iframe src=\"UploadAttachment.aspx?ticketid=wizard&TempDirectory=");
            writer.Write(HttpUtility.UrlEncode(hdnSelfServiceDirectory.Value));
            writer.Write("\" frameborder=\"0\" id=\"iUploadAttachments\" width=\"100%\" height=\"60px\"></iframe>\r\n                    ");
            container.Controls[1].RenderControl(writer);
            writer.Write("\r\n                    ");
            container.Controls[2].RenderControl(writer);
            writer.Write("\r\n                ");
        }

        private Label __BuildControllblWizardIssueSummary() {
            Label label = new Label();
            lblWizardIssueSummary = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblWizardIssueSummary";
            label.Font.Bold = true;
            return label;
        }

        private Label __BuildControllblWizardReviewDescription() {
            Label label = new Label();
            lblWizardReviewDescription = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblWizardReviewDescription";
            return label;
        }

        private Label __BuildControllblWizardReviewSite() {
            Label label = new Label();
            lblWizardReviewSite = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblWizardReviewSite";
            label.Font.Bold = true;
            return label;
        }

        private Label __BuildControllblWizardReviewSiteName() {
            Label label = new Label();
            lblWizardReviewSiteName = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblWizardReviewSiteName";
            label.CssClass = "summaryLabelTitles";
            label.Font.Bold = true;
            return label;
        }

        private Label __BuildControllblSummarySiteName() {
            Label label = new Label();
            lblSummarySiteName = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblSummarySiteName";
            label.CssClass = "summaryLabel";
            return label;
        }

        private Label __BuildControllblWizardReviewLocation() {
            Label label = new Label();
            lblWizardReviewLocation = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblWizardReviewLocation";
            label.CssClass = "summaryLabelTitles";
            label.Font.Bold = true;
            return label;
        }

        private Label __BuildControllblSummaryLocation() {
            Label label = new Label();
            lblSummaryLocation = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblSummaryLocation";
            label.CssClass = "summaryLabel";
            return label;
        }

        private Label __BuildControllblWizardRoomNumber() {
            Label label = new Label();
            lblWizardRoomNumber = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblWizardRoomNumber";
            label.CssClass = "summaryLabelTitles";
            label.Font.Bold = true;
            return label;
        }

        private Label __BuildControllblSummaryRoomNumber() {
            Label label = new Label();
            lblSummaryRoomNumber = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblSummaryRoomNumber";
            label.CssClass = "summaryLabel";
            return label;
        }

        private Label __BuildControllblWizardReviewCustomer() {
            Label label = new Label();
            lblWizardReviewCustomer = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblWizardReviewCustomer";
            label.Font.Bold = true;
            return label;
        }

        private Label __BuildControllblWizardReviewSummaryIssueCust() {
            Label label = new Label();
            lblWizardReviewSummaryIssueCust = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblWizardReviewSummaryIssueCust";
            label.CssClass = "summaryLabelTitles";
            label.Font.Bold = true;
            return label;
        }

        private Label __BuildControllblSummaryIssueCustName() {
            Label label = new Label();
            lblSummaryIssueCustName = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblSummaryIssueCustName";
            label.CssClass = "summaryLabel";
            return label;
        }

        private Label __BuildControllblWizardReviewSummaryIssueCustEmail() {
            Label label = new Label();
            lblWizardReviewSummaryIssueCustEmail = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblWizardReviewSummaryIssueCustEmail";
            label.CssClass = "summaryLabelTitles";
            label.Font.Bold = true;
            return label;
        }

        private Label __BuildControllblSummaryIssueCustEmail() {
            Label label = new Label();
            lblSummaryIssueCustEmail = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblSummaryIssueCustEmail";
            label.CssClass = "summaryLabel";
            return label;
        }

        private Label __BuildControllblWizardReviewSummaryIssueCustPhone() {
            Label label = new Label();
            lblWizardReviewSummaryIssueCustPhone = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblWizardReviewSummaryIssueCustPhone";
            label.CssClass = "summaryLabelTitles";
            label.Font.Bold = true;
            return label;
        }

        private Label __BuildControllblSummaryIssueCustPhone() {
            Label label = new Label();
            lblSummaryIssueCustPhone = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblSummaryIssueCustPhone";
            label.CssClass = "summaryLabel";
            return label;
        }

        private Label __BuildControllblWizardReviewIssue() {
            Label label = new Label();
            lblWizardReviewIssue = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblWizardReviewIssue";
            label.Font.Bold = true;
            return label;
        }

        private Label __BuildControllblWizardReviewSummaryIssueType() {
            Label label = new Label();
            lblWizardReviewSummaryIssueType = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblWizardReviewSummaryIssueType";
            label.CssClass = "summaryLabelTitles";
            label.Font.Bold = true;
            return label;
        }

        private Label __BuildControllblSummaryIssueType() {
            Label label = new Label();
            lblSummaryIssueType = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblSummaryIssueType";
            label.CssClass = "summaryLabel";
            return label;
        }

        private Label __BuildControllblWizardReviewSummaryIssueArea() {
            Label label = new Label();
            lblWizardReviewSummaryIssueArea = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblWizardReviewSummaryIssueArea";
            label.CssClass = "summaryLabelTitles";
            label.Font.Bold = true;
            return label;
        }

        private Label __BuildControllblSummaryIssueArea() {
            Label label = new Label();
            lblSummaryIssueArea = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblSummaryIssueArea";
            label.CssClass = "summaryLabel";
            return label;
        }

        private Label __BuildControllblWizardReviewSummaryIssueDefinition() {
            Label label = new Label();
            lblWizardReviewSummaryIssueDefinition = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblWizardReviewSummaryIssueDefinition";
            label.CssClass = "summaryLabelTitles";
            label.Font.Bold = true;
            return label;
        }

        private Label __BuildControllblSummaryIssueDefinition() {
            Label label = new Label();
            lblSummaryIssueDefinition = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblSummaryIssueDefinition";
            label.CssClass = "summaryLabel";
            return label;
        }

        private Label __BuildControllblWizardReviewSummaryAffectedAsset() {
            Label label = new Label();
            lblWizardReviewSummaryAffectedAsset = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblWizardReviewSummaryAffectedAsset";
            label.CssClass = "summaryLabelTitles";
            label.Font.Bold = true;
            return label;
        }

        private Label __BuildControllblSummaryAffectedAsset() {
            Label label = new Label();
            lblSummaryAffectedAsset = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblSummaryAffectedAsset";
            label.CssClass = "summaryLabel";
            return label;
        }

        private Label __BuildControllblWizardSummaryAssetTag() {
            Label label = new Label();
            lblWizardSummaryAssetTag = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblWizardSummaryAssetTag";
            label.CssClass = "summaryLabelTitles";
            label.Font.Bold = true;
            return label;
        }

        private Label __BuildControllblSummaryAssetTag() {
            Label label = new Label();
            lblSummaryAssetTag = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblSummaryAssetTag";
            label.CssClass = "summaryLabel";
            return label;
        }

        /// <summary>
        /// Container for the asset tag part of the summary.
        /// </summary>
        private HtmlGenericControl __BuildControlPanelSummaryAssetTag() {
            HtmlGenericControl div = new HtmlGenericControl("div");
            PanelSummaryAssetTag = div;
            div.ID = "PanelSummaryAssetTag";
            div.Controls.Add(new LiteralControl("\r\n                                "));
            div.Controls.Add(__BuildControllblWizardSummaryAssetTag());
            div.Controls.Add(new LiteralControl("\r\n                                "));
            div.Controls.Add(__BuildControllblSummaryAssetTag());
            div.Controls.Add(new LiteralControl("\r\n                            "));
            return div;
        }

        private Label __BuildControllblWizardReviewSummaryProblemDescription() {
            Label label = new Label();
            lblWizardReviewSummaryProblemDescription = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblWizardReviewSummaryProblemDescription";
            label.CssClass = "summaryLabelTitles";
            label.Font.Bold = true;
            return label;
        }

        private Label __BuildControllblSummaryProblemDesc() {
            Label label = new Label();
            lblSummaryProblemDesc = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblSummaryProblemDesc";
            label.CssClass = "summaryLabel";
            return label;
        }

        private Label __BuildControllblWizardReviewSummaryAttachments() {
            Label label = new Label();
            lblWizardReviewSummaryAttachments = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblWizardReviewSummaryAttachments";
            label.CssClass = "summaryLabelTitles";
            label.Font.Bold = true;
            return label;
        }

        private Label __BuildControllblNumberofAttachments() {
            Label label = new Label();
            lblNumberofAttachments = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblNumberofAttachments";
            label.CssClass = "summaryLabel";
            return label;
        }
    }
}
