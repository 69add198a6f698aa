/// <summary>
/// What the policy invoice details page (~/Administration/_policyInvoiceDetails.aspx) shows of a policy's terms
/// besides its premium: the most it pays out and the most claims it allows; with its term, which a policy made from a
/// template takes along with them (columns of APP_POLICY, read by Load).
/// </summary>
public partial class CPP
{
    public partial class Policy
    {
        public decimal? maxpayout { get; set; }
        public int maxclaims { get; set; }
        public int? term { get; set; }
    }
}
