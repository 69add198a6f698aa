using System;
using System.Data;

namespace GarlaVoAudit
{
    /// <summary>
    /// Asset audits: an audit (Audits) holds the rows an auditor recorded (Audit_Details); each row is
    /// matched to an asset by the audit's key field and reconciled into it.
    /// </summary>
    public partial class GarlaVoAudit
    {
        /// <summary>The key field of an audit: serialnumber, assetnumber or assetname.</summary>
        public static string FetchTranslatedGarlaVoKey(int auditID)
        {
            object key = DbHelper.Scalar("SELECT garlavoKey FROM Audits WHERE id = @auditID", "@auditID", auditID);
            // Lowercased because FetchAssetID compares against lowercase names. A null result
            // gives "", which matches none of them, so lookups with it give -1.
            return key == null ? string.Empty : key.ToString().ToLower();
        }

        /// <summary>The asset whose key field holds the value, or -1.</summary>
        public static int FetchAssetID(string key, string value)
        {
            string column;
            switch (key)
            {
                case "serialnumber": column = "Serial_Number"; break;
                case "assetnumber": column = "AssetNumber"; break;
                case "assetname": column = "MachineName"; break;
                // Any other key, including "", matches no column.
                default: return -1;
            }
            // Only managed assets count. With several matches, TOP 1 without ORDER BY takes any
            // one of them. A null value is compared as "".
            object id = DbHelper.Scalar("SELECT TOP 1 Asset_ID FROM Assets WHERE " + column + " = @value AND Is_Managed = 1", "@value", value ?? string.Empty);
            return id == null ? -1 : Convert.ToInt32(id);
        }

        /// <summary>The asset's values under the names the audit grid compares.</summary>
        public static DataTable FetchAssetDetails(int assetID)
        {
            // The lowercase aliases are the names the audit grid compares. The LEFT JOINs keep the
            // asset row when a lookup id has no match, with NULL in that column. geolocation is
            // NULL when either coordinate is.
            return DbHelper.Fill(
                    "SELECT A.Serial_Number, A.AssetNumber AS assetnumber, A.MachineName AS machinename, A.AssetDescription AS assetdescription, " +
                    "O.Owner AS owner, A.imageFileName, CONVERT(VARCHAR(50), A.lattitude) + ' / ' + CONVERT(VARCHAR(50), A.longitude) AS geolocation, " +
                    "R.RoomNumber AS roomnumber, A.Asset_Notes AS asset_notes, C.Classification AS classification, D.Department AS department, " +
                    "A.Asset_Value AS asset_value, A.AssetDate_Installed AS assetdate_installed, A.LastInventoried AS lastinventoried, A.IPAddress AS ipaddress, " +
                    "L.Location AS location, F.AssetFunction AS assetfunction, MA.Manufacturer AS manufacturer, MO.Machine_Model AS machine_model, " +
                    "A.Vendor_ContactName AS vendor_contactname, A.Vendor_ContactTel AS vendor_contacttel, A.Vendor_ContactEmail AS vendor_contactemail, " +
                    "A.Warranty_Exp_Date AS warranty_exp_date " +
                    "FROM Assets A LEFT JOIN AssetOwner O ON O.Owner_ID = A.Owner_ID LEFT JOIN AssetRoomNumber R ON R.RoomNumber_ID = A.RoomNumber_ID " +
                    "LEFT JOIN AssetClassification C ON C.Classification_ID = A.Classification_ID LEFT JOIN AssetDepartment D ON D.Department_ID = A.Department_ID " +
                    "LEFT JOIN AssetLocation L ON L.Location_ID = A.Location_ID LEFT JOIN AssetFunction F ON F.AssetFunction_ID = A.AssetFunction_ID " +
                    "LEFT JOIN AssetManufacturer MA ON MA.Manufacturer_ID = A.Manufacturer_ID LEFT JOIN AssetMachine_Model MO ON MO.Machine_Model_ID = A.Machine_Model_ID " +
                    "WHERE A.Asset_ID = @assetID", "@assetID", assetID);
        }

        /// <summary>The recorded rows of an audit, for its details grid.</summary>
        public static DataTable FetchAuditDetails(int auditID)
        {
            return DbHelper.Fill("SELECT * FROM Audit_Details WHERE auditID = @auditID ORDER BY id", "@auditID", auditID);
        }

        public static bool isAuditDetailReconciled(int auditDetailID)
        {
            object done = DbHelper.Scalar("SELECT isReconciled FROM Audit_Details WHERE id = @id", "@id", auditDetailID);
            // No row gives false.
            return done != null && Convert.ToBoolean(done);
        }

        public static void setAuditDetailReconciled(int auditDetailID)
        {
            DbHelper.Execute("UPDATE Audit_Details SET isReconciled = 1 WHERE id = @id", "@id", auditDetailID);
        }

        public static void removeAuditDetail(int auditDetailID)
        {
            DbHelper.Execute("DELETE FROM Audit_Details WHERE id = @id", "@id", auditDetailID);
        }

        /// <summary>Marks the audit approved once it has been reconciled.</summary>
        public static void CompleteAudit(int auditID)
        {
            // Sets the flag without checking reconciliation, so the caller must check first.
            DbHelper.Execute("UPDATE Audits SET isApproved = 1 WHERE id = @id", "@id", auditID);
        }
    }
}
