using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Npgsql;
using Xunit;
using static App.Tests.FormDriver;

namespace App.Tests
{
    // Drives the entry dialogs against the database that db/setup.sh prepares.
    public class EntryFormsTests
    {
        private readonly DataAccess dataAccess = new DataAccess();
        private readonly string key = "test_" + Guid.NewGuid().ToString("N");

        [Fact]
        public void ImportFormListsStatusesAndReportsRefusedProcedure()
        {
            dataAccess.ExecuteNonQuery("INSERT INTO ht_trangthaichung (autoid, diengiai, ten, nhom) VALUES (@autoid, @key, @ten, @nhom)",
                new NpgsqlParameter("autoid", 987654), new NpgsqlParameter("key", key), new NpgsqlParameter("ten", "x"), new NpgsqlParameter("nhom", 5));
            try
            {
                using (var boxes = new MessageBoxes())
                using (ImportForm form = new ImportForm())
                {
                    form.Show();
                    ComboBoxEx status = Field<ComboBoxEx>(form, "cbTrangThaiHT");
                    status.SelectedValue = 987654;
                    Assert.Equal(key, status.Text);

                    Field<TextBoxX>(form, "txtPhutGiam").Text = "10";
                    Field<TextBoxX>(form, "txtGioRaLe").Text = "1";
                    Field<TextBoxX>(form, "txtPhutGio").Text = "20";
                    Field<TextBoxX>(form, "txtPhutRaLe").Text = "2";
                    Field<ButtonX>(form, "btnSave").PerformClick();

                    // SQL Server's EXEC is refused by PostgreSQL; the dialog reports it and stays open.
                    Assert.Single(boxes.Texts);
                    Assert.StartsWith("Thông báo: ", boxes.Texts[0]);
                    Assert.Contains("Exec", boxes.Texts[0]);
                    Assert.False(form.IsDisposed);
                }
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM ht_trangthaichung WHERE diengiai = @key", new NpgsqlParameter("key", key));
            }
        }

        [Fact]
        public void ImportFormNamesEachEmptyBoxBeforeSaving()
        {
            using (var boxes = new MessageBoxes())
            using (ImportForm form = new ImportForm())
            {
                form.Show();
                Field<TextBoxX>(form, "txtPhutGiam").Text = "10";
                Field<TextBoxX>(form, "txtPhutRaLe").Text = "2";
                Field<ButtonX>(form, "btnSave").PerformClick();

                Assert.Equal(new[] { "Thông báo: Vui lòng kiểm tra lại Ngày thường!Ngày thứ bảy!" }, boxes.Texts);
            }
        }

        [Fact]
        public void NameEntryFormRenamesOnlyTheUnitWithTheEnteredCode()
        {
            DataTable before = dataAccess.GetDataTable("SELECT madv, tendv, tt, note FROM donvi");
            dataAccess.ExecuteNonQuery("DELETE FROM donvi");
            dataAccess.ExecuteNonQuery("INSERT INTO donvi (madv, tendv, tt, note) VALUES (@madv, @tendv, @tt, @note), (@madv2, @tendv2, @tt, @note)",
                new NpgsqlParameter("madv", "Xưởng O'Neil"), new NpgsqlParameter("tendv", "old"), new NpgsqlParameter("tt", "0"), new NpgsqlParameter("note", ""),
                new NpgsqlParameter("madv2", "DV02"), new NpgsqlParameter("tendv2", "other"));
            try
            {
                using (var boxes = new MessageBoxes())
                using (NameEntryForm form = new NameEntryForm())
                {
                    form.Show();
                    Assert.Same(form.PathTextBox, TopmostAt(form.PathTextBox));
                    form.NameTextBox.Text = "Xưởng O'Neil";
                    form.PathTextBox.Text = "c:\\a'b";
                    Field<ButtonX>(form, "submitButton").PerformClick();

                    Assert.Empty(boxes.Texts);
                    Assert.True(form.IsDisposed);
                }
                DataTable table = dataAccess.GetDataTable("SELECT tendv, tt, note FROM donvi ORDER BY madv");
                Assert.Equal(2, table.Rows.Count);
                Assert.Equal(new object[] { "other", "0", "" }, table.Rows[0].ItemArray);
                Assert.Equal(new object[] { "Xưởng O'Neil", "1", "tende:c:\\a'b" }, table.Rows[1].ItemArray);
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM donvi");
                foreach (DataRow row in before.Rows)
                {
                    dataAccess.ExecuteNonQuery("INSERT INTO donvi (madv, tendv, tt, note) VALUES (@madv, @tendv, @tt, @note)",
                        new[] { "madv", "tendv", "tt", "note" }.Select(c => new NpgsqlParameter(c, NpgsqlTypes.NpgsqlDbType.Text) { Value = row[c] }).ToArray());
                }
            }
        }

