using System;
using System.Data;

/// <summary>
/// The typed data set of the asset pages: the Assets table. Its adapters are in
/// AssetManagementTableAdapters. Partial: other parts add the tables they use in files of their own.
/// </summary>
public partial class AssetManagement : DataSet
{
    /// <summary>Rows of the Assets table, with the table's own columns.</summary>
    public partial class AssetsDataTable : DataTable
    {
        public AssetsDataTable()
        {
            TableName = "Assets";
        }
    }
}
