using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Npgsql;
using Xunit;
using static App.Tests.FormDriver;

namespace App.Tests
{
    // ReportForm6, 7, 8 and 11: the dialogs that write setups, exam statistics, wage entries and
    // clock logs, driven against the database that db/setup.sh prepares.
    public class ReportFormsTests
    {
        private readonly DataAccess dataAccess = new DataAccess();
        private readonly string key = "test_" + Guid.NewGuid().ToString("N");

        private static DataGridViewRow RowOf(DataGridView grid, int column, string value)
        {
            return grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[column].Value) == value);
        }

        #region ReportForm6

        private void MakeDepartment()
        {
            dataAccess.ExecuteNonQuery("INSERT INTO tbdepartment (deptid, deptname) VALUES (@key, @deptname)",
                new NpgsqlParameter("key", key), new NpgsqlParameter("deptname", "Kế toán"));
            dataAccess.ExecuteNonQuery("INSERT INTO tbshedule (shdid, shdcode, descriptions, seconds) VALUES (@key, @shdcode, @descriptions, @seconds)",
                new NpgsqlParameter("key", key), new NpgsqlParameter("shdcode", "S1"), new NpgsqlParameter("descriptions", "Ca sáng"), new NpgsqlParameter("seconds", 30m));
            dataAccess.ExecuteNonQuery("INSERT INTO tbemployee (empid, empname, deptid) VALUES (@empid1, @empname1, @key), (@empid2, @empname2, @key)",
                new NpgsqlParameter("key", key),
                new NpgsqlParameter("empid1", key + "_1"), new NpgsqlParameter("empname1", "An"),
                new NpgsqlParameter("empid2", key + "_2"), new NpgsqlParameter("empname2", "Bình"));
        }

        private void DropDepartment()
        {
            dataAccess.ExecuteNonQuery("DELETE FROM tbemployeesetup WHERE empid LIKE @pattern", new NpgsqlParameter("pattern", key + "%"));
            dataAccess.ExecuteNonQuery("DELETE FROM tbemployee WHERE deptid = @key", new NpgsqlParameter("key", key));
            dataAccess.ExecuteNonQuery("DELETE FROM tbshedule WHERE shdid = @key", new NpgsqlParameter("key", key));
            dataAccess.ExecuteNonQuery("DELETE FROM tbdepartment WHERE deptid = @key", new NpgsqlParameter("key", key));
        }

        // Opens the dialog and picks the department and schedule made for the test.
        private ReportForm6 OpenSetups()
        {
            ReportForm6 form = new ReportForm6();
            form.Show();
            Field<ComboBoxEx>(form, "departmentCombo").SelectedValue = key;
            Field<ComboBoxEx>(form, "scheduleCombo").SelectedValue = key;
            return form;
        }

        [Fact]
        public void SetupsDialogSavesCheckedEmployees()
        {
            MakeDepartment();
            try
            {
                using (MessageBoxes boxes = new MessageBoxes())
                using (ReportForm6 form = OpenSetups())
                {
                    DataGridViewX grid = Field<DataGridViewX>(form, "resultGrid");
                    Assert.Equal(2, grid.Rows.Count);
                    Assert.Equal("30", Field<TextBoxX>(form, "numberBox").Text);
                    Field<DateTimeInput>(form, "startDateInput").Value = new DateTime(2024, 5, 6);
                    RowOf(grid, 1, key + "_1").Cells[0].Value = true;

                    Field<ButtonX>(form, "submitButton").PerformClick();

                    Assert.Equal("Saved successfully.", Field<LabelX>(form, "endLabel").Text);
                    Assert.Equal("0", Field<TextBoxX>(form, "numberBox").Text);
                    Assert.Empty(boxes.Texts);
                }

                DataTable table = dataAccess.Query("SELECT empid, shdid, seconds, startdate, mode FROM tbemployeesetup WHERE empid LIKE @pattern", new NpgsqlParameter("pattern", key + "%"));
                Assert.Equal(1, table.Rows.Count);
                Assert.Equal(key + "_1", table.Rows[0]["empid"]);
                Assert.Equal(key, table.Rows[0]["shdid"]);
                Assert.Equal(30m, table.Rows[0]["seconds"]);
                Assert.Equal(new DateTime(2024, 5, 6), table.Rows[0]["startdate"]);
                Assert.Equal("Y", table.Rows[0]["mode"]);
            }
            finally
            {
                DropDepartment();
            }
        }

        [Fact]
        public void SetupsDialogRefusesZeroSecondsAndEmployeesAlreadySet()
        {
            MakeDepartment();
            dataAccess.ExecuteNonQuery("INSERT INTO tbemployeesetup (empid, shdid, seconds, startdate, createddate, mode) VALUES (@empid, @key, @seconds, @startdate, @createddate, @mode)",
                new NpgsqlParameter("empid", key + "_1"), new NpgsqlParameter("key", key), new NpgsqlParameter("seconds", 10m),
                new NpgsqlParameter("startdate", new DateTime(2024, 1, 1)), new NpgsqlParameter("createddate", new DateTime(2024, 1, 1)), new NpgsqlParameter("mode", "N"));
            try
            {
                using (MessageBoxes boxes = new MessageBoxes())
                using (ReportForm6 form = OpenSetups())
                {
                    DataGridViewX grid = Field<DataGridViewX>(form, "resultGrid");
                    Field<CheckBoxX>(form, "checkAllBox").Checked = true;
                    Field<TextBoxX>(form, "numberBox").Text = "0";

                    Field<ButtonX>(form, "saveAndCloseButton").PerformClick();

                    string warning = Assert.Single(boxes.Texts);
                    Assert.StartsWith("Warning: Please check the following:", warning);
                    Assert.Contains("The number of seconds must be greater than zero.", warning);
                    Assert.Contains("Employee " + key + "_1 is already set for this schedule.", warning);
                    Assert.DoesNotContain(key + "_2", warning);
                    Assert.False(form.IsDisposed);
                }

                // Nothing is written for the employee that was free either.
                DataTable table = dataAccess.Query("SELECT empid FROM tbemployeesetup WHERE empid LIKE @pattern", new NpgsqlParameter("pattern", key + "%"));
                Assert.Equal(1, table.Rows.Count);
            }
            finally
            {
                DropDepartment();
            }
        }

        [Fact]
        public void SetupsDialogRoundsSecondsAndReportsText()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            using (ReportForm6 form = new ReportForm6())
            {
                TextBoxX numberBox = Field<TextBoxX>(form, "numberBox");

                numberBox.Text = "12.7";
                Assert.Equal("13", numberBox.Text);
                numberBox.Text = " 40 ";
                Assert.Equal("40", numberBox.Text);
                Assert.Empty(boxes.Texts);

                numberBox.Text = "abc";
                Assert.Equal("abc", numberBox.Text);
                Assert.StartsWith("Seconds: ", Assert.Single(boxes.Texts));
            }
        }

        #endregion

        #region ReportForm7

        [Fact]
        public void ExamStatisticsDialogReportsTheProcedureCallPostgreSqlRefuses()
        {
            dataAccess.ExecuteNonQuery("INSERT INTO dmmononthi (mamon) VALUES (@key)", new NpgsqlParameter("key", key));
            try
            {
                using (MessageBoxes boxes = new MessageBoxes())
                using (ReportForm7 form = new ReportForm7())
                {
                    form.Show();

                    // "BangThongKeTongSoBuoiThiCuaCanBo '...'" calls a SQL Server procedure by name.
                    string error = Assert.Single(boxes.Texts);
                    Assert.StartsWith("Thông báo lỗi!: ", error);
                    Assert.Contains("syntax error", error);
                    Assert.Equal(0, Field<DataGridViewX>(form, "resultGrid").Rows.Count);
                    Assert.Contains(key, Field<ComboBoxEx>(form, "subjectComboBox").Items.Cast<DataRowView>().Select(r => Convert.ToString(r["mamon"])));
                }
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM dmmononthi WHERE mamon = @key", new NpgsqlParameter("key", key));
            }
        }

        [Fact]
        public void ExamStatisticsDialogAsksForTheNumberBeforeSaving()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            using (ReportForm7 form = new ReportForm7())
            {
                form.Show();
                boxes.Texts.Clear();

                Field<ButtonX>(form, "saveAndCloseButton").PerformClick();
                Assert.Equal("Thông báo!: Không thể ghi:\nMời bạn nhập số\n", Assert.Single(boxes.Texts));
                Assert.False(form.IsDisposed);

                // With a number the check passes: with no rows there is nothing to write.
                boxes.Texts.Clear();
                Field<TextBoxX>(form, "numberBox").Text = "5";
                Field<ButtonX>(form, "submitButton").PerformClick();
                Assert.Empty(boxes.Texts);
                Assert.Equal("0", Field<LabelX>(form, "endLabel").Text);
            }
        }

        [Fact]
        public void ExamStatisticsNumberBoxTakesDigitsOneDotAndALeadingMinus()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            using (ReportForm7 form = new ReportForm7())
            {
                TextBoxX numberBox = Field<TextBoxX>(form, "numberBox");

                Assert.False(KeyHandled(form, "NumberBoxKeyPress", '-'));
                numberBox.Text = "-1";
                Assert.False(KeyHandled(form, "NumberBoxKeyPress", '.'));
                numberBox.Text = "-1.";
                Assert.False(KeyHandled(form, "NumberBoxKeyPress", '5'));
                Assert.False(KeyHandled(form, "NumberBoxKeyPress", '\b'));
                Assert.Empty(boxes.Texts);

                numberBox.Text = "-1.5";
                Assert.True(KeyHandled(form, "NumberBoxKeyPress", '.'));
                Assert.True(KeyHandled(form, "NumberBoxKeyPress", '-'));
                Assert.True(KeyHandled(form, "NumberBoxKeyPress", 'a'));
                Assert.Equal(3, boxes.Texts.Count(t => t == "Thông báo lỗi!: Mời bạn nhập số"));
            }
        }

        #endregion

        #region ReportForm8

        private void MakeWageType(string amount)
        {
            dataAccess.ExecuteNonQuery("INSERT INTO loaitiencong (maloaitiencong, tenloaitiencong) VALUES (@key, @name)",
                new NpgsqlParameter("key", key), new NpgsqlParameter("name", "Tiền công"));
            if (amount != null)
            {
                dataAccess.ExecuteNonQuery("INSERT INTO nguoitinhcong (manguoitc, tennguoitc, maloaitiencong) VALUES (@amount, @name, @key)",
                    new NpgsqlParameter("amount", amount), new NpgsqlParameter("name", "Lan"), new NpgsqlParameter("key", key));
            }
        }

        private void DropWageType()
        {
            dataAccess.ExecuteNonQuery("DELETE FROM nhaptiencong WHERE maloaitiencong LIKE @pattern", new NpgsqlParameter("pattern", key + "%"));
            dataAccess.ExecuteNonQuery("DELETE FROM nguoitinhcong WHERE maloaitiencong LIKE @pattern", new NpgsqlParameter("pattern", key + "%"));
            dataAccess.ExecuteNonQuery("DELETE FROM loaitiencong WHERE maloaitiencong LIKE @pattern", new NpgsqlParameter("pattern", key + "%"));
        }

        // The user opens the wage type list and picks the type made for the test.
        private static void PickWageType(ReportForm8 form, string type)
        {
            Call(form, "SourceComboDropDown", null, EventArgs.Empty);
            form.SourceCombo.SelectedValue = type;
        }

        [Fact]
        public void WageDialogSavesTheDefaultAmountAndCloses()
        {
            MakeWageType("1500");
            dataAccess.ExecuteNonQuery("INSERT INTO loaitiencong (maloaitiencong, tenloaitiencong) VALUES (@type, @name)",
                new NpgsqlParameter("type", key + "_b"), new NpgsqlParameter("name", "Tiền thưởng"));
            dataAccess.ExecuteNonQuery("INSERT INTO nguoitinhcong (manguoitc, tennguoitc, maloaitiencong) VALUES (@amount, @name, @type)",
                new NpgsqlParameter("amount", "900"), new NpgsqlParameter("name", "Hoa"), new NpgsqlParameter("type", key + "_b"));
            try
            {
                using (MessageBoxes boxes = new MessageBoxes())
                using (ReportForm8 form = new ReportForm8())
                {
                    form.Show();
                    form.NameInput.Text = key;
                    PickWageType(form, key + "_b");
                    Assert.Equal("900", form.FilePathInput.Text);
                    form.SourceCombo.SelectedValue = key;
                    Assert.Equal("1500", form.FilePathInput.Text);
                    form.DateInput.Value = new DateTime(2024, 2, 3);
                    boxes.Texts.Clear();

                    Field<ButtonX>(form, "submitButton").PerformClick();

                    Assert.Empty(boxes.Texts);
                    Assert.True(form.IsDisposed);
                }

                // The values land one column to the left of their names: amount in manguoitc,
                // the chosen date in sotiencong.
                DataTable table = dataAccess.Query("SELECT manguoitc, sotiencong, mantc, xacnhan, syncdatasite FROM nhaptiencong WHERE maloaitiencong = @key", new NpgsqlParameter("key", key));
                Assert.Equal(1, table.Rows.Count);
                Assert.Equal("1500", table.Rows[0]["manguoitc"]);
                Assert.Equal("2024-02-03", table.Rows[0]["sotiencong"]);
                Assert.Equal(key, table.Rows[0]["mantc"]);
                Assert.Equal(1, table.Rows[0]["xacnhan"]);
                Assert.Equal(0, table.Rows[0]["syncdatasite"]);
            }
            finally
            {
                DropWageType();
            }
        }

        [Fact]
        public void WageDialogRefusesMissingOrNonPositiveAmounts()
        {
            MakeWageType(null);
            try
            {
                using (MessageBoxes boxes = new MessageBoxes())
                using (ReportForm8 form = new ReportForm8())
                {
                    form.Show();
                    form.NameInput.Text = key;
                    PickWageType(form, key);
                    // No person is set up for the type.
                    Assert.Equal("Không có", form.FilePathInput.Text);
                    ButtonX submit = Field<ButtonX>(form, "submitButton");

                    boxes.Texts.Clear();
                    form.FilePathInput.Text = "0";
                    submit.PerformClick();
                    Assert.Equal("Thông báo: Bạn phải nhập đầy đủ thông tin sau : Tiền công phải là số.\n", Assert.Single(boxes.Texts));

                    boxes.Texts.Clear();
                    form.FilePathInput.Text = "";
                    submit.PerformClick();
                    Assert.Equal("Thông báo: Bạn phải nhập đầy đủ thông tin sau : Số tiền thanh toán chưa thu tiền.\nTiền công phải là số.\n", Assert.Single(boxes.Texts));
                    Assert.False(form.IsDisposed);

                    // Trailing dots are dropped before the amount is read.
                    form.FilePathInput.Text = "250..";
                    submit.PerformClick();
                    Assert.True(form.IsDisposed);
                }

                DataTable table = dataAccess.Query("SELECT manguoitc FROM nhaptiencong WHERE maloaitiencong = @key", new NpgsqlParameter("key", key));
                Assert.Equal("250", Assert.Single(table.Rows.Cast<DataRow>())["manguoitc"]);
            }
            finally
            {
                DropWageType();
            }
        }

        #endregion

        #region ReportForm11

        private void MakeMachine()
        {
            dataAccess.ExecuteNonQuery("INSERT INTO server (tenmay) VALUES (@key)", new NpgsqlParameter("key", key));
            dataAccess.ExecuteNonQuery("INSERT INTO lichsuchamcong (tendangnhap, tencauhinh) VALUES (@key, @log), (@key, @log), (@key, @other)",
                new NpgsqlParameter("key", key), new NpgsqlParameter("log", "Log"), new NpgsqlParameter("other", "Khác"));
        }

        private void DropMachine()
        {
            dataAccess.ExecuteNonQuery("DELETE FROM log WHERE mamaychamcong = @key", new NpgsqlParameter("key", key));
            dataAccess.ExecuteNonQuery("DELETE FROM lichsuchamcong WHERE tendangnhap = @key", new NpgsqlParameter("key", key));
            dataAccess.ExecuteNonQuery("DELETE FROM server WHERE tenmay = @key", new NpgsqlParameter("key", key));
        }

        private ReportForm11 OpenClockLog(MessageBoxes boxes)
        {
            ReportForm11 form = new ReportForm11();
            form.Show();
            Field<ComboBoxEx>(form, "employeeComboBox").SelectedValue = key;
            Field<ComboBoxEx>(form, "machineComboBox").SelectedValue = key;
            boxes.Texts.Clear();
            return form;
        }

        [Fact]
        public void ClockLogDialogReportsTheMachineQueryPostgreSqlRefuses()
        {
            MakeMachine();
            try
            {
                using (MessageBoxes boxes = new MessageBoxes())
                using (ReportForm11 form = new ReportForm11())
                {
                    form.Show();

                    // "SELECT ID FROM Log WHERE ... DATEDIFF(DAY,Ngay,GETDATE())" is SQL Server's dialect.
                    Assert.NotEmpty(boxes.Texts);
                    Assert.All(boxes.Texts, t => Assert.StartsWith("Thông báo: Npgsql.PostgresException", t));
                    Assert.All(boxes.Texts, t => Assert.Contains("column \"day\" does not exist", t));
                    Assert.Equal("", Field<TextBoxX>(form, "numberBox").Text);
                }
            }
            finally
            {
                DropMachine();
            }
        }

        [Fact]
        public void ClockLogDialogWritesALogRowForEachUntickedRow()
        {
            MakeMachine();
            try
            {
                using (MessageBoxes boxes = new MessageBoxes())
                using (ReportForm11 form = OpenClockLog(boxes))
                {
                    DataGridViewX grid = Field<DataGridViewX>(form, "resultGrid");
                    Assert.Equal(2, grid.Rows.Count);
                    CheckBoxX selectAll = Field<CheckBoxX>(form, "selectAllCheckBox");
                    selectAll.Checked = true;
                    selectAll.Checked = false;
                    Field<DateTimeInput>(form, "startDateInput").Value = new DateTime(2024, 4, 5, 7, 45, 30);
                    Field<TextBoxX>(form, "numberBox").Text = "4";

                    Field<ButtonX>(form, "submitButton").PerformClick();

                    Assert.Empty(boxes.Texts);
                    Assert.Equal("Cập nhật thành công!", Field<LabelX>(form, "endLabel").Text);
                    Assert.Equal("", Field<TextBoxX>(form, "numberBox").Text);
                }

                // MaNhanVien takes the row's first data column, the login name.
                DataTable table = dataAccess.Query("SELECT manhanvien, loaimay, id, ngay FROM log WHERE mamaychamcong = @key", new NpgsqlParameter("key", key));
                Assert.Equal(2, table.Rows.Count);
                Assert.All(table.Rows.Cast<DataRow>(), r =>
                {
                    Assert.Equal(key, r["manhanvien"]);
                    Assert.Equal(0, r["loaimay"]);
                    Assert.Equal(4m, r["id"]);
                    Assert.Equal(new DateTime(2024, 4, 5, 7, 45, 0), r["ngay"]);
                });
            }
            finally
            {
                DropMachine();
            }
        }

        [Fact]
        public void ClockLogDialogRefusesABadCountAndSkipsTickedRows()
        {
            MakeMachine();
            try
            {
                using (MessageBoxes boxes = new MessageBoxes())
                using (ReportForm11 form = OpenClockLog(boxes))
                {
                    TextBoxX numberBox = Field<TextBoxX>(form, "numberBox");
                    ButtonX submit = Field<ButtonX>(form, "submitButton");
                    DataGridViewX grid = Field<DataGridViewX>(form, "resultGrid");
                    grid.Rows[0].Cells[0].Value = false;

                    submit.PerformClick();
                    Assert.Equal("Lỗi: Thông báo\nVui lòng kiểm tra lại", Assert.Single(boxes.Texts));

                    // The count is shown as a whole number.
                    numberBox.Text = "0.4";
                    Assert.Equal("0", numberBox.Text);
                    boxes.Texts.Clear();
                    Field<ButtonX>(form, "updateButton").PerformClick();
                    Assert.Equal("Lỗi: Thông báo\nVui lòng kiểm tra lại", Assert.Single(boxes.Texts));
                    Assert.False(form.IsDisposed);

                    // A ticked row is left out; a row never touched is written.
                    grid.Rows[0].Cells[0].Value = true;
                    numberBox.Text = "3";
                    boxes.Texts.Clear();
                    submit.PerformClick();
                    Assert.Empty(boxes.Texts);
                    Assert.Equal("Cập nhật thành công!", Field<LabelX>(form, "endLabel").Text);
                }

                Assert.Equal(1, dataAccess.Query("SELECT id FROM log WHERE mamaychamcong = @key", new NpgsqlParameter("key", key)).Rows.Count);
            }
            finally
            {
                DropMachine();
            }
        }

        #endregion
    }
}
