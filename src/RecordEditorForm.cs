using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;


namespace App
{
    public sealed partial class RecordEditorForm : OfficeForm
    {
        DataAccess dataAccess;
        bool rowChecked;
        public bool isLocked;
        public RecordEditorForm()
        {
            dataAccess = new DataAccess();
            isLocked = Constants.GetInt(52788) != 0;
            InitializeComponent();
        }

        private void RecordEditorForm_Load(object sender, EventArgs e)
        {
            DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
            resultGrid.Columns.Add(chk);
            chk.HeaderText = StringTable.Get(20661);
            chk.Name = StringTable.Get(20672);

            LoadComboMonth();
            LoadComboYear();
            LoadDefaultNumber();
            LoadDatagrid();
            startDateInput.Value = DateTime.Now;
        }

        void LoadComboMonth()
        {
            try
            {
                string sql = StringTable.Get(20679);
                DataTable tbl = dataAccess.ExecuteQuery(sql);
                cboMonth.DataSource = tbl;
                cboMonth.DisplayMember = StringTable.Get(20720);
                cboMonth.ValueMember = StringTable.Get(20731);
                cboMonth.SelectedIndex = Constants.GetInt(51384);
            }
            catch (Exception ex)
            {
                DialogResult Result = MessageBox.Show(ex.Message, StringTable.Get(20740));
            }
        }
        void LoadComboYear()
        {
            try
            {
                string sql = StringTable.Get(32880);
                DataTable tbl = dataAccess.ExecuteQuery(sql);
                cboYear.DataSource = tbl;
                cboYear.DisplayMember = StringTable.Get(32937);
                cboYear.ValueMember = StringTable.Get(32956);
                cboYear.SelectedIndex = Constants.GetInt(51388);
            }
            catch (Exception ex)
            {
                DialogResult Result = MessageBox.Show(ex.Message, StringTable.Get(32967));
            }
        }
        void LoadDefaultNumber()
        {
            try
            {
                string sql = StringTable.Get(33234) + cboYear.SelectedValue + StringTable.Get(648);
                DataTable tbl = dataAccess.ExecuteQuery(sql);
                if (tbl.Rows.Count > Constants.GetInt(51392))
                    numberBox.Text = Convert.ToString(tbl.Rows[Constants.GetInt(51400)][Constants.GetInt(51404)]);
                else
                    numberBox.Text = StringTable.Get(4914);
            }
            catch (Exception ex)
            {
                DialogResult Result = MessageBox.Show(ex.Message, StringTable.Get(44679));
            }
        }
        void LoadDatagrid()
        {
            try
            {
                string sql = StringTable.Get(20982) + cboMonth.SelectedValue + StringTable.Get(648);
                DataTable tbl = dataAccess.ExecuteQuery(sql);
                if (tbl.Rows.Count > Constants.GetInt(51408))
                {
                    resultGrid.DataSource = tbl;
                    resultGrid.Columns[StringTable.Get(20672)].Width = Constants.GetInt(51416);
                    resultGrid.Columns[Constants.GetInt(51420)].Width = Constants.GetInt(51424);
                    resultGrid.Columns[Constants.GetInt(51428)].Width = Constants.GetInt(51432);
                }
                else
                    resultGrid.DataSource = null;
            }
            catch (Exception ex)
            {
                DialogResult Result = MessageBox.Show(ex.Message, StringTable.Get(21234));
            }
        }

        private void chkHistoryEffect_CheckedChanged(object sender, EventArgs e)
        {
            int index = 0;
            while (index < resultGrid.Rows.Count)
            {
                resultGrid.Rows[index].Cells[StringTable.Get(20672)].Value = chkHistoryEffect.Checked;
                index += 1;
            }
        }

        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDatagrid();
            chkHistoryEffect.Checked = Constants.GetInt(51444) != 0;
        }

        string CheckInput()
        {
            string message = "";
            if (numberBox.Text == "")
                message += StringTable.Get(1430);
            string text = numberBox.Text;
            double number;
            double.TryParse(text.Trim(new char[] { (char)Constants.GetInt(51460) }), out number);
            if (number <= Constants.GetDouble(51464))
                message += StringTable.Get(4861);
            if (message.Length > Constants.GetInt(51472))
                return message;
            else
                return StringTable.Get(1558);
        }

        void ClearNumber()
        {
            numberBox.Text = StringTable.Get(4914);
        }

