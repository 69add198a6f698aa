using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web.SessionState;

namespace TallaVel
{
    /// <summary>
    /// The areas of the administration page the signed-in user may work in, from the feature keys of the
    /// user's group (the session's Globals.UserInfo.UserRightsGroup, keys of SMFeatures). The administration
    /// feature opens every area; asset management opens the asset areas, user management users and groups,
    /// ticketing the jobs and site management the offices.
    /// </summary>
    public class Permissions
    {
        public bool Assets { get; private set; }
        public bool Hardware { get; private set; }
        public bool NonIT { get; private set; }
        public bool Software { get; private set; }
        public bool Contracts { get; private set; }
        public bool Users { get; private set; }
        public bool Jobs { get; private set; }
        public bool SelfService { get; private set; }
        public bool Groups { get; private set; }
        public bool Offices { get; private set; }

        public Permissions(HttpSessionState session)
        {
            object rights = session[Globals.UserInfo.UserRightsGroup.ToString()];
            List<string> keys = new List<string>(Convert.ToString(rights).Split(','));

            Dictionary<string, string> features = new Dictionary<string, string>();
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand command = new SqlCommand("SELECT PK_Feature, Feature_Name FROM SMFeatures", conn);
                conn.Open();
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        features[Convert.ToString(reader["Feature_Name"])] = Convert.ToString(reader["PK_Feature"]);
                }
            }

            bool admin = Has(keys, features, "Administration_Text");
            bool assets = admin || Has(keys, features, "Asset_Management_Text");
            Assets = Hardware = NonIT = Software = Contracts = assets;
            Users = Groups = admin || Has(keys, features, "ManageUsersGroups_Text");
            Jobs = admin || Has(keys, features, "Ticketing_AddEdit_Text");
            Offices = admin || Has(keys, features, "ManageSites_Text");
            SelfService = admin;
        }

        private static bool Has(List<string> keys, Dictionary<string, string> features, string featureName)
        {
            string key;
            return features.TryGetValue(featureName, out key) && keys.Contains(key);
        }
    }
}
