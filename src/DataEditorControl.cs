/*
 * A user control that shows rows in a read-only grid and offers refresh, delete, edit and one
 * dialog button. ShowInfo is the shared refresh path: it fetches a table through the single
 * dataAccess instance and fills dtgList, and the load handler and every button handler call it.
 * The edit, delete and dialog handlers log through WriteLog, passing CommandText as the first
 * argument. Exceptions in ShowInfo, edit and delete go both to a message box and to
 * ShowErrMessage.
 */
using CauHinhSerVer_version2;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace App
{
    public sealed partial class DataEditorControl : UserControl
    {
        /// <summary>
        /// Must be set before the logging buttons are clicked, because each one calls ToString on
        /// it.
        /// </summary>
        public string CommandText;
        public DataEditorControl()
        {
            InitializeComponent();
        }

        DataAccess dataAccess = new DataAccess();

        /// <summary>
        /// Hien thi thong tin da thiet lap
        /// </summary>
        private void ShowInfo()
        {
            try
            {
                string str = "InTotal_None, InTotal_Code, ";
                str += "OutTotal_None,OutTotal_Code";

                // The string lists column names for GetDataTable.
                System.Data.DataTable l_dt = dataAccess.GetDataTable(str);

                unvControl.FillDataGridView(dtgList, dataAccess.GetDataTable(str));

            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.ToString(), "Thong Bao");
                dataAccess.ShowErrMessage(ex.ToString());
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ShowInfo();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            ErrorDialog l_f = new ErrorDialog();
            dataAccess.WriteLog(CommandText.ToString(), "Danh muc", "CÀI ĐẶT MẬT KHẨU CẤU HÌNH");
            DialogResult result = l_f.ShowDialog();
            ShowInfo();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            EntryForm5 l_f = new EntryForm5();
            try
            {
                // If the grid has no current row, this throws, and the catch shows the error
                // instead of opening the form.
                int index = dtgList.CurrentRow.Index;
                // The six cells are copied into the form's boxes only when a row is selected. The
                // form still opens empty otherwise.
                if (dtgList.SelectedRows.Count > 0)
                {
                    l_f.sizeBox.Text = dtgList.Rows[index].Cells[0].Value.ToString();
                    l_f.titleBox.Text = dtgList.Rows[index].Cells[1].Value.ToString();
                    l_f.nameBox.Text = dtgList.Rows[index].Cells[2].Value.ToString();
                    l_f.depthBox.Text = dtgList.Rows[index].Cells[3].Value.ToString();
                    l_f.heightBox.Text = dtgList.Rows[index].Cells[4].Value.ToString();
                    l_f.widthBox.Text = dtgList.Rows[index].Cells[5].Value.ToString();
                }
                DialogResult result = l_f.ShowDialog();
                // Logs after the dialog closes, whatever its result, and then refreshes the grid.
                dataAccess.WriteLog(CommandText.ToString(), "Danh muc", "BỔ SUNG");
                ShowInfo();
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.ToString(), "Loi sua du lieu");
                dataAccess.ShowErrMessage(ex.ToString());
            }
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            if (dtgList.SelectedRows.Count > 0)
            {
                DialogResult result = MessageBox.Show("Ban co chac chan muon xoa?", "Xac nhan", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // The first-cell IDs are copied into an array up front because ShowInfo
                    // refills dtgList inside the loop. After the first refill, SelectedRows would
                    // no longer match the rows the user chose.
                    object[] ids = dtgList.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToArray();
                    for (int i = 0; i < ids.Length; i++)
                    {
                        try
                        {
                            // Single quotes in the ID are doubled so the value stays inside the
                            // SQL string literal. For example, O'Brien becomes 'O''Brien'.
                            string sql = string.Concat("DELETE FROM Options WHERE ID = '", ids[i].ToString().Replace("'", "''"), "'");
                            dataAccess.ExecuteUpdate(sql);
                            ShowInfo();
                            dataAccess.WriteLog(CommandText.ToString(), "Danh muc", " BD CHỈ RA");
                        }
                        catch (Exception ex)
                        {
                            // A failure on one ID is reported, and the loop continues with the
                            // next ID.
                            DialogResult errResult = MessageBox.Show(ex.ToString(), "Loi xoa du lieu");
                            dataAccess.ShowErrMessage(ex.ToString());
                        }
                    }
                }
            }
        }

        private void ctrlConfigBiDirection_Load(object sender, EventArgs e)
        {
            ShowInfo();
        }
    }
}
