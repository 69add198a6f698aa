/*
 * Builds the Label controls for an email-template legend on the administration page. Each builder
 * creates a Label, applies the page's stylesheet skin, then sets its ID, CSS class and font.
 * Caption labels also pull a localized string from the global resource set "SMResources". Named
 * builders store the new label in a page field so other page code can reach it by name, while the
 * numbered __control builders keep no reference and set no ID. Each method returns its label to
 * the caller, which places it in the control tree.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Resources;
    using AjaxControlToolkit;
    
    
    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the bold, underlined column header, captioned with the FieldValue resource, and
        /// keeps it in the Label67 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel67() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            // The field is assigned before any property is set, so the page field and the returned
            // object are the same instance from the start.
            this.Label67 = c;
            // The skin is applied before the explicit settings below. Any CssClass or Font value
            // that the skin also defines is then overwritten by the values set here.
            c.ApplyStyleSheetSkin(this);
            c.ID = "Label67";
            c.CssClass = "emailTemplateLabel";
            c.Font.Bold = true;
            c.Font.Underline = true;
            // GetGlobalResourceObject returns an object looked up for the current UI culture.
            // Convert.ToString with a null argument yields an empty string, so a missing resource
            // key gives a blank caption rather than an exception.
            c.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_FieldValue"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Caption half of the summary legend pair, using the plain emailTemplateLabel style with a
        /// resource text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblSummaryText() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            this.lblSummaryText = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "lblSummaryText";
            c.CssClass = "emailTemplateLabel";
            c.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_Summary"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Tag half of the summary pair: italic and given no Text, so it renders empty unless its
        /// Text is assigned after it is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblSummaryTag() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            this.lblSummaryTag = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "lblSummaryTag";
            c.CssClass = "emailTemplateLabel";
            c.Font.Italic = true;
            return c;
        }
        
        /// <summary>
        /// Caption for the completion-date legend entry, filled from the Legend_CompDate resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCompDateText() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            this.lblCompDateText = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "lblCompDateText";
            c.CssClass = "emailTemplateLabel";
            c.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_CompDate"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Italic, text-less partner of lblCompDateText, reachable through the lblCompDateTag
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCompDateTag() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            this.lblCompDateTag = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "lblCompDateTag";
            c.CssClass = "emailTemplateLabel";
            c.Font.Italic = true;
            return c;
        }
        
        /// <summary>
        /// Caption for the technicians legend entry, filled from the Legend_Techs resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTechsText() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            this.lblTechsText = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "lblTechsText";
            c.CssClass = "emailTemplateLabel";
            c.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_Techs"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Italic, text-less partner of lblTechsText; its content has to be supplied through the
        /// lblTechsTag field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTechsTag() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            this.lblTechsTag = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "lblTechsTag";
            c.CssClass = "emailTemplateLabel";
            c.Font.Italic = true;
            return c;
        }
        
        /// <summary>
        /// Caption for the additional-emails legend entry, filled from the Legend_AddlEmails
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAddlEmailsText() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            this.lblAddlEmailsText = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "lblAddlEmailsText";
            c.CssClass = "emailTemplateLabel";
            c.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_AddlEmails"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Italic, text-less partner of lblAddlEmailsText, held in the lblAddlEmailsTag field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAddlEmailsTag() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            this.lblAddlEmailsTag = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "lblAddlEmailsTag";
            c.CssClass = "emailTemplateLabel";
            c.Font.Italic = true;
            return c;
        }
        
        /// <summary>
        /// Caption for the user-comment legend entry, filled from the Legend_UserComment resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblUserCommentText() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            this.lblUserCommentText = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "lblUserCommentText";
            c.CssClass = "emailTemplateLabel";
            c.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_UserComment"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Italic, text-less partner of lblUserCommentText, held in the lblUserCommentTag field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblUserCommentTag() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            this.lblUserCommentTag = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "lblUserCommentTag";
            c.CssClass = "emailTemplateLabel";
            c.Font.Italic = true;
            return c;
        }
        
        /// <summary>
        /// Bold heading in the templateDescriptionLabel class rather than emailTemplateLabel,
        /// captioned from the TagCreate resource. It is stored in a field, so its visibility or
        /// text can be changed by name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblEmailTemplateCreateOnly() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            this.lblEmailTemplateCreateOnly = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "lblEmailTemplateCreateOnly";
            c.CssClass = "templateDescriptionLabel";
            c.Font.Bold = true;
            c.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_TagCreate"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Unnamed bold, underlined header captioned from the FieldName resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1351() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            // No ID is assigned and no field keeps the label, so it cannot be found by ID and
            // cannot be changed after this method returns.
            c.ApplyStyleSheetSkin(this);
            c.CssClass = "emailTemplateLabel";
            c.Font.Bold = true;
            c.Font.Underline = true;
            c.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_FieldName"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Unnamed header captioned from the FieldValue resource. Its styling is the same as
        /// Label67's, but it has no ID or field, so it cannot be changed after creation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1352() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            c.ApplyStyleSheetSkin(this);
            c.CssClass = "emailTemplateLabel";
            c.Font.Bold = true;
            c.Font.Underline = true;
            c.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_FieldValue"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Caption for the checklist legend entry, filled from the Legend_Checklist resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblChecklistText() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            this.lblChecklistText = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "lblChecklistText";
            c.CssClass = "emailTemplateLabel";
            c.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_Checklist"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Italic, text-less partner of lblChecklistText, held in the lblChecklistTag field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblChecklistTag() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            this.lblChecklistTag = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "lblChecklistTag";
            c.CssClass = "emailTemplateLabel";
            c.Font.Italic = true;
            return c;
        }
        
        /// <summary>
        /// Bold heading in the templateDescriptionLabel class, captioned from the TagUpdate
        /// resource. It mirrors lblEmailTemplateCreateOnly and has its own field for separate
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblEmailTemplateUpdateOnly() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            this.lblEmailTemplateUpdateOnly = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "lblEmailTemplateUpdateOnly";
            c.CssClass = "templateDescriptionLabel";
            c.Font.Bold = true;
            c.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_TagUpdate"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Second unnamed FieldName header, built the same way as __control1351. Each call returns
        /// a new Label, because one control instance cannot appear twice in a control tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1353() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            c.ApplyStyleSheetSkin(this);
            c.CssClass = "emailTemplateLabel";
            c.Font.Bold = true;
            c.Font.Underline = true;
            c.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_FieldName"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Second unnamed FieldValue header, the same as __control1352 but a separate instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1354() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            c.ApplyStyleSheetSkin(this);
            c.CssClass = "emailTemplateLabel";
            c.Font.Bold = true;
            c.Font.Underline = true;
            c.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_FieldValue"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Caption for the ticket-changes legend entry, filled from the Legend_TicketChanges
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketChangesText() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            this.lblTicketChangesText = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "lblTicketChangesText";
            c.CssClass = "emailTemplateLabel";
            c.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_TicketChanges"), System.Globalization.CultureInfo.CurrentCulture);
            return c;
        }
        
        /// <summary>
        /// Italic, text-less partner of lblTicketChangesText. Like the other Tag labels, it shows
        /// nothing until its Text is assigned through the lblTicketChangesTag field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketChangesTag() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            this.lblTicketChangesTag = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "lblTicketChangesTag";
            c.CssClass = "emailTemplateLabel";
            c.Font.Italic = true;
            return c;
        }
    }
}
