using System;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// The policies page (Administration/_policies.aspx): every policy or those of one asset, a policy's
/// claims, a policy found by its policy number (APP_POLICY.policyid), and the subscribers' names and
/// addresses the policy import stores. (The description and Policy.Save are 026_ASP's.)
/// </summary>
public partial class CPP
{
    /// <summary>How a list of policies is chosen.</summary>
    public enum LoadPolicyBy { AssetID = 1 }

    public partial class Customer
    {
        public string firstname { get; set; }
        public string middlename { get; set; }
        public string lastname { get; set; }
        public string title { get; set; }
        public string address1 { get; set; }
        public string address2 { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zipcode { get; set; }

        /// <summary>Stores the name and address parts that are set (Save calls it once the subscriber has its id).</summary>
        partial void SaveDetails()
        {
            DbHelper.Execute("UPDATE APP_SUBSCRIBER SET firstname = COALESCE(@first, firstname), middlename = COALESCE(@middle, middlename), lastname = COALESCE(@last, lastname), title = COALESCE(@title, title), " +
                "address1 = COALESCE(@address1, address1), address2 = COALESCE(@address2, address2), city = COALESCE(@city, city), state = COALESCE(@state, state), zipcode = COALESCE(@zip, zipcode) WHERE id = @id",
                "@first", firstname, "@middle", middlename, "@last", lastname, "@title", title, "@address1", address1, "@address2", address2,
                "@city", city, "@state", state, "@zip", zipcode, "@id", id);
        }
    }

    public partial class Policy
    {
        /// <summary>The claims on the policy: the tickets of its assets opened within its period (ticket pks).</summary>
        public List<int> claims
        {
            get
            {
                List<int> tickets = new List<int>();
                foreach (DataRow row in DbHelper.Fill("SELECT DISTINCT t.Pk_Ticket FROM SMTickets t INNER JOIN AssetTicketAssign a ON a.PK_Ticket = t.Pk_Ticket " +
                    "INNER JOIN APP_POLICY_ASSET_ASSIGNMENT aa ON aa.AssetID = a.Asset_ID INNER JOIN APP_POLICY p ON p.id = aa.PolicyID " +
                    "WHERE p.id = @id AND t.Opened_DT > p.effectiveStartDate AND t.Opened_DT < p.effectiveEndDate", "@id", id).Rows)
                    tickets.Add(Convert.ToInt32(row["Pk_Ticket"]));
                return tickets;
            }
        }

        /// <summary>The policy whose policy number is that text; a new one carrying the number when none has it.</summary>
        public void Load(string policyNumber)
        {
            DataTable table = DbHelper.Fill("SELECT TOP 1 id FROM APP_POLICY WHERE policyid = @number ORDER BY id", "@number", policyNumber ?? string.Empty);
            if (table.Rows.Count > 0)
                Load(Convert.ToInt32(table.Rows[0]["id"]));
            else
            {
                id = 0;
                title = policyNumber;
                assets = new List<int>();
            }
        }
    }
}

public static partial class CPPExtensions
{
    /// <summary>Every policy.</summary>
    public static void Load(this List<CPP.Policy> policies)
    {
        foreach (DataRow row in DbHelper.Fill("SELECT id FROM APP_POLICY ORDER BY id").Rows)
        {
            CPP.Policy policy = new CPP.Policy();
            policy.Load(Convert.ToInt32(row["id"]));
            policies.Add(policy);
        }
    }

    /// <summary>The policies chosen by the value (the policies covering the asset of that id).</summary>
    public static void Load(this List<CPP.Policy> policies, int value, CPP.LoadPolicyBy by)
    {
        foreach (DataRow row in DbHelper.Fill("SELECT DISTINCT PolicyID FROM APP_POLICY_ASSET_ASSIGNMENT WHERE AssetID = @asset ORDER BY PolicyID", "@asset", value).Rows)
        {
            CPP.Policy policy = new CPP.Policy();
            policy.Load(Convert.ToInt32(row["PolicyID"]));
            policies.Add(policy);
        }
    }

    /// <summary>The id of the asset whose asset number, serial number or inventory number is that text; -1 when none.</summary>
    public static int GetAssetID(string tag)
    {
        DataTable table = DbHelper.Fill("SELECT TOP 1 Asset_ID FROM Assets WHERE AssetNumber = @tag OR Serial_Number = @tag OR Inventory_Number = @tag ORDER BY Asset_ID", "@tag", tag ?? string.Empty);
        return table.Rows.Count == 0 ? -1 : Convert.ToInt32(table.Rows[0]["Asset_ID"]);
    }
}
