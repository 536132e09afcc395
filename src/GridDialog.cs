/*
 * Shows rows fetched through DataAccess in a read-only grid, with a bottom bar of buttons to
 * reload, delete, edit and add. The Load event fills the grid first, and every action ends with
 * LoadData so the grid reflects the change. Edit copies the current row into DataEntryForm4, and
 * Add opens ImportForm. Both forms are modal, so the log entry and the reload run only after the
 * form closes. Delete confirms once, then handles each selected row on its own.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App
{
    public sealed class GridDialog : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Must be set before Add or Edit is used, since both call ToString on it for the log
        /// entry.
        /// </summary>
        public string filePath;

        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;

        private DevComponents.DotNetBar.ButtonX reloadButton;

        private DevComponents.DotNetBar.ButtonX deleteButton;

        private DevComponents.DotNetBar.ButtonX editButton;

        private DevComponents.DotNetBar.ButtonX addButton;

        private DevComponents.DotNetBar.Controls.GroupPanel gridPanel;

        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;

        private DataAccess dataAccess = new DataAccess();

        private System.ComponentModel.IContainer components = null;

        public GridDialog()
        {
            InitializeComponent();
        }

        private void LoadData()
        {
            try
            {
                string query = StringTable.Get(35263);
                // The query is two table strings joined end to end.
                query = string.Concat(query, StringTable.Get(35535));
                dataGrid.DataSource = dataAccess.GetDataTable(query);
            }
            catch (System.Exception ex)
            {
                // On failure the error is only shown, and the grid keeps whatever DataSource it
                // had before.
                System.Windows.Forms.MessageBox.Show(ex.ToString(), StringTable.Get(26417));
            }
        }

        private void AddButton_Click(object sender, System.EventArgs e)
        {
            ImportForm importForm = new ImportForm();
            importForm.ShowDialog();
            dataAccess.WriteLog(filePath.ToString(), StringTable.Get(35743), StringTable.Get(353));
            LoadData();
        }

        private void GridDialog_Load(object sender, System.EventArgs e)
        {
            LoadData();
        }

        private void EditButton_Click(object sender, System.EventArgs e)
        {
            DataEntryForm4 entryForm = new DataEntryForm4();
            try
            {
                int rowIndex = dataGrid.CurrentRow.Index;
                if (dataGrid.Rows.Count > 0)
                {
                    // Each cell index comes from Constants, so these indices must match the column
                    // order the query returns.
                    entryForm.EntryTextBox.Text = dataGrid.Rows[rowIndex].Cells[Constants.GetInt(39820)].Value.ToString();
                    entryForm.AmountMaskedBox.Text = dataGrid.Rows[rowIndex].Cells[Constants.GetInt(39824)].Value.ToString();
                    entryForm.DateMaskedBox.Text = dataGrid.Rows[rowIndex].Cells[Constants.GetInt(39828)].Value.ToString();
                    entryForm.TitleTextBox.Text = dataGrid.Rows[rowIndex].Cells[Constants.GetInt(39832)].Value.ToString();
                    entryForm.CodeTextBox.Text = dataGrid.Rows[rowIndex].Cells[Constants.GetInt(39836)].Value.ToString();
                    entryForm.ReferenceTextBox.Text = dataGrid.Rows[rowIndex].Cells[Constants.GetInt(39840)].Value.ToString();
                    entryForm.DescriptionTextBox.Text = dataGrid.Rows[rowIndex].Cells[Constants.GetInt(39844)].Value.ToString();
                }
                entryForm.ShowDialog();
                dataAccess.WriteLog(filePath.ToString(), StringTable.Get(35743), StringTable.Get(405));
                LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), StringTable.Get(412));
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            DialogResult confirmResult;
            // An empty grid returns before any confirmation prompt appears.
            if (dataGrid.Rows.Count <= 0)
            {
                return;
            }
            confirmResult = System.Windows.Forms.MessageBox.Show(StringTable.Get(465), StringTable.Get(544), MessageBoxButtons.YesNo);
            if (confirmResult != DialogResult.Yes)
            {
                return;
            }
            // Each row has its own try block, so one failed delete is reported and logged while
            // the remaining rows are still processed.
            for (int i = 0; i < dataGrid.SelectedRows.Count; i++)
            {
                try
                {
                    // The key cell's value has each apostrophe doubled before it is placed between
                    // the two table strings; for example, a'b becomes a''b.
                    string query = string.Concat(StringTable.Get(35786), dataGrid.SelectedRows[i].Cells[Constants.GetInt(39872)].Value.ToString().Replace("'", "''"), StringTable.Get(648));
                    dataAccess.ExecuteNonQuery(query);
                    MessageBox.Show(StringTable.Get(35857));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), StringTable.Get(26417));
                    dataAccess.WriteError(ex.ToString());
                }
            }
            // The grid reloads once, after all selected rows have been processed.
            LoadData();
        }

        private void ReloadButton_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button bar docks to the bottom at 36 pixels high, and the grid panel fills the rest.
        /// The grid blocks user edits, row additions and row deletions, so changes go only through
        /// the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.reloadButton = new DevComponents.DotNetBar.ButtonX();
            this.deleteButton = new DevComponents.DotNetBar.ButtonX();
            this.editButton = new DevComponents.DotNetBar.ButtonX();
            this.addButton = new DevComponents.DotNetBar.ButtonX();
            this.gridPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.filterPanel.SuspendLayout();
            this.gridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();

            //
            // filterPanel
            //
            this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.filterPanel.Controls.Add(this.reloadButton);
            this.filterPanel.Controls.Add(this.deleteButton);
            this.filterPanel.Controls.Add(this.editButton);
            this.filterPanel.Controls.Add(this.addButton);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.filterPanel.Location = new System.Drawing.Point(0, 588);
            this.filterPanel.Name = StringTable.Get(693);
            this.filterPanel.Size = new System.Drawing.Size(906, 36);
            this.filterPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.filterPanel.Style.BackColorGradientAngle = 90;
            this.filterPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.filterPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.Style.BorderBottomWidth = 1;
            this.filterPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.filterPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.Style.BorderLeftWidth = 1;
            this.filterPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.Style.BorderRightWidth = 1;
            this.filterPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.Style.BorderTopWidth = 1;
            this.filterPanel.Style.CornerDiameter = 4;
            this.filterPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.filterPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.filterPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.filterPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.filterPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.filterPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.filterPanel.TabIndex = 7;

            //
            // reloadButton
            //
            this.reloadButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.reloadButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.reloadButton.Location = new System.Drawing.Point(0, 0);
            this.reloadButton.Name = StringTable.Get(716);
            this.reloadButton.Size = new System.Drawing.Size(80, 23);
            this.reloadButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.reloadButton.TabIndex = 0;
            this.reloadButton.Text = StringTable.Get(735);
            this.reloadButton.Click += new System.EventHandler(this.ReloadButton_Click);

            //
            // deleteButton
            //
            this.deleteButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.deleteButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.deleteButton.Location = new System.Drawing.Point(86, 0);
            this.deleteButton.Name = StringTable.Get(750);
            this.deleteButton.Size = new System.Drawing.Size(80, 23);
            this.deleteButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.deleteButton.TabIndex = 1;
            this.deleteButton.Text = StringTable.Get(651);
            this.deleteButton.Click += new System.EventHandler(this.DeleteButton_Click);

            //
            // editButton
            //
            this.editButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.editButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.editButton.Location = new System.Drawing.Point(172, 0);
            this.editButton.Name = StringTable.Get(763);
            this.editButton.Size = new System.Drawing.Size(80, 23);
            this.editButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.editButton.TabIndex = 2;
            this.editButton.Text = StringTable.Get(405);
            this.editButton.Click += new System.EventHandler(this.EditButton_Click);

            //
            // addButton
            //
            this.addButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.addButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.addButton.Location = new System.Drawing.Point(258, 0);
            this.addButton.Name = StringTable.Get(776);
            this.addButton.Size = new System.Drawing.Size(80, 23);
            this.addButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.addButton.TabIndex = 3;
            this.addButton.Text = StringTable.Get(353);
            this.addButton.Click += new System.EventHandler(this.AddButton_Click);

            //
            // gridPanel
            //
            this.gridPanel.Font = System.Drawing.SystemFonts.DefaultFont;
            this.gridPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.gridPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gridPanel.Controls.Add(this.dataGrid);
            this.gridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPanel.Location = new System.Drawing.Point(0, 0);
            this.gridPanel.Name = StringTable.Get(35902);
            this.gridPanel.Size = new System.Drawing.Size(906, 588);
            this.gridPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gridPanel.Style.BackColorGradientAngle = 90;
            this.gridPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gridPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gridPanel.Style.BorderBottomWidth = 1;
            this.gridPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gridPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gridPanel.Style.BorderLeftWidth = 1;
            this.gridPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gridPanel.Style.BorderRightWidth = 1;
            this.gridPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gridPanel.Style.BorderTopWidth = 1;
            this.gridPanel.Style.CornerDiameter = 4;
            this.gridPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gridPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gridPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gridPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gridPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gridPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gridPanel.TabIndex = 8;

            //
            // dataGrid
            //
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font(StringTable.Get(791), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font(StringTable.Get(791), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = defaultCellStyle;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.Name = StringTable.Get(832);
            this.dataGrid.ReadOnly = true;
            rowHeaderCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderCellStyle.Font = new System.Drawing.Font(StringTable.Get(791), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(900, 582);
            this.dataGrid.TabIndex = 10;

            //
            // GridDialog
            //
            this.ClientSize = new System.Drawing.Size(906, 624);
            this.Controls.Add(this.gridPanel);
            this.Controls.Add(this.filterPanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = StringTable.Get(35925);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.Get(35952);
            this.Load += new System.EventHandler(this.GridDialog_Load);
            this.filterPanel.ResumeLayout(false);
            this.gridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
