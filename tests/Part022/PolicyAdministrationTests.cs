using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net;
using Tests.Part024;
using Xunit;

namespace Tests.Part022
{
    /// <summary>The policy discounts (~/Administration/_policyDiscounts.aspx) and policy invoices (_policyInvoices.aspx) pages.</summary>
    public class PolicyAdministrationTests
    {
        [Fact]
        public void DiscountIsSavedAndANonNumericAmountSavesNothing()
        {
            // Eight hex digits of a new GUID make the name unique, so rows from earlier runs in
            // the shared database never match the queries by name.
            var name = "Discount022 " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var site = AdminSite.Open("Administration/_policyDiscounts.aspx");
            // The postbacks below assume the form that was loaded is the discounts page itself.
            Assert.EndsWith("/_policyDiscounts.aspx", site.Url);
            site.PostBack(new Dictionary<string, string> { { "txtName", name }, { "txtDescription", "Ten off" }, { "txtDiscountAmount", "10" }, { "txtExpirationDate", "2030-06-30" }, { "btnSaveDiscount", "Save" } });
            // The row must come back active and of type 1. The amount "10" must be stored as the
            // number 10.
            Assert.Equal(10, Convert.ToInt32(Db.Scalar("SELECT discount FROM APP_DISCOUNT WHERE name = @n AND isActive = 1 AND discountType = 1", new SqlParameter("@n", name))));
            Assert.Equal(new DateTime(2030, 6, 30), Convert.ToDateTime(Db.Scalar("SELECT expiryDate FROM APP_DISCOUNT WHERE name = @n", new SqlParameter("@n", name))));

            site = AdminSite.Open("Administration/_policyDiscounts.aspx");
            // A different name (name + "x") keeps the first row from satisfying the count below.
            // "ten" is the non-numeric amount that must save nothing.
            site.PostBack(new Dictionary<string, string> { { "txtName", name + "x" }, { "txtDiscountAmount", "ten" }, { "txtExpirationDate", "2030-06-30" }, { "btnSaveDiscount", "Save" } });
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM APP_DISCOUNT WHERE name = @n", new SqlParameter("@n", name + "x"))));
        }

        /// <summary>
        /// Creates a subscriber, a policy and an invoice whose invoiceID is the given number, and
        /// returns the invoice's identity column (id), not that number. SCOPE_IDENTITY gives the
        /// identity inserted by the same batch.
        /// </summary>
        private static int NewInvoice(string number, decimal amount)
        {
            var subscriber = Convert.ToInt32(Db.Scalar("INSERT INTO APP_SUBSCRIBER (fullname, subscriberid, email, isActive, parentName, parentEmail) VALUES (@n, @n, 'student022@example.com', 1, 'Parent 022', 'parent022@example.com'); SELECT CAST(SCOPE_IDENTITY() AS int);",
                new SqlParameter("@n", "Student " + number)));
            var policy = Convert.ToInt32(Db.Scalar("INSERT INTO APP_POLICY (title) VALUES (@t); SELECT CAST(SCOPE_IDENTITY() AS int);", new SqlParameter("@t", "Plan " + number)));
            return Convert.ToInt32(Db.Scalar("INSERT INTO APP_INVOICE (invoiceID, invoiceDate, customerID, policyID, description, amount, parentName, parentEmail) VALUES (@n, GETDATE(), @s, @p, 'Plan', @a, 'Parent 022', 'parent022@example.com'); SELECT CAST(SCOPE_IDENTITY() AS int);",
                new SqlParameter("@n", number), new SqlParameter("@s", subscriber), new SqlParameter("@p", policy), new SqlParameter("@a", amount)));
        }

        [Fact]
        public void InvoicesAreListedWithTheirSubscriberAndPolicy()
        {
            var number = "INV022-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var id = NewInvoice(number, 80m);
            // NewInvoice returns only the invoice id, so the subscriber's identity is read back
            // from the invoice to filter the page.
            var subscriber = Convert.ToInt32(Db.Scalar("SELECT customerID FROM APP_INVOICE WHERE id = @id", new SqlParameter("@id", id)));
            var site = AdminSite.Open("Administration/_policyInvoices.aspx?subscriberid=" + subscriber);
            Assert.Equal(HttpStatusCode.OK, site.Status);
            Assert.Contains(number, site.Html);
            Assert.Contains("Plan " + number, site.Html);
            Assert.Contains("Student " + number, site.Html);
        }

