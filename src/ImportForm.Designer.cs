namespace App
{
    public sealed partial class ImportForm : DevComponents.DotNetBar.OfficeForm
    {
        private System.ComponentModel.IContainer components = null;
        private DataAccess dataAccess = new DataAccess();
        public ImportForm()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.titleLabel = new DevComponents.DotNetBar.LabelX();
            this.nameLabel = new DevComponents.DotNetBar.LabelX();
            this.tmpGio = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.tmpGiam = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.txtPhutGiam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPhutGio = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.hintLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtGioRaLe = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPhutRaLe = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cbTrangThaiHT = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.titleLabel.Location = new System.Drawing.Point(12, 13);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(387, 27);
            this.titleLabel.TabIndex = 504;
            this.titleLabel.Text = "Thiết lập hạ tăng ca";
            // 
            // nameLabel
            // 
            this.nameLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nameLabel.Location = new System.Drawing.Point(132, 57);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(154, 30);
            this.nameLabel.TabIndex = 503;
            this.nameLabel.Text = "HẠ TĂNG CA";
            // 
            // tmpGio
            // 
            // 
            // 
            // 
            this.tmpGio.BackgroundStyle.Class = "TextBoxBorder";
            this.tmpGio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tmpGio.ButtonClear.Visible = true;
            this.tmpGio.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tmpGio.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tmpGio.Location = new System.Drawing.Point(185, 136);
            this.tmpGio.Mask = "00:00";
            this.tmpGio.Name = "tmpGio";
            this.tmpGio.Size = new System.Drawing.Size(42, 18);
            this.tmpGio.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tmpGio.TabIndex = 4;
            this.tmpGio.Text = "";
            this.tmpGio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tmpGio.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // tmpGiam
            // 
            // 
            // 
            // 
            this.tmpGiam.BackgroundStyle.Class = "TextBoxBorder";
            this.tmpGiam.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tmpGiam.ButtonClear.Visible = true;
            this.tmpGiam.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tmpGiam.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tmpGiam.Location = new System.Drawing.Point(186, 158);
            this.tmpGiam.Mask = "00:00";
            this.tmpGiam.Name = "tmpGiam";
            this.tmpGiam.Size = new System.Drawing.Size(40, 18);
            this.tmpGiam.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tmpGiam.TabIndex = 5;
            this.tmpGiam.Text = "";
            this.tmpGiam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tmpGiam.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // txtPhutGiam
            // 
            // 
            // 
            // 
            this.txtPhutGiam.Border.Class = "TextBoxBorder";
            this.txtPhutGiam.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPhutGiam.Location = new System.Drawing.Point(185, 158);
            this.txtPhutGiam.Name = "txtPhutGiam";
            this.txtPhutGiam.Size = new System.Drawing.Size(37, 20);
            this.txtPhutGiam.TabIndex = 503;
            this.txtPhutGiam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox3_KeyPress);
            // 
            // txtPhutGio
            // 
            // 
            // 
            // 
            this.txtPhutGio.Border.Class = "TextBoxBorder";
            this.txtPhutGio.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPhutGio.Location = new System.Drawing.Point(185, 136);
            this.txtPhutGio.Name = "txtPhutGio";
            this.txtPhutGio.Size = new System.Drawing.Size(37, 20);
            this.txtPhutGio.TabIndex = 502;
            this.txtPhutGio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhutGio_KeyPress);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(56, 136);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(119, 20);
            this.labelX5.TabIndex = 505;
            this.labelX5.Text = "Giờ ngày thường";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(57, 158);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(118, 20);
            this.labelX6.TabIndex = 506;
            this.labelX6.Text = "Giảm trừ ngày thường";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(253, 137);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(30, 20);
            this.labelX8.TabIndex = 513;
            this.labelX8.Text = "Giờ";
            // 
            // hintLabel
            // 
            this.hintLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hintLabel.Location = new System.Drawing.Point(253, 158);
            this.hintLabel.Name = "hintLabel";
            this.hintLabel.Size = new System.Drawing.Size(30, 20);
            this.hintLabel.TabIndex = 515;
            this.hintLabel.Text = "Giờ";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(197, 112);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(31, 20);
            this.labelX4.TabIndex = 505;
            this.labelX4.Text = "Phút";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(196, 112);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(27, 20);
            this.labelX7.TabIndex = 507;
            this.labelX7.Text = "Phút";
            // 
            // txtGioRaLe
            // 
            // 
            // 
            // 
            this.txtGioRaLe.Border.Class = "TextBoxBorder";
            this.txtGioRaLe.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGioRaLe.Location = new System.Drawing.Point(185, 136);
            this.txtGioRaLe.Name = "txtGioRaLe";
            this.txtGioRaLe.Size = new System.Drawing.Size(37, 20);
            this.txtGioRaLe.TabIndex = 508;
            this.txtGioRaLe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGioRaLe_KeyPress);
            // 
            // txtPhutRaLe
            // 
            // 
            // 
            // 
            this.txtPhutRaLe.Border.Class = "TextBoxBorder";
            this.txtPhutRaLe.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPhutRaLe.Location = new System.Drawing.Point(186, 158);
            this.txtPhutRaLe.Name = "txtPhutRaLe";
            this.txtPhutRaLe.Size = new System.Drawing.Size(37, 20);
            this.txtPhutRaLe.TabIndex = 507;
            this.txtPhutRaLe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhutRaLe_KeyPress);
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(253, 137);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(33, 20);
            this.labelX13.TabIndex = 517;
            this.labelX13.Text = "Giờ";
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(253, 158);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(33, 20);
            this.labelX14.TabIndex = 519;
            this.labelX14.Text = "Giờ";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnSave.Image = global::App.IconResources.save;
            this.btnSave.Location = new System.Drawing.Point(186, 275);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(73, 25);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(57, 185);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(72, 20);
            this.labelX3.TabIndex = 521;
            this.labelX3.Text = "Trạng thái";
            // 
            // cbTrangThaiHT
            // 
            this.cbTrangThaiHT.DisplayMember = "Text";
            this.cbTrangThaiHT.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbTrangThaiHT.FormattingEnabled = true;
            this.cbTrangThaiHT.ItemHeight = 14;
            this.cbTrangThaiHT.Location = new System.Drawing.Point(135, 185);
            this.cbTrangThaiHT.Name = "cbTrangThaiHT";
            this.cbTrangThaiHT.Size = new System.Drawing.Size(153, 20);
            this.cbTrangThaiHT.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbTrangThaiHT.TabIndex = 8;
            // 
            // ImportForm
            // 
            this.ClientSize = new System.Drawing.Size(411, 306);
            this.Controls.Add(this.cbTrangThaiHT);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.txtPhutRaLe);
            this.Controls.Add(this.txtPhutGio);
            this.Controls.Add(this.txtGioRaLe);
            this.Controls.Add(this.txtPhutGiam);
            this.Controls.Add(this.tmpGiam);
            this.Controls.Add(this.tmpGio);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.hintLabel);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.titleLabel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ImportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hạ Tăng Ca";
            this.Load += new System.EventHandler(this.ImportForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX titleLabel;
        private DevComponents.DotNetBar.LabelX nameLabel;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv tmpGio;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv tmpGiam;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPhutGiam;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPhutGio;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX hintLabel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGioRaLe;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPhutRaLe;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbTrangThaiHT;
    }
}
