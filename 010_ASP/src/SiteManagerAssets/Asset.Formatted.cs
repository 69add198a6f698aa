using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

namespace SiteManagerAssets
{
    public partial class Asset
    {
        /// <summary>An asset's row of Assets as stored: its values by column name.</summary>
        public class RawAsset
        {
            /// <summary>
            /// Column names map to values, with DBNull turned into null. Row is null when no asset
            /// has the ID.
            /// </summary>
            public Dictionary<string, object> Row;
            public int AssetID;
        }

        /// <summary>An asset's fields as the pages show them.</summary>
        public class FormattedAsset
        {
            public string Classification { get; set; } = string.Empty;
            public string IPAddress { get; set; } = string.Empty;
            public string SerialNumber { get; set; } = string.Empty;
            public string Manufacturer { get; set; } = string.Empty;
            public string MachineName { get; set; } = string.Empty;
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
            // Only the first row is kept. The LEFT JOIN keeps assets without a classification,
            // whose Classification is then null.
            raw.Row = table.Rows.Count > 0 ? table.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => table.Rows[0][c] == DBNull.Value ? null : table.Rows[0][c]) : null;
            raw.AssetID = assetID;
            return raw;
        }

        /// <summary>
        /// A missing asset yields empty strings, and Convert.ToString turns null values into empty
        /// strings as well.
        /// </summary>
        public static FormattedAsset GetFormattedAssetInfo(RawAsset raw)
        {
            FormattedAsset formatted = new FormattedAsset();
            if (raw.Row != null)
            {
                // A name that is not a column of the row throws KeyNotFoundException.
                formatted.Classification = Convert.ToString(raw.Row["Classification"]);
                formatted.IPAddress = Convert.ToString(raw.Row["IPAddress"]);
                formatted.SerialNumber = Convert.ToString(raw.Row["Serial_Number"]);
                formatted.MachineName = Convert.ToString(raw.Row["MachineName"]);
            }
            return formatted;
        }
    }
}
