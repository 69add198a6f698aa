using System;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// The protection plans of the self-service portal: a subscriber (APP_SUBSCRIBER) with the policies that cover
/// their assets (APP_SUBSCRIBER_POLICY_ASSIGNMENT, APP_POLICY_ASSET_ASSIGNMENT), a policy made from a template
/// (a row of APP_POLICY copied from the template's), and an asset as the policy pages show it.
/// </summary>
public partial class CPP
{
    public partial class Customer
    {
        public int id { get; set; }
        public string fullname { get; set; }
        public string subscriberID { get; set; }
        public string email { get; set; }
        public string telephone { get; set; }
        public bool isActive { get; set; }
        public string parentName { get; set; }
        public string parentEmail { get; set; }
        public List<Policy> policies { get; set; }

        public Customer()
        {
            policies = new List<Policy>();
        }

        /// <summary>
        /// No matching row leaves the object as it was, so a new Customer keeps id 0 and a later
        /// Save inserts it.
        /// </summary>
        public void Load(int customerId)
        {
            DataTable table = DbHelper.Fill("SELECT id, fullname, subscriberid, email, telephone, isActive, parentName, parentEmail FROM APP_SUBSCRIBER WHERE id = @id", "@id", customerId);
            if (table.Rows.Count > 0)
                From(table.Rows[0]);
        }

        internal void From(DataRow row)
        {
            id = Convert.ToInt32(row["id"]);
            fullname = Convert.ToString(row["fullname"]);
            subscriberID = Convert.ToString(row["subscriberid"]);
            email = Convert.ToString(row["email"]);
            telephone = Convert.ToString(row["telephone"]);
            // A NULL isActive reads as false; Convert.ToBoolean would throw on DBNull.
            isActive = row["isActive"] != DBNull.Value && Convert.ToBoolean(row["isActive"]);
            parentName = Convert.ToString(row["parentName"]);
            parentEmail = Convert.ToString(row["parentEmail"]);
            // The policies are replaced, not appended. Each assignment gets one Load, in
            // assignment order.
            policies = new List<Policy>();
            foreach (DataRow p in DbHelper.Fill("SELECT policyid FROM APP_SUBSCRIBER_POLICY_ASSIGNMENT WHERE subscriberid = @id ORDER BY id", "@id", id).Rows)
            {
                Policy policy = new Policy();
                policy.Load(Convert.ToInt32(p["policyid"]));
                policies.Add(policy);
            }
        }

        /// <summary>The name and address parts of the subscriber (the policies page's import, 018_ASP), stored when given.</summary>
        partial void SaveDetails();