        [Fact]
        public void InvoiceIsCreatedForTheChosenPolicyAndSubscriber()
        {
            var number = "POL022-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // This Db.Scalar overload takes parameter names and values in pairs.
            var subscriber = Convert.ToInt32(Db.Scalar("INSERT INTO APP_SUBSCRIBER (fullname, subscriberid, isActive) VALUES (@n, @n, 1); SELECT CAST(SCOPE_IDENTITY() AS int);", "@n", number));
            // a policy template: no customer of its own, the invoice bills the subscriber chosen
            var policy = Convert.ToInt32(Db.Scalar("INSERT INTO APP_POLICY (title, policyid, customerid, premium) VALUES (@n, @n, 0, 75); SELECT CAST(SCOPE_IDENTITY() AS int);", "@n", number));
            var site = AdminSite.Open("Administration/_policyInvoices.aspx");
            site.PostBack(new Dictionary<string, string> { { "ddlPolicy", policy.ToString() }, { "ddlSubscriber", subscriber.ToString() }, { "btnSaveInvoice", "Save" } });
            // The amount must be the policy's premium, 75, since the form posts no amount. The
            // invoice is found by the policy number carried as its productCode.
            Assert.Equal(75m, Convert.ToDecimal(Db.Scalar("SELECT amount FROM APP_INVOICE WHERE policyID = @p AND customerID = @s AND productCode = @n", "@p", policy, "@s", subscriber, "@n", number)));
        }

        [Fact]
        public void PaymentIsRecordedAndANonNumericAmountRecordsNone()
        {
            var number = "INV022-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var id = NewInvoice(number, 120m);
            var site = AdminSite.Open("Administration/_policyInvoices.aspx");
            // hdnInvoiceID picks the invoice the payment belongs to.
            site.PostBack(new Dictionary<string, string> { { "hdnInvoiceID", id.ToString() }, { "txtMemo", "cheque 22" }, { "txtAmount", "45.50" }, { "btnSavePayment", "Save" } });
            Assert.Equal(45.50m, Convert.ToDecimal(Db.Scalar("SELECT SUM(amount) FROM APP_Payment WHERE invoiceID = @id AND memo = 'cheque 22'", new SqlParameter("@id", id))));

            site = AdminSite.Open("Administration/_policyInvoices.aspx");
            site.PostBack(new Dictionary<string, string> { { "hdnInvoiceID", id.ToString() }, { "txtMemo", "bad" }, { "txtAmount", "abc" }, { "btnSavePayment", "Save" } });
            // A count of 1 means only the 45.50 payment exists, so the "abc" post added none.
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM APP_Payment WHERE invoiceID = @id", new SqlParameter("@id", id))));
        }

        [Fact]
        public void PaymentFileWithABlankLineIsImported()
        {
            var first = "INV022-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var second = "INV022-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var firstId = NewInvoice(first, 50m);
            var secondId = NewInvoice(second, 60m);
            var site = AdminSite.Open("Administration/_policyInvoices.aspx");
            // The empty line between the two rows must be skipped without ending the import, so
            // the second row still lands.
            var csv = "invoiceid,amount,memo\n" + first + ",12.50,import 22\n\n" + second + ",7.25,import 22\n";
            // First step: upload the file. The column mapping and the save come in the next
            // postback.
            site.PostBackFile(new Dictionary<string, string> { { "btnImportPayments", "Import" } }, "fuUploadPayments", "payments022.csv", System.Text.Encoding.ASCII.GetBytes(csv));
            // The dropdowns are numbered from 1 in the file's column order: 1 invoiceid, 2 amount,
            // 3 memo.
            site.PostBack(new Dictionary<string, string> { { "1ddlSubscriberData", "invoiceid" }, { "2ddlSubscriberData", "amount" }, { "3ddlSubscriberData", "memo" }, { "btnSaveImport", "Save" } });
            Assert.Equal(12.50m, Convert.ToDecimal(Db.Scalar("SELECT SUM(amount) FROM APP_Payment WHERE invoiceID = @id AND memo = 'import 22'", new SqlParameter("@id", firstId))));
            Assert.Equal(7.25m, Convert.ToDecimal(Db.Scalar("SELECT SUM(amount) FROM APP_Payment WHERE invoiceID = @id AND memo = 'import 22'", new SqlParameter("@id", secondId))));
        }
    }
}
