using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;

namespace MDM.Device
{
    /// <summary>Storing what a device reports through the MDM web service.</summary>
    public partial class Device
    {
        /// <summary>Adds the device (MDM_DEVICES) or, when one of that name is kept, updates it; sets id.</summary>
        public void Save()
        {
            // Name is the key, and the lowest id with that name is updated. A null Name never
            // matches (name = NULL is never true), so it always inserts.
            using (SqlConnection con = new SqlConnection(Globals.ConnString))
            {
                con.Open();
                SqlCommand find = new SqlCommand("SELECT TOP 1 id FROM MDM_DEVICES WHERE name = @name ORDER BY id", con);
                find.Parameters.AddWithValue("@name", (object)Name ?? DBNull.Value);
                object existing = find.ExecuteScalar();
                SqlCommand cmd = existing == null || existing == DBNull.Value
                    ? new SqlCommand("INSERT INTO MDM_DEVICES (name, groupname, ipaddress) VALUES (@name, @group, @ip); SELECT CAST(SCOPE_IDENTITY() AS int);", con)
                    : new SqlCommand("UPDATE MDM_DEVICES SET groupname = @group, ipaddress = @ip WHERE id = @id; SELECT @id;", con);
                cmd.Parameters.AddWithValue("@name", (object)Name ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@group", (object)groupname ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@ip", (object)IpAddress ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@id", existing ?? DBNull.Value);
                // id becomes the new identity on insert, or the existing id through SELECT @id.
                id = Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>Replaces the device's reported information (MDM_DEVICE_DEVICEINFORMATION) with DeviceInformationList.</summary>
        public void SaveDeviceInformation()
        {
            // A null list leaves the stored information untouched.
            if (DeviceInformationList == null)
                return;
            // Column names equal parameter names. Every public property of DeviceInformation needs
            // a column of the same name.
            List<string> columns = new List<string> { "garlavoDeviceID", "DeviceName" };
            using (SqlConnection con = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand(string.Empty, con);
                cmd.Parameters.AddWithValue("@garlavoDeviceID", id);
                cmd.Parameters.AddWithValue("@DeviceName", (object)Name ?? DBNull.Value);
                foreach (PropertyInfo p in typeof(DeviceInformation).GetProperties())
                {
                    // Every property is read as a string. A property of any other type throws
                    // InvalidCastException.
                    string value = (string)p.GetValue(DeviceInformationList, null);
                    object stored = value;
                    // Names starting with Is or ending with Enabled are stored as bits. "1" or
                    // "true" (any case) gives true, other text gives false, and null stays NULL.
                    if (p.Name.StartsWith("Is") || p.Name.EndsWith("Enabled"))
                        stored = value == null ? null : (object)(value == "1" || value.Equals("true", StringComparison.OrdinalIgnoreCase));
                    columns.Add(p.Name);
                    cmd.Parameters.AddWithValue("@" + p.Name, stored ?? DBNull.Value);
                }
                // Delete and insert go in one batch, so the device keeps at most one information
                // row.
                cmd.CommandText = "DELETE FROM MDM_DEVICE_DEVICEINFORMATION WHERE garlavoDeviceID = @garlavoDeviceID; INSERT INTO MDM_DEVICE_DEVICEINFORMATION (" + string.Join(", ", columns) + ") VALUES (@" + string.Join(", @", columns) + ")";
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Replaces the device's application list (MDM_DEVICE_INSTALLEDAPPLICATIONS) with InstalledApplications.</summary>
        public void SaveInstalledApplicationList()
        {
            // A null list leaves the stored list as it is. An empty list clears it.
            if (InstalledApplications == null)
                return;
            using (SqlConnection con = new SqlConnection(Globals.ConnString))
            {
                con.Open();
                SqlCommand delete = new SqlCommand("DELETE FROM MDM_DEVICE_INSTALLEDAPPLICATIONS WHERE garlavoDeviceID = @id", con);
                delete.Parameters.AddWithValue("@id", id);
                delete.ExecuteNonQuery();
                foreach (InstalledApplication app in InstalledApplications)
                {
                    SqlCommand insert = new SqlCommand("INSERT INTO MDM_DEVICE_INSTALLEDAPPLICATIONS (garlavoDeviceID, Name, ShortVersion) VALUES (@id, @name, @version)", con);
                    insert.Parameters.AddWithValue("@id", id);
                    insert.Parameters.AddWithValue("@name", (object)app.Name ?? DBNull.Value);
                    insert.Parameters.AddWithValue("@version", (object)app.ShortVersion ?? DBNull.Value);
                    insert.ExecuteNonQuery();
                }
            }
        }
    }
}
