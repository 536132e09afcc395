using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using Xunit;
using static App.Tests.FormDriver;

namespace App.Tests
{
    // MainForm2, the page of tiles, and the pages its tiles open. Only the pages that construct
    // here are opened; the tiles of MainForm2.cs stop at their hidden dock style.
    public class MainPagesTests
    {
        private readonly DataAccess dataAccess = new DataAccess();
        private readonly string key = "test_" + Guid.NewGuid().ToString("N");

        private static Form Host(Control page)
        {
            Form host = new Form();
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            host.Show();
            return host;
        }

        private DataTable History()
        {
            return dataAccess.GetDataTable("SELECT functionname, action FROM tbhistory WHERE objectname = '" + key + "'");
        }

        [Fact]
        public void TilesPutTheirPageIntoTheContentPanel()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            using (MainForm2 form = new MainForm2())
            {
                form.Title = key;
                form.Show();
                Panel content = Field<Panel>(form, "contentPanel");

                MetroTileItem Tile(string name) => Field<MetroTileItem>(form, name);

                Tile("tileNineteen").RaiseClick();
                RecordsPanel2 recordsPanel2 = Assert.IsType<RecordsPanel2>(Assert.Single(content.Controls.Cast<Control>()));
                Assert.Equal(key, recordsPanel2.TableName);
                Assert.Equal(DockStyle.Fill, recordsPanel2.Dock);

                Tile("tileTwentyTwo").RaiseClick();
                Assert.Equal(key, Assert.IsType<RecordsEditorControl>(Assert.Single(content.Controls.Cast<Control>())).SourceName);

                Tile("tileTwentyThree").RaiseClick();
                Assert.Equal(key, Assert.IsType<DataEditorControl>(Assert.Single(content.Controls.Cast<Control>())).CommandText);

                Tile("tileTwentyFive").RaiseClick();
                Assert.Equal(key, Assert.IsType<DataGridPanel>(Assert.Single(content.Controls.Cast<Control>())).SelectedKey);

                Tile("tileTwentySix").RaiseClick();
                Assert.Equal(key, Assert.IsType<RecordGridControl4>(Assert.Single(content.Controls.Cast<Control>())).RecordKey);

                Tile("tileTwentySeven").RaiseClick();
                TableEditorControl tableEditor = Assert.IsType<TableEditorControl>(Assert.Single(content.Controls.Cast<Control>()));
                Assert.Equal(key, tableEditor.selectedFilePath);
                Assert.Equal(key, tableEditor.pathTextBox.Text);
                Assert.Equal(DockStyle.Fill, tableEditor.Dock);

                // The tiles of MainForm2.cs clear the panel, make their page, then read its dock
                // style, a hidden number: the page is never added.
                InvalidOperationException stop = Assert.Throws<InvalidOperationException>(() => Tile("tileTwo").RaiseClick());
                Assert.Equal("Hidden constant 121024 is not available.", stop.Message);
                Assert.Empty(content.Controls);
            }
        }

