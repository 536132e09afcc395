/*
 * Holds the form's record handlers and pre-save validation, which share the calendar date, the
 * three date boxes and the checkbox column of resultsGrid. Picking a calendar range splits the
 * date into day, month and year boxes and refreshes detailGrid from ReportRepository for the
 * current row's month and year. BuildValidationMessage later reads those boxes and each checked
 * grid row, querying the repository once per checked row to find existing records for that date.
 * Errors are gathered into one string rather than stopped at the first.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
	namespace App
	{
		public sealed partial class ConfigurationForm : DevComponents.DotNetBar.OfficeForm
		{
        /// <summary>
        /// Runs only while resultsGrid has a selected row, yet reads the id from CurrentRow; any
        /// exception is shown in a message box instead of being thrown.
        /// </summary>
        private void LoadReportData()
        {

            try
            {
                if (resultsGrid.SelectedRows.Count > 0)
                {
                    string ngayvao, ngayra;
                    DateTime ngaychamcong;
                    ngaychamcong = dateCalendar.SelectionStart;
                    // Formatting and parsing back with the same format string drops any date or
                    // time part that the format leaves out.
                    ngayvao = ngaychamcong.ToString(StringTable.Get(2058));
                    ngaychamcong = DateTime.ParseExact(ngayvao, StringTable.Get(2058), null);

                    string id = resultsGrid.CurrentRow.Cells[Constants.Get(65900)].Value.ToString();
                    // Only the month and year of the calendar date go into the query, so the whole
                    // month's data comes back for that id.
                    ngayra = StringTable.Get(54477) + StringTable.Get(54687) + EscapeSql(id) + StringTable.Get(42580) + ngaychamcong.Month.ToString() + StringTable.Get(42633) + ngaychamcong.Year.ToString() + StringTable.Get(648);
                   
                    DataTable cauhoi = ReportRepository.GetDataTable(ngayra);
                    // An empty result sets DataSource to null, so the previous row's data is not
                    // left on screen.
                    if (cauhoi.Rows.Count > 0)
                    {
                        detailGrid.DataSource = cauhoi;
                    }
                    else
                    {
                        detailGrid.DataSource = null;
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult rs = MessageBox.Show(ex.Message, StringTable.Get(267));
            }
        }

        /// <summary>
        /// Shows one message box per checked row, with that row's text, whose flag cell is non-null
        /// and true; unchecked rows and rows with a null flag are skipped.
        /// </summary>
        private void ProcessGridRows(object sender, EventArgs e)
        {
            for (int i = 0; i < resultsGrid.Rows.Count; i++)
            {
                DataGridViewRow dr = resultsGrid.Rows[i];
                string danghinh = Convert.ToString(dr.Cells[Constants.Get(65952)].Value);
                if (dr.Cells[Constants.Get(65956)].Value != null)
                {
                    isSelected = (bool)dr.Cells[Constants.Get(65960)].Value;
                    if (isSelected == true)
                    {
                        try
                        {
                            DialogResult rs = MessageBox.Show(danghinh.ToString());
                        }
                        catch (Exception ex)
                        {
                            DialogResult rs = MessageBox.Show(ex.ToString());
                        }
                    }
                }
            }
            

        }

        private void IncludeHeadersCheckedChanged(object sender, EventArgs e)
        {
            // The checkbox is set from a fixed constant instead of the user's click before the
            // grid is reloaded.
            includeCheckBox.Checked = Constants.Get(65972) != 0;
            LoadGridData();
        }

        private void DateRangeSelected(object sender, DateRangeEventArgs e)
        {
            DateTime ngaychamcong;
            DateTime selectionStart = e.Start;
            ngaychamcong = selectionStart;
            string ngay = ngaychamcong.ToString(StringTable.Get(2058));
            ngaychamcong = DateTime.ParseExact(ngay, StringTable.Get(2058), null);

            // These three boxes are the day, month and year that BuildValidationMessage checks and
            // queries with.
            firstTextBox.Text = ngaychamcong.Day.ToString();
            endDateBox.Text = ngaychamcong.Month.ToString();
            noteBox.Text = ngaychamcong.Year.ToString();
            // Detail data is loaded only when the grid already has rows.
            if (resultsGrid.Rows.Count > 0)
            {
                LoadReportData();
            }
        }

        private void ValidateTitleBox(object sender, EventArgs e)
        {
            // An empty box leaves the grid as it is rather than reloading with no filter.
            if (sourceTextBox.Text != "")
            {
                LoadGridByFilter();
            }
        }

        /// <summary>
        /// Each failed check appends its own message. For example, an empty fourthTextBox and an
        /// empty grid return both messages joined. The StringTable.Get(1558) text is returned only
        /// when nothing was appended.
        /// </summary>
        private string BuildValidationMessage()
        {
            string thongbao = "";
            if (fourthTextBox.Text == "")
                thongbao += StringTable.Get(6863);

            if (codeBox.Text == "")
                thongbao += StringTable.Get(54829);

            if (resultsGrid.Rows.Count <= 0)
                thongbao += StringTable.Get(54902);

            // The date message is added here only when all three boxes are empty; a partly filled
            // date, such as day 5 with no month, gets no message and skips the duplicate check.
            if (firstTextBox.Text == "" && endDateBox.Text == "" && noteBox.Text == "")
                thongbao += StringTable.Get(54939);

            if (firstTextBox.Text != "" && endDateBox.Text != "" && noteBox.Text != "")
            {
                for (int i = 0; i < resultsGrid.Rows.Count; i++)
                {
                    DataGridViewRow dr = resultsGrid.Rows[i];
                    string check = Convert.ToString(dr.Cells[Constants.Get(66020)].Value);
                    if (dr.Cells[Constants.Get(66024)].Value != null)
                    {
                        isSelected = (bool)dr.Cells[Constants.Get(66028)].Value;
                        if (isSelected == true)
                        {
                            // Non-numeric text in any date box is reported with the date message
                            // and ends the duplicate check.
                            int ngay, thang, nam;
                            if (!int.TryParse(firstTextBox.Text.Trim(), out ngay) || !int.TryParse(endDateBox.Text.Trim(), out thang) || !int.TryParse(noteBox.Text.Trim(), out nam))
                            {
                                thongbao += StringTable.Get(54939);
                                break;
                            }
                            string sql = StringTable.Get(54984) + EscapeSql(check) + StringTable.Get(55095) + ngay.ToString() + StringTable.Get(55120) + thang.ToString() + StringTable.Get(55147) + nam.ToString() + StringTable.Get(648);
                            DataTable cauhoi = ReportRepository.GetDataTable(sql);
                            // Any matching record marks the row as a duplicate; the message names
                            // the row's value, so several duplicates give several messages.
                            if (cauhoi.Rows.Count > 0)
                            {
                                thongbao = string.Concat(thongbao, StringTable.Get(21425), check, StringTable.Get(55170));

                            }

                        }
                    }
                    
                }
            }

            if (thongbao.Length > 0)
                return thongbao;

            return StringTable.Get(1558);
        }



    }
}
