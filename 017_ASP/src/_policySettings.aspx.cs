/*
 * An admin page that shows and stores portal form settings: the custom form text and confirmation
 * message, the chosen invoice email template with a preview, company details, and an auto-approve
 * value kept in a hidden field. On the first request Page_Load binds the template list before
 * LoadSettings, because LoadSettings selects a value in that list. Save copies the two texts onto
 * every loaded portal, stores each option with CPP.SaveSetting, then reloads the form. Reset
 * deletes several options, restores the default form text on each portal, then reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Administration_policySettings : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Loading only on the first request matters, since on postback the controls keep their
        // posted values and reloading here would overwrite the user's edits before the click
        // handler reads them.
        if (!Page.IsPostBack)
        {
            PopulateEmailTemplates();
            LoadSettings();
        }
    }

    public void PopulateEmailTemplates()
    {
        List<GarlaVoEmailTemplate.EmailTemplate> emailTemplates = new List<GarlaVoEmailTemplate.EmailTemplate>();

        GarlaVoEmailTemplate.EmailTemplate.LoadAllTemplates(emailTemplates, false);

        // Templates with id 0 are dropped before binding, so they can never be chosen as the
        // invoice template.
        emailTemplates = (from x in emailTemplates
                          where x.id != 0
                          select x).ToList();

        ddlInvoiceTemplate.DataSource = emailTemplates;
        ddlInvoiceTemplate.DataValueField = "id";
        ddlInvoiceTemplate.DataTextField = "name";

        ddlInvoiceTemplate.DataBind();
    }

    public void LoadSettings()
    {
        List<Portal.SelfServiceCustomText> cppCustomText = new List<Portal.SelfServiceCustomText>();

        cppCustomText = Portal.Utility.LoadDefaultCustomText();

        List<Portal> tmpPortals = new List<Portal>();

        Portal.LoadAll(tmpPortals);

        // The form shows the first portal's texts, as saving writes the same texts to all portals;
        // with no portals it falls back to the default custom text list.
        if (tmpPortals.Count > 0)
        {
            Portal.LoadCustomText(tmpPortals[0]);
            // Each list is expected to hold both setting IDs, because Find yields null for an
            // absent entry.
            txtCustomCPPText.Text = tmpPortals[0].CUSTOMTEXT.Find(x => x.customTextID == Portal.SelfServiceCustomText.SettingID.CPP_FORM_CUSTOM_TEXT).customTextValue;
            txtCustomCPPConfirmation.Text = tmpPortals[0].CUSTOMTEXT.Find(x => x.customTextID == Portal.SelfServiceCustomText.SettingID.CPP_FORM_CONFIRMATION_MESSAGE).customTextValue;
        }
        else
        {
            txtCustomCPPText.Text = cppCustomText.Find(x => x.customTextID == Portal.SelfServiceCustomText.SettingID.CPP_FORM_CUSTOM_TEXT).customTextValue;
            txtCustomCPPConfirmation.Text = cppCustomText.Find(x => x.customTextID == Portal.SelfServiceCustomText.SettingID.CPP_FORM_CONFIRMATION_MESSAGE).customTextValue;
        }

        // A null or empty stored value means no template was chosen, so -1 is selected and the
        // default invoice message is previewed.
        if (CPP.GetSetting(CPP.Options.INVOICE_TEMPLATE) != null && CPP.GetSetting(CPP.Options.INVOICE_TEMPLATE) != string.Empty)
        {
            ddlInvoiceTemplate.SelectedValue = CPP.GetSetting(CPP.Options.INVOICE_TEMPLATE);

            // The preview starts from the default; a stored value such as "12" replaces it through
            // Load(12), while "-1" keeps the default.
            GarlaVoEmailTemplate.EmailTemplate tmEmailTemplate = new GarlaVoEmailTemplate.EmailTemplate().InvoiceDefault();

            if (Convert.ToInt32(CPP.GetSetting(CPP.Options.INVOICE_TEMPLATE)) != -1)
                tmEmailTemplate.Load(Convert.ToInt32(CPP.GetSetting(CPP.Options.INVOICE_TEMPLATE)));

            // Newlines become <br /> so the HTML preview keeps the template's line breaks.
            litInvoiceTemplate.Text = tmEmailTemplate.messageHTML.Replace("\n", "<br />");
        }
        else
        {
            ddlInvoiceTemplate.SelectedValue = "-1";

            GarlaVoEmailTemplate.EmailTemplate tmEmailTemplate = new GarlaVoEmailTemplate.EmailTemplate().InvoiceDefault();

            litInvoiceTemplate.Text = tmEmailTemplate.messageHTML.Replace("\n", "<br />");
        }

        txtCompanyName.Text = CPP.GetSetting(CPP.Options.COMPANY_NAME);
        txtCompanyAddress.Text = CPP.GetSetting(CPP.Options.COMPANY_ADDRESS);
        txtCompanyTagline.Text = CPP.GetSetting(CPP.Options.COMPANY_TAGLINE);
        txtCompanyContact.Text = CPP.GetSetting(CPP.Options.COMPANY_CONTACT);

        // The hidden field changes only when a value is stored; otherwise it keeps what it already
        // holds.
        if (CPP.GetSetting(CPP.Options.USER_AUTO_APPROVE) != null && CPP.GetSetting(CPP.Options.USER_AUTO_APPROVE) != string.Empty)
        {
            hdnAutoEmail.Value = CPP.GetSetting(CPP.Options.USER_AUTO_APPROVE);
        }
    }

    protected void btnSaveSettings_Click(object sender, EventArgs e)
    {
        List<Portal> tmpPortals = new List<Portal>();

        Portal.LoadAll(tmpPortals);

        // Each portal's custom text must be loaded before its entries can be found, changed and
        // saved back.
        foreach (Portal curPortal in tmpPortals)
        {
            Portal.LoadCustomText(curPortal);

            curPortal.CUSTOMTEXT.Find(x => x.customTextID == Portal.SelfServiceCustomText.SettingID.CPP_FORM_CUSTOM_TEXT).customTextValue = txtCustomCPPText.Text;

            curPortal.CUSTOMTEXT.Find(x => x.customTextID == Portal.SelfServiceCustomText.SettingID.CPP_FORM_CONFIRMATION_MESSAGE).customTextValue = txtCustomCPPConfirmation.Text;

            Portal.SaveCustomText(curPortal);
        }

        CPP.SaveSetting(CPP.Options.INVOICE_TEMPLATE, ddlInvoiceTemplate.SelectedValue);
        CPP.SaveSetting(CPP.Options.COMPANY_NAME, txtCompanyName.Text);
        CPP.SaveSetting(CPP.Options.COMPANY_ADDRESS, txtCompanyAddress.Text);
        CPP.SaveSetting(CPP.Options.COMPANY_TAGLINE, txtCompanyTagline.Text);
        CPP.SaveSetting(CPP.Options.COMPANY_CONTACT, txtCompanyContact.Text);
        CPP.SaveSetting(CPP.Options.USER_AUTO_APPROVE, hdnAutoEmail.Value);

        // Reloading shows the stored values, including the preview for a newly chosen template.
        LoadSettings();
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Once these options are deleted, LoadSettings sees no template value and falls back to
        // -1; the logo and dynamic process options are cleared too, though this form does not show
        // them.
        CPP.DeleteSetting(CPP.Options.LOGO);
        CPP.DeleteSetting(CPP.Options.COMPANY_ADDRESS);
        CPP.DeleteSetting(CPP.Options.COMPANY_NAME);
        CPP.DeleteSetting(CPP.Options.COMPANY_TAGLINE);
        CPP.DeleteSetting(CPP.Options.COMPANY_CONTACT);
        CPP.DeleteSetting(CPP.Options.INVOICE_TEMPLATE);
        CPP.DeleteSetting(CPP.Options.DYNAMIC_PROCESSES);

        List<Portal> tmpPortals = new List<Portal>();

        Portal.LoadAll(tmpPortals);

        List<Portal.SelfServiceCustomText> cppCustomText = new List<Portal.SelfServiceCustomText>();

        cppCustomText = Portal.Utility.LoadDefaultCustomText();

        foreach (Portal curPortal in tmpPortals)
        {
            Portal.LoadCustomText(curPortal);

            // Only the form custom text is restored to its default; the confirmation message keeps
            // its saved value.
            curPortal.CUSTOMTEXT.Find(x => x.customTextID == Portal.SelfServiceCustomText.SettingID.CPP_FORM_CUSTOM_TEXT).customTextValue = cppCustomText.Find(x => x.customTextID == Portal.SelfServiceCustomText.SettingID.CPP_FORM_CUSTOM_TEXT).customTextValue;

            Portal.SaveCustomText(curPortal);
        }

        LoadSettings();
    }
}
