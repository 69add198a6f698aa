using System;
using System.Data.SqlClient;

/// <summary>
/// One entry of the transaction log (SMTransactions: Log_Date, Details, Fk_User) that the
/// transaction report lists. Partial: other parts add the formatting members they call in files of
/// their own.
/// </summary>
public partial class Transaction
{
    private readonly string details;
    private readonly int userPk;

    public Transaction(string details, int userPk)
    {
        this.details = details;
        this.userPk = userPk;
    }

    public void writeToDb(DateTime logDate)
    {
        using (SqlConnection con = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("INSERT INTO SMTransactions (Log_Date, Details, Fk_User) VALUES (@logDate, @details, @user)", con);
            cmd.Parameters.AddWithValue("@logDate", logDate);
            cmd.Parameters.AddWithValue("@details", details ?? string.Empty);
            cmd.Parameters.AddWithValue("@user", userPk);
            con.Open();
            cmd.ExecuteNonQuery();
        }
    }

    public static string getAssetCreatedDetailFormatting(string userName, string assetName, int assetID)
    {
        return "User " + userName + " created asset " + assetName + " (ID " + assetID + ")";
    }

    public static string getAssetModifiedDetailFormatting(string userName, string assetName, int assetID)
    {
        return "User " + userName + " modified asset " + assetName + " (ID " + assetID + ")";
    }

    public static string getAssetRemovedDetailFormatting(string userName, string assetName, int assetID)
    {
        return "User " + userName + " removed asset " + assetName + " (ID " + assetID + ")";
    }
}
