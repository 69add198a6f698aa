using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace MDM.Device
{
    /// <summary>
    /// A mobile device under management (MDM_DEVICES), with the information it last reported
    /// (MDM_DEVICE_DEVICEINFORMATION) and its applications (MDM_DEVICE_INSTALLEDAPPLICATIONS).
    /// Partial: other parts add the members they call in files of their own.
    /// </summary>
    public partial class Device
    {
        public int id { get; set; }
        public string Name { get; set; }
        public string groupname { get; set; }
        public string IpAddress { get; set; }
        public DeviceInformation DeviceInformationList { get; set; }
        public List<InstalledApplication> InstalledApplications { get; set; }

        public partial class DeviceInformation
        {
            public string ProductName { get; set; }
            public string ModelName { get; set; }
            public string Model { get; set; }
            public string OSVersion { get; set; }
            public string BuildVersion { get; set; }
            public string SerialNumber { get; set; }
            public string DeviceCapacity { get; set; }
            public string AvailableDeviceCapacity { get; set; }
            public string BatteryLevel { get; set; }
            public string IsSupervised { get; set; }
            public string IsDeviceLocatorServiceEnabled { get; set; }
            public string IsActivationLockEnabled { get; set; }
            public string IsDoNotDisturbInEffect { get; set; }
            public string IsCloudBackupEnabled { get; set; }
            public string WiFiMAC { get; set; }
            public string BluetoothMAC { get; set; }
            public string PersonalHotspotEnabled { get; set; }
            public string EASDeviceIdentifier { get; set; }
            public string PhoneNumber { get; set; }
            public string CurrentCarrierNetwork { get; set; }
            public string IsRoaming { get; set; }
            public string DataRoamingEnabled { get; set; }
            public string VoiceRoamingEnabled { get; set; }
            public string CarrierSettingsVersion { get; set; }
            public string SubscriberCarrierNetwork { get; set; }
            public string SIMCarrierNetwork { get; set; }
            public string CellularTechnology { get; set; }
            public string IMEI { get; set; }
            public string MEID { get; set; }
            public string ICCID { get; set; }
            public string CurrentMNC { get; set; }
            public string CurrentMCC { get; set; }
            public string SubscriberMNC { get; set; }
            public string SubscriberMCC { get; set; }
            public string ModemFirmwareVersion { get; set; }
        }

        public partial class InstalledApplication
        {
            public string Name { get; set; }
            public string ShortVersion { get; set; }
        }

        /// <summary>Reads the device's record; id stays -1 when there is none.</summary>
        public void Load(int deviceID)
        {
            // Reset first so a missing record leaves -1 rather than an earlier id.
            id = -1;
            DataTable dt = Fetch("SELECT id, name, groupname, ipaddress FROM MDM_DEVICES WHERE id = @id", deviceID);
            if (dt.Rows.Count == 0)
            {
                return;
            }
            id = Convert.ToInt32(dt.Rows[0]["id"]);
            Name = Convert.ToString(dt.Rows[0]["name"]);
            groupname = Convert.ToString(dt.Rows[0]["groupname"]);
            IpAddress = Convert.ToString(dt.Rows[0]["ipaddress"]);
        }

        /// <summary>Reads what the device last reported; the list stays null when it reported nothing.</summary>
        public void LoadDeviceInformation()
        {
            // Uses id as Load left it, so call Load first.
            DataTable dt = Fetch("SELECT * FROM MDM_DEVICE_DEVICEINFORMATION WHERE garlavoDeviceID = @id", id);
            // With no rows the property is left as it was: null unless an earlier call set it.
            if (dt.Rows.Count == 0)
            {
                return;
            }
            // Only the first row is read.
            DeviceInformation info = new DeviceInformation();
            // Every property whose name matches a column is filled. DataTable column lookup
            // ignores case, and a NULL column becomes "". Properties without a column stay null.
            // All properties here are strings; a property of another type would make SetValue
            // throw.
            foreach (System.Reflection.PropertyInfo p in typeof(DeviceInformation).GetProperties())
            {
                if (dt.Columns.Contains(p.Name))
                {
                    p.SetValue(info, Convert.ToString(dt.Rows[0][p.Name]), null);
                }
            }
            DeviceInformationList = info;
        }

        /// <summary>Reads the device's applications; the list stays null when it reported none.</summary>
        public void LoadInstalledApplicationList()
        {
            DataTable dt = Fetch("SELECT Name, ShortVersion FROM MDM_DEVICE_INSTALLEDAPPLICATIONS WHERE garlavoDeviceID = @id ORDER BY Name", id);
            // As above, no rows leave the list null rather than empty, so callers must check for
            // null.
            if (dt.Rows.Count == 0)
            {
                return;
            }
            InstalledApplications = new List<InstalledApplication>();
            foreach (DataRow dr in dt.Rows)
            {
                InstalledApplications.Add(new InstalledApplication { Name = Convert.ToString(dr["Name"]), ShortVersion = Convert.ToString(dr["ShortVersion"]) });
            }
        }

        private static DataTable Fetch(string sql, int deviceID)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@id", deviceID);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }
    }
}
