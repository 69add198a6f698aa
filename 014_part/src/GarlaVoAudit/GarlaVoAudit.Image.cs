using System.Data.SqlClient;

namespace GarlaVoAudit
{
    public partial class GarlaVoAudit
    {
        /// <summary>
        /// Records the photo the asset auditor took of an asset: the newest audit row of that asset number
        /// (Audit_Details.auditAssetNumber) gets the saved image's file name. The other two values name the
        /// audit the app was in and who took it; they are only logged.
        /// </summary>
        public static void UpdateImageFileName(string assetNumber, string audit, string imageFileName, string takenBy)
        {
            Globals.writeToSysLog("Asset auditor image " + imageFileName + " for asset " + assetNumber + " (" + audit + ", " + takenBy + ")");
            using (SqlConnection con = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("UPDATE Audit_Details SET auditPhotoFileName = @file WHERE id = (SELECT MAX(id) FROM Audit_Details WHERE auditAssetNumber = @asset)", con);
                cmd.Parameters.AddWithValue("@file", imageFileName);
                cmd.Parameters.AddWithValue("@asset", assetNumber);
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