        private void numberBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (isLocked)
                {
                    string ID = numberBox.Text;
                    if (string.IsNullOrEmpty(ID))
                        return;
                    string s = numberBox.Text;
                    double number = Convert.ToDouble(s.Trim(new char[] { (char)Constants.GetInt(51516) }));
                    isLocked = Constants.GetInt(51520) != 0;
                    numberBox.Text = number.ToString(StringTable.Get(1322));
                }
                else
                {
                    isLocked = Constants.GetInt(51524) != 0;
                    numberBox.Select(numberBox.TextLength, Constants.GetInt(51528));
                }
            }
            catch (Exception ex)
            {
                DialogResult Result = MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
        }

        private void submitButton_Click(object sender, EventArgs e)
        {
            string message = CheckInput();
            if (message != StringTable.Get(1558))
            {
                DialogResult Result = MessageBox.Show(StringTable.Get(1563) + message, StringTable.Get(1604), (MessageBoxButtons)Constants.GetInt(51536), (MessageBoxIcon)Constants.GetInt(51540));
            }
            else
            {
                for (int index = 0; index < resultGrid.Rows.Count; index++)
                {
                    DataGridViewRow row = resultGrid.Rows[index];
                    string id = Convert.ToString(row.Cells[Constants.GetInt(51548)].Value);
                    if (row.Cells[Constants.GetInt(51552)].Value != null)
                    {
                        rowChecked = (bool)row.Cells[Constants.GetInt(51556)].Value;
                        if (rowChecked)
                        {
                            try
                            {
                                string text = numberBox.Text;
                                double amount = Convert.ToDouble(text.Trim(new char[] { (char)Constants.GetInt(51572) }));
                                string sql = StringTable.Get(44744) + id + StringTable.Get(1740);
                                sql = sql + StringTable.Get(1745) + cboYear.SelectedValue + StringTable.Get(1731)
                                    + amount.ToString() + StringTable.Get(1731)
                                    + startDateInput.Value.ToString(StringTable.Get(2058)) + StringTable.Get(1731)
                                    + DateTime.Now.ToString(StringTable.Get(1752)) + StringTable.Get(1791);
                                dataAccess.ExecuteNonQuery(sql);
                            }
                            catch (Exception ex)
                            {
                                DialogResult Result = MessageBox.Show(ex.Message, StringTable.Get(5106));
                                dataAccess.WriteLog(ex.Message);
                            }
                        }
                    }
                }
                endLabel.Text = StringTable.Get(5071);
                ClearNumber();
            }
        }

        private void btnEmployeeSelect_Click(object sender, EventArgs e)
        {
            string message = CheckInput();
            if (message != StringTable.Get(1558))
            {
                DialogResult Result = MessageBox.Show(StringTable.Get(1563) + message, StringTable.Get(1604), (MessageBoxButtons)Constants.GetInt(51628), (MessageBoxIcon)Constants.GetInt(51632));
            }
            else
            {
                for (int index = 0; index < resultGrid.Rows.Count; index++)
                {
                    DataGridViewRow row = resultGrid.Rows[index];
                    string id = Convert.ToString(row.Cells[Constants.GetInt(51640)].Value);
                    if (row.Cells[Constants.GetInt(51644)].Value != null)
                    {
                        rowChecked = (bool)row.Cells[Constants.GetInt(51648)].Value;
                        if (rowChecked)
                        {
                            try
                            {
                                string text = numberBox.Text;
                                double amount = Convert.ToDouble(text.Trim(new char[] { (char)Constants.GetInt(51664) }));
                                string sql = StringTable.Get(44744) + id + StringTable.Get(1740);
                                sql = sql + StringTable.Get(1745) + cboYear.SelectedValue + StringTable.Get(1731)
                                    + amount.ToString() + StringTable.Get(1731)
                                    + startDateInput.Value.ToString(StringTable.Get(2058)) + StringTable.Get(1731)
                                    + DateTime.Now.ToString(StringTable.Get(1752)) + StringTable.Get(1791);
                                dataAccess.ExecuteNonQuery(sql);
                            }
                            catch (Exception ex)
                            {
                                DialogResult Result = MessageBox.Show(ex.Message, StringTable.Get(5106));
                                dataAccess.WriteLog(ex.Message);
                            }
                        }
                    }
                }
                endLabel.Text = StringTable.Get(5071);
                this.Close();
            }
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDefaultNumber();
        }
    }
}
