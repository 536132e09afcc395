using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
using Npgsql;
using Xunit;

namespace App.Tests
{
    // Runs against the database that db/setup.sh prepares.
    public class DataAccessTests
    {
        private readonly DataAccess dataAccess = new DataAccess();
        private readonly string key = "test_" + Guid.NewGuid().ToString("N");

        [Fact]
        public void QueryFillsTable()
        {
            dataAccess.ExecuteNonQuery("INSERT INTO tbdepartment (deptid, deptname) VALUES ('" + key + "', 'Kế toán')");
            try
            {
                // The same statement ReportForm6 sends, narrowed to the row made here.
                DataTable table = dataAccess.GetDataTable("SELECT DeptId, DeptName FROM tbdepartment WHERE DeptId = '" + key + "'");

                Assert.Equal(1, table.Rows.Count);
                Assert.Equal("Kế toán", table.Rows[0]["DeptName"]);
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM tbdepartment WHERE deptid = '" + key + "'");
            }
        }

        [Fact]
        public void StatementChangesRows()
        {
            dataAccess.ExecuteNonQuery("INSERT INTO IDSystem.dbo.tbemployeesetup (EmpId, ShdId, Seconds, StartDate, CreatedDate, Mode) VALUES ('" + key + "','1','30','2024-03-15','2024-03-15 10:11:12','Y')");
            try
            {
                dataAccess.ExecuteNonQuery("UPDATE dbo.tbemployeesetup SET seconds = 45 WHERE empid = '" + key + "'");

                DataTable table = dataAccess.GetDataTable("SELECT seconds, startdate FROM tbemployeesetup WHERE empid = '" + key + "'");
                Assert.Equal(45m, table.Rows[0]["seconds"]);
                Assert.Equal(new DateTime(2024, 3, 15), table.Rows[0]["startdate"]);
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM tbemployeesetup WHERE empid = '" + key + "'");
            }
        }

        [Fact]
        public void ReaderPutsDateIntoInput()
        {
            dataAccess.ExecuteNonQuery("INSERT INTO data1 (startdate, name) VALUES ('2023-07-09 08:30', '" + key + "')");
            try
            {
                DateTimeInput input = new DateTimeInput();
                input.Value = new DateTime(2000, 1, 1);

                NpgsqlDataReader reader = dataAccess.ExecuteReader("SELECT * FROM Data1 where Name='" + key + "' ", input, 0);

                Assert.Equal(new DateTime(2023, 7, 9, 8, 30, 0), input.Value);
                Assert.True(reader.IsClosed);

                dataAccess.ExecuteReader("SELECT * FROM Data1 where Name='no such name'", input, 0);
                Assert.Equal(new DateTime(2023, 7, 9, 8, 30, 0), input.Value);
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM data1 WHERE name = '" + key + "'");
            }
        }

        [Fact]
        public void ActionGoesToHistoryTable()
        {
            try
            {
                dataAccess.WriteLog(key, "CONG3", "Xóa");

                DataTable table = dataAccess.GetDataTable("SELECT functionname, action, logtime FROM tbhistory WHERE objectname = '" + key + "'");
                Assert.Equal(1, table.Rows.Count);
                Assert.Equal("CONG3", table.Rows[0]["functionname"]);
                Assert.Equal("Xóa", table.Rows[0]["action"]);
                Assert.True(DateTime.Now - (DateTime)table.Rows[0]["logtime"] < TimeSpan.FromMinutes(1));
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM tbhistory WHERE objectname = '" + key + "'");
            }
        }

        [Fact]
        public void ActionWithoutObjectNameIsStillRecorded()
        {
            try
            {
                // RecordsControl passes its Title, which nothing sets.
                dataAccess.WriteLog(null, key, "Load");

                DataTable table = dataAccess.GetDataTable("SELECT objectname FROM tbhistory WHERE functionname = '" + key + "'");
                Assert.Equal(1, table.Rows.Count);
                Assert.Equal(DBNull.Value, table.Rows[0]["objectname"]);
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM tbhistory WHERE functionname = '" + key + "'");
            }
        }

        [Fact]
        public void BadSqlThrowsForTheCallerAndItsMessageGoesToErrorLog()
        {
            // Callers wrap their queries in try/catch, show the message and hand it to the error log.
            Exception error = Assert.ThrowsAny<NpgsqlException>(() => dataAccess.GetDataTable("SELECT * FROM no_such_table_" + key));
            Assert.Contains("no_such_table_", error.Message);
            Assert.ThrowsAny<NpgsqlException>(() => dataAccess.ExecuteNonQuery("select top(1) x from tbhistory"));

            dataAccess.WriteLog(error.Message);

            string logPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt");
            Assert.Contains(error.Message, File.ReadAllText(logPath));
        }

        [Fact]
        public void MergeTablesAppendsSecondTable()
        {
            DataTable first = dataAccess.GetDataTable("SELECT 'a'::text AS code, 1::numeric AS amount");
            DataTable second = dataAccess.GetDataTable("SELECT 'b'::text AS code, 2::numeric AS amount UNION ALL SELECT 'c', 3");

            DataTable merged = dataAccess.MergeTables(first, second);

            Assert.Equal(3, merged.Rows.Count);
            Assert.Equal("c", merged.Rows[2]["code"]);
            Assert.Equal(3m, merged.Rows[2]["amount"]);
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

        [Fact]
        public void EncodePasswordIsMd5Hex()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", dataAccess.EncodePassword("abc"));
        }
    }
}
