using System;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// What the policy details page (~/Administration/_policyDetails.aspx) shows of a policy besides its title,
/// period and assets: its description, subscriber and premium (columns of APP_POLICY), the events it covers
/// (APP_POLICY_EVENT), and storing the policy with the assets it covers.
/// </summary>
public partial class CPP
{
    public partial class Policy
    {
        public string description { get; set; }
        public int customerid { get; set; }
        public decimal? premium { get; set; }
        public int? premiumInterval { get; set; }

        /// <summary>Reads the policy's description, subscriber, premium, maximum payout and claims and term (called by Load).</summary>
        private void LoadTerms()
        {
            DataTable table = DbHelper.Fill("SELECT description, customerid, premium, premiumInterval, policyid, maxpayout, maxclaims, term FROM APP_POLICY WHERE id = @id", "@id", id);
            if (table.Rows.Count == 0)
                return;
            DataRow row = table.Rows[0];
            description = Convert.ToString(row["description"]);
            customerid = row["customerid"] == DBNull.Value ? 0 : Convert.ToInt32(row["customerid"]);
            premium = row["premium"] == DBNull.Value ? (decimal?)null : Convert.ToDecimal(row["premium"]);
            premiumInterval = row["premiumInterval"] == DBNull.Value ? (int?)null : Convert.ToInt32(row["premiumInterval"]);
            policyid = Convert.ToString(row["policyid"]);
            maxpayout = row["maxpayout"] == DBNull.Value ? (decimal?)null : Convert.ToDecimal(row["maxpayout"]);
            maxclaims = row["maxclaims"] == DBNull.Value ? 0 : Convert.ToInt32(row["maxclaims"]);
            term = row["term"] == DBNull.Value ? (int?)null : Convert.ToInt32(row["term"]);
        }

        /// <summary>The events the policy covers, by their full name ("Event > Area > Definition").</summary>
        public Dictionary<string, string> LoadEvents()
        {
            Dictionary<string, string> events = new Dictionary<string, string>();
            foreach (DataRow row in DbHelper.Fill("SELECT eventName FROM APP_POLICY_EVENT WHERE policyID = @id ORDER BY id", "@id", id).Rows)
            {
                string name = Convert.ToString(row["eventName"]);
                if (!events.ContainsKey(name))
                    events.Add(name, name);
            }
            return events;
        }

        /// <summary>Stores the policy's title and terms and the assets it covers; a new policy (no id yet) is stored by Customer.Save.</summary>
        public void Save()
        {
            if (id < 1)
                return;
            DbHelper.Execute("UPDATE APP_POLICY SET title = @title, description = @description, premium = @premium, premiumInterval = @interval WHERE id = @id",
                "@title", title, "@description", description, "@premium", premium, "@interval", premiumInterval, "@id", id);
            DbHelper.Execute("DELETE FROM APP_POLICY_ASSET_ASSIGNMENT WHERE PolicyID = @id", "@id", id);
            foreach (int asset in assets)
                DbHelper.Execute("INSERT INTO APP_POLICY_ASSET_ASSIGNMENT (AssetID, PolicyID) VALUES (@asset, @policy)", "@asset", asset, "@policy", id);
        }
    }
}
