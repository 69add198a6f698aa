using System;
using System.Data.SqlClient;

namespace GarlaVoDirectory
{
    /// <summary>
    /// The directory service settings (table SMDirectorySettings: setint is the setting's key, setval its value).
    /// </summary>
    public static class DirectoryServicesHelper
    {
        public enum Settings { DirectoryType = 1, DirectoryIp = 2, DirectoryPort = 3, Adsdomain = 4, DomainName = 5, DomainPath = 6, ldapdomain = 7 }

        /// <summary>Kinds of directory service: 1 is Active Directory.</summary>
        public enum DirectoryType { None = 0, AD = 1, ActiveDirectory = 1 }
        /// <summary>The same kinds, by the name the ticketing page uses.</summary>
        public enum DirectoryServiceType { None = 0, AD = 1, ActiveDirectory = 1 }

        public static String GetSetting(Settings setting)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand command = new SqlCommand("SELECT setval FROM SMDirectorySettings WHERE setint=@setint", conn);
                command.Parameters.AddWithValue("@setint", (int)setting);
                conn.Open();
                object value = command.ExecuteScalar();
                return value == null || value == DBNull.Value ? String.Empty : value.ToString();
            }
        }

        /// <summary>The configured directory type as its number ("1" for Active Directory), empty when none.</summary>
        public static String GetDirectoryType()
        {
            return GetSetting(Settings.DirectoryType);
        }

        /// <summary>True when a directory service is configured.</summary>
        public static bool inDirectory()
        {
            String type = GetDirectoryType();
            return type != String.Empty && type != ((int)DirectoryType.None).ToString();
        }

        public static String GetDirectoryIp()
        {
            return GetSetting(Settings.DirectoryIp);
        }

        public static Int32 GetDirectoryPort()
        {
            int port;
            return Int32.TryParse(GetSetting(Settings.DirectoryPort), out port) ? port : 389;
        }

        /// <summary>
        /// Stores the directory settings of the directory services page: out of a directory ("0") the type
        /// becomes None; in one, the type, server address, port and domain.
        /// </summary>
        public static bool Save(String inDirectory, String directoryType, String directoryIp, String directoryPort, String directoryDomain)
        {
            String type = inDirectory == "1" ? directoryType : ((int)DirectoryType.None).ToString();
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                conn.Open();
                SaveSetting(conn, Settings.DirectoryType, type);
                SaveSetting(conn, Settings.DirectoryIp, directoryIp);
                SaveSetting(conn, Settings.DirectoryPort, directoryPort);
                SaveSetting(conn, Settings.DomainName, directoryDomain);
            }
            return true;
        }

        private static void SaveSetting(SqlConnection conn, Settings setting, String value)
        {
            SqlCommand command = new SqlCommand("DELETE FROM SMDirectorySettings WHERE setint=@setint; INSERT INTO SMDirectorySettings (setint, setval) VALUES (@setint, @setval)", conn);
            command.Parameters.AddWithValue("@setint", (int)setting);
            command.Parameters.AddWithValue("@setval", (object)value ?? DBNull.Value);
            command.ExecuteNonQuery();
        }
    }
}
