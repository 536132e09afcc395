/*
 * Lists every row of the TinhTrangNgayCong table, ordered by Code, in a read-only grid beside four
 * buttons. LoadData runs when the control loads and again after each button's action, so the grid
 * is refreshed once a dialog closes or a delete pass ends. Actions write entries through the one
 * shared DataAccess instance. Caught exceptions are shown in a message box and written to the
 * error log.
 */
namespace App {

    public sealed class RecordsControl : System.Windows.Forms.UserControl {
        
        /// <summary>
        /// Passed as the first argument of every WriteLog call; nothing here assigns it, so it
        /// stays null unless set from outside.
        /// </summary>
        public string Title;
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.ButtonX addButton;
        private DevComponents.DotNetBar.ButtonX deleteButton;
        private DevComponents.DotNetBar.ButtonX editButton;
        private DevComponents.DotNetBar.ButtonX loadButton;
        private DevComponents.DotNetBar.Controls.DataGridViewX recordsGrid;
        /// <summary>
        /// Serves queries, deletes and both logs for the control's lifetime.
        /// </summary>
        private DataAccess dataAccess = new DataAccess();
        private System.ComponentModel.IContainer components = null;

        public RecordsControl() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// On failure the message is shown and logged, and the grid keeps its previous DataSource.
        /// </summary>
        private void LoadData() {
            try {
                string query = "SELECT * FROM TinhTrangNgayCong";
                // 1=1 is always true, so every row is returned.
                query = query + " WHERE 1=1";
                query = query + " ORDER BY Code";
                System.Data.DataTable table = dataAccess.GetDataTable(query);
                recordsGrid.DataSource = dataAccess.GetDataTable(query);
            }
            catch (System.Exception ex) {
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ex.Message, "Thông báo lỗi");
                dataAccess.WriteErrorLog(ex.Message);
            }
        }
        
        private void RecordsControl_Load(object sender, System.EventArgs e) {
            this.LoadData();
        }
        
        /// <summary>
        /// Only reloads the grid; no dialog opens.
        /// </summary>
        private void addButton_Click(object sender, System.EventArgs e) {
            this.LoadData();
        }
        
        private void loadButton_Click(object sender, System.EventArgs e) {
            ReportForm11 form = new ReportForm11();
            // The entry is logged before the dialog opens, and the grid reloads after it closes,
            // whatever the dialog result.
            dataAccess.WriteLog(this.Title, "CONG3", "Load");
            System.Windows.Forms.DialogResult result = form.ShowDialog();
            this.LoadData();
        }
        
