using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SiteManagerAssets
{
    /// <summary>
    /// An asset's record as the pages show and export it. Partial: other parts add the members they
    /// call in files of their own.
    /// </summary>
    public partial class Asset
    {
        /// <summary>
        /// The header line of the asset export (AssetMgmt.btnExportAssets_Click), one name per column
        /// of its query after Asset_ID: the fixed columns, one per active custom control label (in
        /// the order SQL Server's DISTINCT gives them, by label), the policies, then the device
        /// columns.
        /// </summary>
        public static List<string> GetFormattedAssetHeaderInfo()
        {
            // The header is positional: inserting or moving a name here shifts the name over every
            // later column, so the list has to change together with the columns of the export
            // query.
            List<string> header = new List<string>(new string[] {
                "Site", "Asset Number", "Description", "Name", "Date Installed", "Owner", "Location", "Function",
                "Inventory Number", "Serial Number", "Bar Code", "Notes", "Value", "Purchase Order", "Vendor Contact Name",
                "Vendor Contact Email", "Vendor Contact Phone", "Warranty Expiration", "Salvage Value", "Lease Cost",
                "Lease Start Date", "Lease End Date", "Scheduled Replacement Date", "Replacement Cost", "Replace With",
                "Monthly Depreciation", "Annual Depreciation", "Date Removed", "Financial Notes",
                "Service Contract Contact 1 Name", "Service Contract Contact 1 Email", "Service Contract Contact 1 Phone",
                "Service Contract Contact 2 Name", "Service Contract Contact 2 Email", "Service Contract Contact 2 Phone",
                "Service Contract Start", "Service Contract End", "Service History", "Service Notes", "Department",
                "Classification", "Status", "Depreciation Method", "Last Inventoried", "Retired Date", "Financial Grant",
                "Manufacturer", "Model", "Vendor", "Vendor Web Link", "Warranty Months", "Life Cycle Months", "Lease Term",
                "Service Contract No", "Service Contract Vendor", "MAC Address", "Room Number", "IP Address", "Image File",
                "GEO", "Device URL", "Fiscal Year" });

            // The custom labels are read from the database on every call, so the header can change
            // between exports as controls are switched on or off or assigned.
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // Only active controls assigned to at least one asset give a column. DISTINCT
                // merges controls that share a label into one column, and ORDER BY label fixes
                // their order.
                SqlCommand cmd = new SqlCommand("SELECT DISTINCT label FROM CUSTOMCONTROL INNER JOIN CUSTOMCONTROL_ASSET_ASSIGNMENT cd ON cd.customcontrolid = CUSTOMCONTROL.id WHERE CUSTOMCONTROL.isactive = 1 ORDER BY label", conn);
                conn.Open();
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // A NULL label gives an empty header name, because DBNull.ToString()
                        // returns an empty string.
                        header.Add(dr[0].ToString());
                    }
                }
            }

            // These names come after however many labels the query returned. With no active
            // assigned control, "Policies" directly follows "Fiscal Year".
            header.AddRange(new string[] {
                "Policies",
                "Device Name", "Product Name", "Model Name", "Device Model", "OS Version", "Build Version", "Device Serial Number",
                "Device Capacity", "Available Device Capacity", "Battery Level", "Supervised", "Device Locator Service Enabled",
                "Activation Lock Enabled", "Do Not Disturb In Effect", "Cloud Backup Enabled", "WiFi MAC", "Bluetooth MAC",
                "Personal Hotspot Enabled", "EAS Device Identifier", "Phone Number", "Current Carrier Network", "Roaming",
                "Data Roaming Enabled", "Voice Roaming Enabled", "Carrier Settings Version", "Subscriber Carrier Network",
                "SIM Carrier Network", "Cellular Technology", "IMEI", "MEID", "ICCID", "Current MNC", "Current MCC",
                "Subscriber MNC", "Subscriber MCC", "Modem Firmware Version",
                "Chrome Serial Number", "Chrome Status", "Last Sync", "Support End Date", "Annotated User", "Annotated Location",
                "Annotated Asset ID", "Chrome Notes", "Chrome Model", "Chrome MEID", "Order Number", "Will Auto Renew",
                "Chrome OS Version", "Platform Version", "Firmware Version", "Chrome MAC Address", "Boot Mode",
                "Last Enrollment Time", "Org Unit Path", "Ethernet MAC Address" });
            return header;
        }
    }
}
