using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using Npgsql;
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

        private DataTable History()
        {
            return dataAccess.Query("SELECT functionname, action FROM tbhistory WHERE objectname = @key", new NpgsqlParameter("key", key));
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

                // Tile 19 lies below the tile panel's edge: the panel scrolls to it, and a click
                // where it is drawn, on no other panel, opens its page.
                MetroTilePanel tiles = Field<MetroTilePanel>(form, "mainTilePanel");
                Rectangle Drawn() => ((IEnumerable<KeyValuePair<MetroTileItem, Rectangle>>)Call(tiles, "LayoutTiles")).Single(t => t.Key == Tile("tileNineteen")).Value;
                Assert.False(tiles.ClientRectangle.Contains(Drawn()));
                tiles.AutoScrollPosition = new Point(0, Drawn().Top);
                Rectangle drawn = Drawn();
                Assert.True(tiles.ClientRectangle.Contains(drawn));
                Point centre = new Point(drawn.X + drawn.Width / 2, drawn.Y + drawn.Height / 2);
                Assert.Same(tiles, form.GetChildAtPoint(form.PointToClient(tiles.PointToScreen(centre))));
                Call(tiles, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, centre.X, centre.Y, 0));
                RecordsPanel2 recordsPanel2 = Assert.IsType<RecordsPanel2>(Assert.Single(content.Controls.Cast<Control>()));
                Assert.Equal(key, recordsPanel2.TableName);
                Assert.Equal(DockStyle.Fill, recordsPanel2.Dock);
                Assert.True(recordsPanel2.Width > 0);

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
            }
        }

        [Fact]
        public void RecordsPageListsStatesAndDeletesThemAfterYes()
        {
            dataAccess.ExecuteNonQuery("INSERT INTO tinhtrangngaycong (code, name, path) VALUES (@key, @name1, @path1), (@key2, @name2, @path2), (@key3, @name3, @path3)",
                new NpgsqlParameter("key", key), new NpgsqlParameter("name1", "Nghỉ phép"), new NpgsqlParameter("path1", "P"),
                new NpgsqlParameter("key2", key + "b"), new NpgsqlParameter("name2", "Ốm"), new NpgsqlParameter("path2", "O"),
                new NpgsqlParameter("key3", key + "c"), new NpgsqlParameter("name3", "Công tác"), new NpgsqlParameter("path3", "C"));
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
                    Assert.Empty(dataAccess.Query("SELECT code FROM tinhtrangngaycong WHERE code LIKE @pattern", new NpgsqlParameter("pattern", key + "%")).Rows);
                    Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow && ((string)r.Cells[0].Value).StartsWith(key));
                    DataRow[] history = History().Rows.Cast<DataRow>().ToArray();
                    Assert.Equal(listed, history.Length);
                    Assert.All(history, h => Assert.Equal("CONG3", h["functionname"]));
                    Assert.All(history, h => Assert.Equal("Xóa", h["action"]));
                }
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM tinhtrangngaycong WHERE code LIKE @pattern", new NpgsqlParameter("pattern", key + "%"));
                dataAccess.ExecuteNonQuery("DELETE FROM tbhistory WHERE objectname = @key", new NpgsqlParameter("key", key));
            }
        }

        [Fact]
        public void RecordsPageKeepsItsRowsWhenDeleteIsNotConfirmed()
        {
            dataAccess.ExecuteNonQuery("INSERT INTO tinhtrangngaycong (code, name, path) VALUES (@key, @name, @path)",
                new NpgsqlParameter("key", key), new NpgsqlParameter("name", "x"), new NpgsqlParameter("path", "y"));
            try
            {
                using (MessageBoxes boxes = new MessageBoxes("No"))
                using (RecordsControl page = new RecordsControl())
                using (Form host = Host(page))
                {
                    page.Title = key;
                    Field<ButtonX>(page, "deleteButton").PerformClick();

                    Assert.Single(boxes.Texts);
                    Assert.Single(dataAccess.Query("SELECT code FROM tinhtrangngaycong WHERE code = @key", new NpgsqlParameter("key", key)).Rows);
                    Assert.Empty(History().Rows);
                }
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM tinhtrangngaycong WHERE code = @key", new NpgsqlParameter("key", key));
            }
        }

        [Fact]
        public void NamesPageListsItsRowsAndSavesNamesWithQuotes()
        {
            dataAccess.ExecuteNonQuery("INSERT INTO idandname (id, name, congtrinh) VALUES (@key, @name, @congtrinh), (@key2, @name2, @congtrinh)",
                new NpgsqlParameter("key", key), new NpgsqlParameter("name", "O'Hara"), new NpgsqlParameter("congtrinh", ""),
                new NpgsqlParameter("key2", key + "b"), new NpgsqlParameter("name2", "Lan"));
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
                    Assert.Equal("O'Hara", dataAccess.Query("SELECT name FROM idandname WHERE id = @key", new NpgsqlParameter("key", key)).Rows[0]["name"]);
                    Assert.Equal("Lan", dataAccess.Query("SELECT name FROM idandname WHERE id = @key", new NpgsqlParameter("key", key + "b")).Rows[0]["name"]);
                    Assert.Contains(History().Rows.Cast<DataRow>(), r => (string)r["functionname"] == "ComboData" && (string)r["action"] == "Sửa");
                }
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM idandname WHERE id LIKE @pattern", new NpgsqlParameter("pattern", key + "%"));
                dataAccess.ExecuteNonQuery("DELETE FROM tbhistory WHERE objectname = @key", new NpgsqlParameter("key", key));
            }
        }

        [Fact]
        public void TargetsPageListsItsRowsByLevel()
        {
            dataAccess.ExecuteNonQuery("INSERT INTO chitieuthanhtich (ma, ten, level) VALUES (@key2, @name2, 2), (@key, @name, 1)",
                new NpgsqlParameter("key", key), new NpgsqlParameter("name", "Chuyên cần"),
                new NpgsqlParameter("key2", key + "b"), new NpgsqlParameter("name2", "Năng suất"));
            try
            {
                using (MessageBoxes boxes = new MessageBoxes())
                using (RecordGridControl page = new RecordGridControl())
                using (Form host = Host(page))
                {
                    DataGridViewX grid = Field<DataGridViewX>(page, "grd");
                    Assert.Equal(new[] { "Chuyên cần", "Năng suất" }, grid.Rows.Cast<DataGridViewRow>()
                        .Where(r => Convert.ToString(r.Cells[0].Value).StartsWith(key)).Select(r => (string)r.Cells[1].Value));
                    Assert.Empty(boxes.Texts);
                }
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM chitieuthanhtich WHERE ma LIKE @pattern", new NpgsqlParameter("pattern", key + "%"));
            }
        }

        [Fact]
        public void PagesWhoseListSqlIsRefusedShowAndLogTheError()
        {
            // RecordsEditorControl calls a stored procedure the SQL Server way, PageEditor quotes
            // with MySQL backticks and DataEditorControl sends a bare column list.
            // With the list empty, their delete buttons ask nothing.
            var pages = new (Func<Control> make, string delete)[]
            {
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
    }
}
