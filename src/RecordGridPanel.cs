/*
 * Fills recordGrid from dataAccess when the control loads, on refresh, and after every add, edit
 * or delete. Add and edit open modal dialogs, then write a history entry under FilePath and
 * reload. Delete asks for confirmation, runs one query per selected row, then reloads once. Load,
 * edit and per-row delete failures are shown in a message box and passed to dataAccess.LogError.
 * FilePath must be set before add, edit or delete, since each calls FilePath.ToString().
 */
using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class RecordGridPanel : UserControl
    {
        /// <summary>
        /// Binds the grid to the table returned for one fixed query; if that throws, the grid keeps
        /// its previous data source.
        /// </summary>
        private void LoadData()
        {
            try
            {
                string query = StringTable.Get(36638);
                recordGrid.DataSource = dataAccess.GetDataTable(query);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(267));
                dataAccess.LogError(ex.Message);
            }
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            ValueEntryDialog dialog = new ValueEntryDialog();
            dialog.ShowDialog();
            // History is written and the grid reloaded once the dialog closes, whatever it
            // returned, because the DialogResult is not checked.
            dataAccess.WriteHistory(FilePath.ToString(), StringTable.Get(36759), StringTable.Get(353));
            LoadData();
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            NameEntryForm form = new NameEntryForm();
            try
            {
                // A null CurrentRow throws here, and that exception lands in the catch below.
                int rowIndex = recordGrid.CurrentRow.Index;
                if ((recordGrid.SelectedRows.Count > Constants.GetInt32(41240) ? 1 : 0) != Constants.GetInt32(41244))
                {
                    // The text boxes are filled only when the selection test passes; otherwise the
                    // form opens with its own values.
                    form.PathTextBox.Text = recordGrid.Rows[rowIndex].Cells[Constants.GetInt32(41248)].Value.ToString();
                    form.NameTextBox.Text = recordGrid.Rows[rowIndex].Cells[Constants.GetInt32(41252)].Value.ToString();
                }
                form.ShowDialog();
                dataAccess.WriteHistory(FilePath.ToString(), StringTable.Get(36759), StringTable.Get(405));
                LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(412));
                dataAccess.LogError(ex.Message);
            }
        }

        private void RecordGridPanel_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if ((recordGrid.SelectedRows.Count > Constants.GetInt32(41256) ? 1 : 0) != Constants.GetInt32(41260))
            {
                DialogResult result = MessageBox.Show(StringTable.Get(465), StringTable.Get(544), (MessageBoxButtons)Constants.GetInt32(41264));
                if (((int)result == Constants.GetInt32(41268) ? 1 : 0) != Constants.GetInt32(41272))
                {
                    // Each selected row is deleted in its own try block, so a failure on one row
                    // is shown and logged before the loop moves to the next row; a delete that
                    // succeeds is recorded in history.
                    for (int i = Constants.GetInt32(41276); i < recordGrid.SelectedRows.Count; i += Constants.GetInt32(41284))
                    {
                        try
                        {
                            string key = recordGrid.SelectedRows[i].Cells[Constants.GetInt32(41280)].Value.ToString();
                            // Single quotes in the key are doubled before it goes between the two
                            // fixed query parts, so a key of O'Neil becomes O''Neil.
                            string query = string.Concat(StringTable.Get(36802), key.Replace("'", "''"), StringTable.Get(648));
                            dataAccess.ExecuteNonQuery(query);
                            dataAccess.WriteHistory(FilePath.ToString(), StringTable.Get(36759), StringTable.Get(651));
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, StringTable.Get(658));
                            dataAccess.LogError(ex.Message);
                        }
                    }
                    // The reload runs once after the loop, even when some rows failed, so the grid
                    // shows the rows that remain.
                    LoadData();
                }
            }
        }
    }
}
