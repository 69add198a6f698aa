using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Web.UI.DataVisualization.Charting;
using Resources;
using MDM.Device;

public partial class AssetMgmt : System.Web.UI.Page
{

    #region MDM
    /// <summary>
    /// Fills the three detail panels for one device: general information, cellular information and
    /// installed applications. Each panel is set to an empty string when its data is null, so no
    /// content appears for it.
    /// </summary>
    private void PopulateMDMInfo(int deviceid)
    {
        // Load must run before the two detail loads, which fill DeviceInformationList and
        // InstalledApplications on the same object.
        MDM.Device.Device device = new MDM.Device.Device();
        device.Load(deviceid);
        device.LoadDeviceInformation();
        device.LoadInstalledApplicationList();

        #region Device Information Display Fields

        string sDeviceInformation = string.Empty;
        // Both the general and cellular tables come from DeviceInformationList. When it is null,
        // both panels are empty.
        if (device.DeviceInformationList != null)
            sDeviceInformation = "<table cellpadding=0 cellspacing=0 class=\"table table-condensed table-assetdetail\" width=\"760\"><tr><th colspan=\"2\">" + Resources.SMResources.DeviceInformationText + "</th></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.GroupNameText + "</b></td><td>" + HtmlText(device.groupname) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.MachineNameText + "</b></td><td>" + HtmlText(device.Name) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.IPAddressText + "</b></td><td>" + HtmlText(device.IpAddress) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.ProductName + "</b></td><td>" + HtmlText(TranslateProductName(device.DeviceInformationList.ProductName)) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.ModelName + "</b></td><td>" + HtmlText(device.DeviceInformationList.ModelName) + "</td></tr>" +

                "<tr class=\"even\"><td><b>" + Resources.SMResources.Model + "</b></td><td>" + HtmlText(device.DeviceInformationList.Model) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.OSVersion + "</b></td><td>" + HtmlText(device.DeviceInformationList.OSVersion) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.BuildVersion + "</b></td><td>" + HtmlText(device.DeviceInformationList.BuildVersion) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.SerialNumber + "</b></td><td>" + HtmlText(device.DeviceInformationList.SerialNumber) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.DeviceCapacity + "</b></td><td>" + HtmlText(device.DeviceInformationList.DeviceCapacity) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.AvailableDeviceCapacity + "</b></td><td>" + HtmlText(device.DeviceInformationList.AvailableDeviceCapacity) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.BatteryLevel + "</b></td><td>" + HtmlText(device.DeviceInformationList.BatteryLevel) + "</td></tr>" +

                "<tr class=\"odd\"><td><b>" + Resources.SMResources.IsSupervised + "</b></td><td>" + HtmlText(device.DeviceInformationList.IsSupervised) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.IsDeviceLocatorServiceEnabled + "</b></td><td>" + HtmlText(device.DeviceInformationList.IsDeviceLocatorServiceEnabled) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.IsActivationLockEnabled + "</b></td><td>" + HtmlText(device.DeviceInformationList.IsActivationLockEnabled) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.IsDoNotDisturbInEffect + "</b></td><td>" + HtmlText(device.DeviceInformationList.IsDoNotDisturbInEffect) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.IsCloudBackupEnabled + "</b></td><td>" + HtmlText(device.DeviceInformationList.IsCloudBackupEnabled) + "</td></tr>" +

                "<tr class=\"even\"><td><b>" + Resources.SMResources.WiFiMAC + "</b></td><td>" + HtmlText(device.DeviceInformationList.WiFiMAC) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.BluetoothMAC + "</b></td><td>" + HtmlText(device.DeviceInformationList.BluetoothMAC) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.PersonalHotspotEnabled + "</b></td><td>" + HtmlText(device.DeviceInformationList.PersonalHotspotEnabled) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.EASDeviceIdentifier + "</b></td><td>" + HtmlText(device.DeviceInformationList.EASDeviceIdentifier) + "</td></tr>" +
                "</table>";
        // InnerHtml takes the markup as written. Every device value is passed through HtmlText so
        // that it shows as text, not as tags.
        deviceDetails_DeviceInformation.InnerHtml = sDeviceInformation;

        #endregion

        #region Cellular Details Display Fields
        string sCellularInformation = string.Empty;

        if (device.DeviceInformationList != null)
            sCellularInformation = "<table cellpadding=0 cellspacing=0 class=\"table table-condensed table-assetdetail\" width=\"760\"><tr><th colspan=\"2\">" + Resources.SMResources.CellularInformationText + "</th></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.PhoneNumber + "</b></td><td>" + HtmlText(device.DeviceInformationList.PhoneNumber) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.CurrentCarrierNetwork + "</b></td><td>" + HtmlText(device.DeviceInformationList.CurrentCarrierNetwork) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.IsRoaming + "</b></td><td>" + HtmlText(device.DeviceInformationList.IsRoaming) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.DataRoamingEnabled + "</b></td><td>" + HtmlText(device.DeviceInformationList.DataRoamingEnabled) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.VoiceRoamingEnabled + "</b></td><td>" + HtmlText(device.DeviceInformationList.VoiceRoamingEnabled) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.CarrierSettingsVersion + "</b></td><td>" + HtmlText(device.DeviceInformationList.CarrierSettingsVersion) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.SubscriberCarrierNetwork + "</b></td><td>" + HtmlText(device.DeviceInformationList.SubscriberCarrierNetwork) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.SIMCarrierNetwork + "</b></td><td>" + HtmlText(device.DeviceInformationList.SIMCarrierNetwork) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.CellularTechnology + "</b></td><td>" + HtmlText(device.DeviceInformationList.CellularTechnology) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.IMEI + "</b></td><td>" + HtmlText(device.DeviceInformationList.IMEI) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.MEID + "</b></td><td>" + HtmlText(device.DeviceInformationList.MEID) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.ICCID + "</b></td><td>" + HtmlText(device.DeviceInformationList.ICCID) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.CurrentMNC + "</b></td><td>" + HtmlText(device.DeviceInformationList.CurrentMNC) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.CurrentMCC + "</b></td><td>" + HtmlText(device.DeviceInformationList.CurrentMCC) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.SubscriberMNC + "</b></td><td>" + HtmlText(device.DeviceInformationList.SubscriberMNC) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.SubscriberMCC + "</b></td><td>" + HtmlText(device.DeviceInformationList.SubscriberMCC) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.ModemFirmwareVersion + "</b></td><td>" + HtmlText(device.DeviceInformationList.ModemFirmwareVersion) + "</td></tr>" +
                "</table>";
        deviceDetails_CellularInformation.InnerHtml = sCellularInformation;
        #endregion

        #region Installed Applications Display Fields
        string sInstalledApplications = string.Empty;

        //Is there a list?
        if (device.InstalledApplications != null)
        {
            // The table header is written even when the list is empty. In that case only the
            // heading row shows.
            sInstalledApplications =
                "<table cellpadding=0 cellspacing=0 class=\"table table-condensed table-assetdetail\" width=\"760\"><tr>" +
                "<th>" + Resources.SMResources.InstalledApplicationsText + "</th>" +
                "</tr>";


            // Row classes alternate starting with "even": the first app gets "even", the second
            // "odd", and so on.
            bool i = true;
            for (int j = 0; j < device.InstalledApplications.Count; j++)
            {
                if (i == true) sInstalledApplications += "<tr class=\"even\">";
                else sInstalledApplications += "<tr class=\"odd\">";
                // Name and version are joined as "Name vVersion", for example "Mail v1.2". A null
                // version leaves a bare trailing "v".
                sInstalledApplications += "<td><b>" + HtmlText(device.InstalledApplications[j].Name) + " v" + HtmlText(device.InstalledApplications[j].ShortVersion) + "</b></td>";
                sInstalledApplications += "</tr>";
                if (i == true) i = false;
                else i = true;
            }

            sInstalledApplications += "</table>";

        }
        deviceDetails_InstalledApplications.InnerHtml = sInstalledApplications;
        #endregion

    }

#if REPEAT // the same HtmlText is built from AssetMgmt.DashboardData.aspx.cs
    /// <summary>
    /// Convert.ToString turns null into an empty string and booleans into "True"/"False".
    /// HtmlEncode then escapes characters such as &lt; and &amp;.
    /// </summary>
    private static string HtmlText(object value)
    {
        return HttpUtility.HtmlEncode(Convert.ToString(value));
    }
#endif

