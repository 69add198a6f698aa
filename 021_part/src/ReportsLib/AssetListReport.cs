using System.Data;

namespace ReportsLib
{
    /// <summary>The asset list report: one Asset row per managed system of the sites.</summary>
    public class AssetListReport : DataSet
    {
        public AssetListReport()
        {
            DataSetName = "AssetListReport";
            Tables.Add(new DataTable("Asset"));
        }
    }
}
