/*
 * Shows the result of a query in a grid and lets the user add, edit, refresh and delete rows from
 * a button panel. Each action opens a dialog or runs a statement through the shared DataAccess
 * instance, logs the action under TableName, then calls LoadDuLieu to re-query and rebind the
 * grid. Errors are shown in a message box and logged rather than rethrown. The first load runs on
 * the control's Load event, which InitializeComponent wires up.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App
{
    public sealed class GridEditorControl : UserControl
    {
        /// <summary>
        /// Used only as the first argument of every LogAction call made here.
        /// </summary>
        public string TableName;
        private GroupPanel filterPanel;
        private ButtonX refreshButton;
        private ButtonX deleteButton;
        private ButtonX editButton;
        private ButtonX addButton;
        private DataGridViewX dataGridViewX1;
        private DataAccess dataAccess = new DataAccess();
        private IContainer components = null;

        public GridEditorControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Joins two string-table pieces into one query and binds the returned table as the grid's
        /// data source. On failure the grid keeps its previous source.
        /// </summary>
        private void LoadDuLieu()
        {
            try
            {
                string query = StringTable.Get(48830);
                query = query + StringTable.Get(49094);
                DataTable table = dataAccess.GetDataTable(query);
                dataGridViewX1.DataSource = table;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, StringTable.Get(267));
                dataAccess.LogError(ex.Message);
            }
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            PageEditorForm form = new PageEditorForm();
            // Logged before the dialog opens, so it is recorded even if the user cancels.
            dataAccess.LogAction(TableName, StringTable.Get(49272), StringTable.Get(353));
            form.ShowDialog();
            LoadDuLieu();
        }

        private void GridEditorControl_Load(object sender, EventArgs e)
        {
            LoadDuLieu();
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            LoadDuLieu();
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            ConfigurationForm2 form = new ConfigurationForm2();
            try
            {
                // Uses the current row, while the check below uses the selection. The dialog
                // fields are filled only when at least one row is selected, but the dialog opens
                // either way.
                int rowIndex = dataGridViewX1.CurrentRow.Index;
                if (dataGridViewX1.SelectedRows.Count > 0)
                {
                    form.NameTextBox.Text = System.Convert.ToString(dataGridViewX1.Rows[rowIndex].Cells[Constants.GetInt(63060)].Value);
                    form.ValueTextBox.Text = System.Convert.ToString(dataGridViewX1.Rows[rowIndex].Cells[Constants.GetInt(63064)].Value);
                    form.HostTextBox.Text = System.Convert.ToString(dataGridViewX1.Rows[rowIndex].Cells[Constants.GetInt(63068)].Value);
                    form.PortTextBox.Text = System.Convert.ToString(dataGridViewX1.Rows[rowIndex].Cells[Constants.GetInt(63072)].Value);
                }
                form.ShowDialog();
                dataAccess.LogAction(TableName, StringTable.Get(49272), StringTable.Get(405));
                LoadDuLieu();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, StringTable.Get(412));
                dataAccess.LogError(ex.Message);
            }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (dataGridViewX1.SelectedRows.Count > 0)
            {
                DialogResult result = MessageBoxEx.Show(StringTable.Get(465), StringTable.Get(544), (MessageBoxButtons)Constants.GetInt(63084));
                if ((int)result == Constants.GetInt(63088))
                {
                    // Each row has its own try/catch, so one failed delete does not stop the rest.
                    // The grid is reloaded only after the loop, so the SelectedRows indexes stay
                    // stable throughout.
                    for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                    {
                        try
                        {
                            // Doubles each single quote in the key before it is placed between two
                            // fixed query strings.
                            string key = System.Convert.ToString(dataGridViewX1.SelectedRows[i].Cells[Constants.GetInt(63100)].Value).Replace("'", "''");
                            string query = StringTable.Get(49313) + key + StringTable.Get(648);
                            dataAccess.ExecuteNonQuery(query);
                            dataAccess.LogAction(TableName, StringTable.Get(49272), StringTable.Get(651));
                        }
                        catch (Exception ex)
                        {
                            MessageBoxEx.Show(ex.Message, StringTable.Get(658));
                            dataAccess.LogError(ex.Message);
                        }
                    }
                    LoadDuLieu();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls and reads every layout value from Constants and StringTable.
        /// Layout stays suspended until all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            filterPanel = new GroupPanel();
            refreshButton = new ButtonX();
            deleteButton = new ButtonX();
            editButton = new ButtonX();
            addButton = new ButtonX();
            dataGridViewX1 = new DataGridViewX();
            filterPanel.SuspendLayout();
            ((ISupportInitialize)dataGridViewX1).BeginInit();
            SuspendLayout();

            filterPanel.CanvasColor = SystemColors.Control;
            filterPanel.ColorSchemeStyle = (eDotNetBarStyle)Constants.GetInt(63112);
            filterPanel.Controls.Add(refreshButton);
            filterPanel.Controls.Add(deleteButton);
            filterPanel.Controls.Add(editButton);
            filterPanel.Controls.Add(addButton);
            filterPanel.Dock = (DockStyle)Constants.GetInt(63116);
            filterPanel.Location = new Point(Constants.GetInt(63120), Constants.GetInt(63124));
            filterPanel.Name = StringTable.Get(693);
            filterPanel.Size = new Size(Constants.GetInt(63128), Constants.GetInt(63132));
            filterPanel.Style.BackColor2SchemePart = (eColorSchemePart)Constants.GetInt(63136);
            filterPanel.Style.BackColorGradientAngle = Constants.GetInt(63140);
            filterPanel.Style.BackColorSchemePart = (eColorSchemePart)Constants.GetInt(63144);
            filterPanel.Style.BorderBottom = (eStyleBorderType)Constants.GetInt(63148);
            filterPanel.Style.BorderBottomWidth = Constants.GetInt(63152);
            filterPanel.Style.BorderColorSchemePart = (eColorSchemePart)Constants.GetInt(63156);
            filterPanel.Style.BorderLeft = (eStyleBorderType)Constants.GetInt(63160);
            filterPanel.Style.BorderLeftWidth = Constants.GetInt(63164);
            filterPanel.Style.BorderRight = (eStyleBorderType)Constants.GetInt(63168);
            filterPanel.Style.BorderRightWidth = Constants.GetInt(63172);
            filterPanel.Style.BorderTop = (eStyleBorderType)Constants.GetInt(63176);
            filterPanel.Style.BorderTopWidth = Constants.GetInt(63180);
            filterPanel.Style.CornerDiameter = Constants.GetInt(63184);
            filterPanel.Style.CornerType = (eCornerType)Constants.GetInt(63188);
            filterPanel.Style.TextAlignment = (eStyleTextAlignment)Constants.GetInt(63192);
            filterPanel.Style.TextColorSchemePart = (eColorSchemePart)Constants.GetInt(63196);
            filterPanel.Style.TextLineAlignment = (eStyleTextAlignment)Constants.GetInt(63200);
            filterPanel.StyleMouseDown.CornerType = (eCornerType)Constants.GetInt(63204);
            filterPanel.StyleMouseOver.CornerType = (eCornerType)Constants.GetInt(63208);
            filterPanel.TabIndex = Constants.GetInt(63212);

            refreshButton.AccessibleRole = (AccessibleRole)Constants.GetInt(63216);
            refreshButton.ColorTable = (eButtonColor)Constants.GetInt(63220);
            refreshButton.Location = new Point(Constants.GetInt(63224), Constants.GetInt(63228));
            refreshButton.Name = StringTable.Get(716);
            refreshButton.Size = new Size(Constants.GetInt(63232), Constants.GetInt(63236));
            refreshButton.Style = (eDotNetBarStyle)Constants.GetInt(63240);
            refreshButton.TabIndex = Constants.GetInt(63244);
            refreshButton.Text = StringTable.Get(735);
            refreshButton.Click += new EventHandler(refreshButton_Click);

            deleteButton.AccessibleRole = (AccessibleRole)Constants.GetInt(63248);
            deleteButton.ColorTable = (eButtonColor)Constants.GetInt(63252);
            deleteButton.Location = new Point(Constants.GetInt(63256), Constants.GetInt(63260));
            deleteButton.Name = StringTable.Get(750);
            deleteButton.Size = new Size(Constants.GetInt(63264), Constants.GetInt(63268));
            deleteButton.Style = (eDotNetBarStyle)Constants.GetInt(63272);
            deleteButton.TabIndex = Constants.GetInt(63276);
            deleteButton.Text = StringTable.Get(651);
            deleteButton.Click += new EventHandler(deleteButton_Click);

            editButton.AccessibleRole = (AccessibleRole)Constants.GetInt(63280);
            editButton.ColorTable = (eButtonColor)Constants.GetInt(63284);
            editButton.Location = new Point(Constants.GetInt(63288), Constants.GetInt(63292));
            editButton.Name = StringTable.Get(763);
            editButton.Size = new Size(Constants.GetInt(63296), Constants.GetInt(63300));
            editButton.Style = (eDotNetBarStyle)Constants.GetInt(63304);
            editButton.TabIndex = Constants.GetInt(63308);
            editButton.Text = StringTable.Get(405);
            editButton.Click += new EventHandler(editButton_Click);

            addButton.AccessibleRole = (AccessibleRole)Constants.GetInt(63312);
            addButton.ColorTable = (eButtonColor)Constants.GetInt(63316);
            addButton.Location = new Point(Constants.GetInt(63320), Constants.GetInt(63324));
            addButton.Name = StringTable.Get(776);
            addButton.Size = new Size(Constants.GetInt(63328), Constants.GetInt(63332));
            addButton.Style = (eDotNetBarStyle)Constants.GetInt(63336);
            addButton.TabIndex = Constants.GetInt(63340);
            addButton.Text = StringTable.Get(353);
            addButton.Click += new EventHandler(addButton_Click);

            dataGridViewX1.AllowUserToAddRows = Constants.GetInt(63344) != 0;
            dataGridViewX1.AllowUserToDeleteRows = Constants.GetInt(63348) != 0;
            dataGridViewX1.AutoSizeColumnsMode = (DataGridViewAutoSizeColumnsMode)Constants.GetInt(63352);
            columnHeadersStyle.Alignment = (DataGridViewContentAlignment)Constants.GetInt(63356);
            columnHeadersStyle.BackColor = SystemColors.Control;
            columnHeadersStyle.Font = new Font(StringTable.Get(791), Constants.GetFloat(63360), (FontStyle)Constants.GetInt(63364), (GraphicsUnit)Constants.GetInt(63368), (byte)Constants.GetInt(63372));
            columnHeadersStyle.ForeColor = SystemColors.ControlText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.ControlText;
            columnHeadersStyle.WrapMode = (DataGridViewTriState)Constants.GetInt(63376);
            dataGridViewX1.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            dataGridViewX1.ColumnHeadersHeightSizeMode = (DataGridViewColumnHeadersHeightSizeMode)Constants.GetInt(63380);
            defaultCellStyle.Alignment = (DataGridViewContentAlignment)Constants.GetInt(63384);
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font(StringTable.Get(791), Constants.GetFloat(63388), (FontStyle)Constants.GetInt(63392), (GraphicsUnit)Constants.GetInt(63396), (byte)Constants.GetInt(63400));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            defaultCellStyle.WrapMode = (DataGridViewTriState)Constants.GetInt(63404);
            dataGridViewX1.DefaultCellStyle = defaultCellStyle;
            dataGridViewX1.Dock = (DockStyle)Constants.GetInt(63408);
            dataGridViewX1.EnableHeadersVisualStyles = Constants.GetInt(63412) != 0;
            dataGridViewX1.GridColor = Color.FromArgb(Constants.GetInt(63416), Constants.GetInt(63420), Constants.GetInt(63424));
            dataGridViewX1.Location = new Point(Constants.GetInt(63428), Constants.GetInt(63432));
            dataGridViewX1.Name = StringTable.Get(832);
            dataGridViewX1.ReadOnly = Constants.GetInt(63436) != 0;
            rowHeadersStyle.Alignment = (DataGridViewContentAlignment)Constants.GetInt(63440);
            rowHeadersStyle.BackColor = SystemColors.Control;
            rowHeadersStyle.Font = new Font(StringTable.Get(791), Constants.GetFloat(63444), (FontStyle)Constants.GetInt(63448), (GraphicsUnit)Constants.GetInt(63452), (byte)Constants.GetInt(63456));
            rowHeadersStyle.ForeColor = SystemColors.ControlText;
            rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = SystemColors.ControlText;
            rowHeadersStyle.WrapMode = (DataGridViewTriState)Constants.GetInt(63460);
            dataGridViewX1.RowHeadersDefaultCellStyle = rowHeadersStyle;
            dataGridViewX1.SelectionMode = (DataGridViewSelectionMode)Constants.GetInt(63464);
            dataGridViewX1.Size = new Size(Constants.GetInt(63468), Constants.GetInt(63472));
            dataGridViewX1.TabIndex = Constants.GetInt(63476);

            AutoScaleDimensions = new SizeF(Constants.GetFloat(63480), Constants.GetFloat(63484));
            AutoScaleMode = (AutoScaleMode)Constants.GetInt(63488);
            Controls.Add(dataGridViewX1);
            Controls.Add(filterPanel);
            Name = StringTable.Get(49382);
            Size = new Size(Constants.GetInt(63492), Constants.GetInt(63496));
            Load += new EventHandler(GridEditorControl_Load);
            filterPanel.ResumeLayout(Constants.GetInt(63500) != 0);
            ((ISupportInitialize)dataGridViewX1).EndInit();
            ResumeLayout(Constants.GetInt(63504) != 0);
        }
    }
}
