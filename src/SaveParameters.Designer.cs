namespace App
{
    partial class SaveParameters
    {
        private System.ComponentModel.IContainer components = null;
        DevComponents.DotNetBar.LabelX startLabel;
        DevComponents.DotNetBar.LabelX endLabel;
        public DevComponents.DotNetBar.Controls.ComboBoxEx reportCombo;
        System.Windows.Forms.Timer refreshTimer;
        DevComponents.DotNetBar.LabelX lblH;
        public DevComponents.DotNetBar.Controls.TextBoxX txtIA;
        public DevComponents.DotNetBar.Controls.TextBoxX txtIT;
        public DevComponents.DotNetBar.Controls.TextBoxX txtRS;
        DevComponents.DotNetBar.ButtonX submitButton;
        public DevComponents.DotNetBar.Controls.TextBoxX descriptionBox2;
        DevComponents.DotNetBar.LabelX hintLabel;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDM;
        public DevComponents.DotNetBar.Controls.TextBoxX titleBox;
        DevComponents.DotNetBar.LabelX label1;
        DevComponents.DotNetBar.LabelX label4;
        DevComponents.DotNetBar.LabelX titleLabel;
        DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        DevComponents.DotNetBar.LabelX label2;
        DataAccess dataAccess;
        public bool _LoadF = true;
        public bool _LoadH = true;
        public bool FirstValueValid = true;
        /// <summary>
        /// Form for entering and saving parameters
        /// </summary>
        public SaveParameters()
        {
            dataAccess = new DataAccess();
            InitializeComponent();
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
        #region Designer generated code
        /// <summary>
        /// Init form
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.startLabel = new DevComponents.DotNetBar.LabelX();
            this.endLabel = new DevComponents.DotNetBar.LabelX();
            this.reportCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.lblH = new DevComponents.DotNetBar.LabelX();
            this.txtIA = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIT = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtRS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.submitButton = new DevComponents.DotNetBar.ButtonX();
            this.descriptionBox2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.hintLabel = new DevComponents.DotNetBar.LabelX();
            this.txtDM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.titleBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new DevComponents.DotNetBar.LabelX();
            this.label4 = new DevComponents.DotNetBar.LabelX();
            this.titleLabel = new DevComponents.DotNetBar.LabelX();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label2 = new DevComponents.DotNetBar.LabelX();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();
            this.startLabel.BackColor = System.Drawing.Color.Transparent;
            this.startLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.startLabel.ForeColor = System.Drawing.Color.Blue;
            this.startLabel.Location = new System.Drawing.Point(18, 38);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(83, 23);
            this.startLabel.TabIndex = 72;
            this.endLabel.BackColor = System.Drawing.Color.Transparent;
            this.endLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.endLabel.ForeColor = System.Drawing.Color.Red;
            this.endLabel.Location = new System.Drawing.Point(78, 97);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(23, 25);
            this.endLabel.TabIndex = 74;
            this.reportCombo.DisplayMember = "Text";
            this.reportCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.reportCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.reportCombo.FormattingEnabled = true;
            this.reportCombo.IntegralHeight = false;
            this.reportCombo.ItemHeight = 15;
            this.reportCombo.Location = new System.Drawing.Point(105, 15);
            this.reportCombo.Name = "reportCombo";
            this.reportCombo.Size = new System.Drawing.Size(137, 21);
            this.reportCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.reportCombo.TabIndex = 71;
            this.refreshTimer.Enabled = true;
            this.lblH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblH.Location = new System.Drawing.Point(330, 10);
            this.lblH.Name = "lblH";
            this.lblH.Size = new System.Drawing.Size(80, 23);
            this.lblH.TabIndex = 73;
            this.lblH.Text = "Time :";
            this.txtIA.Border.Class = "TextBoxBorder";
            this.txtIA.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIA.Location = new System.Drawing.Point(190, 66);
            this.txtIA.Name = "txtIA";
            this.txtIA.Size = new System.Drawing.Size(189, 55);
            this.txtIA.TabIndex = 13;
            this.txtIA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIA_KeyPress);
            this.txtIT.Border.Class = "TextBoxBorder";
            this.txtIT.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIT.Location = new System.Drawing.Point(380, 76);
            this.txtIT.Name = "txtIT";
            this.txtIT.Size = new System.Drawing.Size(175, 55);
            this.txtIT.TabIndex = 14;
            this.txtIT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIT_KeyPress);
            this.txtRS.Border.Class = "TextBoxBorder";
            this.txtRS.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRS.Location = new System.Drawing.Point(109, 99);
            this.txtRS.Name = "txtRS";
            this.txtRS.Size = new System.Drawing.Size(568, 45);
            this.txtRS.TabIndex = 15;
            this.txtRS.TextChanged += new System.EventHandler(this.txtRS_TextChanged);
            this.txtRS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRS_KeyPress);
            this.submitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.submitButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.submitButton.Location = new System.Drawing.Point(602, 150);
            this.submitButton.Name = "submitButton";
            this.submitButton.Size = new System.Drawing.Size(75, 35);
            this.submitButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.submitButton.TabIndex = 83;
            this.submitButton.Text = "Save";
            this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
            this.descriptionBox2.Border.Class = "TextBoxBorder";
            this.descriptionBox2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.descriptionBox2.Location = new System.Drawing.Point(249, 41);
            this.descriptionBox2.Name = "descriptionBox2";
            this.descriptionBox2.Size = new System.Drawing.Size(236, 20);
            this.descriptionBox2.TabIndex = 16;
            this.descriptionBox2.TextChanged += new System.EventHandler(this.descriptionBox2_TextChanged);
            this.descriptionBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.descriptionBox2_KeyPress);
            this.hintLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hintLabel.Location = new System.Drawing.Point(0, 56);
            this.hintLabel.Name = "hintLabel";
            this.hintLabel.Size = new System.Drawing.Size(653, 15);
            this.hintLabel.TabIndex = 84;
            this.hintLabel.Text = "_______________________________________________________________________________" +
    "_______________________________________";
            this.txtDM.Border.Class = "TextBoxBorder";
            this.txtDM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDM.Location = new System.Drawing.Point(491, 15);
            this.txtDM.Name = "txtDM";
            this.txtDM.Size = new System.Drawing.Size(160, 20);
            this.txtDM.TabIndex = 17;
            this.txtDM.TextChanged += new System.EventHandler(this.txtDM_TextChanged);
            this.txtDM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDM_KeyPress);
            this.titleBox.Border.Class = "TextBoxBorder";
            this.titleBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.titleBox.Location = new System.Drawing.Point(398, 10);
            this.titleBox.Name = "titleBox";
            this.titleBox.Size = new System.Drawing.Size(65, 20);
            this.titleBox.TabIndex = 21;
            this.titleBox.Visible = false;
            this.label1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label1.Location = new System.Drawing.Point(628, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 27);
            this.label1.TabIndex = 88;
            this.label1.Text = "m";
            this.label4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label4.Location = new System.Drawing.Point(577, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 15);
            this.label4.TabIndex = 90;
            this.label4.Text = "Department :";
            this.titleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.titleLabel.Location = new System.Drawing.Point(190, 9);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(383, 23);
            this.titleLabel.TabIndex = 91;
            this.titleLabel.Text = "Attendance Devices :";
            this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.filterPanel.Location = new System.Drawing.Point(0, 152);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(673, 40);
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
            this.filterPanel.TabIndex = 93;
            this.label2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label2.Location = new System.Drawing.Point(1, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 23);
            this.label2.TabIndex = 94;
            this.label2.Text = "ML :";
            this.ClientSize = new System.Drawing.Size(673, 192);
            this.Controls.Add(this.reportCombo);
            this.Controls.Add(this.lblH);
            this.Controls.Add(this.txtIA);
            this.Controls.Add(this.txtIT);
            this.Controls.Add(this.txtRS);
            this.Controls.Add(this.submitButton);
            this.Controls.Add(this.descriptionBox2);
            this.Controls.Add(this.hintLabel);
            this.Controls.Add(this.txtDM);
            this.Controls.Add(this.titleBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SaveParameters";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Timekeeper";
            this.Load += new System.EventHandler(this.SaveParameters_Load);
            this.filterPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
