using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace Tests.Database
{
    /// <summary>The database stand-in (stubs/sqlserver) as the program reaches it: SqlClient on 127.0.0.1:1433, database syamdb.</summary>
    public class StandInTests
    {
        private static SqlConnection Open()
        {
            // Every test opens its own connection, so no state is shared between tests except the
            // rows they write.
            var conn = new SqlConnection(Site.ConnString);
            conn.Open();
            return conn;
        }

        private static void DeleteSite(SqlConnection conn, Guid id)
        {
            var cmd = new SqlCommand("DELETE FROM Sites WHERE Site_ID = @id", conn);
            cmd.Parameters.AddWithValue("@id", id);
            cmd.ExecuteNonQuery();
        }

        [Fact]
        public void ParameterisedInsertReadsBack()
        {
            var id = Guid.NewGuid();
            using (var conn = Open())
            {
                var insert = new SqlCommand("INSERT INTO Sites (Site_ID, Name, isManaged) VALUES (@id, @name, @managed)", conn);
                insert.Parameters.AddWithValue("@id", id);
                // The quotes travel as parameter data and must come back unchanged.
                insert.Parameters.AddWithValue("@name", "Test site 'A'");
                insert.Parameters.AddWithValue("@managed", true);
                Assert.Equal(1, insert.ExecuteNonQuery());
                // The try starts only after the insert succeeds, so the finally deletes a row that
                // exists.
                try
                {
                    var read = new SqlCommand("SELECT [Site_ID], Name, isManaged, LEN(Name) + 1 FROM Sites WHERE Site_ID = @id", conn);
                    read.Parameters.AddWithValue("@id", id);
                    using (var r = read.ExecuteReader())
                    {
                        Assert.True(r.Read());
                        Assert.Equal(id, r.GetGuid(0));
                        Assert.Equal("Test site 'A'", r.GetString(1));
                        Assert.True(r.GetBoolean(2));
                        // LEN("Test site 'A'") is 13, counting both quotes, so the computed column
                        // reads 14.
                        Assert.Equal(14, r.GetInt32(3));
                        // The new Guid matches exactly one row.
                        Assert.False(r.Read());
                    }
                }
                finally { DeleteSite(conn, id); }
            }
        }

        [Fact]
        public void StoredProcedureReturnsResultSet()
        {
            var id = Guid.NewGuid();
            using (var conn = Open())
            {
                var insert = new SqlCommand("INSERT INTO Sites (Site_ID, Name) VALUES (@id, @name)", conn);
                insert.Parameters.AddWithValue("@id", id);
                insert.Parameters.AddWithValue("@name", "Proc site");
                insert.ExecuteNonQuery();
                try
                {
                    var cmd = new SqlCommand("sp_site_distinct_sitenames", conn) { CommandType = CommandType.StoredProcedure };
                    var table = new DataTable();
                    new SqlDataAdapter(cmd).Fill(table);
                    // The procedure's result set must keep Name as its second column.
                    Assert.Equal("Name", table.Columns[1].ColumnName);
                    // The procedure also returns other sites' rows, so the filter keeps only this
                    // test's row; the Guid goes into the filter as quoted text.
                    Assert.Single(table.Select("Site_ID = '" + id + "' AND Name = 'Proc site'"));
                }
                finally { DeleteSite(conn, id); }
            }
        }

        [Fact]
        public void RolledBackTransactionLeavesNoRow()
        {
            var id = Guid.NewGuid();
            using (var conn = Open())
            {
                using (var tx = conn.BeginTransaction())
                {
                    // SqlClient refuses commands on a connection with a pending local transaction
                    // unless the command is given that transaction.
                    var insert = new SqlCommand("INSERT INTO Sites (Site_ID, Name) VALUES (@id, N'Rolled back')", conn, tx);
                    insert.Parameters.AddWithValue("@id", id);
                    insert.ExecuteNonQuery();
                    var inside = new SqlCommand("SELECT COUNT(*) FROM Sites WHERE Site_ID = @id", conn, tx);
                    inside.Parameters.AddWithValue("@id", id);
                    // COUNT(*) yields an int, so the unboxing cast holds.
                    Assert.Equal(1, (int)inside.ExecuteScalar());
                    tx.Rollback();
                }
                // This runs after the rollback and outside the transaction, so no cleanup of the
                // row is needed.
                var after = new SqlCommand("SELECT COUNT(*) FROM Sites WHERE Site_ID = @id", conn);
                after.Parameters.AddWithValue("@id", id);
                Assert.Equal(0, (int)after.ExecuteScalar());
            }
        }
    }
}
