/*
 * Stores Chromebook devices and managed Chrome users by copying object properties into table
 * columns of the same name. ChromeRecordSave.Save reads the table's columns, gathers the caller's
 * extra values plus every matching plain property, then looks up the row by a key column. It
 * updates that row, or inserts one when none matches, and returns the row's identity.
 * ChromeDevice.Save and ChromeUser.Save call it with their table, identity column and key, and
 * store the returned identity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace MDM.Device
{
    internal static partial class ChromeRecordSave
    {
        /// <summary>
        /// Writes the object's plain properties into the table's columns of the same name: the row whose key column
        /// holds the object's key value is updated, or a row is added. Returns the row's identity.
        /// </summary>
        internal static int Save(object source, string table, string identity, string keyColumn, object keyValue, Dictionary<string, object> extra)
        {
            using (SqlConnection con = new SqlConnection(Globals.ConnString))
            {
                con.Open();
                DataTable schema = new DataTable();
                // TOP 0 returns no rows but still fills the column list, so a property is written
                // only when the table has a column of that name.
                new SqlDataAdapter(new SqlCommand("SELECT TOP 0 * FROM " + table, con)).Fill(schema);

                // The extra entries are copied in first, so the ContainsKey check below lets them
                // win over a property of the same name.
                Dictionary<string, object> values = new Dictionary<string, object>(extra);
                foreach (PropertyInfo p in source.GetType().GetProperties())
                {
                    // Nullable types are unwrapped, so an int? property counts as primitive;
                    // decimal, Guid and nested objects are skipped because they are neither
                    // primitive, string nor DateTime.
                    Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    if (string.Equals(p.Name, identity, StringComparison.OrdinalIgnoreCase) || !schema.Columns.Contains(p.Name) || values.ContainsKey(p.Name) || !(type == typeof(string) || type.IsPrimitive || type == typeof(DateTime)))
                        continue;
                    object value = p.GetValue(source, null);
                    values[p.Name] = value is DateTime && (DateTime)value == DateTime.MinValue ? null : value;   // an unset date is stored as none
                }

                SqlCommand find = new SqlCommand("SELECT TOP 1 " + identity + " FROM " + table + " WHERE " + keyColumn + " = @key", con);
                find.Parameters.AddWithValue("@key", keyValue ?? DBNull.Value);
                object existing = find.ExecuteScalar();

                // Each parameter is named after its column, e.g. deviceId becomes @deviceId, so
                // the same parameters serve both the INSERT and the UPDATE text.
                List<string> names = new List<string>(values.Keys);
                SqlCommand cmd = new SqlCommand(string.Empty, con);
                foreach (string name in names)
                    cmd.Parameters.AddWithValue("@" + name, values[name] ?? DBNull.Value);
                if (existing == null || existing == DBNull.Value)
                {
                    cmd.CommandText = "INSERT INTO " + table + " (" + string.Join(", ", names) + ") VALUES (@" + string.Join(", @", names) + "); SELECT CAST(SCOPE_IDENTITY() AS int);";
                    return Convert.ToInt32(cmd.ExecuteScalar());
                }
                // Only the gathered columns are set; any other column keeps its stored value.
                List<string> sets = names.ConvertAll(n => n + " = @" + n);
                cmd.CommandText = "UPDATE " + table + " SET " + string.Join(", ", sets) + " WHERE " + identity + " = @identity";
                cmd.Parameters.AddWithValue("@identity", existing);
                cmd.ExecuteNonQuery();
                return Convert.ToInt32(existing);
            }
        }
    }

    public partial class ChromeDevice
    {
        /// <summary>Stores the Chromebook as the admin console reported it (MDM_CHROME_DEVICE, by deviceId); sets id.</summary>
        public void Save()
        {
            id = ChromeRecordSave.Save(this, "MDM_CHROME_DEVICE", "ID", "deviceId", deviceId, new Dictionary<string, object>());
        }
    }

    public partial class ChromeUser
    {
        /// <summary>Stores the managed user (MDM_CHROME_USER, by primaryEmail) with the parts of the name.</summary>
        public void Save()
        {
            Dictionary<string, object> names = new Dictionary<string, object>();
            // With no name, the three name columns are left out, so an update keeps their earlier
            // values.
            if (name != null)
            {
                names["givenName"] = name.givenName;
                names["familyName"] = name.familyName;
                names["fullName"] = name.fullName;
            }
            uid = ChromeRecordSave.Save(this, "MDM_CHROME_USER", "uid", "primaryEmail", primaryEmail, names);
        }
    }
}
