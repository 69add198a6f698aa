using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Assets as the ticket pages see them (Assets with AssetLocation, AssetOwner and AssetRoomNumber).
/// Partial: other parts add the members they call in files of their own.
/// </summary>
public static partial class SMAsset
{
    /// <summary>The fields the asset lists of tickets can be narrowed by.</summary>
    public enum AssetFieldFilter
    {
        AccountId = 1,
        SITE = 1,
        Location = 2,
        LOCATION = 2,
        RoomNumber = 3,
        ROOM = 3,
        OwnerID = 4,
        OWNER = 4,
        EventId = 5,
        ASSET = 6,
        // the names of the main ticketing page (Ticketing.aspx)
        ROOM_NUMBER = RoomNumber,
        ASSET_SERVICE_DEF_ID = EventId
    }

    private static object Scalar(string sql, string name, object value)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.Parameters.AddWithValue(name, value);
            conn.Open();
            object result = cmd.ExecuteScalar();
            return result == DBNull.Value ? null : result;
        }
    }

    /// <summary>
    /// The assets (Asset_ID, Name, Site_ID, Location_ID) matching every given field: the site, the
    /// location (the "ungrouped" text for assets without one), the room number, the owner, the asset
    /// classifications of an event type (SMEventClassifications) or one asset. When restricted, only
    /// the locations the user may see (SMUser_Access_Location_Assignment) and assets without a
    /// location are listed; onlyManaged leaves out assets that are not managed (Is_Managed).
    /// </summary>
    public static DataTable FetchAssetsByFilter(Dictionary<AssetFieldFilter, string> filters, bool onlyManaged, int userID, bool restrictToUserLocations)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            string sql = "SELECT A.Asset_ID, A.MachineName AS Name, A.Site_ID, A.Location_ID FROM Assets A LEFT JOIN AssetRoomNumber R ON R.RoomNumber_ID = A.RoomNumber_ID WHERE 1 = 1";
            foreach (KeyValuePair<AssetFieldFilter, string> filter in filters)
            {
                switch (filter.Key)
                {
                    case AssetFieldFilter.AccountId:
                        sql += " AND A.Site_ID = @site";
                        cmd.Parameters.AddWithValue("@site", filter.Value);
                        break;
                    case AssetFieldFilter.Location:
                        if (filter.Value == Resources.SMResources.UngroupedText)
                            sql += " AND A.Location_ID IS NULL";
                        else if (filter.Value != String.Empty) // "" is the location list's placeholder: no location chosen
                        {
                            sql += " AND A.Location_ID = @location";
                            cmd.Parameters.AddWithValue("@location", Convert.ToInt32(filter.Value));
                        }
                        break;
                    case AssetFieldFilter.RoomNumber:
                        sql += " AND R.RoomNumber = @room";
                        cmd.Parameters.AddWithValue("@room", filter.Value);
                        break;
                    case AssetFieldFilter.OwnerID:
                        sql += " AND A.Owner_ID = @owner";
                        cmd.Parameters.AddWithValue("@owner", Convert.ToInt32(filter.Value));
                        break;
                    case AssetFieldFilter.EventId:
                        sql += " AND A.Classification_ID IN (SELECT classificationid FROM SMEventClassifications WHERE eventID = @event)";
                        cmd.Parameters.AddWithValue("@event", Convert.ToInt32(filter.Value));
                        break;
                    case AssetFieldFilter.ASSET:
                        sql += " AND A.Asset_ID = @asset";
                        cmd.Parameters.AddWithValue("@asset", Convert.ToInt32(filter.Value));
                        break;
                }
            }
            if (onlyManaged)
                sql += " AND A.Is_Managed = 1";
            if (restrictToUserLocations)
            {
                sql += " AND (A.Location_ID IS NULL OR A.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment WHERE userid = @userid))";
                cmd.Parameters.AddWithValue("@userid", userID);
            }
            cmd.CommandText = sql;
            DataTable table = new DataTable();
            new SqlDataAdapter(cmd).Fill(table);
            return table;
        }
    }

    public static string GetAssetName(int assetID)
    {
        return Convert.ToString(Scalar("SELECT MachineName FROM Assets WHERE Asset_ID = @id", "@id", assetID));
    }

    public static string GetAssetLocation(int locationID)
    {
        return Convert.ToString(Scalar("SELECT Location FROM AssetLocation WHERE Location_ID = @id", "@id", locationID));
    }

    public static string GetAssetOwner(int ownerID)
    {
        return Convert.ToString(Scalar("SELECT Owner FROM AssetOwner WHERE Owner_ID = @id", "@id", ownerID));
    }

    public static string GetRoomNumber(int roomNumberID)
    {
        return Convert.ToString(Scalar("SELECT RoomNumber FROM AssetRoomNumber WHERE RoomNumber_ID = @id", "@id", roomNumberID));
    }

    /// <summary>The asset's system of the monitoring agent (Assets.ManagedSystem_ID), an empty string when it has none.</summary>
    public static string GetManagedSystemID(int assetID)
    {
        return Convert.ToString(Scalar("SELECT ManagedSystem_ID FROM Assets WHERE Asset_ID = @id", "@id", assetID));
    }
}
