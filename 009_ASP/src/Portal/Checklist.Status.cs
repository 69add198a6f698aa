public partial class Portal
{
    public partial class Checklist
    {
        /// <summary>"1" when the checklist is active (PORTAL_CHECKLIST.status).</summary>
        public string status { get; set; }
        /// <summary>"1" when the checklist is not offered on new tickets (PORTAL_CHECKLIST.hide_on_new).</summary>
        public string hide_on_new { get; set; }
    }
}