    /// <summary>
    /// Maps a hardware identifier to a display name by exact, case-sensitive match. Identifiers not
    /// listed are returned unchanged, and null is returned as null, which HtmlText shows as empty.
    /// </summary>
    protected static string TranslateProductName(string platform)
    {
        if (platform == "iPhone1,1") return "iPhone 2G";
        else if (platform == "iPhone1,2") return "iPhone 3G";
        else if (platform == "iPhone2,1") return "iPhone 3GS";
        else if (platform == "iPhone3,1") return "iPhone 4";
        else if (platform == "iPhone3,2") return "iPhone 4";
        else if (platform == "iPhone3,3") return "iPhone 4 (CDMA)";
        else if (platform == "iPhone4,1") return "iPhone 4S";
        else if (platform == "iPhone5,1") return "iPhone 5";
        else if (platform == "iPhone5,2") return "iPhone 5 (GSM+CDMA)";
        else if (platform == "iPhone5,3") return "iPhone 5c (GSM+CDMA)";
        else if (platform == "iPhone5,4") return "iPhone 5c (UK+Europe+Asia+China)";
        else if (platform == "iPhone6,1") return "iPhone 5s (GSM+CDMA)";
        else if (platform == "iPhone6,2") return "iPhone 5s (UK+Europe+Asia+China)";
        else if (platform == "iPhone7,1") return "iPhone 6 Plus";
        else if (platform == "iPhone7,2") return "iPhone 6";
        else if (platform == "iPhone8,1") return "iPhone 6s";
        else if (platform == "iPhone8,2") return "iPhone 6s Plus";
        else if (platform == "iPhone8,4") return "iPhone SE";
        else if (platform == "iPhone9,1") return "iPhone 7";
        else if (platform == "iPhone9,3") return "iPhone 7";
        else if (platform == "iPhone9,2") return "iPhone 7 Plus";
        else if (platform == "iPhone10,1") return "iPhone 8";
        else if (platform == "iPhone10,4") return "iPhone 8";
        else if (platform == "iPhone10,2") return "iPhone 8 Plus";
        else if (platform == "iPhone10,5") return "iPhone 8 Plus";
        else if (platform == "iPhone10,3") return "iPhone X";
        else if (platform == "iPhone10,6") return "iPhone X";
        else if (platform == "iPhone11,2") return "iPhone Xs (US/Canada/Hong Kong/A1920)";
        else if (platform == "iPhone11,6") return "Phone Xs Max (US/Canada/A1921)";
        else if (platform == "iPhone11,8") return "iPhone XR (US/Canada/A1984)";
        else if (platform == "iPod1,1") return "iPod Touch (1 Gen)";
        else if (platform == "iPod2,1") return "iPod Touch (2 Gen)";
        else if (platform == "iPod3,1") return "iPod Touch (3 Gen)";
        else if (platform == "iPod4,1") return "iPod Touch (4 Gen)";
        else if (platform == "iPod5,1") return "iPod Touch (5 Gen)";
        else if (platform == "iPad1,1") return "iPad";
        else if (platform == "iPad1,2") return "iPad 3G";
        else if (platform == "iPad2,1") return "iPad 2 (WiFi)";
        else if (platform == "iPad2,2") return "iPad 2";
        else if (platform == "iPad2,3") return "iPad 2 (CDMA)";
        else if (platform == "iPad2,4") return "iPad 2";
        else if (platform == "iPad2,5") return "iPad Mini (WiFi)";
        else if (platform == "iPad2,6") return "iPad Mini";
        else if (platform == "iPad2,7") return "iPad Mini (GSM+CDMA)";
        else if (platform == "iPad3,1") return "iPad 3 (WiFi)";
        else if (platform == "iPad3,2") return "iPad 3 (GSM+CDMA)";
        else if (platform == "iPad3,3") return "iPad 3";
        else if (platform == "iPad3,4") return "iPad 4 (WiFi)";
        else if (platform == "iPad3,5") return "iPad 4";
        else if (platform == "iPad3,6") return "iPad 4 (GSM+CDMA)";
        else if (platform == "iPad4,1") return "iPad Air (WiFi)";
        else if (platform == "iPad4,2") return "iPad Air (GSM+CDMA)";
        else if (platform == "iPad4,4") return "iPad Mini Retina (WiFi)";
        else if (platform == "iPad4,5") return "iPad Mini Retina (GSM+CDMA)";
        else if (platform == "iPad4,6") return "iPad Mini 2";
        else if (platform == "iPad4,7") return "iPad Mini 3 (WiFi)";
        else if (platform == "iPad4,8") return "iPad Mini 3 (GSM+CDMA)";
        else if (platform == "iPad4,9") return "iPad Mini 3";
        else if (platform == "iPad5,1") return "iPad Mini 4 (WiFi)";
        else if (platform == "iPad5,2") return "iPad Mini 4 (LTE)";
        else if (platform == "iPad5,3") return "iPad Air 2 (WiFi)";
        else if (platform == "iPad5,4") return "iPad Air 2 (GSM+CDMA)";
        else if (platform == "iPad6,7") return "iPad Pro (12.9 inch)";
        else if (platform == "iPad6,8") return "iPad Pro (12.9 inch)";
        else if (platform == "iPad6,3") return "iPad Pro (9.7 inch)";
        else if (platform == "iPad6,4") return "iPad Pro (9.7 inch)";
        else if (platform == "iPad6,11") return "iPad (9.7 inch) 5th Gen (Wi-Fi Only)";
        else if (platform == "iPad6,12") return "iPad (9.7-Inch) 5th Gen (Wi-Fi/Cellular)";
        else if (platform == "iPad7,1") return "iPad Pro (12.9-inch, 2nd generation)";
        else if (platform == "iPad7,2") return "iPad Pro (12.9-inch, 2nd generation)";
        else if (platform == "iPad7,3") return "iPad Pro (10.5-inch)";
        else if (platform == "iPad7,4") return "iPad Pro (10.5-inch)";
        else if (platform == "iPad7,5") return "iPad (6th generation)";
        else if (platform == "iPad7,6") return "iPad (6th generation)";
        else if (platform == "iPad8,1") return "iPad Pro 11 inch (Wi-Fi Only)";
        else if (platform == "iPad8,2") return "iPad Pro 11 inch (Wi-Fi Only)";
        else if (platform == "iPad8,5") return "iPad Pro 12.9 inch (Wi-Fi Only - 3rd Gen)";
        else if (platform == "iPad8,6") return "iPad Pro 12.9 inch (Wi-Fi Only - 3rd Gen)";

        else if (platform == "Macmini6,1") return "Mac Mini";
        else if (platform == "i386") return "Simulator";
        else if (platform == "x86_64") return "Simulator";
        else if (platform == "AppleTV2,1") return "Apple TV 2G";
        else if (platform == "AppleTV3,1") return "Apple TV 3G";
        else if (platform == "AppleTV3,2") return "Apple TV 3G";
        else if (platform == "AppleTV5,3") return "Apple TV 4G";
        else return platform;
    }
    #endregion

