using System;
using System.Data;
using System.Data.SqlClient;

namespace SiteManagerAssets
{
    public partial class Asset
    {
        /// <summary>An asset's row of Assets as stored.</summary>
        public class RawAsset
        {
            public DataRow Row;
            public int AssetID;
        }

        /// <summary>An asset's fields as the pages show them.</summary>
        public class FormattedAsset
        {
            public string Classification = string.Empty;
            public string IPAddress = string.Empty;
            public string SerialNumber = string.Empty;
            public string Manufacturer = string.Empty;
            public string MachineName = string.Empty;
        }

        public static RawAsset GetAssetInfo(int assetID)
        {
            DataTable table = new DataTable();
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT a.*, c.Classification FROM Assets a LEFT JOIN AssetClassification c ON c.Classification_ID = a.Classification_ID WHERE a.Asset_ID = @id", conn);
                cmd.Parameters.AddWithValue("@id", assetID);
                new SqlDataAdapter(cmd).Fill(table);
            }
            RawAsset raw = new RawAsset();
            raw.Row = table.Rows.Count > 0 ? table.Rows[0] : null;
            raw.AssetID = assetID;
            return raw;
        }

        public static FormattedAsset GetFormattedAssetInfo(RawAsset raw)
        {
            FormattedAsset formatted = new FormattedAsset();
            if (raw.Row != null)
            {
                formatted.Classification = Convert.ToString(raw.Row["Classification"]);
                formatted.IPAddress = Convert.ToString(raw.Row["IPAddress"]);
                formatted.SerialNumber = Convert.ToString(raw.Row["Serial_Number"]);
                formatted.MachineName = Convert.ToString(raw.Row["MachineName"]);
            }
            return formatted;
        }
    }
}
