using System;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// The protection plans (policies) of customer assets: the settings of the policy pages (CPP_SETTINGS,
/// one row an option) and the policy templates (APP_POLICY, with the asset classifications they cover in
/// APP_POLICY_CLASSIFICATION). Partial: other parts add the members they call in files of their own.
/// </summary>
public partial class CPP
{
    public enum Options
    {
        LOGO = 1,
        COMPANY_NAME = 2,
        COMPANY_ADDRESS = 3,
        COMPANY_TAGLINE = 4,
        COMPANY_CONTACT = 5,
        INVOICE_TEMPLATE = 6,
        DYNAMIC_PROCESSES = 7,
        USER_AUTO_APPROVE = 8
    }

    /// <summary>A policy template: its title and the asset classifications it covers.</summary>
    public class PolicyTemplate
    {
        public int id { get; set; }
        public string title { get; set; }
        public List<int> assetclassifications { get; set; }

        public PolicyTemplate()
        {
            assetclassifications = new List<int>();
        }
    }

    /// <summary>The stored value of the option, or null while none is stored.</summary>
    public static string GetSetting(Options option)
    {
        DataTable table = DbHelper.Fill("SELECT val FROM CPP_SETTINGS WHERE optionID = @option", "@option", (int)option);
        return table.Rows.Count == 0 || table.Rows[0]["val"] == DBNull.Value ? null : Convert.ToString(table.Rows[0]["val"]);
    }

    public static void SaveSetting(Options option, string value)
    {
        DbHelper.Execute("DELETE FROM CPP_SETTINGS WHERE optionID = @option; INSERT INTO CPP_SETTINGS (optionID, val) VALUES (@option, @val)", "@option", (int)option, "@val", value);
    }

    public static void DeleteSetting(Options option)
    {
        DbHelper.Execute("DELETE FROM CPP_SETTINGS WHERE optionID = @option", "@option", (int)option);
    }
}

public static partial class CPPExtensions
{
    /// <summary>Every policy template with the classifications it covers.</summary>
    public static void Load(this List<CPP.PolicyTemplate> policies)
    {
        DataTable classifications = DbHelper.Fill("SELECT policyID, classificationID FROM APP_POLICY_CLASSIFICATION");
        foreach (DataRow row in DbHelper.Fill("SELECT id, title FROM APP_POLICY ORDER BY id").Rows)
        {
            CPP.PolicyTemplate policy = new CPP.PolicyTemplate();
            policy.id = Convert.ToInt32(row["id"]);
            policy.title = Convert.ToString(row["title"]);
            foreach (DataRow c in classifications.Select("policyID = " + policy.id))
                policy.assetclassifications.Add(Convert.ToInt32(c["classificationID"]));
            policies.Add(policy);
        }
    }
}
