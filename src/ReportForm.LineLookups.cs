/*
 * Fills five text boxes on the report form with single values looked up for the staff row selected
 * in resultGrid. Each method reads that row's MaCanBo cell and splices it into query text joined
 * from StringTable pieces. The first three methods also splice in the endDate and startDate
 * values. Each method runs its query through dataAccess.GetDataTable and shows the first cell of
 * the first row. A missing row, or an empty value in a checked column, puts the
 * StringTable.Get(4914) text in the box instead. Any exception is shown in a message box and
 * passed to dataAccess.XuLyLoi, so none reaches the caller.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
namespace App
{
    public sealed  partial class ReportForm : DevComponents.DotNetBar.OfficeForm
    {
        private void RunFirstQuery (){
            try {
            	// If no row is selected, CurrentRow is null. The resulting exception goes to the
            	// catch below, and LineTwoBox is left as it was.
            	string MaCN = Convert.ToString(resultGrid.CurrentRow.Cells["MaCanBo"].Value);
                // The pieces are joined in this order: text, staff id, text, end date, text, start
                // date, text. The "s" pattern with invariant culture always gives
                // yyyy-MM-ddTHH:mm:ss, whatever the user's regional settings are.
                object[] obj = { StringTable.Get(13158), MaCN, StringTable.Get(13450), endDate.Value.ToString("s", CultureInfo.InvariantCulture), StringTable.Get(10648), startDate.Value.ToString("s", CultureInfo.InvariantCulture), StringTable.Get(648) };
                string query = string.Concat(obj);
                DataTable dt = dataAccess.GetDataTable(query);
                if (Convert.ToInt32(dt.Rows.Count) > 0)
                {
                    // Column 0 is shown first. The check below reads a column fetched by name,
                    // which need not be column 0, and replaces the text when that value is empty.
                    // Convert.ToString turns DBNull into an empty string, so a database null also
                    // leads to the fallback text.
                    LineTwoBox.Text = Convert.ToString(dt.Rows[0][0]);
                    DataRow dr = dt.Rows[0];
                    if (Convert.ToString(dr[StringTable.Get(13503)]) == "")
                    {
                        LineTwoBox.Text = StringTable.Get(4914);
                    }
                }
                else
                {
                    // A result with no rows gets the same fallback text as an empty value.
                    LineTwoBox.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex ) { DialogResult dlg = MessageBox.Show(ex.Message, StringTable.Get(13514)); dataAccess.XuLyLoi(ex.Message); }
        }
        /// <summary>
        /// Follows the same steps as RunFirstQuery but writes to LineThreeBox. Here the dates come
        /// before the staff id in the joined text.
        /// </summary>
        private void RunSecondQuery (){
            try {
            	string MaCN = Convert.ToString(resultGrid.CurrentRow.Cells["MaCanBo"].Value);
                // The pieces are joined in this order: text, end date, text, start date, text,
                // staff id, text.
                object[] obj = { StringTable.Get(13567), endDate.Value.ToString("s", CultureInfo.InvariantCulture), StringTable.Get(10648), startDate.Value.ToString("s", CultureInfo.InvariantCulture), StringTable.Get(13059), MaCN, StringTable.Get(648) };
                string query = string.Concat(obj);
                DataTable dt = dataAccess.GetDataTable(query);
                if (Convert.ToInt32(dt.Rows.Count) > 0)
                {
                    LineThreeBox.Text = Convert.ToString(dt.Rows[0][0]);
                    DataRow dr = dt.Rows[0];
                    if (Convert.ToString(dr[StringTable.Get(13715)]) == "")
                    {
                        LineThreeBox.Text = StringTable.Get(4914);
                    }
                }
                else
                {
                    LineThreeBox.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex) { DialogResult dlg = MessageBox.Show(ex.Message, StringTable.Get(13728)); dataAccess.XuLyLoi(ex.Message); }
        }
        /// <summary>
        /// Has the same shape and piece order as RunSecondQuery, with its own opening piece and
        /// checked column, and writes to LineFourBox.
        /// </summary>
        private void RunThirdQuery (){
            try {
            	string MaCN = Convert.ToString(resultGrid.CurrentRow.Cells["MaCanBo"].Value);
                object[] obj = { StringTable.Get(13773), endDate.Value.ToString("s", CultureInfo.InvariantCulture), StringTable.Get(10648), startDate.Value.ToString("s", CultureInfo.InvariantCulture), StringTable.Get(13059), MaCN, StringTable.Get(648) };
                string query = string.Concat(obj);
                DataTable dt = dataAccess.GetDataTable(query);
                if (Convert.ToInt32(dt.Rows.Count) > 0)
                {
                    LineFourBox.Text = Convert.ToString(dt.Rows[0][0]);
                    DataRow dr = dt.Rows[0];
                    if (Convert.ToString(dr[StringTable.Get(13935)]) == "")
                    {
                        LineFourBox.Text = StringTable.Get(4914);
                    }
                }
                else
                {
                    LineFourBox.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex) { DialogResult dlg = MessageBox.Show(ex.Message, StringTable.Get(13948)); dataAccess.XuLyLoi(ex.Message); }
        }
        /// <summary>
        /// Uses no date range. The query is just the staff id between two fixed pieces, and the
        /// result goes to LineFiveBox.
        /// </summary>
        private void RunFourthQuery ()
        {
            try
            {
            	string MaCN = Convert.ToString(resultGrid.CurrentRow.Cells["MaCanBo"].Value);
                // This closing piece differs from the one the other four methods use.
                string query = StringTable.Get(13997) + MaCN + StringTable.Get(12531);
                DataTable dt = dataAccess.GetDataTable(query);
                if (Convert.ToInt32(dt.Rows.Count) > 0)
                {
                    LineFiveBox.Text = Convert.ToString(dt.Rows[0][0]);
                    DataRow dr = dt.Rows[0];
                    if (Convert.ToString(dr[StringTable.Get(14114)]) == "")
                    {
                        LineFiveBox.Text = StringTable.Get(4914);
                    }
                }
                else
                {
                    LineFiveBox.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex) { DialogResult aq = MessageBox.Show(ex.Message, StringTable.Get(14125)); dataAccess.XuLyLoi(ex.Message); }
        }
        /// <summary>
        /// Also uses no dates and fills BalanceBox. It ends with the same closing piece as the
        /// first three queries.
        /// </summary>
        private void RunFifthQuery()
        {
            try
            {
            	string MaCN = Convert.ToString(resultGrid.CurrentRow.Cells["MaCanBo"].Value);
                string query = StringTable.Get(14172) + MaCN + StringTable.Get(648);
                DataTable dt = dataAccess.GetDataTable(query);
                if (Convert.ToInt32(dt.Rows.Count) > 0)
                {
                    BalanceBox.Text = Convert.ToString(dt.Rows[0][0]);
                    DataRow dr = dt.Rows[0];
                    // As in the other methods, BalanceBox keeps the column 0 value unless this
                    // named column is empty or null.
                    if (Convert.ToString(dr[StringTable.Get(14293)]) == "")
                    {
                        BalanceBox.Text = StringTable.Get(4914);
                    }
                }
                else
                {
                    BalanceBox.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex) { DialogResult aq = MessageBox.Show(ex.Message, StringTable.Get(14308)); dataAccess.XuLyLoi(ex.Message); }
        }
    }
}
