/*
 * Fills five read-only text boxes with details looked up for the row currently selected in
 * resultGrid. Each method takes the key from that row's first cell, builds a query from
 * StringTable fragments, and runs it through dataAccess.GetDataTable. It then shows column 0 of
 * the first returned row. When there are no rows, or a checked column of that row is empty, the
 * box shows the shared fallback text StringTable.Get(4914) instead. Any failure is shown in a
 * message box and written through dataAccess.ErrorLog, so none of these methods throws to its
 * caller.
 */
using System;
using System.Data;
using System.Globalization;
using CauHinhSerVer_version2;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using CrystalDecisions.CrystalReports.Engine;
using DevComponents.Editors.DateTimeAdv;
namespace App
{
    public sealed partial class ReportForm2 : OfficeForm
    {
        /// <summary>
        /// Looks up the first result for the selected key, without a date filter, and writes it to
        /// firstResultBox.
        /// </summary>
        private void LoadFirstResult()
        {
            try
            {
                // Doubles each single quote, the usual escaping for a quote inside a SQL string
                // literal. If no row is selected or the cell is null, the dereference throws, and
                // the catch below reports it.
                string text = this.resultGrid.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                string text2 = string.Concat(StringTable.Get(11742), text, StringTable.Get(648));
                DataTable dataTable = this.dataAccess.GetDataTable(text2);
                DataRow dataRow;
                // num is 1 when at least one row came back and 0 otherwise; only the first row is
                // ever read.
                int num = (dataTable.Rows.Count > 0) ? 1 : 0;
                if (num == 0)
                {
                    this.firstResultBox.Text = StringTable.Get(4914);
                    return;
                }
                // Column 0 is shown first and then replaced when the checked column is empty. The
                // displayed column and the tested column can differ.
                this.firstResultBox.Text = dataTable.Rows[0][0].ToString();
                dataRow = dataTable.Rows[0];
                // A database null in this column converts to an empty string through
                // DBNull.ToString, so nulls also produce the fallback text.
                if (dataRow[StringTable.Get(11833)].ToString() == "")
                {
                    this.firstResultBox.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, goes both to the user and to
                // the error log; the text box keeps its previous value.
                DialogResult dialogResult = MessageBox.Show(ex.ToString(), StringTable.Get(11846));
                this.dataAccess.ErrorLog(ex.ToString());
            }
        }

        /// <summary>
        /// Same lookup pattern, but the query is limited to the fromDate–toDate range and the
        /// result goes to invoiceNoBox.
        /// </summary>
        private void LoadSecondResult()
        {
            try
            {
                string text = this.resultGrid.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                string text2 = string.Concat(StringTable.Get(11941), text, StringTable.Get(648));
                // The dates are concatenated in the invariant ISO form, so the literal sent to the
                // database does not depend on the current culture.
                text2 = string.Concat(new object[]
                {
                    text2,
                    StringTable.Get(12071),
                    this.fromDate.Value.ToString("s", CultureInfo.InvariantCulture),
                    StringTable.Get(10648),
                    this.toDate.Value.ToString("s", CultureInfo.InvariantCulture),
                    StringTable.Get(12118)
                });
                // The "s" pattern renders each date as yyyy-MM-ddTHH:mm:ss, including the time of
                // day, so whatever time the pickers hold takes part in the range.
                DataTable dataTable = this.dataAccess.GetDataTable(text2);
                DataRow dataRow;
                int num = (dataTable.Rows.Count > 0) ? 1 : 0;
                if (num == 0)
                {
                    this.invoiceNoBox.Text = StringTable.Get(4914);
                    return;
                }
                this.invoiceNoBox.Text = dataTable.Rows[0][0].ToString();
                dataRow = dataTable.Rows[0];
                if (dataRow[StringTable.Get(12179)].ToString() == "")
                {
                    this.invoiceNoBox.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.ToString(), StringTable.Get(12192));
                this.dataAccess.ErrorLog(ex.ToString());
            }
        }

        /// <summary>
        /// Builds the same key and date prefix as LoadSecondResult and differs only in the closing
        /// fragment, 12263 instead of 12118. The result goes to paymentMethodBox.
        /// </summary>
        private void LoadThirdResult()
        {
            try
            {
                string text = this.resultGrid.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                string text2 = string.Concat(StringTable.Get(11941), text, StringTable.Get(648));
                text2 = string.Concat(new object[]
                {
                    text2,
                    StringTable.Get(12071),
                    this.fromDate.Value.ToString("s", CultureInfo.InvariantCulture),
                    StringTable.Get(10648),
                    this.toDate.Value.ToString("s", CultureInfo.InvariantCulture),
                    StringTable.Get(12263)
                });
                DataTable dataTable = this.dataAccess.GetDataTable(text2);
                DataRow dataRow;
                int num = (dataTable.Rows.Count > 0) ? 1 : 0;
                if (num == 0)
                {
                    this.paymentMethodBox.Text = StringTable.Get(4914);
                    return;
                }
                this.paymentMethodBox.Text = dataTable.Rows[0][0].ToString();
                dataRow = dataTable.Rows[0];
                // Tests the same column name as LoadSecondResult, so both queries must return a
                // column with that name, or the indexer throws and the catch reports it.
                if (dataRow[StringTable.Get(12179)].ToString() == "")
                {
                    this.paymentMethodBox.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.ToString(), StringTable.Get(12326));
                this.dataAccess.ErrorLog(ex.ToString());
            }
        }

        /// <summary>
        /// Key-only lookup like LoadFirstResult, but with its own prefix and suffix fragments; the
        /// result goes to fourthResultBox.
        /// </summary>
        private void LoadFourthResult()
        {
            try
            {
                string text = this.resultGrid.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                string text2 = string.Concat(StringTable.Get(12389), text, StringTable.Get(12531));
                DataTable dataTable = this.dataAccess.GetDataTable(text2);
                DataRow dataRow;
                int num = (dataTable.Rows.Count > 0) ? 1 : 0;
                if (num == 0)
                {
                    this.fourthResultBox.Text = StringTable.Get(4914);
                    return;
                }
                this.fourthResultBox.Text = dataTable.Rows[0][0].ToString();
                dataRow = dataTable.Rows[0];
                if (dataRow[StringTable.Get(12574)].ToString() == "")
                {
                    this.fourthResultBox.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.ToString(), StringTable.Get(12595));
                this.dataAccess.ErrorLog(ex.ToString());
            }
        }

        /// <summary>
        /// Here the date range comes first in the query text and the escaped key is appended after
        /// fragment 12798, the reverse of the second and third lookups.
        /// </summary>
        private void LoadFifthResult()
        {
            try
            {
                string text = this.resultGrid.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                string text2 = string.Concat(new object[]
                {
                    StringTable.Get(12662),
                    this.fromDate.Value.ToString("s", CultureInfo.InvariantCulture),
                    StringTable.Get(10648),
                    this.toDate.Value.ToString("s", CultureInfo.InvariantCulture),
                    StringTable.Get(12798),
                    text,
                    StringTable.Get(648)
                });
                DataTable dataTable = this.dataAccess.GetDataTable(text2);
                DataRow dataRow;
                int num = (dataTable.Rows.Count > 0) ? 1 : 0;
                if (num == 0)
                {
                    this.fifthResultBox.Text = StringTable.Get(4914);
                    return;
                }
                this.fifthResultBox.Text = dataTable.Rows[0][0].ToString();
                dataRow = dataTable.Rows[0];
                // As in the other lookups, an empty or null value in this named column replaces
                // the shown value with the fallback text.
                if (dataRow[StringTable.Get(12833)].ToString() == "")
                {
                    this.fifthResultBox.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex)
            {
                // Each method passes its own caption to the message box, which tells the user
                // which lookup failed.
                DialogResult dialogResult = MessageBox.Show(ex.ToString(), StringTable.Get(12846));
                this.dataAccess.ErrorLog(ex.ToString());
            }
        }
    }
}
