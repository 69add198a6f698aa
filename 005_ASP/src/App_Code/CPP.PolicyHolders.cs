using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

/// <summary>
/// The policy holders page's part of CPP: pages of subscribers (APP_SUBSCRIBER) found by a search, their claims,
/// deleting a subscriber, a policy or an invoice, a policy's invoice number, and the fields a claim exports.
/// </summary>
public partial class CPP
{
    public partial class Customer
    {
        /// <summary>The claims on the subscriber's policies (ticket pks).</summary>
        public List<int> claims
        {
            get { return policies.SelectMany(p => p.claims).ToList(); }
        }

        /// <summary>Deletes the subscriber and the links to their policies.</summary>
        public void Delete()
        {
            DbHelper.Execute("DELETE FROM APP_SUBSCRIBER_POLICY_ASSIGNMENT WHERE subscriberid = @id; DELETE FROM APP_SUBSCRIBER WHERE id = @id", "@id", id);
        }
    }

    public partial class Policy
    {
        /// <summary>The number of the invoice the policy is billed on (as typed or imported).</summary>
        public string invoiceid { get; set; }
    }

    public partial class Asset
    {
        public string MachineName { get; set; }
    }

    /// <summary>A claim: a ticket on an asset a policy covers, opened within the policy's period.</summary>
    public class Claim
    {
        public int id { get; set; }
        public int ticketID { get; set; }
        public int policyID { get; set; }
        public string status { get; set; }
        public DateTime openedDate { get; set; }
    }
}

public static partial class CPPExtensions
{
    private const string SubscriberSearch = " WHERE (@search IS NULL OR fullname LIKE @like OR subscriberid LIKE @like OR email LIKE @like OR parentName LIKE @like OR parentEmail LIKE @like)";

    /// <summary>Every subscriber.</summary>
    public static void Load(this List<CPP.Customer> customers)
    {
        customers.Load(1, int.MaxValue, "fullname", "ASC", null);
    }

    /// <summary>Page pageIndex (from 1) of limit subscribers matching the search (any when null), ordered by the field.</summary>
    public static void Load(this List<CPP.Customer> customers, int pageIndex, int limit, string sortField, string sortDirection, string search)
    {
        string[] columns = { "fullname", "subscriberid", "email", "parentname", "parentemail", "telephone", "id" };
        string column = columns.Contains((sortField ?? string.Empty).ToLower()) ? sortField.ToLower() : "fullname";
        string direction = sortDirection == "DESC" ? "DESC" : "ASC";
        DataTable table = DbHelper.Fill("SELECT id, fullname, subscriberid, email, telephone, isActive, parentName, parentEmail FROM APP_SUBSCRIBER" + SubscriberSearch + " ORDER BY " + column + " " + direction + ", id",
            "@search", search, "@like", "%" + search + "%");
        foreach (DataRow row in table.Rows.Cast<DataRow>().Skip((Math.Max(pageIndex, 1) - 1) * limit).Take(limit))
        {
            CPP.Customer customer = new CPP.Customer();
            customer.From(row);
            customers.Add(customer);
        }
    }

    /// <summary>The number of subscribers matching the search (all when null).</summary>
    public static int GetSubscriberCount(string search)
    {
        return Convert.ToInt32(DbHelper.Fill("SELECT COUNT(*) FROM APP_SUBSCRIBER" + SubscriberSearch, "@search", search, "@like", "%" + search + "%").Rows[0][0]);
    }

    /// <summary>The number of subscribers whose subscriber ID is that text.</summary>
    public static int SubscriberIDExistsCount(string subscriberid)
    {
        return Convert.ToInt32(DbHelper.Fill("SELECT COUNT(*) FROM APP_SUBSCRIBER WHERE subscriberid = @id", "@id", subscriberid ?? string.Empty).Rows[0][0]);
    }

    /// <summary>The policy template whose id is that text.</summary>
    public static void Load(this CPP.PolicyTemplate template, string templateId)
    {
        int id;
        if (int.TryParse((templateId ?? string.Empty).Trim(), out id))
            template.Load(id);
    }

    /// <summary>Deletes the invoice and the payments made on it.</summary>
    public static void DeleteInvoice(int id)
    {
        DbHelper.Execute("DELETE FROM APP_Payment WHERE invoiceID = @id; DELETE FROM APP_INVOICE WHERE id = @id", "@id", id);
    }

    /// <summary>Deletes the policy with its links to assets and subscribers.</summary>
    public static void DeletePolicy(int id)
    {
        DbHelper.Execute("DELETE FROM APP_POLICY_ASSET_ASSIGNMENT WHERE PolicyID = @id; DELETE FROM APP_SUBSCRIBER_POLICY_ASSIGNMENT WHERE policyid = @id; DELETE FROM APP_POLICY WHERE id = @id", "@id", id);
    }
}
