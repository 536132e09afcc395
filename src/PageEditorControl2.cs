/*
 * Shows the rows of the ID_WIN table in a read-only grid and lets the user act on them through the
 * side-panel buttons. LoadGrid runs on Load and after each button action, so the grid is always
 * re-queried through DataAccess rather than edited in place. The buttons open ReportForm7 or
 * ExportForm as modal dialogs or delete rows, and the actions record history through SaveHistory
 * under currentTableName. Errors are shown in a message box and passed to WriteLog.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace App
{
    public sealed partial class PageEditorControl2 : UserControl
    {
        /// <summary>
        /// Must be set by the owner before the buttons are used, since each button handler passes
        /// it to SaveHistory as the table name.
        /// </summary>
        public string currentTableName;
        private DataAccess dataAccess = new DataAccess();

        public PageEditorControl2()
        {
            InitializeComponent();
        }

        // --------- Helpers ----------
        private void LoadGrid()
        {
            // The query result becomes the grid's DataSource; if it throws, the grid keeps
            // whatever source it had before.
            try
            {
                string sql = "SELECT * FROM ID_WIN";
                DataTable table = dataAccess.GetList(sql);
                dataGridViewX1.DataSource = dataAccess.GetList(sql);
            }
            catch (Exception ex)
            {
                var result = MessageBox.Show(ex.Message, "Error");
                dataAccess.WriteLog(ex.Message);
            }
        }

        private void PageEditorControl2_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void btnAdmin_Click(object sender, EventArgs e)
        {
            // History is saved before the dialog opens, and the grid is reloaded only after the
            // modal dialog closes.
            ReportForm7 reportForm = new ReportForm7();
            dataAccess.SaveHistory(currentTableName.ToString(), "*", "Phục hồi");
            DialogResult result = reportForm.ShowDialog();
            LoadGrid();
        }

        private void btnCompact_Click(object sender, EventArgs e)
        {
            ExportForm exportForm = new ExportForm();
            try
            {
                // The current row's first three cells prefill ExportForm's target, output and
                // search boxes; the dialog opens whether or not they were filled, and history and
                // reload follow its close.
                int rowIndex = dataGridViewX1.CurrentRow.Index;
                if (dataGridViewX1.Rows.Count > 0)
                {
                    exportForm.TargetTextBox.Text = dataGridViewX1.Rows[rowIndex].Cells[0].Value.ToString();
                    exportForm.OutputTextBox.Text = dataGridViewX1.Rows[rowIndex].Cells[1].Value.ToString();
                    exportForm.SearchTextBox.Text = dataGridViewX1.Rows[rowIndex].Cells[2].Value.ToString();
                }
                DialogResult create_file = exportForm.ShowDialog();
                dataAccess.SaveHistory(currentTableName.ToString(), "*", "Compact");
                LoadGrid();
            }
            catch (Exception ex)
            {
                var result = MessageBox.Show(ex.Message, "E Mail! Lỗi");
                dataAccess.WriteLog(ex.Message);
            }
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the grid has rows and the user answers OK; Cancel leaves
            // every row in place.
            if (dataGridViewX1.Rows.Count > 0)
            {
                DialogResult result = MessageBox.Show("Bạn có chắc chắn muốn Xóa Record trên Server?", "Confirm!!!", MessageBoxButtons.OKCancel);
                if (result == DialogResult.OK)
                {
                    for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
                    {
                        // Each row's first cell is parsed as a long and used as the ID_L key; a
                        // failure on one row is reported and logged, and the loop goes on to the
                        // next row.
                        try
                        {
                            long id = long.Parse(dataGridViewX1.Rows[i].Cells[0].Value.ToString());
                            string sql = "DELETE FROM ID_WIN WHERE ID_L =" + id;
                            dataAccess.ExecuteQuery(sql);
                            dataAccess.SaveHistory(currentTableName.ToString(), "*", "Backup");
                        }
                        catch (Exception ex)
                        {
                            var mb = MessageBox.Show(ex.Message, "Error");
                            dataAccess.WriteLog(ex.Message);
                        }
                    }
                    // The grid is reloaded once every listed row has been deleted, so the loop
                    // walks the rows it was shown.
                    LoadGrid();
                }
            }
        }
    }
}
