using System;
using System.Data.SqlClient;

// The members of SMAsset (004_ASP/src/App_Code/SMAsset.cs) that the asset management page calls.
public partial class SMAsset
{
    public static string GetAssetManufacturer(int id) { return LookupText("AssetManufacturer", "Manufacturer", "Manufacturer_ID", id); }
    public static string GetAssetMachineModel(int id) { return LookupText("AssetMachine_Model", "Machine_Model", "Machine_Model_ID", id); }
    public static string GetAssetDepartment(int id) { return LookupText("AssetDepartment", "Department", "Department_ID", id); }
    public static string GetAssetClassification(int id) { return LookupText("AssetClassification", "Classification", "Classification_ID", id); }
    public static string GetAssetStatus(int id) { return LookupText("AssetStatus", "Status", "Status_ID", id); }
    public static string GetAssetVendor(int id) { return LookupText("AssetVendor", "Vendor", "Vendor_ID", id); }
    public static string GetVendorWebLink(int id) { return LookupText("AssetVendor_Web_Link", "Vendor_Web_Link", "Vendor_Web_Link_ID", id); }
    public static string GetAssetWarrantyMonths(int id) { return LookupText("AssetWarranty_Months", "Warranty_Months", "Warranty_Months_ID", id); }
    public static string GetAssetTranslatedLeaseTerm(int id) { return LookupText("AssetLease_Term", "Lease_Term", "Lease_Term_ID", id); }
    public static string GetAssetLifeCycleMonths(int id) { return LookupText("AssetLife_Cycle_Months", "Life_Cycle_Months", "Life_Cycle_Months_ID", id); }
    public static string GetAssetDepreciationMethod(int id) { return LookupText("AssetDepreciationMethod", "DepreciationMethod", "DepreciationMethod_ID", id); }
    public static string GetAssetFinancialGrant(int id) { return LookupText("AssetFinancialGrant", "FinancialGrant", "FinancialGrant_ID", id); }
    public static string GetAssetServiceContractNo(int id) { return LookupText("AssetService_Contract_No", "Service_Contract_No", "Service_Contract_No_ID", id); }
    public static string GetAssetServiceContractVendor(int id) { return LookupText("AssetService_Contract_Vendor", "Service_Contract_Vendor", "Service_Contract_Vendor_ID", id); }

    /// <summary>The path of the asset's picture under images/assets/, or "" when it has none.</summary>
    public static string GetAssetPhoto(int assetID)
    {
        // LookupText gives "" both for no asset and for a NULL name, so neither gets a path.
        string file = LookupText("Assets", "imageFileName", "Asset_ID", assetID);
        return file == string.Empty ? string.Empty : "images/assets/" + file;
    }

    /// <summary>The asset's latitude, or -1 when it has none.</summary>
    public static double GetAssetLattitude(int assetID)
    {
        string value = LookupText("Assets", "lattitude", "Asset_ID", assetID);
        return value == string.Empty ? -1 : Convert.ToDouble(value);
    }

    /// <summary>The asset's longitude, or -1 when it has none.</summary>
    public static double GetAssetLongitude(int assetID)
    {
        string value = LookupText("Assets", "longitude", "Asset_ID", assetID);
        return value == string.Empty ? -1 : Convert.ToDouble(value);
    }

    /// <summary>Stores the uploaded picture (a file name under images/assets/) as the asset's picture.</summary>
    public static void UpdatePhoto(string fileName, string assetID)
    {
        // Convert.ToInt32 throws FormatException on text that is not a number and turns null into
        // 0. Execute stores a null file name as NULL.
        Execute("UPDATE Assets SET imageFileName = @file WHERE Asset_ID = @id", fileName, Convert.ToInt32(assetID));
    }

    /// <summary>Clears the picture of every asset whose picture is at that path.</summary>
    public static void RemoveAssetPhoto(string relativePath)
    {
        // Removes the prefix wherever it occurs: "images/assets/x.png" becomes "x.png". A null
        // path becomes "", which clears only names stored as "", not NULL ones.
        string file = (relativePath ?? string.Empty).Replace("images/assets/", string.Empty);
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            // Clears every asset that shares the file name, not a single asset.
            SqlCommand cmd = new SqlCommand("UPDATE Assets SET imageFileName = NULL WHERE imageFileName = @file", conn);
            cmd.Parameters.AddWithValue("@file", file);
            conn.Open();
            cmd.ExecuteNonQuery();
        }
    }

    // table and column names are fixed by the callers above, never text from the request
    private static string LookupText(string table, string column, string key, int id)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("SELECT " + column + " FROM " + table + " WHERE " + key + " = @id", conn);
            cmd.Parameters.AddWithValue("@id", id);
            conn.Open();
            object value = cmd.ExecuteScalar();
            // No row and a NULL value both give "", so callers cannot tell them apart.
            return value == null || value == DBNull.Value ? string.Empty : value.ToString();
        }
    }

    private static void Execute(string sql, string file, int id)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            // A null file is sent as NULL. Both parameters are always added, so sql must name them
            // @file and @id.
            cmd.Parameters.AddWithValue("@file", (object)file ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@id", id);
            conn.Open();
            cmd.ExecuteNonQuery();
        }
    }
}
