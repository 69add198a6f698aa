using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;

namespace SiteManagerService.Device
{
    /// <summary>
    /// A Chrome device as the files of ChromeData\Devices hold it (the properties of MDM.Device.ChromeDevice),
    /// stored in MDM_CHROME_DEVICE.
    /// </summary>
    public class ChromeDevice : MDM.Device.ChromeDevice
    {
        public void Save()
        {
            ChromeRecord.Save(this, "MDM_CHROME_DEVICE", "deviceId");
        }
    }

    /// <summary>
    /// A Chrome user as the files of ChromeData\Users hold it, stored in MDM_CHROME_USER.
    /// </summary>
    public class ChromeUser : MDM.Device.ChromeUser
    {
        public void Save()
        {
            ChromeRecord.Save(this, "MDM_CHROME_USER", "primaryEmail");
        }
    }

    internal static class ChromeRecord
    {
        /// <summary>
        /// Replaces the row with the record's key: each simple property goes to the column of the same name
        /// (the identity column is left to the table).
        /// </summary>
        internal static void Save(object record, string table, string key)
        {
            using (SqlConnection conn = new SqlConnection(Service1.constring))
            {
                conn.Open();
                List<string> columns = new List<string>();
                SqlCommand cols = new SqlCommand("SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMNPROPERTY(OBJECT_ID(TABLE_NAME), COLUMN_NAME, 'IsIdentity') = 0", conn);
                cols.Parameters.AddWithValue("@table", table);
                using (SqlDataReader reader = cols.ExecuteReader())
                    while (reader.Read()) columns.Add(reader.GetString(0).ToLower());

                SqlCommand cmd = new SqlCommand { Connection = conn };
                List<string> names = new List<string>();
                foreach (PropertyInfo p in record.GetType().GetProperties())
                {
                    Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    if (!columns.Contains(p.Name.ToLower()) || !(type == typeof(string) || type.IsPrimitive || type == typeof(DateTime)))
                        continue;
                    object value = p.GetValue(record, null);
                    if (value is DateTime && (DateTime)value == DateTime.MinValue) value = null;
                    names.Add(p.Name);
                    cmd.Parameters.AddWithValue("@" + p.Name, value ?? DBNull.Value);
                }
                cmd.CommandText = "DELETE FROM " + table + " WHERE " + key + " = @" + key + "; INSERT INTO " + table + " (" + string.Join(", ", names) + ") VALUES (@" + string.Join(", @", names) + ")";
                cmd.ExecuteNonQuery();
            }
        }
    }
}
