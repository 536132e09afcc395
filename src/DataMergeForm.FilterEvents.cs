/*
 * Every event handler on this form ends in RefreshFilterState, which reads two pairs of checkboxes
 * (ignoreCaseCheck or detailCheck, with allRecordsCheck or activeOnlyCheck) to choose one of four
 * loaders. Only the first pairing also fills previewGrid; the other three clear it. LoadResults
 * builds a query filtered by the code in CodeTextBox and by the month and year of startDateInput,
 * then binds the result to leftGrid. The lookup dialog writes the chosen code back through
 * SetCodeAndTitle before the refresh runs.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
namespace App
{
    public sealed partial class DataMergeForm : DevComponents.DotNetBar.OfficeForm
    {
        void LoadResults()
        {
            try
            {
                string sql = "SELECT TBLBAOCAOCHAMCONGTIEUTQML.IDBAOCAO, \r\n";
                sql = sql + "TBLBAOCAOCHAMCONGTIEUTQML.IDTHOIGIAN, TBLBAOCAOCHAMCONGTIEUTQML.NGUOICAP\r\n";
                sql = sql + "FROM TBLBAOCAOCHAMCONGTIEUTQML\r\n";
                // Single quotes in the code are doubled so the value stays inside the quoted SQL
                // literal.
                sql = String.Concat(sql, "WHERE TBLBAOCAOCHAMCONGTIEUTQML.IDPHONGBAN='", CodeTextBox.Text.Replace("'", "''"), "'\r\n");
                System.Data.DataTable table;
                object query = sql;
                // Six pieces are joined by String.Concat, which turns the boxed month and year
                // into text. For a date in month 3 this gives MONTH(...) = '3'.
                object[] parts = new object[6];
                parts[0] = query;
                parts[1] = "AND MONTH(TBLBAOCAOCHAMCONGTIEUTQML.NGAYLAMDON) = '";
                DateTime date = startDateInput.Value;
                parts[2] = date.Month;
                parts[3] = "'\r\nAND YEAR(TBLBAOCAOCHAMCONGTIEUTQML.NGAYLAMDON) = '";
                date = startDateInput.Value;
                parts[4] = date.Year;
                parts[5] = "'\r\n";
                sql = String.Concat(parts);
                table = dataService.GetDataTable(sql);
                leftGrid.DataSource = table;
            }
            catch (Exception ex)
            {
                // A failure while building or running the query is shown in a message box.
                // leftGrid then keeps whatever it was bound to before.
                DialogResult result = MessageBox.Show(ex.ToString(), "PhieuNghiPhepCaNhan");
            }
        }

        /// <summary>
        /// If neither ignoreCaseCheck nor detailCheck is checked, no branch matches. Nothing
        /// reloads and the grids keep their current data.
        /// </summary>
        void RefreshFilterState()
        {
            if (ignoreCaseCheck.Checked && allRecordsCheck.Checked)
            {
                LoadPrimaryByEndDate();
                LoadSecondaryGrid();
            }
            else if (detailCheck.Checked && allRecordsCheck.Checked)
            {
                LoadPrimaryByStartDate();
                previewGrid.DataSource = null;
            }
            else if (ignoreCaseCheck.Checked && activeOnlyCheck.Checked)
            {
                LoadPrimaryBySearch();
                previewGrid.DataSource = null;
            }
            else if (detailCheck.Checked && activeOnlyCheck.Checked)
            {
                LoadResults();
                previewGrid.DataSource = null;
            }
        }

        void HandleActiveOnlyChanged(object e, System.EventArgs g)
        {
            RefreshFilterState();
        }

        void HandleAllRecordsChanged(object e, System.EventArgs g)
        {
            RefreshFilterState();
        }

        void HandleDateChanged(object e, System.EventArgs g)
        {
            RefreshFilterState();
        }

        void HandleCodeTextChanged(object e, System.EventArgs g)
        {
            // An empty code skips the refresh, so clearing the box leaves the last results on
            // screen.
            if (CodeTextBox.Text != String.Empty)
            {
                RefreshFilterState();
            }
        }

        void HandleCodeTextLeave(object e, System.EventArgs g)
        {
            if (CodeTextBox.Text != String.Empty)
            {
                RefreshFilterState();
            }
        }

        /// <summary>
        /// Passed as the lookup dialog's callback. It copies the first two strings into the code
        /// and title boxes.
        /// </summary>
        public void SetCodeAndTitle(string e, string g, String h)
        {
            CodeTextBox.Text = e;
            PrimaryTextBox.Text = g;
        }

        void OpenLookup(object e, System.EventArgs g)
        {
            try
            {
                QueryResultForm MALOAIPHONGBAN = new QueryResultForm();
                MALOAIPHONGBAN.Callback = new QueryResultForm.TripleStringHandler(SetCodeAndTitle);
                MALOAIPHONGBAN.ShowDialog();
                // This check runs after the dialog closes. It sees either the code the callback
                // set or the one already in the box.
                if (CodeTextBox.Text != String.Empty)
                {
                    RefreshFilterState();
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.ToString(), "PhieuNghiPhepCaNhan");
            }
        }
        void HandleSummaryToggled(object e, System.EventArgs g)
        {
            // This handler acts only when the box becomes checked. Unchecking it does not refresh.
            // Clearing detailCheck cannot loop back here, because HandleDetailToggled returns
            // early for an unchecked box.
            if (ignoreCaseCheck.Checked)
            {
                detailCheck.Checked = false;
                RefreshFilterState();
            }
        }
        void HandleDetailToggled(object e, System.EventArgs g)
        {
            if (detailCheck.Checked)
            {
                ignoreCaseCheck.Checked = false;
                RefreshFilterState();
            }
        }
        void HandleFormShown(object e, System.EventArgs g)
        {
            RefreshFilterState();
        }

        void HandleRefreshClick(object e, System.EventArgs g)
        {
            RefreshFilterState();
        }
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
