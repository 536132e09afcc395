/*
 * Fills five read-only summary boxes for the row selected in resultGrid, one method per box. Each
 * method takes a key from the current grid row, builds a SQL string from StringTable pieces, loads
 * it through dataAccess and shows one column of the first returned row. If there are no rows, or a
 * check column in that row is empty, the box shows the StringTable.Get(4914) text instead. The
 * second, third and fifth methods also limit the query to the dateFrom–dateTo range. Any exception
 * is shown in a message box and logged, so the form stays open.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace App
{
    public sealed partial class DateRangeReportForm : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Uses no date range; the query is just the two fixed pieces with the key between them.
        /// </summary>
        private void RefreshFirstSummary()
        {
            try
            {
                // Doubles each apostrophe before the key is pasted into the SQL text, so O'Neil
                // becomes O''Neil. If no grid row is current or the cell value is null, this line
                // throws, and the catch block below reports it.
                string selectedKey = resultGrid.CurrentRow.Cells[Constants.Get(78856)].Value.ToString().Replace("'", "''");
                string sql = string.Concat(StringTable.Get(11742), selectedKey, StringTable.Get(648));
                DataTable table = dataAccess.LoadData(sql);
                DataRow row;
                // Only the first row is read; any further rows are ignored.
                if (table.Rows.Count > 0)
                {
                    firstResultBox.Text = table.Rows[0][Constants.Get(78872)].ToString();
                    row = table.Rows[0];
                    // This check column can differ from the column that was shown. A database null
                    // also counts as empty here, because DBNull converts to an empty string. In
                    // that case the shown value is replaced by the fallback text.
                    if (row[StringTable.Get(11833)].ToString() == "")
                    {
                        firstResultBox.Text = StringTable.Get(4914);
                    }
                }
                else
                {
                    firstResultBox.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex)
            {
                // The caption differs for each method, which shows which summary failed. The error
                // is logged after the dialog is dismissed.
                MessageBox.Show(ex.Message, StringTable.Get(11846));
                dataAccess.WriteLog(ex.Message);
            }
        }

        private void RefreshSecondSummary()
        {
            try
            {
                // Reads the key from its own grid column, which can differ from the other methods'
                // key columns.
                string selectedKey = resultGrid.CurrentRow.Cells[Constants.Get(78884)].Value.ToString().Replace("'", "''");
                string sql = string.Concat(StringTable.Get(11941), selectedKey, StringTable.Get(648));
                DataTable table;
                DataRow row;
                // Adds the date range after the key clause. The "s" format with the invariant
                // culture always gives yyyy-MM-ddTHH:mm:ss, whatever the user's regional settings.
                sql = string.Concat(new object[]
                {
                    sql,
                    StringTable.Get(12071),
                    dateFrom.Value.ToString("s", CultureInfo.InvariantCulture),
                    StringTable.Get(10648),
                    dateTo.Value.ToString("s", CultureInfo.InvariantCulture),
                    StringTable.Get(12118)
                });
                table = dataAccess.LoadData(sql);
                if (table.Rows.Count > 0)
                {
                    feeBox.Text = table.Rows[0][Constants.Get(78928)].ToString();
                    row = table.Rows[0];
                    // Uses the same check column as the third method.
                    if (row[StringTable.Get(12179)].ToString() == "")
                    {
                        feeBox.Text = StringTable.Get(4914);
                    }
                }
                else
                {
                    feeBox.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(12192));
                dataAccess.WriteLog(ex.Message);
            }
        }

        private void RefreshThirdSummary()
        {
            try
            {
                string selectedKey = resultGrid.CurrentRow.Cells[Constants.Get(78940)].Value.ToString().Replace("'", "''");
                // Builds the same query prefix and date pieces as the second method. Only the
                // closing piece, the key column and the displayed column differ.
                string sql = string.Concat(StringTable.Get(11941), selectedKey, StringTable.Get(648));
                DataTable table;
                DataRow row;
                sql = string.Concat(new object[]
                {
                    sql,
                    StringTable.Get(12071),
                    dateFrom.Value.ToString("s", CultureInfo.InvariantCulture),
                    StringTable.Get(10648),
                    dateTo.Value.ToString("s", CultureInfo.InvariantCulture),
                    StringTable.Get(12263)
                });
                table = dataAccess.LoadData(sql);
                if (table.Rows.Count > 0)
                {
                    textBoxDimensions.Text = table.Rows[0][Constants.Get(78984)].ToString();
                    row = table.Rows[0];
                    if (row[StringTable.Get(12179)].ToString() == "")
                    {
                        textBoxDimensions.Text = StringTable.Get(4914);
                    }
                }
                else
                {
                    textBoxDimensions.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(12326));
                dataAccess.WriteLog(ex.Message);
            }
        }

        private void RefreshFourthSummary()
        {
            try
            {
                string selectedKey = resultGrid.CurrentRow.Cells[Constants.Get(78996)].Value.ToString().Replace("'", "''");
                // Uses its own closing piece, not StringTable.Get(648), and no date range.
                string sql = string.Concat(StringTable.Get(12389), selectedKey, StringTable.Get(12531));
                DataTable table = dataAccess.LoadData(sql);
                DataRow row;
                if (table.Rows.Count > 0)
                {
                    fourthResultBox.Text = table.Rows[0][Constants.Get(79012)].ToString();
                    row = table.Rows[0];
                    if (row[StringTable.Get(12574)].ToString() == "")
                    {
                        fourthResultBox.Text = StringTable.Get(4914);
                    }
                }
                else
                {
                    fourthResultBox.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(12595));
                dataAccess.WriteLog(ex.Message);
            }
        }

        private void RefreshFifthSummary()
        {
            try
            {
                string selectedKey = resultGrid.CurrentRow.Cells[Constants.Get(79024)].Value.ToString().Replace("'", "''");
                string sql;
                DataTable table;
                DataRow row;
                // The order is reversed from the second method: the dates come first and the key
                // is appended last, before the shared closing piece.
                sql = string.Concat(new object[]
                {
                    StringTable.Get(12662),
                    dateFrom.Value.ToString("s", CultureInfo.InvariantCulture),
                    StringTable.Get(10648),
                    dateTo.Value.ToString("s", CultureInfo.InvariantCulture),
                    StringTable.Get(12798),
                    selectedKey,
                    StringTable.Get(648)
                });
                table = dataAccess.LoadData(sql);
                if (table.Rows.Count > 0)
                {
                    FirstValueBox.Text = table.Rows[0][Constants.Get(79072)].ToString();
                    row = table.Rows[0];
                    // If the check column is missing from the result, indexing it throws an
                    // ArgumentException, which is reported like any other failure.
                    if (row[StringTable.Get(12833)].ToString() == "")
                    {
                        FirstValueBox.Text = StringTable.Get(4914);
                    }
                }
                else
                {
                    FirstValueBox.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex)
            {
                // As in the other methods, the box keeps its previous text when an exception
                // occurs, unless the failure happened after the box was already set.
                MessageBox.Show(ex.Message, StringTable.Get(12846));
                dataAccess.WriteLog(ex.Message);
            }
        }
    }
}
