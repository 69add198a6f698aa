using System.Data;

namespace ReportsLib
{
    /// <summary>The application summary report: one Application row per application name, vendor and version, with the count of systems that have it.</summary>
    public class AppSummaryReport : DataSet
    {
        public AppSummaryReport()
        {
            DataSetName = "AppSummaryReport";
            Tables.Add(new DataTable("Application"));
        }
    }
}
