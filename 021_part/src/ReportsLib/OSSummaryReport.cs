using System.Data;

namespace ReportsLib
{
    /// <summary>The operating system summary report: one OperatingSystem row per operating system, version and service pack, with the count of systems.</summary>
    public class OSSummaryReport : DataSet
    {
        public OSSummaryReport()
        {
            DataSetName = "OSSummaryReport";
            Tables.Add(new DataTable("OperatingSystem"));
        }
    }
}
