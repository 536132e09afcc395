using System;
using System.Data;
using System.IO;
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
    // Drives the dialogs and the delete buttons against the database that db/setup.sh prepares.
    public class DialogsTests
    {
        private readonly DataAccess dataAccess = new DataAccess();
        private readonly string key = "test_" + Guid.NewGuid().ToString("N");

        [Fact]
        public void AccountFormShowsTheRefusedPasswordChangeAndStaysOpen()
        {
            using (var boxes = new MessageBoxes())
            using (AccountForm form = new AccountForm())
            {
                form.Show();
                form.UsernameBox.Text = key;
                Field<TextBoxX>(form, "passwordBox").Text = "secret";
                Field<ButtonX>(form, "changeButton").PerformClick();

                Assert.Single(boxes.Texts);
                Assert.StartsWith("Change password error!: ", boxes.Texts[0]);
                Assert.Contains("syntax error", boxes.Texts[0]);
                Assert.Null(form.Username);
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void AccountFormListsBothEmptyBoxes()
        {
            using (var boxes = new MessageBoxes())
            using (AccountForm form = new AccountForm())
            {
                form.Show();
                Field<ButtonX>(form, "changeButton").PerformClick();

                Assert.Equal(new[] { "Time Keeper: Please check following error!\r\n- Old Password can't blank.\r\n- New Password can't blank." }, boxes.Texts);
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void DataEntryForm2ShowsAndLogsTheRefusedSaveAndStaysVisible()
        {
            using (var boxes = new MessageBoxes())
            using (DataEntryForm2 form = new DataEntryForm2())
            {
                form.Show();
                boxes.Texts.Clear();
                form.DatabaseTextBox.Text = key;
                form.ValueTextBox.Text = "12";
                Field<ButtonX>(form, "submitButton").PerformClick();

                // The insert is built from hidden strings, so what reaches PostgreSQL is not SQL.
                Assert.Single(boxes.Texts);
                Assert.StartsWith(": Npgsql.PostgresException", boxes.Texts[0]);
                Assert.Contains(boxes.Texts[0].Substring(2), ErrorLog());
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void DataEntryForm2ValueBoxTakesDigitsAndOneDot()
        {
            using (var boxes = new MessageBoxes())
            using (DataEntryForm2 form = new DataEntryForm2())
            {
                Assert.False(KeyHandled(form, "ValueTextBox_KeyPress", '7'));
                Assert.False(KeyHandled(form, "ValueTextBox_KeyPress", '\b'));
                Assert.False(KeyHandled(form, "ValueTextBox_KeyPress", '.'));
                form.ValueTextBox.Text = "1.5";
                Assert.True(KeyHandled(form, "ValueTextBox_KeyPress", '.'));
                Assert.True(KeyHandled(form, "ValueTextBox_KeyPress", 'a'));
                Assert.Equal(2, boxes.Texts.Count);
            }
        }

        [Fact]
        public void EntryForm2ShowsAndLogsTheRefusedSaveAndStaysOpen()
        {
            using (var boxes = new MessageBoxes())
            using (EntryForm2 form = new EntryForm2())
            {
                form.Show();
                foreach (char typed in "1234")
                {
                    form.pagesTextBox.AppendText(typed.ToString());
                }
                Assert.Equal("1,234", form.pagesTextBox.Text);
                ButtonX submit = Field<ButtonX>(form, "submitButton");
                Assert.Same(submit, TopmostAt(submit));
                form.codeTextBox.Text = key;
                form.authorTextBox.Text = "An";
                submit.PerformClick();

                // Only the message text of the statement is given; PostgreSQL refuses it at its first word.
                Assert.Single(boxes.Texts);
                Assert.StartsWith("Lỗi: ", boxes.Texts[0]);
                Assert.Contains("\"Tra\"", boxes.Texts[0]);
                Assert.Contains(boxes.Texts[0].Substring("Lỗi: ".Length), ErrorLog());
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void EntryForm2ListsEmptyBoxesAndRefusesAnEmptyNumber()
        {
            using (var boxes = new MessageBoxes())
            using (EntryForm2 form = new EntryForm2())
            {
                form.Show();
                Field<ButtonX>(form, "submitButton").PerformClick();
                form.pagesTextBox.Text = ".";
                form.codeTextBox.Text = key;
                Field<ButtonX>(form, "submitButton").PerformClick();

                Assert.Equal(new[]
                {
                    "Thông báo: Vui lòng: Chọn NV chưa có trong Phiêu trả VTT. Chọn ngày trả VT. ",
                    "Thông báo: Vui lòng: Ngày trả VT phải lớn hơn 0 ngày. "
                }, boxes.Texts);
            }
        }

        [Fact]
        public void EntryForm2PagesBoxTakesDigitsAndOneDot()
        {
            using (var boxes = new MessageBoxes())
            using (EntryForm2 form = new EntryForm2())
            {
                Assert.False(KeyHandled(form, "pagesTextBox_KeyPress", '3'));
                Assert.False(KeyHandled(form, "pagesTextBox_KeyPress", '.'));
                form.pagesTextBox.Text = "3.5";
                Assert.True(KeyHandled(form, "pagesTextBox_KeyPress", '.'));
                Assert.True(KeyHandled(form, "pagesTextBox_KeyPress", 'x'));
                Assert.Equal(2, boxes.Texts.Count);
                Assert.Equal("Thông báo: Chỉ cho phép nhập ký tự chữ số và dấu chấm.", boxes.Texts[1]);
            }
        }

        [Fact]
        public void ErrorReportFormShowsAndLogsTheRefusedStatement()
        {
            using (var boxes = new MessageBoxes())
            using (ErrorReportForm form = new ErrorReportForm())
            {
                form.Show();
                form.emailTextBox.Text = key;
                form.nameTextBox.Text = "An";
                form.messageTextBox.Text = "x";
                Field<ButtonX>(form, "submitButton").PerformClick();

                Assert.Single(boxes.Texts);
                Assert.StartsWith(": ", boxes.Texts[0]);
                Assert.Contains("syntax error", boxes.Texts[0]);
                Assert.Contains(boxes.Texts[0].Substring(2), ErrorLog());
            }
        }

        [Fact]
        public void ExportFormShowsAndLogsTheRefusedSaveAndStaysOpen()
        {
            using (var boxes = new MessageBoxes())
            using (ExportForm form = new ExportForm())
            {
                form.Show();
                form.TargetTextBox.Text = key;
                form.SearchTextBox.Text = "Công ty A";
                Field<ButtonX>(form, "submitButton").PerformClick();

                Assert.Single(boxes.Texts);
                Assert.StartsWith("Thông Tin: ", boxes.Texts[0]);
                Assert.Contains(boxes.Texts[0].Substring("Thông Tin: ".Length), ErrorLog());
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void ExportFormAsksForTheCompanyName()
        {
            using (var boxes = new MessageBoxes())
            using (ExportForm form = new ExportForm())
            {
                form.Show();
                form.SearchTextBox.Text = "   ";
                Field<ButtonX>(form, "submitButton").PerformClick();

                Assert.Equal(new[] { "Đồng Bộ Dữ Liệu: Vui lòng nhập đầy đủ các thông tin bắt buộc nhập!\nBạn chưa nhập Tên Công Ty\n" }, boxes.Texts);
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void GridDialogAddOpensImportFormThenLogsAndReloads()
        {
            using (var boxes = new MessageBoxes())
            using (GridDialog dialog = new GridDialog { filePath = key })
            using (Timer closer = new Timer { Interval = 100 })
            {
                dialog.Show();
                boxes.Texts.Clear();
                bool opened = false;
                closer.Tick += (s, e) =>
                {
                    foreach (ImportForm import in Application.OpenForms.OfType<ImportForm>().ToList())
                    {
                        opened = true;
                        import.Close();
                    }
                };
                closer.Start();
                Field<ButtonX>(dialog, "addButton").PerformClick();

                Assert.True(opened);
                DataTable history = dataAccess.Query("SELECT action FROM tbhistory WHERE objectname = @key", new NpgsqlParameter("key", key));
                Assert.Equal(1, history.Rows.Count);
            }
            dataAccess.ExecuteNonQuery("DELETE FROM tbhistory WHERE objectname = @key", new NpgsqlParameter("key", key));
        }

        [Fact]
        public void ReportFilterFormShowsTheRefusedConvertWhenABadgeIsTyped()
        {
            using (var boxes = new MessageBoxes())
            using (ReportFilterForm form = new ReportFilterForm())
            {
                form.Show();
                Assert.Empty(boxes.Texts);

                form.KeywordTextBox.Text = key;

                Assert.Single(boxes.Texts);
                Assert.StartsWith("Thông báo:: ", boxes.Texts[0]);
                Assert.Contains("datetime", boxes.Texts[0]);
            }
        }

        [Fact]
        public void ReportForm5ListsCodesOnDropDown()
        {
            dataAccess.ExecuteNonQuery("INSERT INTO bytename (codeid, description) VALUES (@key, @description)",
                new NpgsqlParameter("key", key), new NpgsqlParameter("description", "Giặt khô"));
            try
            {
                using (var boxes = new MessageBoxes())
                using (ReportForm5 form = new ReportForm5())
                {
                    form.Show();
                    boxes.Texts.Clear();
                    Call(form, "comboReportType_DropDown", null, EventArgs.Empty);
                    Assert.Equal(-1, form.comboReportType.SelectedIndex);
                    form.comboReportType.SelectedValue = key;

                    Assert.Equal("Giặt khô", form.comboReportType.Text);
                    // The expiry lookup runs on each change of choice (binding, clearing, picking)
                    // and uses SQL Server's top(1).
                    Assert.Equal(3, boxes.Texts.Count);
                    Assert.All(boxes.Texts, t => Assert.StartsWith("Error Connect: Npgsql.PostgresException", t));
                }
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM bytename WHERE codeid = @key", new NpgsqlParameter("key", key));
            }
        }

        [Fact]
        public void ReportForm5ShowsAndLogsTheRefusedSave()
        {
            using (var boxes = new MessageBoxes())
            using (ReportForm5 form = new ReportForm5())
            {
                form.Show();
                boxes.Texts.Clear();
                form.textFileName.Text = key;
                form.textFolder.Text = "60";
                Field<ButtonX>(form, "submitButton").PerformClick();

                Assert.Single(boxes.Texts);
                Assert.StartsWith("Error Connect: Npgsql.PostgresException", boxes.Texts[0]);
                Assert.Contains(boxes.Texts[0].Substring("Error Connect: ".Length), ErrorLog());
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void ReportForm5RefusesAnAllZeroKey()
        {
            using (var boxes = new MessageBoxes())
            using (ReportForm5 form = new ReportForm5())
            {
                form.Show();
                boxes.Texts.Clear();
                form.textFolder.Text = "000";
                // Nothing is left to reformat once the zeros are stripped, so "000" stays as typed.
                Assert.Equal("000", form.textFolder.Text);
                Field<ButtonX>(form, "submitButton").PerformClick();
                form.textFolder.Text = "";
                Field<ButtonX>(form, "submitButton").PerformClick();

                Assert.Equal(2, boxes.Texts.Count);
                Assert.Equal(": Error: \n Password not include 0\n", boxes.Texts[0]);
                Assert.Equal(": Error: \n Please Input New Password or Input 9876543210 test\n Password not include 0\n", boxes.Texts[1]);
            }
        }

        [Fact]
        public void PageEditorControl2BackupDeletesEveryListedIdWinRow()
        {
            dataAccess.ExecuteNonQuery("INSERT INTO id_win (id_l, output, search) VALUES (@id1, @key, @search1), (@id2, @key, @search2), (@id3, @key, @search3)",
                new NpgsqlParameter("key", key),
                new NpgsqlParameter("id1", -535353L), new NpgsqlParameter("search1", "a"),
                new NpgsqlParameter("id2", -535354L), new NpgsqlParameter("search2", "b"),
                new NpgsqlParameter("id3", -535355L), new NpgsqlParameter("search3", "c"));
            try
            {
                using (var boxes = new MessageBoxes("OK"))
                using (PageEditorControl2 control = new PageEditorControl2 { currentTableName = key })
                using (Form host = Host(control))
                {
                    int listed = dataAccess.GetDataTable("SELECT id_l FROM id_win").Rows.Count;
                    Field<ButtonX>(control, "btnBackup").PerformClick();

                    Assert.Equal(new[] { "Confirm!!!: Bạn có chắc chắn muốn Xóa Record trên Server?" }, boxes.Texts);
                    DataTable left = dataAccess.Query("SELECT id_l FROM id_win WHERE output = @key", new NpgsqlParameter("key", key));
                    Assert.Empty(left.Rows);
                    Assert.Equal(listed, dataAccess.Query("SELECT id FROM tbhistory WHERE objectname = @key AND action = @action",
                        new NpgsqlParameter("key", key), new NpgsqlParameter("action", "Backup")).Rows.Count);
                }
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM id_win WHERE output = @key", new NpgsqlParameter("key", key));
                dataAccess.ExecuteNonQuery("DELETE FROM tbhistory WHERE objectname = @key", new NpgsqlParameter("key", key));
            }
        }

        [Fact]
        public void DataViewerFormDeleteShowsAndLogsTheRefusedProcedureCall()
        {
            using (var boxes = new MessageBoxes("Yes"))
            using (DataViewerForm form = new DataViewerForm { sourceName = key })
            {
                form.Show();
                boxes.Texts.Clear();
                DataGridViewX grid = Field<DataGridViewX>(form, "dataGrid");
                grid.DataSource = dataAccess.Query("SELECT @key AS manv", new NpgsqlParameter("key", key));
                grid.Rows[0].Selected = true;
                Field<ButtonX>(form, "deleteButton").PerformClick();

                Assert.Equal(2, boxes.Texts.Count);
                Assert.Equal("Cần xác nhận trước khi thưc hiên  : Bạn có muốn xóa dòng này không ???", boxes.Texts[0]);
                Assert.StartsWith("Thông báo  : Npgsql.PostgresException", boxes.Texts[1]);
                Assert.Contains(boxes.Texts[1].Substring("Thông báo  : ".Length), ErrorLog());
            }
        }

        [Fact]
        public void RecordEditorControlDeleteShowsAndLogsEachRefusedRowThenReloads()
        {
            using (var boxes = new MessageBoxes("Yes"))
            using (RecordEditorControl control = new RecordEditorControl { SelectedKey = key })
            using (Form host = Host(control))
            {
                boxes.Texts.Clear();
                DataGridViewX grid = Field<DataGridViewX>(control, "lop");
                grid.DataSource = dataAccess.Query("SELECT @key1 AS id UNION ALL SELECT @key2",
                    new NpgsqlParameter("key1", key + "a"), new NpgsqlParameter("key2", key + "b"));
                Field<ButtonX>(control, "xoathudong").PerformClick();

                Assert.Equal(4, boxes.Texts.Count);
                Assert.Equal("Xác nhận: Bạn có chắc chắn muốn xóa?", boxes.Texts[0]);
                Assert.All(boxes.Texts.Skip(1), t => Assert.StartsWith("Lỗi: Npgsql.PostgresException", t));
                Assert.Equal(2, dataAccess.Query("SELECT id FROM tbhistory WHERE objectname = @key", new NpgsqlParameter("key", key)).Rows.Count);
            }
            dataAccess.ExecuteNonQuery("DELETE FROM tbhistory WHERE objectname = @key", new NpgsqlParameter("key", key));
        }
    }
}