        [Fact]
        public void NameEntryFormWithoutNameAsksAgain()
        {
            using (var boxes = new MessageBoxes())
            using (NameEntryForm form = new NameEntryForm())
            {
                form.Show();
                Field<ButtonX>(form, "submitButton").PerformClick();

                Assert.Equal(new[] { "Làm lại: Làm lại\n- Chưa nhập mã đơn vị\n- Chưa nhập tên đơn vị mới\n" }, boxes.Texts);
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void ConfigurationForm2AddsUser()
        {
            try
            {
                using (var boxes = new MessageBoxes())
                using (ConfigurationForm2 form = new ConfigurationForm2())
                {
                    form.Show();
                    form.HostTextBox.Text = key;
                    form.PortTextBox.Text = "NV'01";
                    form.NameTextBox.Text = "Nguyễn Văn A";
                    ButtonX submit = Field<ButtonX>(form, "submitButton");
                    Assert.Same(submit, TopmostAt(submit));
                    submit.PerformClick();

                    Assert.Empty(boxes.Texts);
                    Assert.True(form.IsDisposed);
                }
                DataTable table = dataAccess.Query("SELECT manhanvien, tenhienthi, thoigiansua FROM sp_users WHERE tentruycap = @key", new NpgsqlParameter("key", key));
                Assert.Equal(1, table.Rows.Count);
                Assert.Equal("NV'01", table.Rows[0]["manhanvien"]);
                Assert.Equal("Nguyễn Văn A", table.Rows[0]["tenhienthi"]);
                Assert.True((DateTime.Now - (DateTime)table.Rows[0]["thoigiansua"]).TotalMinutes < 5);
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM sp_users WHERE tentruycap = @key", new NpgsqlParameter("key", key));
            }
        }

        [Fact]
        public void ConfigurationForm2ListsMissingFields()
        {
            using (var boxes = new MessageBoxes())
            using (ConfigurationForm2 form = new ConfigurationForm2())
            {
                form.Show();
                form.HostTextBox.Text = key;
                Field<ButtonX>(form, "submitButton").PerformClick();

                Assert.Equal(new[] { "Báo lỗi: Hãy bổ sung Nhập mã nhân viên. <br>" }, boxes.Texts);
                Assert.Equal(0, dataAccess.Query("SELECT 1 FROM sp_users WHERE tentruycap = @key", new NpgsqlParameter("key", key)).Rows.Count);
            }
        }

        [Fact]
        public void PageEditorControl2ShowsIdWin()
        {
            dataAccess.ExecuteNonQuery("INSERT INTO id_win (id_l, output, search) VALUES (@id, @key, @search)",
                new NpgsqlParameter("id", -424242L), new NpgsqlParameter("key", key), new NpgsqlParameter("search", "s"));
            try
            {
                using (PageEditorControl2 control = new PageEditorControl2())
                using (Form host = Host(control))
                {
                    DataGridViewX grid = Field<DataGridViewX>(control, "dataGridViewX1");

                    Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => key.Equals(r.Cells[1].Value) && (-424242L).Equals(r.Cells[0].Value));
                }
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM id_win WHERE output = @key", new NpgsqlParameter("key", key));
            }
        }

        [Fact]
        public void DataEntryForm6SavesSummedMinutes()
        {
            dataAccess.ExecuteNonQuery("INSERT INTO thoitietmoavang_bomuoi (mathoitiet, tenthoitiet, huy) VALUES (@other, @nang, @huy), (@key, @tenthoitiet, @huy)",
                new NpgsqlParameter("other", key + "a"), new NpgsqlParameter("nang", "Nắng"),
                new NpgsqlParameter("key", key), new NpgsqlParameter("tenthoitiet", "Mưa"), new NpgsqlParameter("huy", "0"));
            try
            {
                using (var boxes = new MessageBoxes())
                using (DataEntryForm6 form = new DataEntryForm6())
                {
                    form.CodeTextBox.Text = key;
                    form.Show();
                    Assert.Equal("Mưa", form.TypeSelector.Text);
                    // Opening the list and leaving it keeps the record's weather type.
                    Call(form, "cmbThoiTiet_DropDown", null, EventArgs.Empty);
                    Assert.Equal("Mưa", form.TypeSelector.Text);

                    foreach (char typed in "10+50")
                    {
                        form.pathTextBox.AppendText(typed.ToString());
                    }
                    Assert.Equal("10+50", form.pathTextBox.Text);
                    form.NameTextBox.Text = "Bão's";
                    form.DateInput.Value = new DateTime(2024, 5, 6);
                    Field<ButtonX>(form, "submitButton").PerformClick();

                    Assert.Empty(boxes.Texts);
                    Assert.True(form.IsDisposed);
                }
                DataTable table = dataAccess.Query("SELECT tenthoitiet, sophutvang, lydo, tungay FROM thoitietmoavang_bomuoi WHERE mathoitiet = @key", new NpgsqlParameter("key", key));
                Assert.Equal("Mưa", table.Rows[0]["tenthoitiet"]);
                Assert.Equal("60", table.Rows[0]["sophutvang"]);
                Assert.Equal("Bão's", table.Rows[0]["lydo"]);
                Assert.Equal("2024-05-06", table.Rows[0]["tungay"]);
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM thoitietmoavang_bomuoi WHERE mathoitiet LIKE @pattern", new NpgsqlParameter("pattern", key + "%"));
            }
        }

        [Fact]
        public void DataEntryForm6RejectsEmptyMinutesAndReason()
        {
            using (var boxes = new MessageBoxes())
            using (DataEntryForm6 form = new DataEntryForm6())
            {
                form.CodeTextBox.Text = key;
                form.Show();
                Field<ButtonX>(form, "submitButton").PerformClick();

                Assert.Equal(new[] { "Thông Báo: Vui lòng kiểm tra lại:\nSố phút vắng không được để trống.\nLý do không được để trống.\nSố Phút Vắng không để trống hoặc có giá trị > 0." }, boxes.Texts);
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void EntryFormListsShiftsOfChosenUnit()
        {
            string unit2 = key + "b";
            dataAccess.ExecuteNonQuery("INSERT INTO worklocationhanhchanh (maphanhchanh, tenhanhchanh) VALUES (@key, @name1), (@unit2, @name2)",
                new NpgsqlParameter("key", key), new NpgsqlParameter("name1", "A"), new NpgsqlParameter("unit2", unit2), new NpgsqlParameter("name2", "B"));
            dataAccess.ExecuteNonQuery("INSERT INTO worklocationcalv (macalv, tencalv, maphongban) VALUES (@shift1, @name1, @key), (@shift2, @name2, @unit2), (@shift3, @name3, @unit2)",
                new NpgsqlParameter("key", key), new NpgsqlParameter("unit2", unit2),
                new NpgsqlParameter("shift1", "c1"), new NpgsqlParameter("name1", "Ca 1"),
                new NpgsqlParameter("shift2", "c2"), new NpgsqlParameter("name2", "Ca 2"),
                new NpgsqlParameter("shift3", "c3"), new NpgsqlParameter("name3", "Ca 3"));
            try
            {
                using (var boxes = new MessageBoxes())
                using (EntryForm form = new EntryForm())
                {
                    form.Show();
                    ComboBoxEx units = Field<ComboBoxEx>(form, "cboPage");
                    DataGridViewX grid = Field<DataGridViewX>(form, "resultGrid");

                    units.SelectedValue = unit2;
                    Assert.Equal(new[] { "c2", "c3" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].Value).OrderBy(v => v));

                    Field<CheckBoxX>(form, "cbTatCa").Checked = true;
                    Assert.All(grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow), r => Assert.Equal(true, r.Cells["TatCa"].Value));

                    units.SelectedValue = key;
                    Assert.Equal(new object[] { "c1" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].Value));

                    // The search-key query's text is hidden; what is left ("'") is a syntax error on load.
                    Assert.Single(boxes.Texts);
                    Assert.StartsWith("Thông báo!: Npgsql.PostgresException", boxes.Texts[0]);
                }
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM worklocationcalv WHERE maphongban IN (@key, @unit2)", new NpgsqlParameter("key", key), new NpgsqlParameter("unit2", unit2));
                dataAccess.ExecuteNonQuery("DELETE FROM worklocationhanhchanh WHERE maphanhchanh IN (@key, @unit2)", new NpgsqlParameter("key", key), new NpgsqlParameter("unit2", unit2));
            }
        }

