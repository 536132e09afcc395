/*
 * Fills four text boxes with single values looked up for the row selected in resultGrid over the
 * dateFrom to dateTo range. Each Load method reads one cell of the current row and splices it,
 * with both dates, into query text built from StringTable fragments. It runs that text through
 * dataAccess.GetDataTable and shows the first cell of the first result row. When no row comes
 * back, or a named column of that row is empty, the box shows the StringTable.Get(4914) text
 * instead. Any failure, including having no current row, is shown in a message box and logged
 * rather than thrown.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using App;

#pragma warning disable 1591

namespace App
{
	public sealed partial class DateRangeReportForm : DevComponents.DotNetBar.OfficeForm
	{
        /// <summary>
        /// Fills FourthValueBox2, not a box named First. The date range comes before the cell value
        /// in the query text.
        /// </summary>
        private void LoadFirstValue()
        {
            try
            {
                string strFilterCaNhanVien = resultGrid.CurrentRow.Cells[Constants.Get(79084)].Value.ToString();
                // Dates use the "s" invariant format, giving yyyy-MM-ddTHH:mm:ss whatever the
                // culture. Single quotes in the cell value are doubled, so O'Hara becomes O''Hara
                // inside the quoted literal.
                string strFilter = string.Concat(StringTable.Get(12911), dateFrom.Value.ToString("s", CultureInfo.InvariantCulture), StringTable.Get(10648), dateTo.Value.ToString("s", CultureInfo.InvariantCulture), StringTable.Get(13059), strFilterCaNhanVien.Replace("'", "''"), StringTable.Get(648));
                DataTable result = dataAccess.GetDataTable(strFilter);
                if (result.Rows.Count > 0)
                {
                    FourthValueBox2.Text = result.Rows[0][0].ToString();
                    DataRow item = result.Rows[0];
                    // The first cell is written first, then overwritten when the checked column
                    // holds an empty string. DBNull also converts to an empty string, so a null
                    // result falls back too.
                    if (item[StringTable.Get(13092)].ToString() == "")
                    {
                        FourthValueBox2.Text = StringTable.Get(4914);
                    }
                }
                else
                {
                    FourthValueBox2.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex)
            {
                // MessageBox.Show is modal, so the log write waits until the user dismisses the
                // box.
                MessageBox.Show(ex.Message, StringTable.Get(13109));
                dataAccess.WriteLog(ex.Message);
            }
        }


        /// <summary>
        /// Follows the same steps as LoadFirstValue, but here the cell value comes before the dates
        /// in the query and the result goes to FifthValueBox2.
        /// </summary>
        private void LoadSecondValue()
        {
            try
            {
                string strFilterCaNhanVien = resultGrid.CurrentRow.Cells[Constants.Get(79144)].Value.ToString();
                string strFilter = string.Concat(StringTable.Get(13158), strFilterCaNhanVien.Replace("'", "''"), StringTable.Get(13450), dateFrom.Value.ToString("s", CultureInfo.InvariantCulture), StringTable.Get(10648), dateTo.Value.ToString("s", CultureInfo.InvariantCulture), StringTable.Get(648));
                DataTable result = dataAccess.GetDataTable(strFilter);
                if (result.Rows.Count > 0)
                {
                    FifthValueBox2.Text = result.Rows[0][0].ToString();
                    DataRow item = result.Rows[0];
                    if (item[StringTable.Get(13503)].ToString() == "")
                    {
                        FifthValueBox2.Text = StringTable.Get(4914);
                    }
                }
                else
                {
                    FifthValueBox2.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(13514));
                dataAccess.WriteLog(ex.Message);
            }
        }

        /// <summary>
        /// Fills SixthValueBox from the cell keyed by Constants.Get(79204), with the dates placed
        /// before the cell value.
        /// </summary>
        private void LoadThirdValue()
        {
            try
            {
                string strFilterCaNhanVien = resultGrid.CurrentRow.Cells[Constants.Get(79204)].Value.ToString();
                string strFilter = string.Concat(StringTable.Get(13567), dateFrom.Value.ToString("s", CultureInfo.InvariantCulture), StringTable.Get(10648), dateTo.Value.ToString("s", CultureInfo.InvariantCulture), StringTable.Get(13059), strFilterCaNhanVien.Replace("'", "''"), StringTable.Get(648));
                DataTable result = dataAccess.GetDataTable(strFilter);
                if (result.Rows.Count > 0)
                {
                    SixthValueBox.Text = result.Rows[0][0].ToString();
                    DataRow item = result.Rows[0];
                    if (item[StringTable.Get(13715)].ToString() == "")
                    {
                        SixthValueBox.Text = StringTable.Get(4914);
                    }
                }
                else
                {
                    SixthValueBox.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(13728));
                dataAccess.WriteLog(ex.Message);
            }
        }

        /// <summary>
        /// Fills FirstValueBox2. Its error caption and checked column come from their own
        /// StringTable keys.
        /// </summary>
        private void LoadFourthValue()
        {
            try
            {
                string strFilterCaNhanVien = resultGrid.CurrentRow.Cells[Constants.Get(79264)].Value.ToString();
                string strFilter = string.Concat(StringTable.Get(13773), dateFrom.Value.ToString("s", CultureInfo.InvariantCulture), StringTable.Get(10648), dateTo.Value.ToString("s", CultureInfo.InvariantCulture), StringTable.Get(13059), strFilterCaNhanVien.Replace("'", "''"), StringTable.Get(648));
                DataTable result = dataAccess.GetDataTable(strFilter);
                if (result.Rows.Count > 0)
                {
                    FirstValueBox2.Text = result.Rows[0][0].ToString();
                    DataRow item = result.Rows[0];
                    if (item[StringTable.Get(13935)].ToString() == "")
                    {
                        FirstValueBox2.Text = StringTable.Get(4914);
                    }
                }
                else
                {
                    FirstValueBox2.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(13948));
                dataAccess.WriteLog(ex.Message);
            }
        }
	}
}
