namespace App
{
    public sealed class DataFilterForm : DevComponents.DotNetBar.OfficeForm
    {
        private bool isChecked;
        private System.Windows.Forms.Panel searchPanel;
        private DevComponents.DotNetBar.Controls.TextBoxX searchTextBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX selectAllCheckBox;
        private System.Windows.Forms.GroupBox gridGroupBox;
        private System.Windows.Forms.Panel gridPanel;
        private DevComponents.DotNetBar.Controls.DataGridViewX resultGrid;
        private DevComponents.DotNetBar.LabelX comboLabel;
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.LabelX startLabel;
        private DevComponents.DotNetBar.LabelX endLabel;
        private System.Windows.Forms.GroupBox comboGroupBox;
        private DevComponents.DotNetBar.Controls.ComboBoxEx filterComboBox;
        private DevComponents.DotNetBar.Controls.GroupPanel mainPanel;
        private System.Windows.Forms.Timer refreshTimer;
        private System.Windows.Forms.GroupBox buttonGroupBox;
        private DevComponents.DotNetBar.ButtonX submitButton;
        private DataAccess dataAccess = new DataAccess();
        private System.ComponentModel.IContainer components = null;
        public DataFilterForm()
        {
            InitializeComponent();
        }

        private void DataFilterForm_Load(object sender, System.EventArgs e)
        {
            System.Windows.Forms.DataGridViewCheckBoxColumn column = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            resultGrid.Columns.Add(column);
            column.HeaderText = "";
            column.Name = "";
            LoadComboBox();
            LoadGrid();
        }

        private void LoadComboBox()
        {
            try
            {
                string query = "";
                System.Data.DataTable table = dataAccess.GetDataTable(query);
                filterComboBox.DataSource = table;
                filterComboBox.DisplayMember = "";
                filterComboBox.ValueMember = "";
                filterComboBox.SelectedIndex = 0;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "");
            }
        }

        private void LoadGrid()
        {
            try
            {
                string value = System.Convert.ToString(filterComboBox.SelectedValue).Replace("'", "''");
                string query = "" + value + "";
                System.Data.DataTable table = dataAccess.GetDataTable(query);
                if (table.Rows.Count > 0)
                {
                    resultGrid.DataSource = table;
                    resultGrid.Columns[""].Width = 50;
                    resultGrid.Columns[1].Width = 150;
                    resultGrid.Columns[2].Width = 150;
                }
                else
                {
                    resultGrid.DataSource = null;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "");
            }
        }