        /// <summary>
        /// Adds or updates the subscriber, stores each new policy with its terms and assets and makes its invoice
        /// (as the invoices page makes one), and links the subscriber to each of their policies.
        /// </summary>
        public void Save()
        {
            // One parameter array serves both statements; the insert names no @id.
            object[] values = { "@fullname", fullname, "@subscriberid", subscriberID, "@email", email, "@telephone", telephone, "@active", isActive, "@parentName", parentName, "@parentEmail", parentEmail, "@id", id };
            // An id below 1 means the subscriber is not stored yet. The insert returns the new
            // identity, and the policy rows, invoices and links below are written under it, so it
            // must run first.
            if (id < 1)
                id = Convert.ToInt32(DbHelper.Fill("INSERT INTO APP_SUBSCRIBER (fullname, subscriberid, email, telephone, isActive, parentName, parentEmail) VALUES (@fullname, @subscriberid, @email, @telephone, @active, @parentName, @parentEmail); SELECT CAST(SCOPE_IDENTITY() AS int);", values).Rows[0][0]);
            else
                DbHelper.Execute("UPDATE APP_SUBSCRIBER SET fullname = @fullname, subscriberid = @subscriberid, email = @email, telephone = @telephone, isActive = @active, parentName = @parentName, parentEmail = @parentEmail WHERE id = @id", values);
            SaveDetails();
            foreach (Policy policy in policies)
            {
                if (policy.id < 1)
                {
                    // A DateTime.MinValue date is stored as NULL, the inverse of Load, which reads
                    // NULL back as MinValue.
                    policy.id = Convert.ToInt32(DbHelper.Fill("INSERT INTO APP_POLICY (title, effectiveStartDate, effectiveEndDate, policyid, customerid, maxpayout, maxclaims, term) VALUES (@title, @start, @end, @number, @customer, @maxpayout, @maxclaims, @term); SELECT CAST(SCOPE_IDENTITY() AS int);",
                        "@title", policy.title, "@start", policy.effectiveStartDate == DateTime.MinValue ? (object)null : policy.effectiveStartDate, "@end", policy.effectiveEndDate == DateTime.MinValue ? (object)null : policy.effectiveEndDate,
                        "@number", policy.policyid, "@customer", id, "@maxpayout", policy.maxpayout, "@maxclaims", policy.maxclaims, "@term", policy.term).Rows[0][0]);
                    // Runs after the insert, so the terms and assets are written under the new
                    // policy id.
                    policy.Save();
                    // A policy without a premium is invoiced at 0.
                    new Invoice { invoiceID = policy.invoiceid, invoiceDate = DateTime.Now, customerID = id, policyID = policy.id, productCode = policy.policyid, description = policy.title, amount = policy.premium ?? 0 }.Save();
                }
                // IF NOT EXISTS keeps one link per policy and subscriber, so saving the same
                // customer twice adds no second row.
                DbHelper.Execute("IF NOT EXISTS (SELECT 1 FROM APP_SUBSCRIBER_POLICY_ASSIGNMENT WHERE policyid = @policy AND subscriberid = @subscriber) INSERT INTO APP_SUBSCRIBER_POLICY_ASSIGNMENT (policyid, subscriberid) VALUES (@policy, @subscriber)",
                    "@policy", policy.id, "@subscriber", id);
            }
        }
    }

    /// <summary>A policy: its title and period, and the assets it covers.</summary>
    public partial class Policy
    {
        public int id { get; set; }
        public string title { get; set; }
        public DateTime effectiveStartDate { get; set; }
        public DateTime effectiveEndDate { get; set; }
        public List<int> assets { get; set; }

        public Policy()
        {
            assets = new List<int>();
        }

        public void Load(int policyId)
        {
            DataTable table = DbHelper.Fill("SELECT id, title, effectiveStartDate, effectiveEndDate FROM APP_POLICY WHERE id = @id", "@id", policyId);
            // An unknown id leaves every field as it was.
            if (table.Rows.Count == 0)
                return;
            id = policyId;
            title = Convert.ToString(table.Rows[0]["title"]);
            // A NULL date reads as DateTime.MinValue, which Customer.Save writes back as NULL.
            effectiveStartDate = table.Rows[0]["effectiveStartDate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(table.Rows[0]["effectiveStartDate"]);
            effectiveEndDate = table.Rows[0]["effectiveEndDate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(table.Rows[0]["effectiveEndDate"]);
            assets = new List<int>();
            foreach (DataRow row in DbHelper.Fill("SELECT AssetID FROM APP_POLICY_ASSET_ASSIGNMENT WHERE PolicyID = @id", "@id", policyId).Rows)
                assets.Add(Convert.ToInt32(row["AssetID"]));
            LoadTerms();
        }

        /// <summary>A new policy (not yet stored) with the template's title, period and terms.</summary>
        public void LoadByTemplate(int templateId)
        {
            // Load copies the template's title, period and terms. Setting id back to 0 makes
            // Customer.Save insert a new APP_POLICY row and invoice it, rather than linking the
            // template row itself. Clearing the assets keeps the template's assets off the copy.
            Load(templateId);
            id = 0;
            assets = new List<int>();
        }
    }

    /// <summary>An asset as the policy pages show it.</summary>
    public partial class Asset
    {
        public int id { get; set; }
        public string Classification { get; set; }
        public string IPAddress { get; set; }
        public string SerialNumber { get; set; }

        public Asset(SiteManagerAssets.Asset.FormattedAsset formatted)
        {
            Classification = formatted.Classification;
            IPAddress = formatted.IPAddress;
            SerialNumber = formatted.SerialNumber;
            MachineName = formatted.MachineName;
        }
    }

}

public static partial class CPPExtensions
{
    /// <summary>The policy template with the asset classifications it covers.</summary>
    public static void Load(this CPP.PolicyTemplate template, int templateId)
    {
        DataTable table = DbHelper.Fill("SELECT id, title FROM APP_POLICY WHERE id = @id", "@id", templateId);
        if (table.Rows.Count == 0)
            return;
        template.id = templateId;
        template.title = Convert.ToString(table.Rows[0]["title"]);
        template.assetclassifications = new List<int>();
        foreach (DataRow row in DbHelper.Fill("SELECT classificationID FROM APP_POLICY_CLASSIFICATION WHERE policyID = @id", "@id", templateId).Rows)
            template.assetclassifications.Add(Convert.ToInt32(row["classificationID"]));
    }

