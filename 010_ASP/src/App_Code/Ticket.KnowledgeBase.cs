using System.Data;

public partial class Ticket
{
    /// <summary>The ticket's comments (comment, Modified_DT), oldest first, as table 0 of a data set.</summary>
    public static DataSet FetchTicketComments(string ticketID)
    {
        DataSet ds = new DataSet();
        ds.Tables.Add(DbHelper.Fill("SELECT Pk_Comment, Comment AS comment, Modified_DT, Hours_Spent, Privacy FROM SMTicket_Comments WHERE Pk_Ticket = @id ORDER BY Modified_DT", "@id", System.Convert.ToInt32(ticketID)));
        return ds;
    }
}
