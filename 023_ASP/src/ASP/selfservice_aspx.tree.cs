// The root of the self-service page's control tree, which none of the generated pieces of
// ASP.selfservice_aspx holds: the page (head, body, form), the wizard Wizard1 with its steps and
// navigation templates as the pieces build them, the review step from the pieces' summary labels, and
// the hidden comment and save controls the head script and the previous-tickets trigger name.
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public partial class selfservice_aspx {

        /// <summary>
        /// FrameworkInitialize runs before Init, so every control exists with its ID before view
        /// state and postback data are applied.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }

        private void @__BuildControlTree(selfservice_aspx @__ctrl) {
            // the page directive's EnableEventValidation="false" (SelfService.aspx)
            @__ctrl.EnableEventValidation = false;
            IParserAccessor @__parser = @__ctrl;
            // The order of parsed objects is the render order: doctype, head, body, closing html.
            @__parser.AddParsedSubObject(new LiteralControl("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControl__control2());
            HtmlGenericControl body = new HtmlGenericControl("body");
            body.Attributes["class"] = "body";
            // The body is attached before it is filled. The form added to it afterwards still
            // renders inside it.
            @__parser.AddParsedSubObject(body);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));

            HtmlForm form = new HtmlForm();
            form.ID = "form1";
            body.Controls.Add(form);
            form.Controls.Add(this.@__BuildControlScriptManager1());
            form.Controls.Add(this.@__BuildControlhdnCustomerName());
            form.Controls.Add(this.@__BuildControldefaultBrandingDiv());
            form.Controls.Add(this.@__BuildControlcustomerBrandingDiv());
            form.Controls.Add(this.@__BuildControlpanelPreviousTickets());

            Panel panelWizard = new Panel();
            panelWizard.ID = "panelWizard";
            form.Controls.Add(panelWizard);
            panelWizard.Controls.Add(this.@__BuildControlWizard1());

            // named by the head script (comment box, save buttons) and by the previous tickets' trigger
            Panel hidden = new Panel();
            // display:none only hides these in the browser. They still render, so script can find
            // them by ID and post them back; Visible=false would not render them at all.
            hidden.Style["display"] = "none";
            form.Controls.Add(hidden);
            this.txtTicket_NewComment = new TextBox { ID = "txtTicket_NewComment" };
            // With CausesValidation off, clicks sent from script post back without running the
            // page's validators.
            this.hdnBtnSavingComments = new Button { ID = "hdnBtnSavingComments", CausesValidation = false };
            this.hdnBtnSavingTicket = new Button { ID = "hdnBtnSavingTicket", CausesValidation = false };
            hidden.Controls.Add(this.txtTicket_NewComment);
            hidden.Controls.Add(this.hdnBtnSavingComments);
            hidden.Controls.Add(this.hdnBtnSavingTicket);
            // No field keeps this button, so code reaches it only by ID.
            hidden.Controls.Add(new Button { ID = "btnTicketingApplyNewComment", CausesValidation = false });
        }

        private Wizard @__BuildControlWizard1() {
            Wizard @__ctrl = new Wizard();
            this.Wizard1 = @__ctrl;
            @__ctrl.ID = "Wizard1";
            // With no side bar, steps change only through the navigation templates.
            @__ctrl.DisplaySideBar = false;
            @__ctrl.Width = Unit.Percentage(100);
            @__ctrl.StartNavigationTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control30));
            @__ctrl.StepNavigationTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control35));
            @__ctrl.FinishNavigationTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control50));
            this.@__BuildControl__control53(@__ctrl.StepStyle);
            // Steps are indexed in the order added: the attachments step is index 6 and the review
            // is 7.
            @__ctrl.WizardSteps.Add(this.@__BuildControl__control55());
            @__ctrl.WizardSteps.Add(this.@__BuildControl__control65());
            @__ctrl.WizardSteps.Add(this.@__BuildControl__control88());
            @__ctrl.WizardSteps.Add(this.@__BuildControlWizardIssueInfo());
            @__ctrl.WizardSteps.Add(this.@__BuildControlWizardAddlEmails());
            @__ctrl.WizardSteps.Add(this.@__BuildControlWizardChecklist());
            // Its render method picks its children by index 0 to 2, so their order in that step
            // must stay.
            @__ctrl.WizardSteps.Add(this.@__BuildControl__control132());
            @__ctrl.WizardSteps.Add(this.@__BuildControlWizardReview());
            return @__ctrl;
        }

        /// <summary>The last step: what the ticket will hold, each caption with its value.</summary>
        private WizardStep @__BuildControlWizardReview() {
            WizardStep step = new WizardStep();
            step.ID = "WizardReview";
            // As the Finish step, it shows the finish navigation template.
            step.StepType = WizardStepType.Finish;
            Control[] labels = {
                this.__BuildControllblWizardIssueSummary(), this.__BuildControllblWizardReviewDescription(),
                this.__BuildControllblWizardReviewSite(), this.__BuildControllblWizardReviewSiteName(), this.__BuildControllblSummarySiteName(),
                this.__BuildControllblWizardReviewLocation(), this.__BuildControllblSummaryLocation(),
                this.__BuildControllblWizardRoomNumber(), this.__BuildControllblSummaryRoomNumber(),
                this.__BuildControllblWizardReviewCustomer(), this.__BuildControllblWizardReviewSummaryIssueCust(), this.__BuildControllblSummaryIssueCustName(),
                this.__BuildControllblWizardReviewSummaryIssueCustEmail(), this.__BuildControllblSummaryIssueCustEmail(),
                this.__BuildControllblWizardReviewSummaryIssueCustPhone(), this.__BuildControllblSummaryIssueCustPhone(),
                this.__BuildControllblWizardReviewIssue(), this.__BuildControllblWizardReviewSummaryIssueType(), this.__BuildControllblSummaryIssueType(),
                this.__BuildControllblWizardReviewSummaryIssueArea(), this.__BuildControllblSummaryIssueArea(),
                this.__BuildControllblWizardReviewSummaryIssueDefinition(), this.__BuildControllblSummaryIssueDefinition(),
                this.__BuildControllblWizardReviewSummaryAffectedAsset(), this.__BuildControllblSummaryAffectedAsset(),
                this.__BuildControlPanelSummaryAssetTag(),
                this.__BuildControllblWizardReviewSummaryProblemDescription(), this.__BuildControllblSummaryProblemDesc(),
                this.__BuildControllblWizardReviewSummaryAttachments(), this.__BuildControllblNumberofAttachments() };
            // A space follows each entry so captions and values don't run together. The 30 entries
            // give 60 child controls.
            foreach (Control label in labels) {
                step.Controls.Add(label);
                step.Controls.Add(new LiteralControl(" "));
            }
            return step;
        }
    }
}
