namespace App
{
    partial class DataEditorControl
    {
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnEnd = new DevComponents.DotNetBar.ButtonX();
            this.btnCancle = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.dtgList = new System.Windows.Forms.DataGridView();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgList)).BeginInit();
            this.SuspendLayout();
            // 
            // filterPanel
            // 
            this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.filterPanel.Controls.Add(this.btnSave);
            this.filterPanel.Controls.Add(this.btnEnd);
            this.filterPanel.Controls.Add(this.btnCancle);
            this.filterPanel.Controls.Add(this.buttonX1);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterPanel.Location = new System.Drawing.Point(3, 0);
            this.filterPanel.Name = "groupPanel1";
            this.filterPanel.Size = new System.Drawing.Size(292, 88);
            // 
            // 
            // 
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
            this.filterPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.filterPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.filterPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.filterPanel.Style.TextVerticalAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // 
            // 
            this.filterPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.filterPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.filterPanel.TabIndex = 17;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnSave.Location = new System.Drawing.Point(20, 22);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(76, 52);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = " BD CHỈ VÀO";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEnd.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnEnd.Location = new System.Drawing.Point(99, 22);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(76, 52);
            this.btnEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnEnd.TabIndex = 16;
            this.btnEnd.Text = " BD CHỈ RA";
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancle.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnCancle.Location = new System.Drawing.Point(178, 22);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(76, 52);
            this.btnCancle.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnCancle.TabIndex = 17;
            this.btnCancle.Text = "BỔ SUNG";
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX1.Location = new System.Drawing.Point(257, 22);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(30, 51);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 18;
            this.buttonX1.Text = "CÀI ĐẶT MẬT KHẨU CẤU HÌNH";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // dtgList
            // 
            this.dtgList.AllowUserToAddRows = false;
            this.dtgList.AllowUserToDeleteRows = false;
            this.dtgList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgList.Location = new System.Drawing.Point(0, 102);
            this.dtgList.Name = "dtgList";
            this.dtgList.ReadOnly = true;
            this.dtgList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgList.Size = new System.Drawing.Size(298, 122);
            this.dtgList.TabIndex = 18;
            // 
            // DataEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtgList);
            this.Controls.Add(this.filterPanel);
            this.Name = "ctrlConfigBiDirection";
            this.Size = new System.Drawing.Size(298, 224);
            this.Load += new System.EventHandler(this.ctrlConfigBiDirection_Load);
            this.filterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnEnd;
        private DevComponents.DotNetBar.ButtonX btnCancle;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.DataGridView dtgList;
    }
}
