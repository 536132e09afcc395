namespace App
{
    partial class PageEditorControl2
    {
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private DevComponents.DotNetBar.ButtonX btnBackup;
        private DevComponents.DotNetBar.ButtonX btnCompact;
        private DevComponents.DotNetBar.ButtonX btnAdmin;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleHeader = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleRow = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleRowHeader = new System.Windows.Forms.DataGridViewCellStyle();

            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.btnBackup = new DevComponents.DotNetBar.ButtonX();
            this.btnCompact = new DevComponents.DotNetBar.ButtonX();
            this.btnAdmin = new DevComponents.DotNetBar.ButtonX();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();

            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();

            // filterPanel
            this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.filterPanel.Controls.Add(this.btnRefresh);
            this.filterPanel.Controls.Add(this.btnBackup);
            this.filterPanel.Controls.Add(this.btnCompact);
            this.filterPanel.Controls.Add(this.btnAdmin);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.filterPanel.Location = new System.Drawing.Point(901, 0);
            this.filterPanel.Name = "groupPanel1";
            this.filterPanel.Size = new System.Drawing.Size(105, 693);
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

            // btnRefresh
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnRefresh.Location = new System.Drawing.Point(12, 12);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(72, 36);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "Cập nhật";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);

            // btnBackup
            this.btnBackup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBackup.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnBackup.Location = new System.Drawing.Point(12, 56);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(72, 36);
            this.btnBackup.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnBackup.TabIndex = 1;
            this.btnBackup.Text = "Backup";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);

            // btnCompact
            this.btnCompact.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCompact.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnCompact.Location = new System.Drawing.Point(12, 100);
            this.btnCompact.Name = "btnCompact";
            this.btnCompact.Size = new System.Drawing.Size(83, 36);
            this.btnCompact.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnCompact.TabIndex = 2;
            this.btnCompact.Text = "Compact";
            this.btnCompact.Click += new System.EventHandler(this.btnCompact_Click);

            // btnAdmin
            this.btnAdmin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdmin.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnAdmin.Location = new System.Drawing.Point(12, 144);
            this.btnAdmin.Name = "btnAdmin";
            this.btnAdmin.Size = new System.Drawing.Size(72, 36);
            this.btnAdmin.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnAdmin.TabIndex = 3;
            this.btnAdmin.Text = "Phục hồi";
            this.btnAdmin.Click += new System.EventHandler(this.btnAdmin_Click);

            // dataGridViewX1
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;

            dataGridViewCellStyleHeader.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyleHeader.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyleHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyleHeader.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyleHeader.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyleHeader.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyleHeader.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyleHeader;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            dataGridViewCellStyleRow.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleRow.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyleRow.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyleRow.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyleRow.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyleRow.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyleRow.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyleRow;

            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.EnableHeadersVisualStyles = false;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            dataGridViewCellStyleRowHeader.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleRowHeader.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyleRowHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyleRowHeader.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyleRowHeader.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyleRowHeader.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyleRowHeader.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX1.RowHeadersDefaultCellStyle = dataGridViewCellStyleRowHeader;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(901, 693);
            this.dataGridViewX1.TabIndex = 0;

            // PageEditorControl2
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.filterPanel);
            this.Name = "Formtest";
            this.Size = new System.Drawing.Size(1006, 693);
            this.Load += new System.EventHandler(this.PageEditorControl2_Load);

            this.filterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
