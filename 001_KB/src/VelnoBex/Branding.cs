/*
 * Reads and writes branding values in a SQL Server database: a name and logo from the Branding
 * table, and three image settings (startup icon, portrait splash, landscape splash) kept as
 * SelfServiceSettings rows keyed by setint 2, 3 and 4. Each method opens its own connection from
 * Globals.ConnString, runs its commands and closes it, so calls share no state. The fetch methods
 * turn a stored file name into a path under customerimages, or fall back to a default image under
 * selfservice when the row is missing or empty. A save deletes the key's row before inserting the
 * new value, and a delete removes it so the matching fetch returns its default.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Web;

namespace VelnoBex
{
    public static class Branding
    {
        /// <summary>
        /// There is no WHERE or ORDER BY, so ExecuteScalar takes the first column of whichever row
        /// the server returns first if Branding holds several rows.
        /// </summary>
        public static string FetchCustomerName()
        {
            string retval = String.Empty;
            using(SqlConnection dbconnection = new SqlConnection(Globals.ConnString)) 
            {
                SqlCommand dbcommand = new SqlCommand("SELECT Branding_Name from Branding", dbconnection);
                dbconnection.Open();
                object result = dbcommand.ExecuteScalar();
                dbconnection.Close();
                // ExecuteScalar returns null when no row exists and DBNull.Value for a NULL
                // column, and DBNull.ToString() is empty, so both cases return "".
                if (!(result is null)) { retval = result.ToString(); }
            }
            return retval;
        }
        /// <summary>
        /// Returns a site-rooted URL with forward slashes, unlike the relative backslash paths
        /// built by the settings fetches below.
        /// </summary>
        public static string FetchCustomerLogoRelativeURL()
        {
            string retval = String.Empty;
            using (SqlConnection dbconnection = new SqlConnection(Globals.ConnString))
            {
                SqlCommand dbcommand = new SqlCommand("SELECT Branding_Logo from Branding", dbconnection);
                dbconnection.Open();
                object result = dbcommand.ExecuteScalar();
                dbconnection.Close();
                // A stored "logo.png" yields "/customerimages/logo.png", while a missing or empty
                // value leaves "" so callers can tell that no logo is set.
                if (!(result is null) && result.ToString() != String.Empty)
                {
                    retval = "/customerimages/" + result.ToString();
                }
            }
            return retval;
        }
        public static string FetchCustomerStartUpIcon()
        {
            // This default is relative to the selfservice folder and only gets its prefix in the
            // else branch.
            string retval = "images/home.png";
            using (SqlConnection dbconnection = new SqlConnection(Globals.ConnString))
            {
                SqlCommand dbcommand = new SqlCommand("SELECT setval FROM SelfServiceSettings WHERE setint = @option", dbconnection);
                // Key 2 identifies the startup icon, and SaveIcon and DeleteIcon must use the same
                // key for this fetch to see their changes.
                dbcommand.Parameters.AddWithValue("option", 2);
                dbconnection.Open();
                object result = dbcommand.ExecuteScalar();
                dbconnection.Close();
                if (!(result is null) && result.ToString() != String.Empty)
                {
                    // A stored "icon.png" gives "..\customerimages\icon.png", and with no row the
                    // result is "..\selfservice\images/home.png", mixing both separator styles.
                    retval = "..\\customerimages\\" + result.ToString();
                }
                else
                {
                    retval = "..\\selfservice\\" + retval;
                }
            }
            return retval;
        }
        /// <summary>
        /// The delete and the insert run as separate commands with no transaction, reopening the
        /// connection between them, so if the insert fails the old row is already gone and the
        /// fetch falls back to its default.
        /// </summary>
        public static void SaveIcon(string filepath)
        {
            using (SqlConnection dbconnection = new SqlConnection(Globals.ConnString))
            {
                //DELETE THE EXISTING ENTRY IF IT EXISTS
                SqlCommand deletecommand = new SqlCommand("DELETE FROM SelfServiceSettings WHERE setint = @option", dbconnection);
                // Deleting first keeps exactly one key-2 row after a save, so the fetch's
                // ExecuteScalar cannot pick between older and newer values.
                deletecommand.Parameters.AddWithValue("option", 2);
                dbconnection.Open();
                deletecommand.ExecuteNonQuery();
                dbconnection.Close();

                //ADD THE NEW VALUE TO THE TABLE
                SqlCommand dbcommand = new SqlCommand("INSERT INTO SelfServiceSettings (setint, setval) VALUES (@option, @value)", dbconnection);
                dbcommand.Parameters.AddWithValue("option", 2);
                // The value is stored unchanged, and FetchCustomerStartUpIcon prepends the
                // customerimages folder to it, so it should be a name relative to that folder.
                dbcommand.Parameters.AddWithValue("value", filepath);
                dbconnection.Open();
                dbcommand.ExecuteNonQuery();
                dbconnection.Close();
            }
        }
        /// <summary>
        /// After this runs, FetchCustomerStartUpIcon returns the default home.png path. The call
        /// succeeds even if no row existed.
        /// </summary>
        public static void DeleteIcon()
        {
            using (SqlConnection dbconnection = new SqlConnection(Globals.ConnString))
            {
                SqlCommand dbcommand = new SqlCommand("DELETE FROM SelfServiceSettings WHERE setint = @option", dbconnection);
                dbcommand.Parameters.AddWithValue("option", 2);
                dbconnection.Open();
                dbcommand.ExecuteNonQuery();
                dbconnection.Close();
            }
        }
        /// <summary>
        /// This is the same pattern as the startup icon, using key 3 and a different default image.
        /// </summary>
        public static string FetchCustomerPortraitSplash()
        {
            string retval = "images/1182x2208.png";
            using (SqlConnection dbconnection = new SqlConnection(Globals.ConnString))
            {
                SqlCommand dbcommand = new SqlCommand("SELECT setval FROM SelfServiceSettings WHERE setint = @option", dbconnection);
                // Key 3 must match SavePortraitSplash and DeletePortraitSplash.
                dbcommand.Parameters.AddWithValue("option", 3);
                dbconnection.Open();
                object result = dbcommand.ExecuteScalar();
                dbconnection.Close();
                if (!(result is null) && result.ToString() != String.Empty)
                {
                    // A stored "tall.png" gives "..\customerimages\tall.png", and an absent or
                    // empty value gives "..\selfservice\images/1182x2208.png".
                    retval = "..\\customerimages\\" + result.ToString();
                }
                else
                {
                    retval = "..\\selfservice\\" + retval;
                }
            }
            return retval;
        }
        /// <summary>
        /// The delete then insert on key 3 replaces any existing portrait value. Without the
        /// delete, duplicate rows would leave the fetch reading an arbitrary one.
        /// </summary>
        public static void SavePortraitSplash(string filepath)
        {
            using (SqlConnection dbconnection = new SqlConnection(Globals.ConnString))
            {
                //DELETE THE EXISTING ENTRY IF IT EXISTS
                SqlCommand deletecommand = new SqlCommand("DELETE FROM SelfServiceSettings WHERE setint = @option", dbconnection);
                deletecommand.Parameters.AddWithValue("option", 3);
                dbconnection.Open();
                deletecommand.ExecuteNonQuery();
                dbconnection.Close();

                //ADD THE NEW VALUE TO THE TABLE
                SqlCommand dbcommand = new SqlCommand("INSERT INTO SelfServiceSettings (setint, setval) VALUES (@option, @value)", dbconnection);
                dbcommand.Parameters.AddWithValue("option", 3);
                // The file path is saved as given, to be joined later with the customerimages
                // folder by FetchCustomerPortraitSplash.
                dbcommand.Parameters.AddWithValue("value", filepath);
                dbconnection.Open();
                dbcommand.ExecuteNonQuery();
                dbconnection.Close();
            }
        }
        /// <summary>
        /// Removing the key-3 row makes FetchCustomerPortraitSplash return its default image.
        /// </summary>
        public static void DeletePortraitSplash()
        {
            using (SqlConnection dbconnection = new SqlConnection(Globals.ConnString))
            {
                SqlCommand dbcommand = new SqlCommand("DELETE FROM SelfServiceSettings WHERE setint = @option", dbconnection);
                dbcommand.Parameters.AddWithValue("option", 3);
                dbconnection.Open();
                dbcommand.ExecuteNonQuery();
                dbconnection.Close();
            }
        }
        /// <summary>
        /// This is the same pattern again, using key 4 for the landscape splash.
        /// </summary>
        public static string FetchCustomerLandscapeSplash()
        {
            string retval = "images/1496x2048.png";
            using (SqlConnection dbconnection = new SqlConnection(Globals.ConnString))
            {
                SqlCommand dbcommand = new SqlCommand("SELECT setval FROM SelfServiceSettings WHERE setint = @option", dbconnection);
                // Key 4 must match SaveLandscapeSplash and DeleteLandscapeSplash.
                dbcommand.Parameters.AddWithValue("option", 4);
                dbconnection.Open();
                object result = dbcommand.ExecuteScalar();
                dbconnection.Close();
                if (!(result is null) && result.ToString() != String.Empty)
                {
                    retval = "..\\customerimages\\" + result.ToString();
                }
                else
                {
                    retval = "..\\selfservice\\" + retval;
                }
            }
            return retval;
        }
        /// <summary>
        /// This replaces the key-4 row by delete then insert, with the same non-transactional
        /// ordering as SaveIcon.
        /// </summary>
        public static void SaveLandscapeSplash(string filepath)
        {
            using (SqlConnection dbconnection = new SqlConnection(Globals.ConnString))
            {
                //DELETE THE EXISTING ENTRY IF IT EXISTS
                SqlCommand deletecommand = new SqlCommand("DELETE FROM SelfServiceSettings WHERE setint = @option", dbconnection);
                deletecommand.Parameters.AddWithValue("option", 4);
                dbconnection.Open();
                deletecommand.ExecuteNonQuery();
                dbconnection.Close();

                //ADD THE NEW VALUE TO THE TABLE
                SqlCommand dbcommand = new SqlCommand("INSERT INTO SelfServiceSettings (setint, setval) VALUES (@option, @value)", dbconnection);
                dbcommand.Parameters.AddWithValue("option", 4);
                dbcommand.Parameters.AddWithValue("value", filepath);
                dbconnection.Open();
                dbcommand.ExecuteNonQuery();
                dbconnection.Close();
            }
        }
        /// <summary>
        /// Afterwards FetchCustomerLandscapeSplash returns "..\selfservice\images/1496x2048.png".
        /// </summary>
        public static void DeleteLandscapeSplash()
        {
            using (SqlConnection dbconnection = new SqlConnection(Globals.ConnString))
            {
                SqlCommand dbcommand = new SqlCommand("DELETE FROM SelfServiceSettings WHERE setint = @option", dbconnection);
                dbcommand.Parameters.AddWithValue("option", 4);
                dbconnection.Open();
                dbcommand.ExecuteNonQuery();
                dbconnection.Close();
            }
        }
    }
}
