using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Ticket operations called as functions (the self-service portal and the ticket pages).
/// Partial: other parts add the members they call in files of their own.
/// </summary>
public static partial class TicketExtensions
{
    public static void Load(Ticket ticket, int ticketID)
    {
        ticket.Load(ticketID);
    }

    /// <summary>The sites (Site_ID, Name) a ticket can be filed under by the user's group(s), comma separated; administrators have every site.</summary>
    public static DataTable GetAccessibleSites(string groups)
    {
        DataTable sites = new DataTable();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            foreach (string group in (groups ?? String.Empty).Split(','))
            {
                SqlCommand cmd = new SqlCommand(group.Trim() == Globals.AdminGroupName
                    ? "SELECT S.Site_ID, S.Name FROM Sites S"
                    : "SELECT S.Site_ID, S.Name FROM Sites S JOIN Access_Assignment A ON A.FK_Site_ID = S.Site_ID JOIN SMUser_Types T ON T.Pk_User_Type = A.FK_User_Type WHERE A.isActive = 1 AND T.User_Type = @group", conn);
                cmd.Parameters.AddWithValue("@group", group.Trim());
                DataTable table = new DataTable();
                new SqlDataAdapter(cmd).Fill(table);
                if (sites.Columns.Count == 0)
                    sites = table.Clone();
                foreach (DataRow row in table.Rows)
                    if (sites.Select("Site_ID = '" + row["Site_ID"].ToString().Replace("'", "''") + "'").Length == 0)
                        sites.ImportRow(row);
            }
        }
        sites.DefaultView.Sort = "Name";
        return sites.DefaultView.ToTable();
    }

    public static string GetNumberofCommentsForTicket(string ticketID)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM SMTicket_Comments WHERE Pk_Ticket = @id", conn);
            cmd.Parameters.AddWithValue("@id", Convert.ToInt32(ticketID));
            conn.Open();
            return Convert.ToString(cmd.ExecuteScalar());
        }
    }
}
