/*
 * Backs an admin page that lists, edits, creates and deletes e-mail templates through the
 * EmailTemplate class from GarlaVoEmailTemplate. On first load it fills legend labels with the
 * {{tag}} placeholders a template body may contain, then fills the drop-down through
 * btnUpdateTemplateList_Click. Picking an entry runs ddlEmailTemplates_SelectedIndexChanged, which
 * copies a stored template or a built-in default into the form fields. Save and delete write
 * through EmailTemplate, then rebuild the list and clear the form. The blank first item that the
 * list refresh inserts stands for "new template", and save, delete and refresh all return the
 * drop-down to it.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using GarlaVoEmailTemplate;

public partial class Administration_emailTemplates : System.Web.UI.Page
{
    /// <summary>
    /// Runs on every request, but all of its work is gated to the first request; postbacks leave
    /// the form as the event handlers set it.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Label text is kept in view state, so the legend only needs building once; rebuilding the
        // list on every postback would also reset the selection before the change or save handlers
        // could read it.
        if (!this.Page.IsPostBack)
        {
            // Ticket tag legend: each label shows a localised tag name wrapped in double braces,
            // which is the placeholder form an editor types into the title or message.
            lblTicketNumTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_TicketNum + "}}";
            lblCurrentUserTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_User + "}}";
            lblCurrentDateTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_Date + "}}";
            lblSiteNameTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_SiteName + "}}";
            lblSiteLocationTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_Location + "}}";
            lblRoomNumTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_RoomNumber + "}}";
            lblCustNameTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_CustName + "}}";
            lblCustEmailTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_CustEmail + "}}";
            lblCustPhoneTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_CustPhone + "}}";
            lblCustLoginTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_CustLogin + "}}";
            lblReportNameTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_ReporterName + "}}";
            lblReportEmailTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_ReporterEmail + "}}";
            lblReportPhoneTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_ReporterPhone + "}}";
            lblPriorityTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_Priority + "}}";
            lblEventTypeTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_EventType + "}}";
            lblEventAreaTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_EventArea + "}}";
            lblEventDefTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_EventDef + "}}";
            lblAssetNameTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_AssetName + "}}";
            lblAssetLocTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_AssetLoc + "}}";
            lblAssetIpTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_AssetIp + "}}";
            lblAssetNumTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_AssetNum + "}}";
            lblAssetDescTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_AssetDesc + "}}";
            lblAssetOwnerTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_AssetOwner + "}}";
            lblAssetSerialTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_AssetSerial + "}}";
            lblSummaryTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_Summary + "}}";
            lblCompDateTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_CompDate + "}}";
            lblTechsTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_Techs + "}}";
            lblAddlEmailsTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_AddlEmails + "}}";
            lblUserCommentTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_UserComment + "}}";
            lblChecklistTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_Checklist + "}}";
            lblTicketChangesTag.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_TicketChanges + "}}";

            // Second legend group, built from the et-prefixed resources for invoice, asset, parent
            // or guardian and policy fields, with the same brace wrapping.
            lbletInvoiceID.Text = "{{" + Resources.SMResources.etInvoiceID + "}}";
            lbletAssetClassification.Text = "{{" + Resources.SMResources.etAssetClassification + "}}";
            lbletAssetName.Text = "{{" + Resources.SMResources.etAssetName + "}}";
            lbletCustomerName.Text = "{{" + Resources.SMResources.etCustomerName + "}}";
            lbletInvoiceAmountDue.Text = "{{" + Resources.SMResources.etInvoiceAmountDue + "}}";
            lbletInvoiceDate.Text = "{{" + Resources.SMResources.etInvoiceDate + "}}";
            lbletInvoiceDescription.Text = "{{" + Resources.SMResources.etInvoiceDescription + "}}";
            lbletParentGuardianEmail.Text = "{{" + Resources.SMResources.etParentGuardianEmail + "}}";
            lbletParentGuardianName.Text = "{{" + Resources.SMResources.etParentGuardianName + "}}";
            lbletPolicyDescription.Text = "{{" + Resources.SMResources.etPolicyDescription + "}}";
            lbletPolicyEffectiveEndDate.Text = "{{" + Resources.SMResources.etPolicyEffectiveEndDate + "}}";
            lbletPolicyEffectiveStartDate.Text = "{{" + Resources.SMResources.etPolicyEffectiveStartDate + "}}";
            lbletPolicyTitle.Text = "{{" + Resources.SMResources.etPolicyTitle + "}}";
            lbletPremium.Text = "{{" + Resources.SMResources.etPremium + "}}";
            lbletInvoiceAmountPaid.Text = "{{" + Resources.SMResources.etInvoiceAmountPaid + "}}";

            // Print legend: it repeats the ticket tags from the first group without the
            // ticket-changes tag, and adds two variants further down.
            lblprintticketnum.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_TicketNum + "}}";
            lblprintcurrentuser.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_User + "}}";
            lblprintcurrentdatetime.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_Date + "}}";
            lblprintsitename.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_SiteName + "}}";
            lblprintlocation.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_Location + "}}";
            lblprintroomnumber.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_RoomNumber + "}}";
            lblprintcustomername.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_CustName + "}}";
            lblprintcustomeremail.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_CustEmail + "}}";
            lblprintcustomerphone.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_CustPhone + "}}";
            lblprintcustomerlogin.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_CustLogin + "}}";
            lblprintreportername.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_ReporterName + "}}";
            lblprintreporteremail.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_ReporterEmail + "}}";
            lblprintreporterphone.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_ReporterPhone + "}}";
            lblprintpriority.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_Priority + "}}";
            lblprinteventtype.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_EventType + "}}";
            lblprinteventarea.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_EventArea + "}}";
            lblprinteventdefinition.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_EventDef + "}}";
            lblprintassetname.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_AssetName + "}}";
            lblprintassetlocation.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_AssetLoc + "}}";
            lblprintassetipaddress.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_AssetIp + "}}";
            lblprintassetnumber.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_AssetNum + "}}";
            lblprintassetdescription.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_AssetDesc + "}}";
            lblprintassetowner.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_AssetOwner + "}}";
            lblprintassetserialnumber.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_AssetSerial + "}}";
            lblprintsummary.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_Summary + "}}";
            // Same summary tag with ":200" appended inside the braces, shown as its own legend
            // entry; the comments tag gets the same suffix two lines below.
            lblprintsummarylimit.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_Summary + ":200}}";
            lblprintcompletiondate.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_CompDate + "}}";
            lblprinttechnicians.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_Techs + "}}";
            lblprintdistributionlist.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_AddlEmails + "}}";
            lblprintcomments.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_UserComment + "}}";
            lblprintcommentslimit.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_UserComment + ":200}}";
            lblprintchecklist.Text = "{{" + Resources.SMResources.AdminPageTab_EmailTemplates_Legend_Checklist + "}}";

            // Fills the drop-down for the first time; that call also selects the blank item and
            // clears the detail fields, so the page opens on an empty "new" form.
            btnUpdateTemplateList_Click(null, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Chooses between three save paths by the selected value: blank, a positive id, or any other
    /// number, such as the negative values of the built-in defaults. Each path copies the same five
    /// form fields, saves, and then resets the page.
    /// </summary>
    protected void btnSaveTemplate_Click(object sender, EventArgs e)
    {
        GarlaVoEmailTemplate.EmailTemplate et;
        // The blank first item carries an empty value, so an empty selection means the editor is
        // creating a template from scratch.
        if (ddlEmailTemplates.SelectedValue.Trim() == "")
        {
            // new
            et = new GarlaVoEmailTemplate.EmailTemplate();
            // Load is called with the typed name before the form values overwrite name, title,
            // message, link flag and HTML, so the saved object keeps whatever else Load put on it.
            et.Load(txtEmailTemplateName.Text);
            et.name = txtEmailTemplateName.Text;
            et.title = txtEmailTemplateTitle.Text;
            et.message = txtEmailTemplateMessage.Text;
            et.includeLink = cbIncludeTicketLink.Checked;
            // The HTML body comes from the hidden field, not from txtEmailTemplateHTMLMessage,
            // which the selection handler fills; none of these methods copies one into the other.
            et.messageHTML = hdnEmailTemplateHTMLMessage.Value;
            et.Save();

            // Rebuilding the list makes a new or renamed template appear under its current name
            // before the form is reset to the blank entry.
            btnUpdateTemplateList_Click(null, EventArgs.Empty);
            upEmailTemplateSelect.Update();
            ddlEmailTemplates.SelectedIndex = 0;
            ddlEmailTemplates_SelectedIndexChanged(null, EventArgs.Empty);
        }
        else
        {
            var templateIdStr = ddlEmailTemplates.SelectedValue;
            // Convert.ToInt32 throws on a value that is not a number; a value such as "42" loads
            // that stored template by id, so the save updates it.
            if (Convert.ToInt32(templateIdStr) > 0)
            {
                et = new GarlaVoEmailTemplate.EmailTemplate();
                et.Load(Convert.ToInt32(templateIdStr));
                et.name = txtEmailTemplateName.Text;
                et.title = txtEmailTemplateTitle.Text;
                et.message = txtEmailTemplateMessage.Text;
                et.includeLink = cbIncludeTicketLink.Checked;
                et.messageHTML = hdnEmailTemplateHTMLMessage.Value;
                et.Save();

                btnUpdateTemplateList_Click(null, EventArgs.Empty);
                upEmailTemplateSelect.Update();
                ddlEmailTemplates.SelectedIndex = 0;
                ddlEmailTemplates_SelectedIndexChanged(null, EventArgs.Empty);
            }
            else
            {
                // Zero or negative values, which include the default entries the selection handler
                // recognises, get a fresh template with no Load call, so saving an edited default
                // leaves the default itself untouched.
                et = new GarlaVoEmailTemplate.EmailTemplate();
                et.name = txtEmailTemplateName.Text;
                et.title = txtEmailTemplateTitle.Text;
                et.message = txtEmailTemplateMessage.Text;
                et.includeLink = cbIncludeTicketLink.Checked;
                et.messageHTML = hdnEmailTemplateHTMLMessage.Value;
                et.Save();

                btnUpdateTemplateList_Click(null, EventArgs.Empty);
                upEmailTemplateSelect.Update();
                ddlEmailTemplates.SelectedIndex = 0;
                ddlEmailTemplates_SelectedIndexChanged(null, EventArgs.Empty);
            }

        }
    }

    /// <summary>
    /// Loads the selected template by its id and deletes it. The delete button is visible only
    /// after a stored template is loaded, so the blank entry and the negative default values do not
    /// normally reach this method.
    /// </summary>
    protected void btnDeleteTemplate_Click(object sender, EventArgs e)
    {
        var et = new GarlaVoEmailTemplate.EmailTemplate();
        et.Load(Convert.ToInt32(ddlEmailTemplates.SelectedValue));
        // Delete goes by the id of the selected item, not by the name in the text box.
        et.Delete();

        btnUpdateTemplateList_Click(null, EventArgs.Empty);
        upEmailTemplateSelect.Update();
        ddlEmailTemplates.SelectedIndex = 0;
        ddlEmailTemplates_SelectedIndexChanged(null, EventArgs.Empty);
    }

    /// <summary>
    /// Copies the selected template into the detail fields and decides whether delete is offered.
    /// Index 0 clears the form; the values -997, -998, -999, -1 and -11 are filled from the
    /// matching EmailTemplateExtensions default; any other entry is loaded from storage.
    /// </summary>
    protected void ddlEmailTemplates_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The blank entry is always at index 0 because btnUpdateTemplateList_Click inserts it
        // there after binding.
        if (ddlEmailTemplates.SelectedIndex != 0)
        {
            // Each default branch builds a new template through a static helper and leaves the
            // name empty, so a later save takes the zero-or-negative path and stores a separate
            // copy under the name the editor types.
            if (ddlEmailTemplates.SelectedValue == "-997")
            {
                GarlaVoEmailTemplate.EmailTemplate et = GarlaVoEmailTemplate.EmailTemplateExtensions.OpenDefault(new GarlaVoEmailTemplate.EmailTemplate());
                txtEmailTemplateName.Text = string.Empty;
                txtEmailTemplateTitle.Text = et.title;
                txtEmailTemplateMessage.Text = et.message;
                cbIncludeTicketLink.Checked = et.includeLink;
                // Plain-text defaults are turned into HTML for the HTML box by replacing each
                // newline with a break tag; for example, "Hi\nBye" becomes "Hi<br />Bye".
                txtEmailTemplateHTMLMessage.Text = et.message.Replace("\n", "<br />");
                btnDeleteTemplate.Visible = false;
            }
            else if (ddlEmailTemplates.SelectedValue == "-998")
            {
                GarlaVoEmailTemplate.EmailTemplate et = GarlaVoEmailTemplate.EmailTemplateExtensions.UpdateDefault(new GarlaVoEmailTemplate.EmailTemplate());
                txtEmailTemplateName.Text = string.Empty;
                txtEmailTemplateTitle.Text = et.title;
                txtEmailTemplateMessage.Text = et.message;
                cbIncludeTicketLink.Checked = et.includeLink;
                txtEmailTemplateHTMLMessage.Text = et.message.Replace("\n", "<br />");
                btnDeleteTemplate.Visible = false;
            }
            else if (ddlEmailTemplates.SelectedValue == "-999")
            {
                GarlaVoEmailTemplate.EmailTemplate et = GarlaVoEmailTemplate.EmailTemplateExtensions.CloseDefault(new GarlaVoEmailTemplate.EmailTemplate());
                txtEmailTemplateName.Text = string.Empty;
                txtEmailTemplateTitle.Text = et.title;
                txtEmailTemplateMessage.Text = et.message;
                cbIncludeTicketLink.Checked = et.includeLink;
                txtEmailTemplateHTMLMessage.Text = et.message.Replace("\n", "<br />");
                btnDeleteTemplate.Visible = false;
            }
            else if (ddlEmailTemplates.SelectedValue == "-1")
            {
                GarlaVoEmailTemplate.EmailTemplate et = GarlaVoEmailTemplate.EmailTemplateExtensions.InvoiceDefault(new GarlaVoEmailTemplate.EmailTemplate());
                txtEmailTemplateName.Text = string.Empty;
                txtEmailTemplateTitle.Text = et.title;
                txtEmailTemplateMessage.Text = et.message;
                cbIncludeTicketLink.Checked = et.includeLink;
                // Unlike the three ticket defaults, the invoice default fills the HTML box from
                // its messageHTML rather than from the plain message.
                txtEmailTemplateHTMLMessage.Text = et.messageHTML.Replace("\n", "<br />");
                btnDeleteTemplate.Visible = false;
            }
            else if (ddlEmailTemplates.SelectedValue == "-11")
            {
                GarlaVoEmailTemplate.EmailTemplate et = GarlaVoEmailTemplate.EmailTemplateExtensions.PrintTicketDefault(new GarlaVoEmailTemplate.EmailTemplate());
                txtEmailTemplateName.Text = string.Empty;
                txtEmailTemplateTitle.Text = et.title;
                txtEmailTemplateMessage.Text = et.message;
                cbIncludeTicketLink.Checked = et.includeLink;
                // If the print default has no HTML body, the plain message stands in for it, so
                // the Replace below is not called on null.
                if (et.messageHTML == null) et.messageHTML = et.message;
                txtEmailTemplateHTMLMessage.Text = et.messageHTML.Replace("\n", "<br />");
                btnDeleteTemplate.Visible = false;
            }
            else
            {
                GarlaVoEmailTemplate.EmailTemplate et = new GarlaVoEmailTemplate.EmailTemplate();
                // Stored templates are loaded by the visible name (SelectedItem.Text), not by the
                // id in SelectedValue, so two templates with the same name load the same way here.
                et.Load(ddlEmailTemplates.SelectedItem.Text);
                txtEmailTemplateName.Text = et.name;
                txtEmailTemplateTitle.Text = et.title;
                txtEmailTemplateMessage.Text = et.message;
                cbIncludeTicketLink.Checked = et.includeLink;
                txtEmailTemplateHTMLMessage.Text = et.messageHTML;
                // Only stored templates can be deleted; every default branch and the blank entry
                // hide the button.
                btnDeleteTemplate.Visible = true;
            }
        }
        else if (ddlEmailTemplates.SelectedIndex == 0)
        {
            // Index 0 means "new template", so every field is emptied and the link checkbox is
            // cleared.
            txtEmailTemplateName.Text = string.Empty;
            txtEmailTemplateTitle.Text = string.Empty;
            txtEmailTemplateMessage.Text = string.Empty;
            cbIncludeTicketLink.Checked = false;
            txtEmailTemplateHTMLMessage.Text = string.Empty;
            btnDeleteTemplate.Visible = false;
        }

        // The detail panel is refreshed explicitly so that a partial postback shows the copied
        // values.
        upEmailTemplateDetails.Update();
    }

    /// <summary>
    /// Rebuilds the drop-down from storage, filtered to print or non-print templates by the hidden
    /// flag, then selects the blank entry and clears the form. Save and delete call it directly to
    /// pick up their changes.
    /// </summary>
    protected void btnUpdateTemplateList_Click(object sender, EventArgs e)
    {
        var emailTemplateList = new List<GarlaVoEmailTemplate.EmailTemplate>();
        // The list is filled in place by the LoadAllTemplates extension; the negative default
        // values checked in the selection handler can only come from here, because this method
        // adds nothing but the blank item.
        emailTemplateList.LoadAllTemplates(false);

        // A hidden flag value of "1" shows only templates whose name contains "print" in any
        // letter case; any other value, including empty, shows the rest.
        if (hdnPrintTemplateChecked.Value == "1")
        {
            // For example, "Print Ticket" and "reprint" both pass this filter, while "Close
            // Notice" passes only the filter in the else branch; both lists are sorted by name.
            emailTemplateList = emailTemplateList.Where(x => x.name.ToLower().Contains("print")).ToList();
            emailTemplateList = emailTemplateList.OrderBy(et => et.name).ToList();
        }
        else
        {
            emailTemplateList = emailTemplateList.Where(x => !x.name.ToLower().Contains("print")).ToList();
            emailTemplateList = emailTemplateList.OrderBy(et => et.name).ToList();
        }

        ddlEmailTemplates.Items.Clear();
        ddlEmailTemplates.DataSource = emailTemplateList;
        ddlEmailTemplates.DataTextField = "name";
        ddlEmailTemplates.DataValueField = "id";
        ddlEmailTemplates.DataBind();
        // The blank item goes in after DataBind so it stays first; its empty value is what the
        // save handler reads as "new".
        ddlEmailTemplates.Items.Insert(0, new ListItem(string.Empty, string.Empty));
        ddlEmailTemplates.SelectedIndex = 0;

        // Selecting index 0 in code does not raise the change event, so the handler is called
        // directly to empty the detail fields.
        ddlEmailTemplates_SelectedIndexChanged(null, EventArgs.Empty);

        upEmailTemplateSelect.Update();
    }

}
