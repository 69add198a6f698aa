using System.Data.SqlClient;

namespace Tests.Part001
{
    /// <summary>A browser signed in as an administrator of the site for the tests of parts 001, 003 and 013, and the
    /// database they check.</summary>
    public static class KbSite
    {
        public const string User = "SITEMANAGER\\kb001";

        public static int UserPk
        {
            get
            {
                Db.Scalar("IF NOT EXISTS (SELECT 1 FROM SMUsers WHERE User_Name = @name) INSERT INTO SMUsers (User_Name, Pk_User_Type, Email, EmailTicketChanges, Timeout, startupFeature, IsActive) SELECT @name, Pk_User_Type, '', 0, 10, '-1', 1 FROM SMUser_Types WHERE User_Type = 'Administrators'",
                    new SqlParameter("@name", User));
                return System.Convert.ToInt32(Db.Scalar("SELECT Pk_User FROM SMUsers WHERE User_Name = @name", new SqlParameter("@name", User)));
            }
        }

        /// <summary>Opens the page in a new session (once more when a session held by an earlier test sends the user to
        /// SessionEnd.aspx).</summary>
        public static Site Open(string path)
        {
            int pk = UserPk;
            return Part024.AdminSite.Open(path, User);
        }
    }
}
