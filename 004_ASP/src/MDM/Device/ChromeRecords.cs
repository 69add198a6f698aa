using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace MDM.Device
{
    /// <summary>
    /// Chrome devices (MDM_CHROME_DEVICE) and users (MDM_CHROME_USER) as the service stores them: loading
    /// one sets each property of this object from the column of the same name.
    /// </summary>
    internal static class ChromeRecord
    {
        /// <summary>
        /// Only the first row is used. Returns false, with the target untouched, when no row
        /// matches.
        /// </summary>
        internal static bool Load(object target, string sql, string name, object value)
        {
            DataTable table = new DataTable();
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue(name, value);
                new SqlDataAdapter(cmd).Fill(table);
            }
            if (table.Rows.Count == 0)
                return false;
            foreach (PropertyInfo p in target.GetType().GetProperties())
            {
                // Read-only properties, properties without a matching column, and NULL columns
                // keep their current values.
                if (!p.CanWrite || !table.Columns.Contains(p.Name) || table.Rows[0][p.Name] == DBNull.Value)
                    continue;
                // A nullable property is converted to its underlying type, so an int? gets an int.
                Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                // Only text, primitive and DateTime properties are set; decimal, enums and nested
                // objects are left alone.
                if (type == typeof(string) || type.IsPrimitive || type == typeof(DateTime))
                    p.SetValue(target, Convert.ChangeType(table.Rows[0][p.Name], type), null);
            }
            return true;
        }
    }

    public partial class ChromeDevice
    {
        public void Load(int deviceID)
        {
            // id is set only when the device exists.
            if (ChromeRecord.Load(this, "SELECT * FROM MDM_CHROME_DEVICE WHERE ID = @id", "@id", deviceID))
                id = deviceID;
        }
    }

    public partial class ChromeUser
    {
        public void Load(string email)
        {
            if (ChromeRecord.Load(this, "SELECT * FROM MDM_CHROME_USER WHERE primaryEmail = @email", "@email", email))
            {
                // ChromeRecord.Load does not set the nested name, so its three columns are read
                // separately.
                DataTable table = new DataTable();
                using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT givenName, familyName, fullName FROM MDM_CHROME_USER WHERE primaryEmail = @email", conn);
                    cmd.Parameters.AddWithValue("@email", email);
                    new SqlDataAdapter(cmd).Fill(table);
                }
                name = new Name { givenName = Convert.ToString(table.Rows[0]["givenName"]), familyName = Convert.ToString(table.Rows[0]["familyName"]), fullName = Convert.ToString(table.Rows[0]["fullName"]) };
            }
        }
    }
}