    #region Asset Field Management

    /// <summary>
    /// Adds FieldValue to the pick-list table behind Field. Returns false if the value is already
    /// shown in the drop-down (compared case-insensitively) or if a numeric field gets non-integer
    /// text. Returns true if the value is inserted, or if the table already holds it while the
    /// drop-down did not.
    /// </summary>
    private bool InsertAssetValueIntoField(AssetDDLFields Field, string FieldValue)
    {
        string Table = "";
        string Field_ID = "";
        GetDbNames(Field, out Table, out Field_ID);

        bool IsNumeric = false;
        int tmp_integer = -1;

        // Each field maps to the drop-down that shows its current values. That list gives the
        // first, in-page duplicate check. Any value outside AssetDDLFields throws.
        System.Web.UI.WebControls.DropDownList ddl_object = null;
        switch (Field)
        {
            case AssetDDLFields.MANUFACTURER:
                ddl_object = ddlAssetManufacturer;
                break;
            case AssetDDLFields.MACHINEMODEL:
                ddl_object = ddlAssetMachineModel;
                break;
            case AssetDDLFields.CLASSIFICATION:
                ddl_object = ddlAssetClassification;
                break;
            case AssetDDLFields.DEPRECIATION_METHOD:
                ddl_object = ddlAssetDepreciationMethod;
                break;
            case AssetDDLFields.DEPARTMENT:
                ddl_object = ddlAssetDepartment;
                break;
            case AssetDDLFields.FUNCTION:
                ddl_object = ddlAssetFunction;
                break;
            case AssetDDLFields.LOCATION:
                ddl_object = ddlAssetLocation;
                break;
            case AssetDDLFields.ROOMNUMBER:
                ddl_object = ddlAssetRoomNumber;
                break;
            case AssetDDLFields.OWNER:
                ddl_object = ddlAssetOwner;
                break;
            case AssetDDLFields.STATUS:
                ddl_object = ddlAssetStatus;
                break;
            case AssetDDLFields.VENDOR:
                ddl_object = ddlAssetVendor;
                break;
            case AssetDDLFields.VENDOR_WEB_LINK:
                ddl_object = ddlAssetVendor_Web_Link;
                break;
            case AssetDDLFields.WARRANTY_MONTHS:
                ddl_object = ddlAssetWarranty_Months;
                // Only warranty months and life cycle months are checked as integers. Lease term
                // is stored as free text.
                IsNumeric = true;
                break;
            case AssetDDLFields.LEASE_TERM:
                ddl_object = ddlAssetLease_Term;
                break;
            case AssetDDLFields.LIFE_CYCLE_MONTHS:
                ddl_object = ddlAssetLife_Cycle_Months;
                IsNumeric = true;
                break;
            case AssetDDLFields.FINANCIAL_GRANT:
                ddl_object = ddlAssetFinancialGrant;
                break;
            case AssetDDLFields.SERVICE_CONTRACT_NUMBER:
                ddl_object = ddlAssetService_Contract_No;
                break;
            case AssetDDLFields.SERVICE_CONTRACT_VENDOR:
                ddl_object = ddlAssetService_Contract_Vendor;
                break;
            default:
                throw new ArgumentException();
        }

        foreach (System.Web.UI.WebControls.ListItem li in ddl_object.Items)
        {
            // Both sides are upper-cased so that, for example, "dell" and "DELL" count as the same
            // entry.
            if (li.Text.ToUpper() == FieldValue.ToUpper())
            {
                return false;
            }
        }

        if (IsNumeric)
        {
            if (!int.TryParse(FieldValue, out tmp_integer))
            {
                return false;
            }
        }

        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            #region Verify Data isn't already in the tables.
            // The table can hold values the drop-down does not show. This second, case-insensitive
            // check in the database stops a duplicate row being added. The method then reports
            // true, as though the value had been added.
            SqlCommand select_cmd = new SqlCommand("SELECT * FROM " + Table + " WHERE upper(" + Field_ID + ") = UPPER(@FieldValue)", conn);
            select_cmd.Parameters.AddWithValue("@FieldValue", FieldValue);

            conn.Open();
            SqlDataReader select_rdr = select_cmd.ExecuteReader();
            if (select_rdr.HasRows)
            {
                conn.Close();
                return true;
            }

            conn.Close();
            #endregion

            #region Add new Asset DDL to table.
            // Only the value column is written. The id is read back by name after the insert.
            SqlCommand insert_cmd = new SqlCommand("INSERT INTO " + Table + " (" + Field_ID + ") VALUES (@FieldValue);", conn);
            insert_cmd.Parameters.AddWithValue("@FieldValue", FieldValue);

            conn.Open();
            insert_cmd.ExecuteNonQuery();
            conn.Close();
            #endregion

            #region Add new Classification or Location to Admin's AccessAssignments
            if (Field == AssetDDLFields.CLASSIFICATION)
            {
                #region Add Classification_ID to Table.
                // The new id is found by an exact match on the name, just inserted above. The
                // (int) cast further down expects this lookup to return a row.
                SqlCommand class_insert_cmd = new SqlCommand("Select Classification_ID FROM AssetClassification WHERE Classification = @FieldValue", conn);
                class_insert_cmd.Parameters.AddWithValue("@FieldValue", FieldValue);

                conn.Open();
                object classificationid = class_insert_cmd.ExecuteScalar();
                conn.Close();
                #endregion

                #region Add assignment to all admin users.
                // Every admin gets the new classification at every site. That is one row per admin
                // per site, so 3 admins and 2 sites give 6 rows.
                Dictionary<int, string> AdminUsers = UserGroups.FetchUsersInGroup("Admin");
                #region All Sites for each user.
                List<Guid> SiteIDs = SMSite.GetSiteIDs();
                for (int i = 0; i < SiteIDs.Count; i++)
                {
                    #region Set Assignment for all Admin users.
                    foreach (KeyValuePair<int, string> kvp in AdminUsers)
                    {
                        // Each row opens and closes the shared connection on its own. Nothing here
                        // wraps the rows in a transaction, so an error part way leaves the earlier
                        // rows in place.
                        SqlCommand user_insert_cmd = new SqlCommand("INSERT INTO SMUser_Access_Assignment (userid, classificationid, siteid) VALUES (@userid, @classificationid, @siteid)", conn);
                        user_insert_cmd.Parameters.AddWithValue("@userid", kvp.Key);
                        user_insert_cmd.Parameters.AddWithValue("@classificationid", (int)classificationid);
                        user_insert_cmd.Parameters.AddWithValue("siteid", SiteIDs[i]);

                        conn.Open();
                        user_insert_cmd.ExecuteNonQuery();
                        conn.Close();
                    }
                    #endregion
                }
                #endregion
                #endregion
            }

            if (Field == AssetDDLFields.LOCATION)
            {
                #region Add Locationid to Table.
                // Same lookup as for classification, but against AssetLocation, so the new
                // location id can be granted to admins.
                SqlCommand loc_insert_cmd = new SqlCommand("Select Location_ID FROM AssetLocation WHERE Location = @FieldValue", conn);
                loc_insert_cmd.Parameters.AddWithValue("@FieldValue", FieldValue);

                conn.Open();
                object locationid = loc_insert_cmd.ExecuteScalar();
                conn.Close();
                #endregion

                #region Add assignment to all admin users.
                // Every admin gets access to the new location at every site, written to the
                // location assignment table.
                Dictionary<int, string> AdminUsers = UserGroups.FetchUsersInGroup("Admin");
                #region All Sites for each user.
                List<Guid> SiteIDs = SMSite.GetSiteIDs();
                for (int i = 0; i < SiteIDs.Count; i++)
                {
                    #region Set Assignment for all Admin users.
                    foreach (KeyValuePair<int, string> kvp in AdminUsers)
                    {
                        SqlCommand user_insert_cmd = new SqlCommand("INSERT INTO SMUser_Access_Location_Assignment (userid, locationid, siteid) VALUES (@userid, @locationid, @siteid)", conn);
                        user_insert_cmd.Parameters.AddWithValue("@userid", kvp.Key);
                        user_insert_cmd.Parameters.AddWithValue("@locationid", (int)locationid);
                        user_insert_cmd.Parameters.AddWithValue("siteid", SiteIDs[i]);

                        conn.Open();
                        user_insert_cmd.ExecuteNonQuery();
                        conn.Close();
                    }
                    #endregion
                }
                #endregion
                #endregion
            }
            #endregion
        }

