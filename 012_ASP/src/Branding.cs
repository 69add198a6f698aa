/*
 * Reads the branding name and logo file from the Branding table, opening a new connection on
 * Globals.ConnString for each call.
 */
using System.Resources;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Linq;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;

public static class Branding
{
    public static string FetchCustomerName()
    {
        string outputStr = string.Empty;

        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("SELECT Branding_Name from Branding", conn);
            conn.Open();
            // ExecuteScalar returns null when there is no row and DBNull for a NULL column.
            // DBNull's ToString is empty, so both cases give an empty string.
            object result = cmd.ExecuteScalar();
            conn.Close();

            if (result != null)
                outputStr = result.ToString();
        }

        return outputStr;
    }

    public static string FetchCustomerLogoRelativeURL()
    {
        string outputStr = string.Empty;

        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("SELECT Branding_Logo from Branding", conn);
            conn.Open();
            object result = cmd.ExecuteScalar();
            conn.Close();

            // Only a non-empty file name gets the prefix: "logo.png" becomes
            // "/customerimages/logo.png". Otherwise the result stays empty.
            if (result != null && result.ToString() != string.Empty)
            {                
                outputStr = "/customerimages/" + result.ToString();
            }
        }

        return outputStr;
    }
}
