namespace App
{
    partial class RecordGridPanel
    {
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.ButtonX refreshButton;
        private DevComponents.DotNetBar.ButtonX deleteButton;
        private DevComponents.DotNetBar.ButtonX editButton;
        private DevComponents.DotNetBar.ButtonX addButton;
        private DevComponents.DotNetBar.Controls.DataGridViewX recordGrid;
        private System.ComponentModel.IContainer components = null;
        private DataAccess dataAccess = new DataAccess();

        public string FilePath;

        public RecordGridPanel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle columnHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();

            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.refreshButton = new DevComponents.DotNetBar.ButtonX();
            this.deleteButton = new DevComponents.DotNetBar.ButtonX();
            this.editButton = new DevComponents.DotNetBar.ButtonX();
            this.addButton = new DevComponents.DotNetBar.ButtonX();
            this.recordGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();

            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recordGrid)).BeginInit();
            this.SuspendLayout();

            // --- filterPanel ---
            this.filterPanel.CanvasColor = StaticHolder53.Call();
            this.filterPanel.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(40844);
            this.filterPanel.Controls.Add(this.refreshButton);
            this.filterPanel.Controls.Add(this.deleteButton);
            this.filterPanel.Controls.Add(this.editButton);
            this.filterPanel.Controls.Add(this.addButton);
            this.filterPanel.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt32(40848);
            this.filterPanel.Location = new System.Drawing.Point(Constants.GetInt32(40852), Constants.GetInt32(40856));
            this.filterPanel.Name = StringTable.Get(693);
            this.filterPanel.Size = new System.Drawing.Size(Constants.GetInt32(40860), Constants.GetInt32(40864));
            this.filterPanel.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(40868);
            this.filterPanel.Style.BackColorGradientAngle = Constants.GetInt32(40872);
            this.filterPanel.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(40876);
            this.filterPanel.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(40880);
            this.filterPanel.Style.BorderBottomWidth = Constants.GetInt32(40884);
            this.filterPanel.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(40888);
            this.filterPanel.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(40892);
            this.filterPanel.Style.BorderLeftWidth = Constants.GetInt32(40896);
            this.filterPanel.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(40900);
            this.filterPanel.Style.BorderRightWidth = Constants.GetInt32(40904);
            this.filterPanel.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(40908);
            this.filterPanel.Style.BorderTopWidth = Constants.GetInt32(40912);
            this.filterPanel.Style.CornerDiameter = Constants.GetInt32(40916);
            this.filterPanel.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(40920);
            this.filterPanel.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt32(40924);
            this.filterPanel.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(40928);
            this.filterPanel.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt32(40932);
            this.filterPanel.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(40936);
            this.filterPanel.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(40940);
            this.filterPanel.TabIndex = Constants.GetInt32(40944);

            // --- refreshButton ---
            this.refreshButton.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.GetInt32(40948);
            this.refreshButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.GetInt32(40952);
            this.refreshButton.Location = new System.Drawing.Point(Constants.GetInt32(40956), Constants.GetInt32(40960));
            this.refreshButton.Name = StringTable.Get(716);
            this.refreshButton.Size = new System.Drawing.Size(Constants.GetInt32(40964), Constants.GetInt32(40968));
            this.refreshButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(40972);
            this.refreshButton.TabIndex = Constants.GetInt32(40976);
            this.refreshButton.Text = StringTable.Get(735);
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);

            // --- deleteButton ---
            this.deleteButton.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.GetInt32(40980);
            this.deleteButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.GetInt32(40984);
            this.deleteButton.Location = new System.Drawing.Point(Constants.GetInt32(40988), Constants.GetInt32(40992));
            this.deleteButton.Name = StringTable.Get(750);
            this.deleteButton.Size = new System.Drawing.Size(Constants.GetInt32(40996), Constants.GetInt32(41000));
            this.deleteButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(41004);
            this.deleteButton.TabIndex = Constants.GetInt32(41008);
            this.deleteButton.Text = StringTable.Get(651);
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);

            // --- editButton ---
            this.editButton.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.GetInt32(41012);
            this.editButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.GetInt32(41016);
            this.editButton.Location = new System.Drawing.Point(Constants.GetInt32(41020), Constants.GetInt32(41024));
            this.editButton.Name = StringTable.Get(763);
            this.editButton.Size = new System.Drawing.Size(Constants.GetInt32(41028), Constants.GetInt32(41032));
            this.editButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(41036);
            this.editButton.TabIndex = Constants.GetInt32(41040);
            this.editButton.Text = StringTable.Get(405);
            this.editButton.Click += new System.EventHandler(this.editButton_Click);

            // --- addButton ---
            this.addButton.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.GetInt32(41044);
            this.addButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.GetInt32(41048);
            this.addButton.Location = new System.Drawing.Point(Constants.GetInt32(41052), Constants.GetInt32(41056));
            this.addButton.Name = StringTable.Get(776);
            this.addButton.Size = new System.Drawing.Size(Constants.GetInt32(41060), Constants.GetInt32(41064));
            this.addButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(41068);
            this.addButton.TabIndex = Constants.GetInt32(41072);
            this.addButton.Text = StringTable.Get(353);
            this.addButton.Click += new System.EventHandler(this.addButton_Click);

            // --- recordGrid ---
            this.recordGrid.AllowUserToAddRows = Constants.GetInt32(41076) != 0;
            this.recordGrid.AllowUserToDeleteRows = Constants.GetInt32(41080) != 0;
            this.recordGrid.AutoSizeColumnsMode = (System.Windows.Forms.DataGridViewAutoSizeColumnsMode)Constants.GetInt32(41084);

            columnHeadersStyle.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt32(41088);
            columnHeadersStyle.BackColor = StaticHolder53.Call();
            columnHeadersStyle.Font = new System.Drawing.Font(StringTable.Get(791), Constants.GetSingle(41092), (System.Drawing.FontStyle)Constants.GetInt32(41096), (System.Drawing.GraphicsUnit)Constants.GetInt32(41100), (byte)Constants.GetInt32(41104));
            columnHeadersStyle.ForeColor = StaticHolder61.Call();
            columnHeadersStyle.SelectionBackColor = StaticHolder137.Call();
            columnHeadersStyle.SelectionForeColor = StaticHolder61.Call();
            columnHeadersStyle.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.GetInt32(41108);
            this.recordGrid.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.recordGrid.ColumnHeadersHeightSizeMode = (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)Constants.GetInt32(41112);

            defaultCellStyle.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt32(41116);
            defaultCellStyle.BackColor = Sentinel091.Call();
            defaultCellStyle.Font = new System.Drawing.Font(StringTable.Get(791), Constants.GetSingle(41120), (System.Drawing.FontStyle)Constants.GetInt32(41124), (System.Drawing.GraphicsUnit)Constants.GetInt32(41128), (byte)Constants.GetInt32(41132));
            defaultCellStyle.ForeColor = StaticHolder61.Call();
            defaultCellStyle.SelectionBackColor = StaticHolder137.Call();
            defaultCellStyle.SelectionForeColor = StaticHolder61.Call();
            defaultCellStyle.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.GetInt32(41136);
            this.recordGrid.DefaultCellStyle = defaultCellStyle;
            this.recordGrid.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt32(41140);
            this.recordGrid.EnableHeadersVisualStyles = Constants.GetInt32(41144) != 0;
            this.recordGrid.GridColor = System.Drawing.Color.FromArgb(Constants.GetInt32(41148), Constants.GetInt32(41152), Constants.GetInt32(41156));
            this.recordGrid.Location = new System.Drawing.Point(Constants.GetInt32(41160), Constants.GetInt32(41164));
            this.recordGrid.Name = StringTable.Get(832);
            this.recordGrid.ReadOnly = Constants.GetInt32(41168) != 0;

            rowHeadersStyle.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt32(41172);
            rowHeadersStyle.BackColor = StaticHolder53.Call();
            rowHeadersStyle.Font = new System.Drawing.Font(StringTable.Get(791), Constants.GetSingle(41176), (System.Drawing.FontStyle)Constants.GetInt32(41180), (System.Drawing.GraphicsUnit)Constants.GetInt32(41184), (byte)Constants.GetInt32(41188));
            rowHeadersStyle.ForeColor = StaticHolder61.Call();
            rowHeadersStyle.SelectionBackColor = StaticHolder137.Call();
            rowHeadersStyle.SelectionForeColor = StaticHolder61.Call();
            rowHeadersStyle.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.GetInt32(41192);
            this.recordGrid.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.recordGrid.SelectionMode = (System.Windows.Forms.DataGridViewSelectionMode)Constants.GetInt32(41196);
            this.recordGrid.Size = new System.Drawing.Size(Constants.GetInt32(41200), Constants.GetInt32(41204));
            this.recordGrid.TabIndex = Constants.GetInt32(41208);

            // --- RecordGridPanel ---
            this.AutoScaleDimensions = new System.Drawing.SizeF(Constants.GetSingle(41212), Constants.GetSingle(41216));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Constants.GetInt32(41220);
            this.Controls.Add(this.recordGrid);
            this.Controls.Add(this.filterPanel);
            this.Name = StringTable.Get(36611);
            this.Size = new System.Drawing.Size(Constants.GetInt32(41224), Constants.GetInt32(41228));
            this.Load += new System.EventHandler(this.RecordGridPanel_Load);
            this.filterPanel.ResumeLayout(Constants.GetInt32(41232) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.recordGrid)).EndInit();
            this.ResumeLayout(Constants.GetInt32(41236) != 0);
        }

        #endregion
    }
}
