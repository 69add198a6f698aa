/*
 * Invoices live in APP_INVOICE and their payments in APP_Payment, both read and written through
 * DbHelper. From turns one invoice row into an Invoice and then queries that invoice's payments;
 * the Load overloads in CPP and the list loaders in CPPExtensions all build invoices through it.
 * Save and Discount.Save insert when the key is below 1 and update otherwise, taking the new key
 * from SCOPE_IDENTITY. The totals and SendInvoice work over the stored rows and the loaded
 * payments.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

/// <summary>
/// The invoices of the protection plans (APP_INVOICE, one row an invoice of a subscriber's policy), the
/// payments made on them (APP_Payment), the mail that sends one, and the discounts of the policy pages
/// (APP_DISCOUNT). Partial: other parts add the members they call in files of their own.
/// </summary>
public partial class CPP
{
    /// <summary>An invoice: its number, date, subscriber, policy, amount and the payments made on it.</summary>
    public partial class Invoice
    {
        public int id { get; set; }
        public string invoiceID { get; set; }
        public DateTime invoiceDate { get; set; }
        public int customerID { get; set; }
        public int policyID { get; set; }
        public string productCode { get; set; }
        public string description { get; set; }
        public decimal amount { get; set; }
        public string parentName { get; set; }
        public string parentEmail { get; set; }
        public List<Payment> payments { get; set; }

        public Invoice()
        {
            // Starting with an empty list lets IssuePayment and SendInvoice work on an invoice
            // that was never loaded.
            payments = new List<Payment>();
        }

        /// <summary>
        /// From reads every one of these names, so any query whose rows go through From must select
        /// at least these columns. A new field has to be added both here and in From.
        /// </summary>
        internal const string Columns = "id, invoiceID, invoiceDate, customerID, policyID, productCode, description, amount, parentName, parentEmail";

        public void Load(int invoiceId)
        {
            // When no row matches, the object is left as it was; a fresh invoice keeps id 0.
            DataTable table = DbHelper.Fill("SELECT " + Columns + " FROM APP_INVOICE WHERE id = @id", "@id", invoiceId);
            if (table.Rows.Count > 0)
                From(table.Rows[0]);
        }

        /// <summary>The invoice whose invoice number (invoiceid) or key (id) has that value.</summary>
        public void Load(string field, string value)
        {
            // The column is one of two fixed names and never the caller's text. For example, "ID"
            // or "id" picks id, while "invoiceid" or any other word picks invoiceID.
            string column = field.ToLower() == "id" ? "id" : "invoiceID";
            // If several invoices share a number, TOP 1 with ORDER BY id returns the one with the
            // lowest key. A null value is searched as "".
            DataTable table = DbHelper.Fill("SELECT TOP 1 " + Columns + " FROM APP_INVOICE WHERE " + column + " = @value ORDER BY id", "@value", value ?? string.Empty);
            if (table.Rows.Count > 0)
                From(table.Rows[0]);
        }

        internal void From(DataRow row)
        {
            id = Convert.ToInt32(row["id"]);
            invoiceID = Convert.ToString(row["invoiceID"]);
            // Null dates, ids and amounts become DateTime.MinValue, 0 and 0. Convert.ToString
            // turns a DBNull text column into "".
            invoiceDate = row["invoiceDate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(row["invoiceDate"]);
            customerID = row["customerID"] == DBNull.Value ? 0 : Convert.ToInt32(row["customerID"]);
            policyID = row["policyID"] == DBNull.Value ? 0 : Convert.ToInt32(row["policyID"]);
            productCode = Convert.ToString(row["productCode"]);
            description = Convert.ToString(row["description"]);
            amount = row["amount"] == DBNull.Value ? 0 : Convert.ToDecimal(row["amount"]);
            parentName = Convert.ToString(row["parentName"]);
            parentEmail = Convert.ToString(row["parentEmail"]);
            // The payment list is replaced, not merged, with one extra query for each invoice
            // read, ordered by paymentDate.
            payments = new List<Payment>();
            foreach (DataRow p in DbHelper.Fill("SELECT id, paymentDate, amount, memo FROM APP_Payment WHERE invoiceID = @id ORDER BY paymentDate", "@id", id).Rows)
                payments.Add(new Payment
                {
                    id = Convert.ToInt32(p["id"]),
                    paymentDate = Convert.ToDateTime(p["paymentDate"]),
                    paymentAmount = p["amount"] == DBNull.Value ? 0 : Convert.ToDecimal(p["amount"]),
                    memo = Convert.ToString(p["memo"])
                });
        }

        /// <summary>
        /// Adds or updates the invoice. A new invoice without a number takes its key as its number; the
        /// parent's name and e-mail are copied from the subscriber when not set.
        /// </summary>
        public void Save()
        {
            // The copy happens only on insert, only when both name and e-mail are empty and a
            // subscriber is set. If either one was filled in, neither is copied.
            if (id < 1 && string.IsNullOrEmpty(parentEmail) && string.IsNullOrEmpty(parentName) && customerID > 0)
            {
                Customer customer = new Customer();
                customer.Load(customerID);
                parentName = customer.parentName;
                parentEmail = customer.parentEmail;
            }
            // Parameter names and values alternate in this array. The same array serves both
            // statements; the INSERT simply does not use @id.
            object[] values = { "@invoiceID", invoiceID, "@invoiceDate", invoiceDate, "@customerID", customerID, "@policyID", policyID, "@productCode", productCode,
                "@description", description, "@amount", amount, "@parentName", parentName, "@parentEmail", parentEmail, "@id", id };
            if (id < 1)
            {
                // SCOPE_IDENTITY, selected in the same batch, gives the key of the row just
                // inserted, and this becomes the object's id.
                id = Convert.ToInt32(DbHelper.Fill("INSERT INTO APP_INVOICE (invoiceID, invoiceDate, customerID, policyID, productCode, description, amount, parentName, parentEmail) VALUES (@invoiceID, @invoiceDate, @customerID, @policyID, @productCode, @description, @amount, @parentName, @parentEmail); SELECT CAST(SCOPE_IDENTITY() AS int);", values).Rows[0][0]);
                if (string.IsNullOrEmpty(invoiceID))
                {
                    // Worked example: a new invoice inserted with key 57 and no number gets
                    // invoiceID "57", written back by a second statement.
                    invoiceID = id.ToString();
                    DbHelper.Execute("UPDATE APP_INVOICE SET invoiceID = @invoiceID WHERE id = @id", "@invoiceID", invoiceID, "@id", id);
                }
            }
            else
                DbHelper.Execute("UPDATE APP_INVOICE SET invoiceID = @invoiceID, invoiceDate = @invoiceDate, customerID = @customerID, policyID = @policyID, productCode = @productCode, description = @description, amount = @amount, parentName = @parentName, parentEmail = @parentEmail WHERE id = @id", values);
        }

        /// <summary>Stores the payment against this invoice.</summary>
        public void IssuePayment(Payment payment)
        {
            // The row is linked through this invoice's id, so the invoice needs its key from Load
            // or Save first. The payment object receives its new key.
            payment.id = Convert.ToInt32(DbHelper.Fill("INSERT INTO APP_Payment (invoiceID, paymentDate, amount, memo) VALUES (@invoice, @date, @amount, @memo); SELECT CAST(SCOPE_IDENTITY() AS int);",
                "@invoice", id, "@date", payment.paymentDate, "@amount", payment.paymentAmount, "@memo", payment.memo).Rows[0][0]);
            // Appending here keeps SendInvoice's paid total current without reloading the invoice.
            payments.Add(payment);
        }
    }

    public partial class Policy
    {
        /// <summary>The policy's number (the invoices' product code).</summary>
        public string policyid { get; set; }
    }

    /// <summary>A payment made on an invoice.</summary>
    public partial class Payment
    {
        public int id { get; set; }
        public DateTime paymentDate { get; set; }
        public decimal paymentAmount { get; set; }
        public string memo { get; set; }
    }

    /// <summary>An invoice to mail, and the addresses it goes to.</summary>
    public partial class InvoiceEmail
    {
        public Invoice invoice { get; set; }
        public List<string> lstEmailNotifications { get; set; }

        public InvoiceEmail()
        {
            lstEmailNotifications = new List<string>();
        }
    }

    /// <summary>A discount of the policy pages: its name, amount (a percentage or a fixed sum) and expiry.</summary>
    public partial class Discount
    {
        public enum DiscountType
        {
            PERCENTAGE = 1,
            AMOUNT = 2
        }

        public int id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public int discount { get; set; }
        public DiscountType discountType { get; set; }
        public bool isActive { get; set; }
        public DateTime expiryDate { get; set; }

        /// <summary>Adds or updates the discount.</summary>
        public void Save()
        {
            // The enum is stored as its number: 1 for PERCENTAGE, 2 for AMOUNT.
            object[] values = { "@name", name, "@description", description, "@discount", discount, "@type", (int)discountType, "@active", isActive, "@expiry", expiryDate, "@id", id };
            if (id < 1)
                id = Convert.ToInt32(DbHelper.Fill("INSERT INTO APP_DISCOUNT (name, description, discount, discountType, isActive, expiryDate) VALUES (@name, @description, @discount, @type, @active, @expiry); SELECT CAST(SCOPE_IDENTITY() AS int);", values).Rows[0][0]);
            else
                DbHelper.Execute("UPDATE APP_DISCOUNT SET name = @name, description = @description, discount = @discount, discountType = @type, isActive = @active, expiryDate = @expiry WHERE id = @id", values);
        }
    }
}

public static partial class CPPExtensions
{
    /// <summary>
    /// The sort field is pasted into the SQL text, so only these lowercase names are accepted.
    /// </summary>
    private static readonly string[] InvoiceSortFields = { "id", "invoiceid", "invoicedate", "parentname", "parentemail", "amount", "customerid", "policyid" };

    private static List<CPP.Invoice> Invoices(DataTable table)
    {
        List<CPP.Invoice> invoices = new List<CPP.Invoice>();
        foreach (DataRow row in table.Rows)
        {
            CPP.Invoice invoice = new CPP.Invoice();
            invoice.From(row);
            invoices.Add(invoice);
        }
        return invoices;
    }

    /// <summary>Every invoice, newest first.</summary>
    public static void Load(this List<CPP.Invoice> invoices)
    {
        invoices.AddRange(Invoices(DbHelper.Fill("SELECT " + CPP.Invoice.Columns + " FROM APP_INVOICE ORDER BY invoiceDate DESC, id DESC")));
    }

    /// <summary>The subscriber's invoices, newest first.</summary>
    public static void Load(this List<CPP.Invoice> invoices, int customerId)
    {
        invoices.AddRange(Invoices(DbHelper.Fill("SELECT " + CPP.Invoice.Columns + " FROM APP_INVOICE WHERE customerID = @customer ORDER BY invoiceDate DESC, id DESC", "@customer", customerId)));
    }

    /// <summary>One page (numbered from 1) of at most limit invoices, sorted by the field (one of the list's columns) in the direction.</summary>
    public static void Load(this List<CPP.Invoice> invoices, int page, int limit, string sortField, string sortDirection)
    {
        // The check is done on the lowercased name, but the caller's own spelling goes into the
        // query. Null or unknown names sort by invoiceDate.
        string field = InvoiceSortFields.Contains((sortField ?? string.Empty).ToLower()) ? sortField : "invoiceDate";
        // Anything other than "ASC", in any letter case, sorts descending.
        string direction = string.Equals(sortDirection, "ASC", StringComparison.OrdinalIgnoreCase) ? "ASC" : "DESC";
        if (page < 1) page = 1;
        // Worked example: page 3 with limit 20 skips 40 rows and returns rows 41 to 60. Using id
        // as a tiebreak in the same direction keeps rows with equal sort values on a fixed page.
        invoices.AddRange(Invoices(DbHelper.Fill("SELECT " + CPP.Invoice.Columns + " FROM APP_INVOICE ORDER BY " + field + " " + direction + ", id " + direction
            + " OFFSET @skip ROWS FETCH NEXT @limit ROWS ONLY", "@skip", (page - 1) * limit, "@limit", limit)));
    }

    public static decimal GetInvoiceTotalAmount()
    {
        // COALESCE makes an empty table give 0 instead of NULL.
        return Convert.ToDecimal(DbHelper.Fill("SELECT COALESCE(SUM(amount), 0) FROM APP_INVOICE").Rows[0][0]);
    }

    public static decimal GetInvoiceTotalPaid()
    {
        // This sums every payment across all invoices, not those of one invoice.
        return Convert.ToDecimal(DbHelper.Fill("SELECT COALESCE(SUM(amount), 0) FROM APP_Payment").Rows[0][0]);
    }

    public static int GetInvoiceCount()
    {
        return Convert.ToInt32(DbHelper.Fill("SELECT COUNT(*) FROM APP_INVOICE").Rows[0][0]);
    }

    /// <summary>Mails the invoice (a CPP.InvoiceEmail, as the page's thread passes it) to each of its addresses.</summary>
    public static void SendInvoice(object invoiceEmail)
    {
        // An argument of any other type throws InvalidCastException here.
        CPP.InvoiceEmail mail = (CPP.InvoiceEmail)invoiceEmail;
        CPP.Invoice invoice = mail.invoice;
        // Only the payments currently in the list count, and an empty list gives 0. Worked
        // example: amount 100 with payments of 30 and 20 shows 50 paid and 50 due.
        decimal paid = invoice.payments.Sum(p => p.paymentAmount);
        string body = "Invoice " + invoice.invoiceID + " (" + invoice.invoiceDate.ToShortDateString() + ")\r\n" + invoice.description
            + "\r\nAmount: " + string.Format("{0:C}", invoice.amount) + "\r\nAmount paid: " + string.Format("{0:C}", paid)
            + "\r\nAmount due: " + string.Format("{0:C}", invoice.amount - paid);
        // Each address gets its own mail, and an empty list sends nothing.
        foreach (string to in mail.lstEmailNotifications)
            EmailServer.SendTestEmail(to, "Invoice " + invoice.invoiceID, body);
    }
}
