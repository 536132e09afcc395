/*
 * Fills four result boxes with one value each, looked up for the grid's selected row over the
 * period set in the two date pickers. Each method takes a key from a cell of the current grid row
 * and splices it, with the formatted dates, between fixed string-table fragments to build a query
 * for dataAccess. The first result row supplies the box text. An empty result or an empty check
 * column puts a shared fallback text in the box instead. Every failure, including a missing
 * current row, is shown in a message box and logged rather than thrown.
 */
namespace App
{
using System;
    using System.Data;
    using System.Globalization;
    using System.Text;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    public sealed partial class ReportForm2 : OfficeForm
    {
        /// <summary>
        /// Writes its lookup into firstResultBox2, with the two dates placed before the key in the
        /// query text.
        /// </summary>
        private void RunFirstReport()
        {
            try
            {
                // With no current row, CurrentRow is null and this line throws; the catch below
                // turns that into a message and a log entry.
                string selectedKey = Convert.ToString(resultGrid.CurrentRow.Cells[Constants.GetInt(33564)].Value);

                // The "s" format with the invariant culture gives a fixed year-month-day, T,
                // hour:minute:second pattern, so the query text does not change with the user's
                // regional settings.
                string Query = StringTable.GetString(12911) + fromDate.Value.ToString("s", CultureInfo.InvariantCulture) + StringTable.GetString(10648) + toDate.Value.ToString("s", CultureInfo.InvariantCulture) + StringTable.GetString(13059) + selectedKey + StringTable.GetString(648);
                DataTable dt = dataAccess.getData(Query);
                if (dt.Rows.Count > 0)
                {
                    // The shown value is read by column position, while the emptiness test below
                    // reads a column by name, so the two need not be the same column.
                    firstResultBox2.Text = Convert.ToString(dt.Rows[0][Constants.GetInt(33612)]);
                    var ApplyFormatDataRow = dt.Rows[0];
                    // Convert.ToString turns a database null into an empty string, so a null value
                    // also leads to the fallback text.
                    if (Convert.ToString(ApplyFormatDataRow[StringTable.GetString(13092)]) == "")
                    {
                        firstResultBox2.Text = StringTable.GetString(4914);
                    }
                }
                else
                {
                    // No rows gives the same fallback as an empty value, so after a query that
                    // completes, the box never keeps text from an earlier call.
                    firstResultBox2.Text = StringTable.GetString(4914);
                }
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, is shown and then logged, and the
                // box keeps whatever text it had before the call.
                DialogResult dialogResult;
                dialogResult = MessageBoxEx.Show(Convert.ToString(ex), StringTable.GetString(13109));
                Logger.ExpLogErr(Convert.ToString(ex));
            }
        }
        /// <summary>
        /// Follows the same steps as RunFirstReport but fills fifthBox, and its query places the
        /// key before the two dates.
        /// </summary>
        private void RunSecondReport()
        {
            try
            {
                string selectedKey = Convert.ToString(resultGrid.CurrentRow.Cells[Constants.GetInt(33624)].Value);
                string Query = StringTable.GetString(13158) + selectedKey + StringTable.GetString(13450) + fromDate.Value.ToString("s", CultureInfo.InvariantCulture) + StringTable.GetString(10648) + toDate.Value.ToString("s", CultureInfo.InvariantCulture) + StringTable.GetString(648);
                DataTable dt = dataAccess.getData(Query);
                if (dt.Rows.Count > 0)
                {
                    fifthBox.Text = Convert.ToString(dt.Rows[0][Constants.GetInt(33672)]);
                    var ApplyFormatDataRow = dt.Rows[0];
                    if (Convert.ToString(ApplyFormatDataRow[StringTable.GetString(13503)]) == "")
                    {
                        fifthBox.Text = StringTable.GetString(4914);
                    }
                }
                else
                {
                    fifthBox.Text = StringTable.GetString(4914);
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult;
                dialogResult = MessageBoxEx.Show(Convert.ToString(ex), StringTable.GetString(13514));
                Logger.ExpLogErr(Convert.ToString(ex));
            }
        }
        /// <summary>
        /// Has the same shape as RunFirstReport, with the key after the dates, but uses its own
        /// fragments and grid column and fills sixthBox.
        /// </summary>
        private void RunThirdReport()
        {
            try
            {
                string selectedKey = Convert.ToString(resultGrid.CurrentRow.Cells[Constants.GetInt(33684)].Value);
                string Query = StringTable.GetString(13567) + fromDate.Value.ToString("s", CultureInfo.InvariantCulture) + StringTable.GetString(10648) + toDate.Value.ToString("s", CultureInfo.InvariantCulture) + StringTable.GetString(13059) + selectedKey + StringTable.GetString(648);
                DataTable dt = dataAccess.getData(Query);
                if (dt.Rows.Count > 0)
                {
                    sixthBox.Text = Convert.ToString(dt.Rows[0][Constants.GetInt(33732)]);
                    var ApplyFormatDataRow = dt.Rows[0];
                    if (Convert.ToString(ApplyFormatDataRow[StringTable.GetString(13715)]) == "")
                    {
                        sixthBox.Text = StringTable.GetString(4914);
                    }
                }
                else
                {
                    sixthBox.Text = StringTable.GetString(4914);
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult;
                dialogResult = MessageBoxEx.Show(Convert.ToString(ex), StringTable.GetString(13728));
                Logger.ExpLogErr(Convert.ToString(ex));
            }
        }
        /// <summary>
        /// Fills fieldThreeBox; the four methods differ only in their constants, the key's position
        /// and the target box, so a change to the shared steps must be made in all four.
        /// </summary>
        private void RunFourthReport()
        {
            try
            {
                string selectedKey = Convert.ToString(resultGrid.CurrentRow.Cells[Constants.GetInt(33744)].Value);
                string Query = StringTable.GetString(13773) + fromDate.Value.ToString("s", CultureInfo.InvariantCulture) + StringTable.GetString(10648) + toDate.Value.ToString("s", CultureInfo.InvariantCulture) + StringTable.GetString(13059) + selectedKey + StringTable.GetString(648);
                DataTable dt = dataAccess.getData(Query);
                if (dt.Rows.Count > 0)
                {
                    fieldThreeBox.Text = Convert.ToString(dt.Rows[0][Constants.GetInt(33792)]);
                    var ApplyFormatDataRow = dt.Rows[0];
                    if (Convert.ToString(ApplyFormatDataRow[StringTable.GetString(13935)]) == "")
                    {
                        fieldThreeBox.Text = StringTable.GetString(4914);
                    }
                }
                else
                {
                    fieldThreeBox.Text = StringTable.GetString(4914);
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult;
                dialogResult = MessageBoxEx.Show(Convert.ToString(ex), StringTable.GetString(13948));
                Logger.ExpLogErr(Convert.ToString(ex));
            }
        }
    }
}
