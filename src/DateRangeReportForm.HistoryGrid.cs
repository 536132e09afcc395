/*
 * Loads a history table for the grid's current row and the chosen date range, totals two of its
 * columns into text boxes, and handles the form's recalculate, clear, grid-popup and
 * input-formatting events. ImportRecords binds the query result to gridHistory and calls
 * ComputeTotals on both of its branches. ComputeTotals leaves its second running total in
 * textBoxSearchTerm, which is one of the two values RecalculateDifference adds. ClearFields writes
 * the same string that ComputeTotals uses when it finds no rows and unbinds both grids. Each step
 * reports its errors in a message box rather than throwing them.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace App
{
    public sealed partial class DateRangeReportForm : DevComponents.DotNetBar.OfficeForm
    {
        private void ImportRecords()
        {
            try
            {
                // The key comes from the grid's current row. If no row is current, CurrentRow is
                // null and the catch below reports the exception.
                string code = EscapeSqlValue(this.resultGrid.CurrentRow.Cells[Constants.GetInt32(81092)].Value);
                string strTable = StringTable.Get(15666) + code + StringTable.Get(648);
                DataTable table = this.dataAccess.GetTable(strTable);
                string sql = StringTable.Get(15666) + code + StringTable.Get(648);
                DataTable table2 = this.dataAccess.GetTable(sql);
                // skipQuery decides whether the history query runs. When the first lookup returns
                // more rows than its threshold, a constant fixes the answer. Otherwise it depends
                // on how the second lookup's row count compares with another constant.
                bool skipQuery;
                if (table.Rows.Count <= Constants.GetInt32(81096))
                {
                    skipQuery = (table2.Rows.Count > Constants.GetInt32(81100)) == (Constants.GetInt32(81104) != 0);
                }
                else
                {
                    skipQuery = Constants.GetInt32(81108) != 0;
                }
                if (!skipQuery)
                {
                    string str4 = StringTable.Get(15858);
                    str4 = str4 + StringTable.Get(16040);
                    str4 = str4 + StringTable.Get(16282);
                    // The dates are appended in the invariant ISO form, whatever the current culture.
                    str4 = string.Concat(new object[] { str4, StringTable.Get(16383), code, StringTable.Get(16515), this.dateFrom.Value.ToString("s", CultureInfo.InvariantCulture), StringTable.Get(10648), this.dateTo.Value.ToString("s", CultureInfo.InvariantCulture), StringTable.Get(648) });
                    // The category's selected value goes through the same quote escaping as the
                    // row key, so an apostrophe in it does not end the string literal early.
                    str4 = string.Concat(new object[] { str4, StringTable.Get(17154), EscapeSqlValue(this.categoryBox.SelectedValue), StringTable.Get(1791) });
                    DataTable table4 = this.dataAccess.GetTable(str4);
                    this.gridHistory.DataSource = table4;
                    // Totals are recomputed from the newly bound rows. When the query is skipped,
                    // the grid's existing contents are totalled instead.
                    this.ComputeTotals();
                }
                else
                {
                    this.ComputeTotals();
                }
            }
            catch (Exception exception)
            {
                // The message is shown first and then passed to the data layer's log.
                DialogResult result = MessageBox.Show(exception.Message, StringTable.Get(17010));
                this.dataAccess.WriteLog(exception.Message);
            }
        }

        /// <summary>
        /// Converts the value to text and doubles every single quote, so it's becomes it''s. A null
        /// value becomes an empty string.
        /// </summary>
        private static string EscapeSqlValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void ComputeTotals()
        {
            try
            {
                // Each cell's text is parsed with the current culture. A null cell makes ToString
                // throw, which lands in the catch and leaves the boxes holding the partial totals.
                int num = this.gridHistory.Rows.Count;
                double sum = 0.0;
                double hSum = 0.0;
                bool noRows = (num > Constants.GetInt32(81184)) == (Constants.GetInt32(81188) != 0);
                if (!noRows)
                {
                    for (int i = 0; i < num; i++)
                    {
                        sum = sum + Convert.ToDouble(this.gridHistory.Rows[i].Cells[Constants.GetInt32(81196)].Value.ToString());
                        // Both boxes are rewritten on every row, so after the loop they hold the
                        // totals over all rows.
                        this.textBoxFilterName.Text = sum.ToString();

                        hSum = hSum + Convert.ToDouble(this.gridHistory.Rows[i].Cells[Constants.GetInt32(81200)].Value.ToString());
                        this.textBoxSearchTerm.Text = hSum.ToString();
                    }
                }
                else
                {
                    this.textBoxFilterName.Text = StringTable.Get(4914);
                    this.textBoxSearchTerm.Text = StringTable.Get(4914);
                }
            }
            catch (Exception exception)
            {
                DialogResult result = MessageBox.Show(exception.Message, StringTable.Get(17364));
            }
        }

        /// <summary>
        /// Adds the numbers in textBoxSearchKey and textBoxSearchTerm and writes the sum to
        /// sixthRateBox. For example, 2.5 and 3 give 5.5 under a culture with a dot separator.
        /// Nothing happens when either box is empty, and text that fails to parse leaves
        /// sixthRateBox unchanged.
        /// </summary>
        private void RecalculateDifference()
        {
            if (!((this.textBoxSearchKey.Text == "") || (this.textBoxSearchTerm.Text == "")))
            {
                try
                {
                    double firstValue = Convert.ToDouble(this.textBoxSearchKey.Text);
                    double secondValue = Convert.ToDouble(this.textBoxSearchTerm.Text);

                    double total = 0;

                    total = total + firstValue + secondValue;

                    this.sixthRateBox.Text = total.ToString();
                }
                catch (Exception exception)
                {
                    DialogResult result = MessageBox.Show(exception.Message, StringTable.Get(17425));
                }
            }
        }

        private void OnRecalculateClick(object sender, EventArgs e)
        {
            // The click and change handlers share this one calculation.
            this.RecalculateDifference();
        }

        private void OnRecalculateChanged(object sender, EventArgs e)
        {
            this.RecalculateDifference();
        }

        private void OnOpenFirstGridDialog(object sender, EventArgs e)
        {
            DataGridForm2 form = new DataGridForm2();
            // Copies gridLog into the dialog's grid before showing it modally. The handler below
            // does the same with gridHistory.
            this.dataAccess.CopyGrid(this.gridLog, form.GridView);
            DialogResult result = form.ShowDialog();
        }

        private void OnOpenSecondGridDialog(object sender, EventArgs e)
        {
            SecondGridDialog form = new SecondGridDialog();
            this.dataAccess.CopyGrid(this.gridHistory, form.GridView);
            DialogResult result = form.ShowDialog();
        }

        private void OnClearClick2(object sender, EventArgs e)
        {
            this.ClearFields();
        }

        private void OnClearChanged(object sender, EventArgs e)
        {
            this.ClearFields();
        }

        /// <summary>
        /// Writes one string-table entry into every input and result box and unbinds both grids.
        /// </summary>
        private void ClearFields()
        {
            this.amountBox2.Text = StringTable.Get(4914);
            this.quantityBox.Text = StringTable.Get(4914);
            this.feeBox.Text = StringTable.Get(4914);
            this.textBoxDimensions.Text = StringTable.Get(4914);
            this.ThirdValueBox2.Text = StringTable.Get(4914);
            this.firstValueBox.Text = StringTable.Get(4914);
            this.fourthResultBox.Text = StringTable.Get(4914);
            this.FirstValueBox.Text = StringTable.Get(4914);
            this.SecondValueBox2.Text = StringTable.Get(4914);
            this.statusBox.Text = StringTable.Get(4914);
            this.ThirdValueBox.Text = StringTable.Get(4914);
            this.FourthValueBox2.Text = StringTable.Get(4914);
            this.SixthValueBox.Text = StringTable.Get(4914);
            this.SecondValueBox.Text = StringTable.Get(4914);
            this.FifthValueBox2.Text = StringTable.Get(4914);
            this.FirstValueBox2.Text = StringTable.Get(4914);
            this.textBoxFilterCode.Text = StringTable.Get(4914);
            this.textBoxFilterValue.Text = StringTable.Get(4914);
            this.textBoxSearchKey.Text = StringTable.Get(4914);
            this.textBoxFilterName.Text = StringTable.Get(4914);
            this.textBoxSearchTerm.Text = StringTable.Get(4914);
            this.sixthRateBox.Text = StringTable.Get(4914);
            this.inputBox.Text = StringTable.Get(4914);
            this.SixthValueBox2.Text = StringTable.Get(4914);
            this.gridLog.DataSource = null;
            this.gridHistory.DataSource = null;
        }

        private void OnParseInputValue(object sender, EventArgs e)
        {
            try
            {
                // SettingFlag17 guards against re-entry. It is set just before statusBox.Text is
                // reassigned, so if that assignment raises this handler again, the nested call
                // takes the else branch. That call clears the flag and moves the caret to the end
                // of the text instead of reformatting it.
                if (!this.SettingFlag17)
                {
                    string text = this.statusBox.Text;
                    if (string.IsNullOrEmpty(text))
                    {
                        // This return also skips CalculateSummary below. A parse error, by
                        // contrast, still reaches CalculateSummary after the message box.
                        return;
                    }
                    char[] separators = new char[] { (char)Constants.GetInt32(81260) };
                    // The separator character is stripped only from the ends of the text, and the
                    // rest is then parsed with the current culture.
                    double value = Convert.ToDouble(this.statusBox.Text.Trim(separators));
                    this.SettingFlag17 = true;
                    this.statusBox.Text = value.ToString(StringTable.Get(1322));
                }
                else
                {
                    this.SettingFlag17 = false;
                    this.statusBox.Select(this.statusBox.TextLength, Constants.GetInt32(81272));
                }
            }
            catch (Exception exception)
            {
                DialogResult result = MessageBox.Show(exception.Message, StringTable.Get(1337));
            }
            this.CalculateSummary();
        }
    }
}
