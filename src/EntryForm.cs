/*
 * Loads a list of groups into the combo box, shows the selected group's rows in the grid behind a
 * leading checkbox column, and writes one insert per checked row using the amount, count, date and
 * reference fields. Form1_Load adds the checkbox column before any data is bound, so it stays at
 * index 0, where saveCheckedRows reads the check state, and keeps the name "TatCa" used for sizing
 * and select-all. Changing the combo reloads the grid and clears the select-all box. Both buttons
 * go through saveCheckedRows, which validates first; on success the submit button clears the
 * inputs and the other button closes the form. numberBox is reformatted on each edit, with
 * IsEditing absorbing the TextChanged event that the reformat itself raises.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace App
{
    public sealed partial class EntryForm : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Shared by every query and insert on this form.
        /// </summary>
        private DataAccess dataAccess;
        /// <summary>
        /// Must be set by the caller before the form loads, because LoadSearchKeyData reads it from
        /// Form1_Load.
        /// </summary>
        public string SearchKey;
        private bool isRowChecked;
        /// <summary>
        /// Re-entry flag for numberBox_TextChanged; true only between the reformatting assignment
        /// and the nested event it triggers.
        /// </summary>
        public bool IsEditing;

        public EntryForm()
        {
            dataAccess = new DataAccess();
            IsEditing = false;
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so a value cannot end the quoted literal early, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Reads only the first row's first three columns; an empty result throws at Rows[0], and
        /// the catch shows the error and logs it.
        /// </summary>
        private void LoadSearchKeyData()
        {
            try
            {
                DataTable dt;
                string strSelect = "" + EscapeSql(SearchKey) + "'";
                dt = dataAccess.getDataTable(strSelect);
                ReferenceBox.Text = Convert.ToString(dt.Rows[0][0]);
                tenPN.Text = Convert.ToString(dt.Rows[0][1]);
                maPN.Text = Convert.ToString(dt.Rows[0][2]);
            }
            catch (Exception ex)
            {
                DialogResult d = MessageBox.Show(ex.ToString(), "Thông báo!");
                dataAccess.saveLogfile(ex.ToString());
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
            int index = this.resultGrid.Columns.Add(col);
            col.HeaderText = "Tất cả";
            col.Name = "TatCa";
            // loadPhongNhom filters on cboPage.SelectedValue, so the combo must be filled first.
            loadTenPhongBan();
            loadPhongNhom();
            startDateInput.Value = DateTime.Now;
            LoadSearchKeyData();
        }

        private void loadTenPhongBan()
        {
            try
            {
                string strLoadPB = "select MapHanhChanh, TenHanhChanh from dbo.WorkLocationHanhChanh";
                DataTable dt = dataAccess.getDataTable(strLoadPB);
                cboPage.DataSource = dt;
                cboPage.DisplayMember = "TenHanhChanh";
                cboPage.ValueMember = "MapHanhChanh";
                // Throws on an empty table; the catch only shows the message, leaving the combo
                // empty.
                cboPage.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                DialogResult d = MessageBox.Show(ex.ToString(), "Thông báo!");
            }
        }

        private void loadPhongNhom()
        {
            try
            {
                string strLoadPN = " SELECT *" +
                                    "FROM WorkLocationCaLV "
                                    + " where MaPhongBan = '" + EscapeSql(Convert.ToString(cboPage.SelectedValue)) + "'";
                DataTable dt = dataAccess.getDataTable(strLoadPN);
                // Binding null on an empty result removes the previous group's rows, so they can
                // no longer be checked and saved.
                if (dt.Rows.Count > 0)
                {
                    resultGrid.DataSource = dt;
                    resultGrid.Columns["TatCa"].Width = 50;
                    resultGrid.Columns[1].Width = 100;
                    resultGrid.Columns[2].Width = 300;
                }
                else
                {
                    resultGrid.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult d = MessageBox.Show(ex.ToString(), "Thông báo!");
            }
        }

        private void cbTatCa_CheckedChanged(object sender, EventArgs e)
        {
            // Overwrites every row, including rows the user checked or unchecked individually.
            for (int i = 0; i < resultGrid.Rows.Count; i++)
            {
                resultGrid.Rows[i].Cells["TatCa"].Value = cbTatCa.Checked;
            }
        }

        private string ValidateInput()
        {
            string errors = "";
            double amount;
            if (numberBox.Text == "")
            {
                errors = errors + "";
            }
            if (textCountPage.Text == "")
            {
                errors = errors + "";
            }
            // Trim(',') strips commas only at the ends, e.g. "12.5," gives 12.5; unparsable text
            // such as "abc" leaves amount at 0, which falls into the amount <= 0 branch.
            double.TryParse(numberBox.Text.Trim(','), out amount);
            if (amount <= 0)
            {
                errors = errors + "";
            }
            if (errors.Length > 0)
            {
                return errors;
            }
            return "";
        }

        private void clearInput()
        {
            numberBox.Text = "";
            textCountPage.Text = "";
        }

        private bool saveCheckedRows()
        {
            string message = ValidateInput();
            if (message != "")
            {
                DialogResult a = MessageBox.Show("" + message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            for (int i = 0; i < resultGrid.Rows.Count; i++)
            {
                DataGridViewRow row = resultGrid.Rows[i];
                string id = Convert.ToString(row.Cells[1].Value);
                // A checkbox the user never touched holds null and is skipped; any set value is
                // cast to bool.
                if (row.Cells[0].Value != null)
                {
                    isRowChecked = (bool)row.Cells[0].Value;
                    if (isRowChecked)
                    {
                        // The try is per row, so a failing insert shows its error and the loop
                        // moves on; the method still returns true afterwards.
                        try
                        {
                            double amount = double.Parse(numberBox.Text.Trim(','));
                            string strInsert = "" + EscapeSql(id) + "" + amount.ToString() + "";
                            strInsert = strInsert + "" + EscapeSql(textCountPage.Text) + ""
                                        + startDateInput.Value.ToString("") + ""
                                        + DateTime.Now.ToString("") + ""
                                        + EscapeSql(ReferenceBox.Text) + "";
                            dataAccess.execSQL(strInsert);
                        }
                        catch (Exception ex)
                        {
                            DialogResult d = MessageBox.Show(ex.ToString(), "");
                        }
                    }
                }
            }
            endLabel.Text = "";
            return true;
        }

        private void submitButton_Click(object sender, EventArgs e)
        {
            if (saveCheckedRows())
            {
                clearInput();
            }
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            if (saveCheckedRows())
            {
                this.Close();
            }
        }

        private void numberBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsEditing)
                {
                    string text = numberBox.Text;
                    if (string.IsNullOrEmpty(text))
                    {
                        return;
                    }
                    // Parse throws on text it cannot read, which the catch reports. The assignment
                    // below raises TextChanged again; that nested call takes the else branch,
                    // resets the flag and moves the caret to the end.
                    double value = double.Parse(numberBox.Text.Trim(','));
                    IsEditing = true;
                    numberBox.Text = value.ToString("");
                }
                else
                {
                    IsEditing = false;
                    numberBox.Select(numberBox.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult d = MessageBox.Show(ex.ToString(), "");
            }
        }

        /// <summary>
        /// Accepts control keys, digits and a single '.'; any other character, or a second '.', is
        /// blocked with e.Handled after a message box.
        /// </summary>
        private void numberBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = '.';
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                if (e.KeyChar != separator || numberBox.Text.IndexOf(separator.ToString()) != -1)
                {
                    DialogResult d = MessageBox.Show("", "", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        private void cboPage_SelectedValueChanged(object sender, EventArgs e)
        {
            loadPhongNhom();
            // Unchecking raises cbTatCa_CheckedChanged, so the freshly loaded rows are all set to
            // false.
            cbTatCa.Checked = false;
        }
    }
}
