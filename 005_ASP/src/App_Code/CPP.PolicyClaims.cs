using System;
using System.Collections.Generic;
using System.Data;

/// <summary>The policy claims page's part of CPP: every policy's id, and the events a policy covers (CPP.Policy.LoadEvents).</summary>
public static partial class CPPExtensions
{
    public static List<int> LoadPolicyIDs()
    {
        List<int> ids = new List<int>();
        foreach (DataRow row in DbHelper.Fill("SELECT id FROM APP_POLICY ORDER BY id").Rows)
            ids.Add(Convert.ToInt32(row["id"]));
        return ids;
    }

    public static Dictionary<string, string> LoadPolicyEventCoverage(int policyID)
    {
        CPP.Policy policy = new CPP.Policy();
        policy.id = policyID;
        return policy.LoadEvents();
    }
}
