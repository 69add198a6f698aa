using System;
using System.Data.SqlClient;

/// <summary>
/// The resolve times the SLA due-date walk (ZalnoRel.SLAExtensions) starts from: minutes stored
/// on the event (SMEvents.TimeToResolve) or on the event category (SMEventCategories.TimeToResolve).
/// None stored gives 0, which the walk turns into "due now".
/// </summary>
public partial class SMEvent
{
    public static int GetTimeToResolveForEvent(int eventID)
    {
        return FetchTimeToResolve("SELECT TimeToResolve FROM SMEvents WHERE Event_ID = @id", eventID);
    }

    public static int GetTimeToResolveForEventCategory(int categoryID)
    {
        return FetchTimeToResolve("SELECT TimeToResolve FROM SMEventCategories WHERE ID = @id", categoryID);
    }

    private static int FetchTimeToResolve(string sql, int id)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.Parameters.AddWithValue("@id", id);
            conn.Open();
            object minutes = cmd.ExecuteScalar();
            return (minutes == null || minutes == DBNull.Value) ? 0 : Convert.ToInt32(minutes);
        }
    }
}
