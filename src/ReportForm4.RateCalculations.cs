/*
 * Fills read-only boxes on the report form from database lookups and derives figures from them.
 * VerifyOpeningRecord and VerifyClosingRecord query by a code in the selected grid row, and
 * LoadCodeRange queries by the entered code range and the two date pickers. ComputeTotal reads the
 * text LoadCodeRange puts in codeBox and writes its result to secondValueBox, which
 * ComputeStatistics then uses to filter rows and sum three columns. Every method catches its own
 * exceptions and shows them in a message box, and the three lookup methods also write them to the
 * log.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace App
{
    public sealed partial class ReportForm4
    {
        /// <summary>
        /// Copies one column of the first row matching the selected grid row's code into
        /// InputDelta, or a fallback text when nothing usable is found.
        /// </summary>
        private void VerifyOpeningRecord()
        {
            try
            {
                // If no grid row is current or this cell's value is null, the resulting exception
                // is caught below and InputDelta keeps its old text.
                string code = dataGrid.CurrentRow.Cells[Constants.GetInt32(58952)].Value.ToString();
                string sql = string.Concat(StringTable.Get(13997), code, StringTable.Get(12531));
                DataTable table = dataAccess.GetDataTable(sql);
                if (table.Rows.Count > 0)
                {
                    InputDelta.Text = table.Rows[0][Constants.GetInt32(58968)].ToString();
                    DataRow row = table.Rows[0];
                    // Even when a row is found, an empty value in this named column replaces the
                    // copied text with the same fallback used when no row matches.
                    if (row[StringTable.Get(14114)].ToString() == "")
                    {
                        InputDelta.Text = StringTable.Get(4914);
                    }
                }
                else
                {
                    InputDelta.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex)
            {
                // On failure the message is shown first and then logged, and no box is changed.
                DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(14125));
                dataAccess.WriteLog(ex.Message);
            }
        }
        /// <summary>
        /// Same lookup pattern as VerifyOpeningRecord, but with a different grid column, query and
        /// result column, and its result goes into FlagBox.
        /// </summary>
        private void VerifyClosingRecord()
        {
            try
            {
                string code = dataGrid.CurrentRow.Cells[Constants.GetInt32(58980)].Value.ToString();
                string sql = string.Concat(StringTable.Get(14172), code, StringTable.Get(648));
                DataTable table = dataAccess.GetDataTable(sql);
                if (table.Rows.Count > 0)
                {
                    FlagBox.Text = table.Rows[0][Constants.GetInt32(58996)].ToString();
                    DataRow row = table.Rows[0];
                    if (row[StringTable.Get(14293)].ToString() == "")
                    {
                        FlagBox.Text = StringTable.Get(4914);
                    }
                }
                else
                {
                    FlagBox.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(14308));
                dataAccess.WriteLog(ex.Message);
            }
        }
        /// <summary>
        /// Runs only when both range boxes hold text, so an empty bound skips the query and leaves
        /// codeBox unchanged.
        /// </summary>
        private void LoadCodeRange()
        {
            if (fromCodeBox.Text != "" && textLogAction.Text != "")
            {
                try
                {
                    // Trimming and doubling single quotes lets each bound sit inside a quoted SQL
                    // literal.
                    string fromCode = fromCodeBox.Text.Trim().ToString().Replace("'", "''");
                    string toCode = textLogAction.Text.Trim().ToString().Replace("'", "''");
                    string sql = StringTable.Get(14345);
                    // The date picker values become text through their default, culture-dependent
                    // conversion, and the to-date is inserted ahead of the from-date.
                    sql = string.Concat(new object[]
                    {
                        sql,
                        StringTable.Get(14621),
                        dateTo.Value,
                        StringTable.Get(10648),
                        dateFrom.Value,
                        StringTable.Get(14710),
                        fromCode,
                        StringTable.Get(14747),
                        toCode,
                        StringTable.Get(1791)
                    });
                    DataTable table = dataAccess.GetDataTable(sql);
                    if (table.Rows.Count > 0)
                    {
                        codeBox.Text = table.Rows[0][Constants.GetInt32(59072)].ToString();
                        DataRow row = table.Rows[0];
                        if (row[StringTable.Get(14754)].ToString() == "")
                        {
                            codeBox.Text = StringTable.Get(4914);
                        }
                    }
                    else
                    {
                        codeBox.Text = StringTable.Get(4914);
                    }
                }
                catch (Exception ex)
                {
                    DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(14767));
                    dataAccess.WriteLog(ex.Message);
                }
            }
        }
        /// <summary>
        /// Computes amount minus rate percent of amount from codeBox and rateBox, for example 200
        /// at rate 15 gives 200 - 200*15/100 = 170.
        /// </summary>
        private void ComputeTotal()
        {
            if (codeBox.Text != "" && rateBox.Text != "")
            {
                try
                {
                    string quantity = codeBox.Text;
                    double amount, rate, total;
                    char[] separators = new char[] { (char)Constants.GetInt32(59100) };
                    // Trim strips this one character only at the two ends, and the conversion
                    // follows the current culture, so text it can't parse goes to the catch.
                    amount = Convert.ToDouble(quantity.Trim(separators));
                    rate = Convert.ToDouble(rateBox.Text.Trim());
                    total = 0;
                    // total starts at 0 and is added to once, so it ends equal to the rounded
                    // value.
                    total += Math.Round(amount - amount * rate / 100, Constants.GetInt32(59120));
                    secondValueBox.Text = total.ToString();
                }
                catch (Exception ex)
                {
                    // Unlike the lookup methods, this error is shown but not logged.
                    DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(14834));
                }
            }
        }
        /// <summary>
        /// Sums three columns over the rows of the selected category's table that the filter built
        /// from secondValueBox selects.
        /// </summary>
        private void ComputeStatistics()
        {
            if (secondValueBox.Text != "")
            {
                try
                {
                    // A null SelectedValue turns into an empty string here, so the query still
                    // runs.
                    string sql = string.Concat(StringTable.Get(46566), Convert.ToString(categoryCombo.SelectedValue).Replace("'", "''"), StringTable.Get(648));
                    DataTable table = dataAccess.GetDataTable(sql);
                    string text = secondValueBox.Text;
                    char[] separators = new char[] { (char)Constants.GetInt32(59136) };
                    double value = Convert.ToDouble(text.Trim(separators));
                    // The parsed value is put into the DataTable filter expression twice, using
                    // its default string form.
                    string filter = string.Concat(new object[]
                    {
                        StringTable.Get(15053),
                        value,
                        StringTable.Get(15074),
                        value,
                        StringTable.Get(15085)
                    });
                    DataRow[] rows = table.Select(filter);
                    double firstSum = 0;
                    double secondSum = 0;
                    double thirdSum = 0;
                    // If Select returns no rows, all three sums stay 0 and each box shows "0".
                    for (int index = 0; index < rows.Length; index++)
                    {
                        firstSum += Convert.ToDouble(rows[index][Constants.GetInt32(59192)].ToString());
                        secondSum += Convert.ToDouble(rows[index][Constants.GetInt32(59196)].ToString());
                        thirdSum += Convert.ToDouble(rows[index][Constants.GetInt32(59200)].ToString());
                    }
                    // The sums are not written in box order: the first goes to FifthValueBox, the
                    // second to FirstValueBox and the third to descriptionBox.
                    FifthValueBox.Text = firstSum.ToString();
                    FirstValueBox.Text = secondSum.ToString();
                    descriptionBox.Text = thirdSum.ToString();
                }
                catch (Exception ex)
                {
                    DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(34910));
                }
            }
        }
    }
}
