using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// The data set of the edit site page: the site's row (Sites) and the user groups that may reach it
/// (Access_Assignment).
/// </summary>
public class EditSiteInfo : DataSet
{
    public DataTable Sites { get { return Tables["Sites"]; } }
    public DataTable Access_Assignment { get { return Tables["Access_Assignment"]; } }

    public EditSiteInfo()
    {
        DataSetName = "EditSiteInfo";
        // The tables start without columns; the first Fill adds them from the query.
        Tables.Add("Sites");
        Tables.Add("Access_Assignment");
    }
}

/// <summary>The data set of the managed systems of a site counted by system type (ManagedSystems).</summary>
public class MachineCount : DataSet
{
    public ManagedSystemsDataTable ManagedSystems { get { return (ManagedSystemsDataTable)Tables["ManagedSystems"]; } }

    public MachineCount()
    {
        DataSetName = "MachineCount";
        Tables.Add(new ManagedSystemsDataTable());
    }

    public class ManagedSystemsDataTable : TypedTableBase<ManagedSystemsRow>
    {
        public ManagedSystemsDataTable()
        {
            TableName = "ManagedSystems";
            Columns.Add("SystemType", typeof(int));
            Columns.Add("SysCount", typeof(int));
        }

        /// <summary>
        /// These two overrides make the table create ManagedSystemsRow instances when Fill adds
        /// rows, which the typed table base and the row properties rely on.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ManagedSystemsRow(builder);
        }

        protected override Type GetRowType()
        {
            return typeof(ManagedSystemsRow);
        }
    }

    public class ManagedSystemsRow : DataRow
    {
        internal ManagedSystemsRow(DataRowBuilder builder) : base(builder)
        {
        }

        /// <summary>
        /// A NULL column reads as 0.
        /// </summary>
        public int SystemType { get { return this["SystemType"] == DBNull.Value ? 0 : Convert.ToInt32(this["SystemType"]); } }
        public int SysCount { get { return this["SysCount"] == DBNull.Value ? 0 : Convert.ToInt32(this["SysCount"]); } }
    }
}

namespace EditSiteInfoTableAdapters
{
    /// <summary>Reads a site's row and writes back the fields the page edits.</summary>
    public class SitesTableAdapter
    {
        private const string Select = "SELECT Site_ID, Name, SiteLocation, licSerial, licActivationDate, activationDate, Servers, Desktops, webLinkUrl, pContactName, pContactEmail, pContactTel, sContactName, sContactEmail, sContactTel, Address, Notes FROM Sites";

        public int FillBy(DataTable table, Guid siteId)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand(Select + " WHERE Site_ID = @site", conn);
                cmd.Parameters.AddWithValue("@site", siteId);
                return new SqlDataAdapter(cmd).Fill(table);
            }
        }

        /// <summary>Writes the changed rows of the data set's Sites table.</summary>
        public int Update(EditSiteInfo dataSet)
        {
            int count = 0;
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                conn.Open();
                // Only Modified rows are written; added and deleted rows send no statement.
                foreach (DataRow row in dataSet.Sites.Rows)
                {
                    if (row.RowState != DataRowState.Modified)
                        continue;
                    // Only the contact, link, address and notes columns are written. The name,
                    // location, licence, dates and counts that FillBy reads stay as stored.
                    SqlCommand cmd = new SqlCommand("UPDATE Sites SET webLinkUrl = @webLinkUrl, pContactName = @pContactName, pContactEmail = @pContactEmail, pContactTel = @pContactTel, sContactName = @sContactName, sContactEmail = @sContactEmail, sContactTel = @sContactTel, Address = @Address, Notes = @Notes WHERE Site_ID = @site", conn);
                    foreach (string column in new string[] { "webLinkUrl", "pContactName", "pContactEmail", "pContactTel", "sContactName", "sContactEmail", "sContactTel", "Address", "Notes" })
                        cmd.Parameters.AddWithValue("@" + column, row[column]);
                    cmd.Parameters.AddWithValue("@site", row["Site_ID"]);
                    count += cmd.ExecuteNonQuery();
                }
            }
            // AcceptChanges marks every row unchanged, so a second Update writes nothing until
            // rows change again. The returned count is the sum of affected rows.
            dataSet.AcceptChanges();
            return count;
        }
    }

    public class Access_AssignmentTableAdapter
    {
        public int Fill(DataTable table, Guid siteId)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT FK_User_Type, FK_Site_ID, isActive FROM Access_Assignment WHERE FK_Site_ID = @site", conn);
                cmd.Parameters.AddWithValue("@site", siteId);
                return new SqlDataAdapter(cmd).Fill(table);
            }
        }
    }
}

namespace MachineCountTableAdapters
{
    public class ManagedSystemsTableAdapter
    {
        public int FillBy(MachineCount.ManagedSystemsDataTable table, Guid siteId)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // A system type with no rows for the site gets no row at all, never a count of 0.
                SqlCommand cmd = new SqlCommand("SELECT SystemType, COUNT(*) AS SysCount FROM ManagedSystems WHERE Site_ID = @site GROUP BY SystemType", conn);
                cmd.Parameters.AddWithValue("@site", siteId);
                return new SqlDataAdapter(cmd).Fill(table);
            }
        }
    }
}
