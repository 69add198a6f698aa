using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace GarlaVoEmailTemplate
{
    /// <summary>
    /// What the e-mail templates page and the policy settings add: loading by name, saving, deleting,
    /// and the invoice default (id -1) with its et* fields.
    /// </summary>
    public partial class EmailTemplate
    {
        /// <summary>
        /// Template type handed to Default for the invoice default below.
        /// </summary>
        public const int InvoiceTemplateType = 6;

        public void Load(string templateName)
        {
            // A null name is looked up as the empty string instead of binding a null parameter.
            Read("name = @name", "@name", templateName ?? string.Empty);
        }

        /// <summary>Adds the template, or updates it when it has a stored id.</summary>
        public void Save()
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // Any id of zero or below takes the INSERT branch. That includes the -1 that
                // InvoiceDefault gives, so saving that default stores it as a new row.
                SqlCommand cmd = new SqlCommand(id > 0
                    ? "UPDATE SMEmailTemplates SET name = @name, title = @title, message = @message, messageHTML = @messageHTML, includeLink = @includeLink WHERE id = @id"
                    : "INSERT INTO SMEmailTemplates (name, title, message, messageHTML, includeLink) VALUES (@name, @title, @message, @messageHTML, @includeLink); SELECT CAST(SCOPE_IDENTITY() AS int);", conn);
                cmd.Parameters.AddWithValue("@name", name ?? string.Empty);
                cmd.Parameters.AddWithValue("@title", (object)title ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@message", (object)message ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@messageHTML", (object)messageHTML ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@includeLink", includeLink);
                // @id is bound for both statements, but the INSERT text does not use it.
                cmd.Parameters.AddWithValue("@id", id);
                conn.Open();
                // For the UPDATE there is no result set, so ExecuteScalar returns null. For the
                // INSERT it returns the new identity, cast to int.
                object newId = cmd.ExecuteScalar();
                // The id is replaced only on insert, so an update keeps the id it had.
                if (id <= 0 && newId != null && newId != DBNull.Value)
                    id = Convert.ToInt32(newId);
            }
        }

        /// <summary>Deletes the stored template; a template that was never stored is left alone.</summary>
        public void Delete()
        {
            // The invoice default's -1 also stops here, so that template is never deleted from the
            // table.
            if (id <= 0)
                return;
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("DELETE FROM SMEmailTemplates WHERE id = @id", conn);
                cmd.Parameters.AddWithValue("@id", id);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>The invoice a policy holder is sent when no invoice template is chosen (id -1).</summary>
        public EmailTemplate InvoiceDefault()
        {
            // Each field is a resource value wrapped in double braces. The seven lines are joined
            // with \n only, with no \r.
            string text = "Invoice {{" + Resources.SMResources.etInvoiceID + "}} of {{" + Resources.SMResources.etInvoiceDate + "}}\n"
                + "{{" + Resources.SMResources.etCustomerName + "}} ({{" + Resources.SMResources.etParentGuardianName + "}})\n"
                + "{{" + Resources.SMResources.etPolicyTitle + "}}: {{" + Resources.SMResources.etPolicyDescription + "}}\n"
                + "{{" + Resources.SMResources.etPolicyEffectiveStartDate + "}} - {{" + Resources.SMResources.etPolicyEffectiveEndDate + "}}\n"
                + "{{" + Resources.SMResources.etAssetName + "}} ({{" + Resources.SMResources.etAssetClassification + "}})\n"
                + "{{" + Resources.SMResources.etInvoiceDescription + "}}\n"
                + "{{" + Resources.SMResources.etPremium + "}} / {{" + Resources.SMResources.etInvoiceAmountDue + "}} / {{" + Resources.SMResources.etInvoiceAmountPaid + "}}";
            // The subject carries only the invoice-id field, while the body carries all of them.
            Default(InvoiceTemplateType, "Invoice", "Invoice {{" + Resources.SMResources.etInvoiceID + "}}", text);
            // If Default leaves messageHTML null, the plain text is copied into it unchanged,
            // newlines included.
            if (messageHTML == null)
                messageHTML = message;
            // Only an id of 0 becomes -1. Any other id already set is kept.
            if (id == 0)
                id = -1;
            // The method returns the same instance it changed, so the caller's object and the
            // result are one object.
            return this;
        }

        public static void LoadAllTemplates(List<EmailTemplate> templates, bool includeDefaults)
        {
            EmailTemplateExtensions.LoadAllTemplates(templates, includeDefaults);
        }
    }

    public static partial class EmailTemplateExtensions
    {
        /// <summary>
        /// These are plain static methods, not extensions (there is no this), and a null template
        /// throws NullReferenceException.
        /// </summary>
        public static EmailTemplate InvoiceDefault(EmailTemplate template)
        {
            return template.InvoiceDefault();
        }

        public static EmailTemplate PrintTicketDefault(EmailTemplate template)
        {
            return template.PrintTicketDefault();
        }
    }
}
