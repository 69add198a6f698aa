
namespace Tests.Part024
{
    /// <summary>A browser signed in as an administrator of the site (a user of the Administrators type in SMUsers).</summary>
    public static class AdminSite
    {
        public const string User = "SITEMANAGER\\admin024";

        /// <summary>Makes the user (this class's own by default) an administrator in SMUsers, when not there yet.</summary>
        public static void EnsureAdministrator(string name = User)
        {
            Db.Scalar("IF NOT EXISTS (SELECT 1 FROM SMUsers WHERE User_Name = @name) INSERT INTO SMUsers (User_Name, Pk_User_Type, Email, EmailTicketChanges, Timeout, startupFeature, IsActive) SELECT @name, Pk_User_Type, '', 0, 10, '-1', 1 FROM SMUser_Types WHERE User_Type = 'Administrators'", "@name", name);
        }

        /// <summary>Opens the page in a new session. A user still held by an earlier session is sent to SessionEnd.aspx?ps=1
        /// once (and let go), so the page is asked for again in a session of its own.</summary>
        public static Site Open(string path)
        {
            EnsureAdministrator();
            return Open(path, User);
        }

        /// <summary>Opens the page as the user in a new session; the session the user had before ends first.</summary>
        public static Site Open(string path, string user)
        {
            var site = new Site(user);
            site.Get(path);
            if (site.Url.Contains("SessionEnd.aspx"))
            {
                site = new Site(user);
                site.Get(path);
            }
            return site;
        }
    }
}
