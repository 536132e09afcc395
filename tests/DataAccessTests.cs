using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace App.Tests
{
    // Runs against the database that db/setup.sh prepares. What the forms' tests already take
    // through DataAccess is not repeated here.
    public class DataAccessTests
    {
        private readonly DataAccess dataAccess = new DataAccess();
        private readonly string key = "test_" + Guid.NewGuid().ToString("N");

        [Fact]
        public void ActionWithoutObjectNameIsStillRecorded()
        {
            try
            {
                // RecordsControl passes its Title, which nothing sets.
                dataAccess.WriteLog(null, key, "Load");

                DataTable table = dataAccess.Query("SELECT objectname FROM tbhistory WHERE functionname = @key", new NpgsqlParameter("key", key));
                Assert.Equal(1, table.Rows.Count);
                Assert.Equal(DBNull.Value, table.Rows[0]["objectname"]);
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM tbhistory WHERE functionname = @key", new NpgsqlParameter("key", key));
            }
        }

        [Fact]
        public void BadSqlThrowsForTheCallerWithTheDatabaseMessage()
        {
            // Callers wrap their queries in try/catch, show the message and hand it to the error log.
            Exception error = Assert.ThrowsAny<NpgsqlException>(() => dataAccess.GetDataTable("SELECT * FROM no_such_table"));
            Assert.Contains("no_such_table", error.Message);
            Assert.ThrowsAny<NpgsqlException>(() => dataAccess.ExecuteNonQuery("select top(1) x from tbhistory"));
        }

        [Fact]
        public void CopyGridCopiesColumnsAndRows()
        {
            DataGridView source = new DataGridView();
            source.Columns.Add("code", "Mã");
            source.Columns.Add("name", "Tên");
            source.Rows.Add("1", "An");
            source.Rows.Add("2", "Bình");
            DataGridView target = new DataGridView();
            target.Columns.Add("old", "Old");

            dataAccess.CopyGrid(source, target);

            Assert.Equal(2, target.Columns.Count);
            Assert.Equal("Tên", target.Columns[1].HeaderText);
            Assert.Equal("Bình", target.Rows[1].Cells[1].Value);
            Assert.Equal(2, target.Rows.Count - (target.AllowUserToAddRows ? 1 : 0));
        }
    }
}
