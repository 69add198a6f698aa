/*
 * Converts between AssetLocation IDs and Location text in SQL Server, with each method opening its
 * own connection from Globals.ConnString and running one parameterized command. The ungrouped
 * resource text stands for an empty Location. Lookups by ID turn id 0, a missing row or empty text
 * into that text, while lookups and inserts by text turn it back into an empty string before
 * querying. GetAuditLocationTextFromID skips this mapping.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Principal;
using System.Web;
using System.Web.Security;
using Microsoft.SqlServer.Server;

public class Location
{
    public Location()
    {

    }

    public static string GetLocationTextFromID(int id)
    {
        string locationText = "";

        // Id 0 returns the ungrouped text without touching the database.
        if (id == 0)
        {
            return Resources.SMResources.UngroupedText;
        }

        using (SqlConnection cnn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("SELECT Location FROM AssetLocation WHERE Location_ID = @Location_ID", cnn);
            cmd.Parameters.AddWithValue("Location_ID", id);
            cnn.Open();

            // ExecuteScalar gives null when no row matches. A NULL Location comes back as DBNull,
            // whose ToString is empty, so that case also ends as the ungrouped text below.
            Object result = cmd.ExecuteScalar();

            if (result != null)
            {
                locationText = result.ToString();
            }
            else
            {
                locationText = Resources.SMResources.UngroupedText;
            }

            if (locationText == "")
                locationText = Resources.SMResources.UngroupedText;

            cnn.Close();
        }

        return locationText;
    }

    public static int? GetLocationIDFromText(string text)
    {
        int? id = null;

        // Turning the ungrouped text back into an empty string lets this find the row that
        // GetLocationTextFromID shows under that text.
        if (text == Resources.SMResources.UngroupedText)
            text = "";

        using (SqlConnection cnn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("SELECT Location_ID FROM AssetLocation WHERE Location = @Location", cnn);
            cmd.Parameters.AddWithValue("Location", text);
            cnn.Open();
            using (SqlDataReader reader = cmd.ExecuteReader())
            {
                // Only the first matching row is read. With no match the result stays null.
                if (reader.Read())
                {
                    id = reader.GetInt32(0);
                }
            }
            cnn.Close();
        }

        return id;
    }

    public static int? CreateLocation(string text)
    {
        int? id = null;

        if (text == Resources.SMResources.UngroupedText)
            text = "";

        using (SqlConnection cnn = new SqlConnection(Globals.ConnString))
        {
            // OUTPUT Inserted.Location_ID returns the new row's ID as the scalar result. No check
            // for an existing Location with the same text is made.
            SqlCommand cmd = new SqlCommand("INSERT INTO AssetLocation (Location, SSD) OUTPUT Inserted.Location_ID VALUES(@location, 0)", cnn);
            cmd.Parameters.AddWithValue("location", text);
            cnn.Open();

            object idObj = cmd.ExecuteScalar();
            if (idObj != null)
            {
                id = Convert.ToInt32(idObj);
            }

            cnn.Close();
        }

        return id;
    }

    public static string GetAuditLocationTextFromID(int id)
    {
        string locationText = "";
        using (SqlConnection cnn = new SqlConnection(Globals.ConnString))
        {

            SqlCommand cmd = new SqlCommand("SELECT Location FROM AssetLocation WHERE Location_ID = @Location_ID", cnn);
            cmd.Parameters.AddWithValue("Location_ID", id);
            cnn.Open();

            // Id 0 is queried like any other here, and a missing row yields an empty string.
            object result = cmd.ExecuteScalar();

            if (result != null)
            {
                locationText = result.ToString();
            }
            else
            {
                locationText = string.Empty;
            }

            cnn.Close();
        }

        return locationText;
    }
}