        [Fact]
        public void RecordsPageListsStatesAndDeletesThemAfterYes()
        {
            dataAccess.ExecuteNonQuery("INSERT INTO tinhtrangngaycong (code, name, path) VALUES ('" + key + "', 'Nghỉ phép', 'P'), ('" + key + "b', 'Ốm', 'O'), ('" + key + "c', 'Công tác', 'C')");
            try
            {
                using (MessageBoxes boxes = new MessageBoxes("Yes"))
                using (RecordsControl page = new RecordsControl())
                using (Form host = Host(page))
                {
                    page.Title = key;
                    DataGridViewX grid = Field<DataGridViewX>(page, "recordsGrid");
                    Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow && (string)r.Cells[0].Value == key && (string)r.Cells[1].Value == "Nghỉ phép");
                    int listed = grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);

                    Field<ButtonX>(page, "deleteButton").PerformClick();

                    Assert.Equal("Thông báo: Bạn muốn xóa các trường được chọn hay không?", boxes.Texts[0]);
                    // Every listed row goes, not every other one.
                    Assert.Empty(dataAccess.GetDataTable("SELECT code FROM tinhtrangngaycong WHERE code LIKE '" + key + "%'").Rows);
                    Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow && ((string)r.Cells[0].Value).StartsWith(key));
                    DataRow[] history = History().Rows.Cast<DataRow>().ToArray();
                    Assert.Equal(listed, history.Length);
                    Assert.All(history, h => Assert.Equal("CONG3", h["functionname"]));
                    Assert.All(history, h => Assert.Equal("Xóa", h["action"]));
                }
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM tinhtrangngaycong WHERE code LIKE '" + key + "%'");
                dataAccess.ExecuteNonQuery("DELETE FROM tbhistory WHERE objectname = '" + key + "'");
            }
        }

        [Fact]
        public void RecordsPageKeepsItsRowsWhenDeleteIsNotConfirmed()
        {
            dataAccess.ExecuteNonQuery("INSERT INTO tinhtrangngaycong (code, name, path) VALUES ('" + key + "', 'x', 'y')");
            try
            {
                foreach (string answer in new[] { "No", null })
                {
                    using (MessageBoxes boxes = new MessageBoxes(answer))
                    using (RecordsControl page = new RecordsControl())
                    using (Form host = Host(page))
                    {
                        page.Title = key;
                        Field<ButtonX>(page, "deleteButton").PerformClick();

                        Assert.Single(boxes.Texts);
                        Assert.Single(dataAccess.GetDataTable("SELECT code FROM tinhtrangngaycong WHERE code = '" + key + "'").Rows);
                        Assert.Empty(History().Rows);
                    }
                }
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM tinhtrangngaycong WHERE code = '" + key + "'");
            }
        }

        [Fact]
        public void NamesPageListsItsRowsAndSavesNamesWithQuotes()
        {
            dataAccess.ExecuteNonQuery("INSERT INTO idandname (id, name, congtrinh) VALUES ('" + key + "', 'O''Hara', '')");
            try
            {
                using (MessageBoxes boxes = new MessageBoxes("OK"))
                using (RecordsPanel2 page = new RecordsPanel2())
                using (Form host = Host(page))
                {
                    page.TableName = key;
                    DataGridViewX grid = Field<DataGridViewX>(page, "dataGridViewX1");
                    Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow && (string)r.Cells[0].Value == key && (string)r.Cells[1].Value == "O'Hara");

                    Field<ButtonX>(page, "buttonX2").PerformClick();

                    Assert.Equal("Thong bao: Ban hay chon dòng dữ liệu muốn SuaẠ", boxes.Texts.First());
                    Assert.Single(boxes.Texts);
                    Assert.Equal("O'Hara", dataAccess.GetDataTable("SELECT name FROM idandname WHERE id = '" + key + "'").Rows[0]["name"]);
                    Assert.Contains(History().Rows.Cast<DataRow>(), r => (string)r["functionname"] == "ComboData" && (string)r["action"] == "Sửa");
                }
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM idandname WHERE id = '" + key + "'");
                dataAccess.ExecuteNonQuery("DELETE FROM tbhistory WHERE objectname = '" + key + "'");
            }
        }

        [Fact]
        public void PagesWhoseListSqlIsRefusedShowAndLogTheError()
        {
            // RecordGridControl's statement lacks its SELECT, RecordsEditorControl calls a stored
            // procedure the SQL Server way, PageEditor quotes with MySQL backticks and
            // DataEditorControl sends a bare column list.
            // With the list empty, their delete buttons ask nothing.
            var pages = new (Func<Control> make, string delete)[]
            {
                (() => new RecordGridControl(), "btnClose"),
                (() => new RecordsEditorControl(), "btnDelete"),
                (() => new PageEditor(), "deleteButton"),
                (() => new DataEditorControl(), "btnEnd"),
            };
            foreach (var (make, delete) in pages)
            {
                using (MessageBoxes boxes = new MessageBoxes("Yes"))
                using (Control page = make())
                using (Form host = Host(page))
                {
                    string error = Assert.Single(boxes.Texts);
                    Assert.Contains("42601: syntax error", error);
                    Assert.Contains(error.Substring(error.IndexOf("42601")).Split('\n')[0].TrimEnd('\r'), ErrorLog());

                    Field<ButtonX>(page, delete).PerformClick();
                    Assert.Single(boxes.Texts);
                }
            }
        }

        [Fact]
        public void PagesWhoseListSqlIsHiddenStayEmptyAndDeleteNothing()
        {
            // An empty statement reads an empty table, so the list stays empty without an error, and the
            // delete buttons, guarded by the row count, ask nothing. RecordGridControl4's delete
            // opens a dialog instead, so only its list is checked.
            var pages = new (Func<Control> make, string delete)[]
            {
                (() => new RecordGridControl3(), "deleteButton"),
                (() => new RecordGridControl4(), null),
                (() => new DataGridPanel(), "btnXoaTatCa"),
                (() => new GridEditor(), "deleteButton"),
                (() => new TableEditorControl(), "deleteButton"),
            };
            foreach (var (make, delete) in pages)
            {
                using (MessageBoxes boxes = new MessageBoxes("Yes"))
                using (Control page = make())
                using (Form host = Host(page))
                {
                    DataGridView grid = AllControls(page).OfType<DataGridView>().Single();
                    DataTable table = Assert.IsType<DataTable>(grid.DataSource);
                    Assert.Empty(table.Rows);
                    Assert.Empty(table.Columns);
                    if (delete != null)
                    {
                        Field<ButtonX>(page, delete).PerformClick();
                    }
                    Assert.Empty(boxes.Texts);
                }
            }
        }

        private static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in AllControls(child))
                {
                    yield return inner;
                }
            }
        }
    }
}
