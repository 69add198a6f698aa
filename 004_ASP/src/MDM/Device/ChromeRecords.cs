using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Web.Script.Serialization;

namespace MDM.Device
{
    /// <summary>
    /// The Chrome devices and users the service brings in are kept as their json (MDM_Chrome_Devices,
    /// MDM_Chrome_Users); loading one copies every property of its record into this object.
    /// </summary>
    internal static class ChromeRecord
    {
        internal static bool Load(object target, string sql, string name, object value)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue(name, value);
                conn.Open();
                object json = cmd.ExecuteScalar();
                if (json == null || json == DBNull.Value)
                    return false;
                object record = new JavaScriptSerializer().Deserialize(json.ToString(), target.GetType());
                foreach (PropertyInfo p in target.GetType().GetProperties())
                    if (p.CanRead && p.CanWrite)
                        p.SetValue(target, p.GetValue(record, null), null);
                return true;
            }
        }
    }

    public partial class ChromeDevice
    {
        public void Load(int deviceID)
        {
            if (ChromeRecord.Load(this, "SELECT json FROM MDM_Chrome_Devices WHERE id = @id", "@id", deviceID))
                id = deviceID;
        }
    }

    public partial class ChromeUser
    {
        public void Load(string email)
        {
            ChromeRecord.Load(this, "SELECT json FROM MDM_Chrome_Users WHERE primaryEmail = @email", "@email", email);
        }
    }
}