        private void selectAllCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            for (int i = 0; i < resultGrid.Rows.Count; i++)
            {
                resultGrid.Rows[i].Cells[""].Value = selectAllCheckBox.Checked;
            }
        }

        private void filterComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadGrid();
            selectAllCheckBox.Checked = false;
        }

        private void submitButton_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < resultGrid.Rows.Count; i++)
            {
                System.Windows.Forms.DataGridViewRow row = resultGrid.Rows[i];
                string id = row.Cells[1].Value.ToString();
                if (row.Cells[0].Value != null)
                {
                    isChecked = (bool)row.Cells[0].Value;
                    if (isChecked)
                    {
                        try
                        {
                            string query = "" + id.Replace("'", "''") + "";
                            dataAccess.ExecuteNonQuery(query);
                        }
                        catch (System.Exception ex)
                        {
                            System.Windows.Forms.MessageBox.Show(ex.Message, "");
                        }
                    }
                }
            }
            endLabel.Text = "";
        }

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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            searchPanel = new System.Windows.Forms.Panel();
            searchTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            selectAllCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            gridGroupBox = new System.Windows.Forms.GroupBox();
            gridPanel = new System.Windows.Forms.Panel();
            resultGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            comboLabel = new DevComponents.DotNetBar.LabelX();
            filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            startLabel = new DevComponents.DotNetBar.LabelX();
            endLabel = new DevComponents.DotNetBar.LabelX();
            comboGroupBox = new System.Windows.Forms.GroupBox();
            filterComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            mainPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            refreshTimer = new System.Windows.Forms.Timer(components);
            buttonGroupBox = new System.Windows.Forms.GroupBox();
            submitButton = new DevComponents.DotNetBar.ButtonX();
            searchPanel.SuspendLayout();
            gridGroupBox.SuspendLayout();
            gridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(resultGrid)).BeginInit();
            filterPanel.SuspendLayout();
            comboGroupBox.SuspendLayout();
            mainPanel.SuspendLayout();
            buttonGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // searchPanel
            // 
            searchPanel.Controls.Add(searchTextBox);
            searchPanel.Controls.Add(selectAllCheckBox);
            searchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            searchPanel.Location = new System.Drawing.Point(5, 18);
            searchPanel.Name = "searchPanel";
            searchPanel.Size = new System.Drawing.Size(883, 51);
            searchPanel.TabIndex = 0;
            // 
            // searchTextBox
            // 
            // 
            // 
            // 
            searchTextBox.Border.Class = "TextBoxBorder";
            searchTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            searchTextBox.Location = new System.Drawing.Point(5, 5);
            searchTextBox.Name = "searchTextBox";
            searchTextBox.Size = new System.Drawing.Size(175, 34);
            searchTextBox.TabIndex = 0;
            searchTextBox.WatermarkText = "Search StreamName...";
            // 
            // selectAllCheckBox
            // 
            // 
            // 
            // 
            selectAllCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            selectAllCheckBox.Location = new System.Drawing.Point(207, 10);
            selectAllCheckBox.Name = "selectAllCheckBox";
            selectAllCheckBox.Size = new System.Drawing.Size(150, 34);
            selectAllCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            selectAllCheckBox.TabIndex = 10;
            selectAllCheckBox.Text = "Lưu vào USB";
            selectAllCheckBox.CheckedChanged += new System.EventHandler(selectAllCheckBox_CheckedChanged);
            // 
            // gridGroupBox
            // 
            gridGroupBox.Controls.Add(gridPanel);
            gridGroupBox.Controls.Add(searchPanel);
            gridGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            gridGroupBox.Location = new System.Drawing.Point(10, 119);
            gridGroupBox.Name = "gridGroupBox";
            gridGroupBox.Size = new System.Drawing.Size(893, 61);
            gridGroupBox.TabIndex = 1;
            gridGroupBox.TabStop = false;
            // 
            // gridPanel
            // 
            gridPanel.Controls.Add(resultGrid);
            gridPanel.Dock = System.Windows.Forms.DockStyle.Left;
            gridPanel.Location = new System.Drawing.Point(5, 61);
            gridPanel.Name = "gridPanel";
            gridPanel.Size = new System.Drawing.Size(175, 50);
            gridPanel.TabIndex = 1;
            // 
            // resultGrid
            // 
            resultGrid.AllowUserToAddRows = false;
            resultGrid.AllowUserToDeleteRows = false;
            resultGrid.AllowUserToResizeColumns = false;
            resultGrid.AllowUserToResizeRows = false;
            resultGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // 
            // 
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            resultGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resultGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // 
            // 
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(219)))), ((int)(((byte)(191)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            resultGrid.DefaultCellStyle = dataGridViewCellStyle2;
            resultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            resultGrid.EnableHeadersVisualStyles = false;
            resultGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            resultGrid.Location = new System.Drawing.Point(10, 181);
            resultGrid.Name = "resultGrid";
            // 
            // 
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            resultGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            resultGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            resultGrid.Size = new System.Drawing.Size(872, 431);
            resultGrid.TabIndex = 2;
            // 
            // comboLabel
            // 
            // 
            // 
            // 
            comboLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            comboLabel.Location = new System.Drawing.Point(197, 10);
            comboLabel.Name = "comboLabel";
            comboLabel.Size = new System.Drawing.Size(45, 34);
            comboLabel.TabIndex = 2;
            comboLabel.Text = "F5";
            // 
            // filterPanel
            // 
            filterPanel.CanvasColor = System.Drawing.Color.White;
            filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            filterPanel.Controls.Add(startLabel);
            filterPanel.Controls.Add(endLabel);
            filterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            filterPanel.Location = new System.Drawing.Point(0, 600);
            filterPanel.Name = "filterPanel";
            filterPanel.Size = new System.Drawing.Size(913, 51);
            // 
            // 
            // 
            filterPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            filterPanel.Style.BackColorGradientAngle = 90;
            filterPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            filterPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            filterPanel.Style.BorderBottomWidth = 1;
            filterPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            filterPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            filterPanel.Style.BorderLeftWidth = 1;
            filterPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            filterPanel.Style.BorderRightWidth = 1;
            filterPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            filterPanel.Style.BorderTopWidth = 1;
            filterPanel.Style.CornerDiameter = 4;
            filterPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            filterPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            filterPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            filterPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            filterPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            filterPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            filterPanel.TabIndex = 1;
            // 
            // startLabel
            // 
            startLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            startLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            startLabel.Dock = System.Windows.Forms.DockStyle.Left;
            startLabel.ForeColor = System.Drawing.Color.Blue;
            startLabel.Location = new System.Drawing.Point(693, 5);
            startLabel.Name = "startLabel";
            startLabel.Size = new System.Drawing.Size(107, 33);
            startLabel.TabIndex = 1;
            // 
            // endLabel
            // 
            endLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            endLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            endLabel.Dock = System.Windows.Forms.DockStyle.Right;
            endLabel.ForeColor = System.Drawing.Color.Red;
            endLabel.Location = new System.Drawing.Point(802, 5);
            endLabel.Name = "endLabel";
            endLabel.Size = new System.Drawing.Size(102, 33);
            endLabel.TabIndex = 2;
            // 
            // comboGroupBox
            // 
            comboGroupBox.Controls.Add(filterComboBox);
            comboGroupBox.Controls.Add(comboLabel);
            comboGroupBox.Dock = System.Windows.Forms.DockStyle.Left;
            comboGroupBox.Location = new System.Drawing.Point(368, 15);
            comboGroupBox.Name = "comboGroupBox";
            comboGroupBox.Size = new System.Drawing.Size(199, 70);
            comboGroupBox.TabIndex = 3;
            comboGroupBox.TabStop = false;
            // 
            // filterComboBox
            // 
            filterComboBox.DisplayMember = "Text";
            filterComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            filterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            filterComboBox.FormattingEnabled = true;
            filterComboBox.ItemHeight = 28;
            filterComboBox.Location = new System.Drawing.Point(5, 5);
            filterComboBox.Name = "filterComboBox";
            filterComboBox.Size = new System.Drawing.Size(188, 34);
            filterComboBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            filterComboBox.TabIndex = 1;
            filterComboBox.SelectedIndexChanged += new System.EventHandler(filterComboBox_SelectedIndexChanged);
            // 
            // mainPanel
            // 
            mainPanel.BackColor = System.Drawing.Color.Transparent;
            mainPanel.CanvasColor = System.Drawing.Color.White;
            mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            mainPanel.Controls.Add(gridGroupBox);
            mainPanel.Controls.Add(comboGroupBox);
            mainPanel.Dock = System.Windows.Forms.DockStyle.Top;
            mainPanel.Location = new System.Drawing.Point(0, 0);
            mainPanel.Name = "mainPanel";
            mainPanel.Size = new System.Drawing.Size(913, 500);
            // 
            // 
            // 
            mainPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            mainPanel.Style.BackColorGradientAngle = 90;
            mainPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            mainPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            mainPanel.Style.BorderBottomWidth = 1;
            mainPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            mainPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            mainPanel.Style.BorderLeftWidth = 1;
            mainPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            mainPanel.Style.BorderRightWidth = 1;
            mainPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            mainPanel.Style.BorderTopWidth = 1;
            mainPanel.Style.CornerDiameter = 4;
            mainPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            mainPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            mainPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            mainPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            mainPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            mainPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            mainPanel.TabIndex = 2;
            // 
            // refreshTimer
            // 
            refreshTimer.Enabled = true;
            // 
            // buttonGroupBox
            // 
            buttonGroupBox.Controls.Add(submitButton);
            buttonGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonGroupBox.Location = new System.Drawing.Point(10, 10);
            buttonGroupBox.Name = "buttonGroupBox";
            buttonGroupBox.Size = new System.Drawing.Size(351, 99);
            buttonGroupBox.TabIndex = 0;
            buttonGroupBox.TabStop = false;
            // 
            // submitButton
            // 
            submitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            submitButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            submitButton.Location = new System.Drawing.Point(5, 15);
            submitButton.Name = "submitButton";
            submitButton.Size = new System.Drawing.Size(175, 69);
            submitButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            submitButton.TabIndex = 0;
            submitButton.Text = "LẤY THÔNG TIN";
            submitButton.Click += new System.EventHandler(submitButton_Click);
            // 
            // DataFilterForm
            // 
            ClientSize = new System.Drawing.Size(913, 651);
            Controls.Add(buttonGroupBox);
            Controls.Add(filterPanel);
            Controls.Add(mainPanel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            MaximizeBox = false;
            Name = "DataFilterForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Status History";
            Load += new System.EventHandler(DataFilterForm_Load);
            searchPanel.ResumeLayout(false);
            gridGroupBox.ResumeLayout(false);
            gridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(resultGrid)).EndInit();
            filterPanel.ResumeLayout(false);
            comboGroupBox.ResumeLayout(false);
            mainPanel.ResumeLayout(false);
            buttonGroupBox.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
