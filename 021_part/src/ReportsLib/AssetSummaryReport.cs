using System;
using System.Data;

namespace ReportsLib
{
    /// <summary>The asset summary report: the sites (Sites) and their systems with their overall health (AssetSummary).</summary>
    public class AssetSummaryReport : DataSet
    {
        private DataTable tableSites;
        private AssetSummaryDataTable tableAssetSummary;

        public AssetSummaryReport()
        {
            DataSetName = "AssetSummaryReport";
            // Sites has no columns of its own; Fill creates them from the query's columns.
            tableSites = new DataTable("Sites");
            tableAssetSummary = new AssetSummaryDataTable();
            Tables.Add(tableSites);
            Tables.Add(tableAssetSummary);
        }

        public DataTable Sites
        {
            get { return tableSites; }
        }

        public AssetSummaryDataTable AssetSummary
        {
            get { return tableAssetSummary; }
        }

        public class AssetSummaryDataTable : TypedTableBase<AssetSummaryRow>
        {
            /// <summary>
            /// State exists before Fill runs, so the query's columns are added after it. The query
            /// does not fill State, so it stays null until the page sets it.
            /// </summary>
            public AssetSummaryDataTable()
            {
                TableName = "AssetSummary";
                // the health state's text, which the page sets from OverallHealth
                Columns.Add("State", typeof(string));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Together with GetRowType and CreateInstance, this keeps rows, clones and copies
                // of the table typed as AssetSummaryRow and AssetSummaryDataTable.
                return new AssetSummaryRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(AssetSummaryRow);
            }

            protected override DataTable CreateInstance()
            {
                return new AssetSummaryDataTable();
            }
        }

        public class AssetSummaryRow : DataRow
        {
            internal AssetSummaryRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}
