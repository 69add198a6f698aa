namespace VelnoBex
{
    /// <summary>The person using the portal, as the directory (or the sign-in) names them.</summary>
    public class User
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string WinLogin { get; set; }
        public string Description { get; set; }
        public string Office { get; set; }
    }
}