        return true;
    }

    /// <summary>
    /// Removes one pick-list value and clears every reference to it. Returns false when a managed
    /// asset, or for classifications an event classification, still uses the value. Otherwise
    /// returns true.
    /// </summary>
    private bool RemoveAssetValueFromField(AssetDDLFields Field, string FieldID)
    {
        string Table = "";
        string Field_ID = "";
        string CheckCountSql = "";
        string DeleteSql = "";

        GetDbNames(Field, out Table, out Field_ID);

        if (Field == AssetDDLFields.FUNCTION || Field == AssetDDLFields.LOCATION || Field == AssetDDLFields.OWNER || Field == AssetDDLFields.ROOMNUMBER)
        {
            // For these fields FieldID carries the display text, not the key, so the row's _ID is
            // looked up by name in a subquery. The UPDATE runs before the DELETE in the same batch
            // because both subqueries need the row to still exist in Table.
            CheckCountSql = "SELECT count(*) FROM Assets A WHERE A." + Field_ID + "_ID = (SELECT " + Field_ID + "_ID FROM " + Table + " WHERE " + Field_ID + " = @FieldID) AND Is_Managed = 1";
            DeleteSql = "UPDATE Assets SET " + Field_ID + "_ID = NULL WHERE " + Field_ID + "_ID = (SELECT " + Field_ID + "_ID FROM " + Table + " WHERE " + Field_ID + " = @FieldID); DELETE FROM " + Table + " WHERE " + Field_ID + "_ID = (SELECT " + Field_ID + "_ID FROM " + Table + " WHERE " + Field_ID + " = @FieldID)";
        }
        else if (Field == AssetDDLFields.DEPARTMENT)
        {
            CheckCountSql = "SELECT count(*) FROM Assets A WHERE A." + Field_ID + "_ID = (SELECT " + Field_ID + "_ID FROM " + Table + " WHERE " + Field_ID + " = @FieldID) AND Is_Managed = 1";
            DeleteSql = "UPDATE Assets SET " + Field_ID + "_ID = NULL WHERE " + Field_ID + "_ID = (SELECT " + Field_ID + "_ID FROM " + Table + " WHERE " + Field_ID + " = @FieldID); DELETE FROM " + Table + " WHERE " + Field_ID + "_ID = (SELECT " + Field_ID + "_ID FROM " + Table + " WHERE " + Field_ID + " = @FieldID)";
        }
        else
        {
            // For the remaining fields FieldID is the key itself and is compared straight against
            // the _ID column.
            CheckCountSql = "SELECT count(*) FROM Assets A WHERE A." + Field_ID + "_ID = @FieldID AND Is_Managed = 1";
            DeleteSql = "UPDATE Assets SET " + Field_ID + "_ID = NULL WHERE " + Field_ID + "_ID = @FieldID; DELETE FROM " + Table + " WHERE " + Field_ID + "_ID = @FieldID";
        }

        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            #region Check if DDL in use.
            SqlCommand check_cmd = new SqlCommand(CheckCountSql, conn);
            check_cmd.Parameters.AddWithValue("@FieldID", FieldID);

            conn.Open();
            int num = Convert.ToInt32(check_cmd.ExecuteScalar());
            conn.Close();

            // Only managed assets (Is_Managed = 1) block removal. Unmanaged assets that use the
            // value are not counted, and DeleteSql later sets their reference to NULL.
            if (num > 0)
            {
                return false;
            }

            // Location assignments are removed here, while the AssetLocation row still exists,
            // because the subquery finds the location id by name. Once DeleteSql has run, this
            // lookup would match nothing.
            if (Field == AssetDDLFields.LOCATION)
            {
                SqlCommand delete_cmd = new SqlCommand("DELETE FROM SMUser_Access_Location_Assignment WHERE locationid =  (SELECT Location_ID FROM AssetLocation WHERE Location = @FieldID)", conn);
                delete_cmd.Parameters.AddWithValue("FieldID", FieldID);

                conn.Open();
                delete_cmd.ExecuteNonQuery();
                conn.Close();
            }
            #endregion
        }

        if (Field == AssetDDLFields.CLASSIFICATION)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                #region Update Event Classifications to NULL
                // Event references are cleared before the SMEventClassifications check below. The
                // update applies only when no event classification still lists this value.
                SqlCommand update_cmd = new SqlCommand("UPDATE SMEvents SET Classification_ID = NULL WHERE Classification_ID = @FieldID AND NOT EXISTS (SELECT 1 FROM SMEventClassifications WHERE Classificationid = @FieldID)", conn);
                update_cmd.Parameters.AddWithValue("@FieldID", FieldID);
                conn.Open();
                update_cmd.ExecuteNonQuery();
                conn.Close();
                #endregion
            }

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                #region Check to verify no Event Classifications
                SqlCommand select_cmd = new SqlCommand("SELECT COUNT(*) FROM SMEventClassifications WHERE Classificationid = @FieldID", conn);
                select_cmd.Parameters.AddWithValue("@FieldID", FieldID);
                conn.Open();
                int num = Convert.ToInt32(select_cmd.ExecuteScalar());

                // A classification still listed in SMEventClassifications is kept. The user
                // assignments and the pick-list row are then left untouched.
                if (num > 0)
                {
                    conn.Close();
                    return false;
                }
                #endregion
            }

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                #region Remove any existing here.
                // Admin access rows for the classification must go before DeleteSql removes the
                // classification itself.
                SqlCommand asset_cmd = new SqlCommand("DELETE FROM SMUser_Access_Assignment WHERE Classificationid = @FieldID", conn);
                asset_cmd.Parameters.AddWithValue("@FieldID", FieldID);
                conn.Open();
                asset_cmd.ExecuteNonQuery();
                conn.Close();
                #endregion  
            }
        }

        // This runs for every field that got past the checks above. Asset references are set to
        // NULL first, then the pick-list row is deleted.
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            #region Remove Value
            SqlCommand delete_cmd = new SqlCommand(DeleteSql, conn);
            delete_cmd.Parameters.AddWithValue("@FieldID", FieldID);

            conn.Open();
            delete_cmd.ExecuteNonQuery();
            conn.Close();
            #endregion
        }

        return true;
    }


    /// <summary>
    /// Shorthand for the two-argument overload with a null second argument.
    /// </summary>
    private void UpdateUIFields(AssetDDLFields field)
    {
        UpdateUIFields(field, null);
    }
    #endregion
}