        [Fact]
        public void DataViewerFormReportsRefusedProcedureName()
        {
            using (var boxes = new MessageBoxes())
            using (DataViewerForm form = new DataViewerForm())
            {
                form.Show();

                // "[sp_BangLuong_LoadBangLuong]" is SQL Server's bracket quoting.
                Assert.Single(boxes.Texts);
                Assert.StartsWith("Thong bao: ", boxes.Texts[0]);
                Assert.Contains("[", boxes.Texts[0]);
            }
        }

        [Fact]
        public void QueryResultsPanelReportsItsBrokenQuery()
        {
            using (var boxes = new MessageBoxes())
            using (QueryResultsPanel panel = new QueryResultsPanel())
            using (Form host = Host(panel))
            {
                Assert.Single(boxes.Texts);
                Assert.StartsWith("Thông báo: ", boxes.Texts[0]);
                Assert.Contains("syntax error", boxes.Texts[0]);
            }
        }

        [Fact]
        public void PageEditorForm4LogsBlockAndCloses()
        {
            using (var boxes = new MessageBoxes())
            using (PageEditorForm4 form = new PageEditorForm4())
            {
                form.Show();
                Field<TextBoxX>(form, "hoursTextBox").Text = "2.5 Giờ ";
                Field<TextBoxX>(form, "startTextBox").Text = "08:00";
                Field<TextBoxX>(form, "endTextBox").Text = key;
                Field<TextBoxX>(form, "durationTextBox").Text = "30";
                Field<ButtonX>(form, "addButton").PerformClick();

                Assert.Empty(boxes.Texts);
                Assert.True(form.IsDisposed);
                Assert.Contains("Chỉ số tạm dừng     : Điểm bắt đầu :08:00 - " + key + " - " + 2.5.ToString() + " - 30:", ErrorLog());
            }
        }

