using System;
using System.Data;

/// <summary>
/// What the policy invoice details page (~/Administration/_policyInvoiceDetails.aspx) shows of a policy's terms
/// besides its premium: the most it pays out and the most claims it allows (columns of APP_POLICY).
/// </summary>
public partial class CPP
{
    public partial class Policy
    {
        public decimal? maxpayout
        {
            get
            {
                DataTable table = DbHelper.Fill("SELECT maxpayout FROM APP_POLICY WHERE id = @id", "@id", id);
                return table.Rows.Count == 0 || table.Rows[0]["maxpayout"] == DBNull.Value ? (decimal?)null : Convert.ToDecimal(table.Rows[0]["maxpayout"]);
            }
        }

        public int maxclaims
        {
            get
            {
                DataTable table = DbHelper.Fill("SELECT maxclaims FROM APP_POLICY WHERE id = @id", "@id", id);
                return table.Rows.Count == 0 || table.Rows[0]["maxclaims"] == DBNull.Value ? 0 : Convert.ToInt32(table.Rows[0]["maxclaims"]);
            }
        }
    }
}