    /// <summary>The subscriber whose column (subscriberid, email or fullname) has that value.</summary>
    public static void Load(this CPP.Customer customer, string field, string value)
    {
        // The column name comes only from this fixed set, never from the text of field, so the
        // concatenation below can only insert email, fullname or subscriberid. Any other field, in
        // any letter case, searches subscriberid. field must not be null.
        string column = field.ToLower() == "email" ? "email" : field.ToLower() == "fullname" ? "fullname" : "subscriberid";
        // When several rows match, the lowest id wins. A null value is searched as an empty
        // string.
        DataTable table = DbHelper.Fill("SELECT TOP 1 id, fullname, subscriberid, email, telephone, isActive, parentName, parentEmail FROM APP_SUBSCRIBER WHERE " + column + " = @value ORDER BY id", "@value", value ?? string.Empty);
        if (table.Rows.Count > 0)
            customer.From(table.Rows[0]);
    }

    /// <summary>
    /// C# prefers an instance method over an extension of the same signature, so customer.Save()
    /// binds to the instance method and this does not call itself.
    /// </summary>
    public static void Save(this CPP.Customer customer)
    {
        customer.Save();
    }

    /// <summary>The policy templates covering the asset classification.</summary>
    public static List<CPP.PolicyTemplate> LoadByClassification(int classificationId)
    {
        List<CPP.PolicyTemplate> all = new List<CPP.PolicyTemplate>();
        all.Load();
        return all.FindAll(t => t.assetclassifications.Contains(classificationId));
    }

    /// <summary>The assets the subscriber owns (AssetOwner named by the subscriber's name or login).</summary>
    public static List<CPP.Asset> GetSubscriberAssets(string name, string subscriberid)
    {
        List<CPP.Asset> assets = new List<CPP.Asset>();
        // An asset counts when its owner matches either the name or the login. A null argument
        // matches only an owner stored as an empty string.
        foreach (DataRow row in DbHelper.Fill("SELECT a.Asset_ID FROM Assets a INNER JOIN AssetOwner o ON o.Owner_ID = a.Owner_ID WHERE o.Owner = @name OR o.Owner = @login ORDER BY a.Asset_ID",
            "@name", name ?? string.Empty, "@login", subscriberid ?? string.Empty).Rows)
        {
            int assetId = Convert.ToInt32(row["Asset_ID"]);
            CPP.Asset asset = new CPP.Asset(SiteManagerAssets.Asset.GetFormattedAssetInfo(SiteManagerAssets.Asset.GetAssetInfo(assetId)));
            // The constructor copies only the display fields, so the id is set here.
            asset.id = assetId;
            assets.Add(asset);
        }
        return assets;
    }
}