        [Fact]
        public void PageEditorForm4CancelClosesWithoutLogging()
        {
            using (var boxes = new MessageBoxes())
            using (PageEditorForm4 form = new PageEditorForm4())
            {
                form.Show();
                Field<TextBoxX>(form, "hoursTextBox").Text = "2";
                Field<TextBoxX>(form, "startTextBox").Text = "08:00";
                Field<TextBoxX>(form, "endTextBox").Text = key;
                Field<TextBoxX>(form, "durationTextBox").Text = "30";
                Field<ButtonX>(form, "cancelButton").PerformClick();

                Assert.Empty(boxes.Texts);
                Assert.True(form.IsDisposed);
                Assert.DoesNotContain(key, ErrorLog());
            }
        }

        [Fact]
        public void PageEditorForm4ListsEmptyBoxesAndKeepsOthers()
        {
            using (var boxes = new MessageBoxes())
            using (PageEditorForm4 form = new PageEditorForm4())
            {
                form.Show();
                Field<TextBoxX>(form, "hoursTextBox").Text = "2";
                Field<TextBoxX>(form, "endTextBox").Text = "09:00";
                Field<ButtonX>(form, "addButton").PerformClick();

                Assert.Equal(new[] { "Chú ý!: Có lỗi sau: \nBạn chưa nhập thời điểm bắt đầu: \nBạn chưa nhập xong thời điểm kết thúc: \n" }, boxes.Texts);
                Assert.Equal("2", Field<TextBoxX>(form, "hoursTextBox").Text);
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void PageEditorForm4ReportsUnreadableHours()
        {
            using (var boxes = new MessageBoxes())
            using (PageEditorForm4 form = new PageEditorForm4())
            {
                form.Show();
                Field<TextBoxX>(form, "hoursTextBox").Text = "hai";
                Field<TextBoxX>(form, "startTextBox").Text = "08:00";
                Field<TextBoxX>(form, "endTextBox").Text = "09:00";
                Field<TextBoxX>(form, "durationTextBox").Text = "30";
                Field<ButtonX>(form, "addButton").PerformClick();

                Assert.Single(boxes.Texts);
                Assert.StartsWith("Thông báo lỗi: System.FormatException", boxes.Texts[0]);
                Assert.Equal("hai", Field<TextBoxX>(form, "hoursTextBox").Text);
            }
        }

        [Fact]
        public void RecordEditorControlReportsItsUnreadableQuery()
        {
            using (var boxes = new MessageBoxes())
            using (RecordEditorControl control = new RecordEditorControl())
            using (Form host = Host(control))
            {
                // The list query is stored scrambled in the source, so PostgreSQL rejects it.
                Assert.Single(boxes.Texts);
                Assert.StartsWith("Lỗi: Npgsql.PostgresException", boxes.Texts[0]);
            }
        }
    }
}