        private void editButton_Click(object sender, System.EventArgs e) {
            ReportExportForm form = new ReportExportForm();
            try {
                // With no current row, CurrentRow is null and this throws; the catch below reports
                // it, and the form is never shown.
                int index = recordsGrid.CurrentRow.Index;
                if (recordsGrid.Rows.Count > 0) {
                    // Columns are read by position from the bound DataRowView: a row whose column
                    // 0 is "A1" puts "A1" in FilterTextBox.
                    form.FilterTextBox.Text = ((System.Data.DataRowView)(recordsGrid.Rows[index].DataBoundItem))[0].ToString();
                    form.NameTextBox.Text = ((System.Data.DataRowView)(recordsGrid.Rows[index].DataBoundItem))[1].ToString();
                    form.PathTextBox.Text = ((System.Data.DataRowView)(recordsGrid.Rows[index].DataBoundItem))[2].ToString();
                }
                System.Windows.Forms.DialogResult result = form.ShowDialog();
                dataAccess.WriteLog(this.Title, "CONG3", "Sửa");
                this.LoadData();
            }
            catch (System.Exception ex) {
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ex.Message, "Thông báo lỗi");
                dataAccess.WriteErrorLog(ex.Message);
            }
        }
        
        private void deleteButton_Click(object sender, System.EventArgs e) {
            if (recordsGrid.Rows.Count > 0) {
                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("Bạn muốn xóa các trường được chọn hay không?", "Thông báo", System.Windows.Forms.MessageBoxButtons.YesNo);
                if (answer == System.Windows.Forms.DialogResult.Yes) {
                    for (int i = 0; i < recordsGrid.Rows.Count; ++i) {
                        // Each row has its own try, so a failed delete is reported and the
                        // remaining rows are still tried.
                        try {
                            // Single quotes are doubled, so a Code of O'B becomes 'O''B' inside
                            // the SQL literal.
                            string sql = "Delete from TinhTrangNgayCong WHERE Code='" + ((System.Data.DataRowView)(recordsGrid.Rows[i].DataBoundItem))[0].ToString().Replace("'", "''") + "'";
                            dataAccess.ExecuteNonQuery(sql);
                            dataAccess.WriteLog(this.Title, "CONG3", "Xóa");
                        }
                        catch (System.Exception ex) {
                            System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ex.Message, "Thông báo lỗi");
                            dataAccess.WriteErrorLog(ex.Message);
                        }
                    }
                    // The grid is reloaded once every listed row has been deleted, so the loop
                    // walks the rows it was shown.
                    this.LoadData();
                }
            }
        }
        
        /// <summary>
        /// The designer components are released only when disposing is true; the base call always
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// The four buttons sit at x=12, spaced 47 pixels apart. The grid has user row adding and
        /// deleting turned off and is read-only, so its rows change only through LoadData.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.addButton = new DevComponents.DotNetBar.ButtonX();
            this.deleteButton = new DevComponents.DotNetBar.ButtonX();
            this.editButton = new DevComponents.DotNetBar.ButtonX();
            this.loadButton = new DevComponents.DotNetBar.ButtonX();
            this.recordsGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).BeginInit();
            this.SuspendLayout();
            // filterPanel
            this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.filterPanel.Controls.Add(this.addButton);
            this.filterPanel.Controls.Add(this.deleteButton);
            this.filterPanel.Controls.Add(this.editButton);
            this.filterPanel.Controls.Add(this.loadButton);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterPanel.Location = new System.Drawing.Point(0, 0);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(498, 312);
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
            this.filterPanel.TabIndex = 0;
            // addButton
            this.addButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.addButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.addButton.Location = new System.Drawing.Point(12, 50);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(69, 41);
            this.addButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.addButton.TabIndex = 0;
            this.addButton.Text = "Thêm";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // deleteButton
            this.deleteButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.deleteButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.deleteButton.Location = new System.Drawing.Point(12, 97);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(69, 41);
            this.deleteButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.deleteButton.TabIndex = 1;
            this.deleteButton.Text = "Xóa";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // editButton
            this.editButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.editButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.editButton.Location = new System.Drawing.Point(12, 144);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(69, 41);
            this.editButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.editButton.TabIndex = 2;
            this.editButton.Text = "Sửa";
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // loadButton
            this.loadButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.loadButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.loadButton.Location = new System.Drawing.Point(12, 191);
            this.loadButton.Name = "loadButton";
            this.loadButton.Size = new System.Drawing.Size(69, 41);
            this.loadButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.loadButton.TabIndex = 3;
            this.loadButton.Text = "Load";
            this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
            // recordsGrid
            this.recordsGrid.AllowUserToAddRows = false;
            this.recordsGrid.AllowUserToDeleteRows = false;
            this.recordsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.recordsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.recordsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.recordsGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.recordsGrid.Dock = System.Windows.Forms.DockStyle.Right;
            this.recordsGrid.EnableHeadersVisualStyles = false;
            this.recordsGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.recordsGrid.Location = new System.Drawing.Point(92, 0);
            this.recordsGrid.Name = "recordsGrid";
            this.recordsGrid.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.recordsGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.recordsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.recordsGrid.Size = new System.Drawing.Size(406, 312);
            this.recordsGrid.TabIndex = 4;
            // RecordsControl
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.recordsGrid);
            this.Controls.Add(this.filterPanel);
            this.Name = "RecordsControl";
            this.Size = new System.Drawing.Size(498, 312);
            this.Load += new System.EventHandler(this.RecordsControl_Load);
            this.filterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
