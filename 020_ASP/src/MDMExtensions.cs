using System;
using System.Data;
using System.Data.SqlClient;
using MDM.Device;

/// <summary>
/// Devices under management tied to assets: mobile devices (MDM_ASSET_ASSIGNMENT) and Chromebooks
/// (MDM_CHROME_ASSET_ASSIGNMENT), read through the device classes of MDM.Device.
/// Partial: other parts add the members they call in files of their own.
/// </summary>
public static partial class MDMExtensions
{
    public static bool IsMDMDevice(int assetID)
    {
        return GetDeviceID(assetID) != -1;
    }

    /// <summary>The mobile device tied to the asset, or -1.</summary>
    public static int GetDeviceID(int assetID)
    {
        return ScalarID("SELECT TOP 1 mdmID FROM MDM_ASSET_ASSIGNMENT WHERE assetID = @id", "@id", assetID);
    }

    public static bool IsChromeDevice(int assetID)
    {
        return GetChromeDeviceID(assetID) != -1;
    }

    /// <summary>The Chromebook tied to the asset, or -1.</summary>
    public static int GetChromeDeviceID(int assetID)
    {
        return ScalarID("SELECT TOP 1 chromeID FROM MDM_CHROME_ASSET_ASSIGNMENT WHERE assetID = @id", "@id", assetID);
    }

    /// <summary>Reads the Chromebook's record (ChromeDevice.Load); its id stays -1 when there is none.</summary>
    public static void Load(ChromeDevice chrome, int chromeID)
    {
        chrome.id = -1;
        chrome.Load(chromeID);
    }

    /// <summary>Reads the managed user of that address (ChromeUser.Load).</summary>
    public static void Load(ChromeUser user, string email)
    {
        user.Load(email);
    }

    private static int ScalarID(string sql, string name, object value)
    {
        using (SqlConnection con = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand(sql, con);
            cmd.Parameters.AddWithValue(name, value);
            con.Open();
            object id = cmd.ExecuteScalar();
            return id == null || id == DBNull.Value ? -1 : Convert.ToInt32(id);
        }
    }
}
