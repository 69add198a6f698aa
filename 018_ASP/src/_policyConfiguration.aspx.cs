/*
 * Serves an administration page for policy templates. Every request points three data sources at
 * the site connection string, and the first request also fills the date boxes with today and puts
 * an empty coverage record into a hidden field. The save button inserts or updates a template
 * through one data source, choosing by whether the hidden template ID is set, then rebuilds the
 * template list. The print button sends the template ID and the effective dates to PDF creation,
 * with all client details left blank.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Administration_policyConfiguration : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Connection strings are assigned in code rather than markup, and a data source keeps none
        // in view state, so every request (the template save is a postback) sets them again.
        dsxAssetModels.ConnectionString = SecureUtil.SiteConnectionString();
        dsxAssetClassification.ConnectionString = SecureUtil.SiteConnectionString();
        dsxPolicyTemplates.ConnectionString = SecureUtil.SiteConnectionString();

        // Defaults are set only on the first request, so postbacks keep the values the user
        // entered and the coverage edited in the hidden field.
        if (!IsPostBack)
        {
            txtEffectiveStartDate.Text = DateTime.Now.ToString("MM/dd/yyyy");
            txtEffectiveEndDate.Text = DateTime.Now.ToString("MM/dd/yyyy");

            // Builds a one-element JSON array whose object has every field name as a key and an
            // empty string as its value. For example, field names a and b give [{"a":"","b":""}],
            // because the loop's trailing comma is cut off before the closing brace is added.
            string s = "[{";
            for (int i = 0; i < Parcel.PolicyRegistration.fieldNames.Length; i++)
            {
                s += "\"" + Parcel.PolicyRegistration.fieldNames[i] + "\":\"\",";
            }
            s = s.Substring(0, s.Length - 1);
            s += "}]";
            hdnCoverage.Value = s;
        }
    }
    protected void btnSavePolicyTemplate_Click(object sender, EventArgs e)
    {
        // A title made only of whitespace counts as missing, so nothing is saved and the alert
        // branch runs instead.
        if (txtPolicyTitle.Text.Trim() != "")
        {
            // An empty hidden template ID means the template is new and is inserted. Otherwise
            // that ID picks the row to update.
            if (hdnTemplateID.Value == "")
            {
                dsxPolicyTemplates.InsertParameters["title"].DefaultValue = txtPolicyTitle.Text.Trim();
                dsxPolicyTemplates.InsertParameters["policyid"].DefaultValue = txtPolicyID.Text.Trim();
                // Turns line feeds into <br> tags so the description shows its line breaks when
                // rendered as HTML. Carriage returns stay in the text.
                dsxPolicyTemplates.InsertParameters["description"].DefaultValue = txtPolicyDescription.Text.Trim().Replace("\n", "<br>");
                dsxPolicyTemplates.InsertParameters["effectiveStartDate"].DefaultValue = txtEffectiveStartDate.Text.Trim();
                dsxPolicyTemplates.InsertParameters["effectiveEndDate"].DefaultValue = txtEffectiveEndDate.Text.Trim();
                dsxPolicyTemplates.InsertParameters["premium"].DefaultValue = txtPolicyPremium.Text.Trim();
                dsxPolicyTemplates.InsertParameters["premiuminterval"].DefaultValue = ddlPolicyPremiumInterval.SelectedValue;
                dsxPolicyTemplates.InsertParameters["maxpayout"].DefaultValue = txtMaxPayout.Text.Trim();
                dsxPolicyTemplates.InsertParameters["maxclaims"].DefaultValue = ddlMaxClaims.SelectedValue;
                dsxPolicyTemplates.InsertParameters["term"].DefaultValue = ddlPolicyTerm.SelectedValue;
                // Checked.ToString() gives "True" or "False", the same form as the fixed flags
                // below.
                dsxPolicyTemplates.InsertParameters["isActive"].DefaultValue = cbIsActive.Checked.ToString();
                dsxPolicyTemplates.InsertParameters["coverage"].DefaultValue = hdnCoverage.Value;
                // Basis and the two absorbed flags are not read from the form. Every insert writes
                // these fixed values.
                dsxPolicyTemplates.InsertParameters["basis"].DefaultValue = "1";
                dsxPolicyTemplates.InsertParameters["isDeductibleAbsorbed"].DefaultValue = "False";
                dsxPolicyTemplates.InsertParameters["isWarrantyFeeAbsorbed"].DefaultValue = "False";

                dsxPolicyTemplates.Insert();
            }
            else
            {
                // Takes the same values as the insert branch, plus the id parameter that selects
                // the row.
                dsxPolicyTemplates.UpdateParameters["title"].DefaultValue = txtPolicyTitle.Text.Trim();
                dsxPolicyTemplates.UpdateParameters["policyid"].DefaultValue = txtPolicyID.Text.Trim();
                dsxPolicyTemplates.UpdateParameters["description"].DefaultValue = txtPolicyDescription.Text.Trim().Replace("\n", "<br>");
                dsxPolicyTemplates.UpdateParameters["effectiveStartDate"].DefaultValue = txtEffectiveStartDate.Text.Trim();
                dsxPolicyTemplates.UpdateParameters["effectiveEndDate"].DefaultValue = txtEffectiveEndDate.Text.Trim();
                dsxPolicyTemplates.UpdateParameters["premium"].DefaultValue = txtPolicyPremium.Text.Trim();
                dsxPolicyTemplates.UpdateParameters["premiuminterval"].DefaultValue = ddlPolicyPremiumInterval.SelectedValue;
                dsxPolicyTemplates.UpdateParameters["maxpayout"].DefaultValue = txtMaxPayout.Text.Trim();
                dsxPolicyTemplates.UpdateParameters["maxclaims"].DefaultValue = ddlMaxClaims.SelectedValue;
                dsxPolicyTemplates.UpdateParameters["term"].DefaultValue = ddlPolicyTerm.SelectedValue;
                dsxPolicyTemplates.UpdateParameters["isActive"].DefaultValue = cbIsActive.Checked.ToString();
                dsxPolicyTemplates.UpdateParameters["coverage"].DefaultValue = hdnCoverage.Value;
                dsxPolicyTemplates.UpdateParameters["id"].DefaultValue = hdnTemplateID.Value;
                // The update also overwrites basis and both absorbed flags with the same fixed
                // values as an insert.
                dsxPolicyTemplates.UpdateParameters["basis"].DefaultValue = "1";
                dsxPolicyTemplates.UpdateParameters["isDeductibleAbsorbed"].DefaultValue = "False";
                dsxPolicyTemplates.UpdateParameters["isWarrantyFeeAbsorbed"].DefaultValue = "False";

                dsxPolicyTemplates.Update();
            }
            // Rebuilds the template list only after a save, so the page shows the new or changed
            // template.
            litPolicyTemplates.Text = SecureUtil.LoadPolicyTemplates();
        }
        else
        {
            // A new GUID as the script key keeps each alert from sharing a key with another
            // registered script.
            Page.ClientScript.RegisterStartupScript(Page.GetType(), Guid.NewGuid().ToString(), "showAlert('Policy title is required.')", true);
        }
    }
    protected void btnPrintPolicyPDF_Click(object sender, EventArgs e)
    {
        // Every client field stays an empty string, so the PDF is made from the template alone,
        // without a client.
        string templateID, policyType = "", policyNumber = "", clientName = "",
                startDate, endDate, clientAddress = "", age = "", clientPhone = "", clientEmail = "",
                clientCity = "", clientState = "", clientZip = "", clientGender = "", clientSignature = "",
                clientDob = "", clientTitle = "";

        // The template ID and the two date boxes are the only page values given to the PDF call.
        templateID = hdnTemplateID.Value;
        startDate = txtEffectiveStartDate.Text;
        endDate = txtEffectiveEndDate.Text;

        CreatePDF.CreatePolicy(templateID, policyNumber, policyType, clientName, startDate, endDate, clientAddress, "0", age, clientPhone, clientCity, clientState, clientZip, clientEmail, clientGender, clientSignature, clientDob, clientTitle);
    }
}
