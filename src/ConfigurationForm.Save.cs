/*
 * Runs the save, cancel and key-filtering actions of the configuration form. ExportRecords first
 * checks the form through BuildValidationMessage. It then writes one SQL statement for each ticked
 * grid row through ReportRepository, building the statement from StringTable fragments and form
 * values passed through EscapeSql, and reloads the data after each row. CancelClicked only reloads
 * the data. FilterKeyPress limits the keys accepted by the field it handles.
 */
using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class ConfigurationForm : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, which is the path taken by an
            // explicit Dispose call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void ExportRecords(object sender, EventArgs e)
        {
            String dtpDenNgay = BuildValidationMessage();
            // The check passes only when the result equals string-table entry 1558. Any other
            // result is shown as a warning, and nothing is written.
            if (dtpDenNgay != StringTable.GetData(1558))
            {
                DialogResult dr = MessageBox.Show(StringTable.GetData(1563) + dtpDenNgay, StringTable.GetData(1604), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            for (int i = 0; i < resultsGrid.Rows.Count; i++)
            {
                DataGridViewRow selectedRow = resultsGrid.Rows[i];
                string userId = Convert.ToString(selectedRow.Cells[2].Value);
                if (selectedRow.Cells[0].Value != null)
                {
                    // isSelected is a field, so after the loop it holds the value of the last row
                    // whose checkbox cell was not null.
                    isSelected = (bool)selectedRow.Cells[0].Value;
                    if (isSelected == true)
                    {
                        try
                        {
                            DateTime dtpDenNgay1 = dateCalendar.SelectionStart;
                            // The chosen calendar day is formatted with pattern entry 2058 and
                            // goes into the statement without escaping.
                            string date = dtpDenNgay1.ToString(StringTable.GetData(2058));
                            DateTime convertedDate = DateTime.ParseExact(date, StringTable.GetData(2058), null);
                            // The checkbox picks which of two fragments is placed in the
                            // statement.
                            string toDate = autoRefreshCheckBox.Checked ? StringTable.GetData(3875) : StringTable.GetData(3884);
                            string a = string.Concat(StringTable.GetData(55215), EscapeSql(userId), StringTable.GetData(1740));
                            string strSQLV = string.Concat(new string[]
                            {
                                a,
                                StringTable.GetData(1745),
                                date,
                                StringTable.GetData(1731),
                                EscapeSql(firstTextBox.Text),
                                StringTable.GetData(1731),
                                EscapeSql(endDateBox.Text),
                                StringTable.GetData(1731),
                                EscapeSql(noteBox.Text),
                                StringTable.GetData(1731),
                                DateTime.Now.ToString(StringTable.GetData(1752)),
                                StringTable.GetData(1731),
                                EscapeSql(fourthTextBox.Text),
                                StringTable.GetData(1731),
                                toDate,
                                StringTable.GetData(1731),
                                EscapeSql(codeBox.Text),
                                StringTable.GetData(1791)
                            });
                            ReportRepository.ExecuteNonQuery(strSQLV);
                        }
                        catch (Exception ex)
                        {
                            // A failed row shows the exception text. The loop still reloads and
                            // then moves on to the next row.
                            DialogResult dr = MessageBox.Show(Convert.ToString(ex), StringTable.GetData(5106));
                        }
                        // Because this reload sits inside the loop, it runs once for each selected
                        // row.
                        LoadReportData();
                    }
                }
            }
        }
        private static string EscapeSql(string value)
        {
            // Doubling each single quote stops a quote typed in a value from closing the SQL
            // literal. A null value comes back null.
            return value == null ? null : value.Replace("'", "''");
        }
        private void CancelClicked(object sender, EventArgs e)
        {
            LoadReportData();
        }
        private void FilterKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Char ch = (char)13;
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
            {
                return;
            }
            else if (e.KeyChar == ch && !codeBox.Text.Contains(ch.ToString()))
            {
                return;
            }
            else
            {
                // Any key that is not a control character or a digit shows this message, and
                // e.Handled discards the key.
                DialogResult dialogResult = MessageBox.Show(StringTable.GetData(1384), StringTable.GetData(1419), MessageBoxButtons.OK);
                e.Handled = (true);
            }
        }
    }
}
