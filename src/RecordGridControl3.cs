/*
 * User control showing a read-only, full-row-select grid. LoadData fills it from a query taken
 * from StringTable. LoadData runs when visibility changes, when the "&Import" button is clicked,
 * and after each other action. Button captions differ from field names: deleteButton reads
 * "&Cancel" and editButton reads "&Delete". Add, edit and delete each write a log entry keyed by
 * tableName.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace App
{
    public sealed class RecordGridControl3 : UserControl
    {
        public RecordGridControl3()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.loadButton = new DevComponents.DotNetBar.ButtonX();
            this.deleteButton = new DevComponents.DotNetBar.ButtonX();
            this.editButton = new DevComponents.DotNetBar.ButtonX();
            this.addButton = new DevComponents.DotNetBar.ButtonX();
            this.recordsGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).BeginInit();
            this.SuspendLayout();
            // filterPanel
            this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.filterPanel.Controls.Add(this.loadButton);
            this.filterPanel.Controls.Add(this.deleteButton);
            this.filterPanel.Controls.Add(this.editButton);
            this.filterPanel.Controls.Add(this.addButton);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterPanel.Location = new System.Drawing.Point(0, 0);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(907, 402);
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
            this.filterPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.filterPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.filterPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.filterPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.filterPanel.TabIndex = 0;
            // loadButton
            this.loadButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.loadButton.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.loadButton.Location = new System.Drawing.Point(1, 2);
            this.loadButton.Name = "loadButton";
            this.loadButton.Size = new System.Drawing.Size(65, 51);
            this.loadButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.loadButton.TabIndex = 6;
            this.loadButton.Text = "&Import";
            this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
            // deleteButton
            this.deleteButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.deleteButton.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.deleteButton.Location = new System.Drawing.Point(74, 3);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(64, 50);
            this.deleteButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.deleteButton.TabIndex = 7;
            this.deleteButton.Text = "&Cancel";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // editButton
            this.editButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.editButton.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.editButton.Location = new System.Drawing.Point(144, 3);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(63, 50);
            this.editButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.editButton.TabIndex = 8;
            this.editButton.Text = "&Delete";
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // addButton
            this.addButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.addButton.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.addButton.Location = new System.Drawing.Point(211, 3);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(65, 50);
            this.addButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.addButton.TabIndex = 9;
            this.addButton.Text = "Add &column";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // recordsGrid
            this.recordsGrid.AllowUserToAddRows = false;
            this.recordsGrid.AllowUserToDeleteRows = false;
            this.recordsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.recordsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.recordsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Orange;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.recordsGrid.DefaultCellStyle = dataGridViewCellStyle8;
            this.recordsGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.recordsGrid.EnableHeadersVisualStyles = false;
            this.recordsGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.recordsGrid.Location = new System.Drawing.Point(0, 60);
            this.recordsGrid.Name = "recordsGrid";
            this.recordsGrid.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.recordsGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.recordsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.recordsGrid.Size = new System.Drawing.Size(907, 342);
            this.recordsGrid.TabIndex = 2;
            // RecordGridControl3
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.recordsGrid);
            this.Controls.Add(this.filterPanel);
            this.Name = "RecordGridControl3";
            this.Size = new System.Drawing.Size(907, 402);
            this.VisibleChanged += new System.EventHandler(this.RecordGridControl3_VisibleChanged);
            this.filterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Replaces the grid's DataSource with a new table. On failure it shows and logs the error,
        /// and the previous data source stays in place.
        /// </summary>
        private void LoadData()
        {
            try
            {
                string query = StringTable.Get(80497);
                recordsGrid.DataSource = dataAccess.GetDataTable(query);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(267));
                dataAccess.WriteErrorLog(ex.Message);
            }
        }

        /// <summary>
        /// The log entry is written before the dialog opens. The grid reloads only after the modal
        /// dialog closes.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            EntryEditorForm2 form = new EntryEditorForm2();
            dataAccess.WriteLog(tableName.ToString(), StringTable.Get(80622), "Add &column");
            form.ShowDialog();
            LoadData();
        }

        /// <summary>
        /// VisibleChanged fires on both showing and hiding, so the grid reloads in both cases.
        /// </summary>
        private void RecordGridControl3_VisibleChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void loadButton_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Cells 0, 1 and 2 of the current row prefill the message, email and name boxes. If no
        /// rows are selected, the dialog still opens with empty boxes. A missing current row or a
        /// null cell raises an exception, which the catch block below shows.
        /// </summary>
        private void editButton_Click(object sender, EventArgs e)
        {
            ErrorReportForm form = new ErrorReportForm();
            try
            {
                int rowIndex = recordsGrid.CurrentRow.Index;
                if (recordsGrid.SelectedRows.Count > 0)
                {
                    form.messageTextBox.Text = recordsGrid.Rows[rowIndex].Cells[0].Value.ToString();
                    form.emailTextBox.Text = recordsGrid.Rows[rowIndex].Cells[1].Value.ToString();
                    form.nameTextBox.Text = recordsGrid.Rows[rowIndex].Cells[2].Value.ToString();
                }
                form.ShowDialog();
                dataAccess.WriteLog(tableName.ToString(), StringTable.Get(80622), "&Delete");
                LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(412));
                dataAccess.WriteErrorLog(ex.Message);
            }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (recordsGrid.SelectedRows.Count > 0)
            {
                // A single confirmation covers every selected row.
                DialogResult result = MessageBox.Show(StringTable.Get(465), StringTable.Get(544), MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    for (int i = 0; i < recordsGrid.SelectedRows.Count; i++)
                    {
                        try
                        {
                            // The first cell's text has single quotes doubled, so O'Brien becomes
                            // O''Brien, and it sits between two StringTable fragments. Each row
                            // has its own try block, so one failure does not stop the remaining
                            // rows.
                            string query = string.Concat(StringTable.Get(80657), recordsGrid.SelectedRows[i].Cells[0].Value.ToString().Replace("'", "''"), StringTable.Get(648));
                            dataAccess.ExecuteQuery(query);
                            dataAccess.WriteLog(tableName.ToString(), StringTable.Get(80622), "&Cancel");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, StringTable.Get(658));
                            dataAccess.WriteErrorLog(ex.Message);
                        }
                    }
                    // Reloads once after all selected rows are processed.
                    LoadData();
                }
            }
        }

        System.ComponentModel.IContainer components = null;
        DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        DevComponents.DotNetBar.ButtonX loadButton;
        DevComponents.DotNetBar.ButtonX deleteButton;
        DevComponents.DotNetBar.ButtonX editButton;
        DevComponents.DotNetBar.ButtonX addButton;
        DevComponents.DotNetBar.Controls.DataGridViewX recordsGrid;
        DataAccess dataAccess = new DataAccess();
        /// <summary>
        /// Passed as the first argument to every WriteLog call. Add, edit and delete all call
        /// ToString on it, so it must be set before those buttons are used.
        /// </summary>
        public string tableName;
    }
}
