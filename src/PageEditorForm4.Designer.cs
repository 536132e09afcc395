using System;
using System.Windows.Forms;

namespace App
{
    public sealed class PageEditorForm4 : DevComponents.DotNetBar.OfficeForm
    {
        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.LabelX headerLabel;
        private DevComponents.DotNetBar.ButtonX addButton;
        private DevComponents.DotNetBar.Controls.TextBoxX durationTextBox;
        private DevComponents.DotNetBar.Controls.TextBoxX endTextBox;
        private DevComponents.DotNetBar.ButtonX cancelButton;
        private DevComponents.DotNetBar.Controls.TextBoxX hoursTextBox;
        private DevComponents.DotNetBar.LabelX hintLabel;
        private DevComponents.DotNetBar.LabelX noteLabel;
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.LabelX startLabel;
        private DevComponents.DotNetBar.LabelX endLabel;
        private System.Windows.Forms.Timer refreshTimer;
        private DevComponents.DotNetBar.LabelX titleLabel;
        private DevComponents.DotNetBar.Controls.TextBoxX startTextBox;
        private DevComponents.DotNetBar.LabelX nameLabel;
        private DevComponents.DotNetBar.LabelX unitLabel;
        private DevComponents.DotNetBar.LabelX captionLabel;

        public bool isLocked;
        private DataAccess dataAccess;

        public PageEditorForm4()
        {
            this.dataAccess = new DataAccess();
            isLocked = true;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.headerLabel = new DevComponents.DotNetBar.LabelX();
            this.addButton = new DevComponents.DotNetBar.ButtonX();
            this.durationTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.endTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cancelButton = new DevComponents.DotNetBar.ButtonX();
            this.hoursTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.hintLabel = new DevComponents.DotNetBar.LabelX();
            this.noteLabel = new DevComponents.DotNetBar.LabelX();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.startLabel = new DevComponents.DotNetBar.LabelX();
            this.endLabel = new DevComponents.DotNetBar.LabelX();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.titleLabel = new DevComponents.DotNetBar.LabelX();
            this.startTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.nameLabel = new DevComponents.DotNetBar.LabelX();
            this.unitLabel = new DevComponents.DotNetBar.LabelX();
            this.captionLabel = new DevComponents.DotNetBar.LabelX();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();

            //------- Label tiêu đề
            this.headerLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.headerLabel.Location = new System.Drawing.Point(28, 12);
            this.headerLabel.Name = "labelX1";
            this.headerLabel.Size = new System.Drawing.Size(162, 43);
            this.headerLabel.TabIndex = 0;
            this.headerLabel.Text = "Add Blocks";

            //------- Nút thêm
            this.addButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.addButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.addButton.Location = new System.Drawing.Point(222, 270);
            this.addButton.Name = "buttonX1";
            this.addButton.Size = new System.Drawing.Size(130, 48);
            this.addButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.addButton.TabIndex = 7;
            this.addButton.Text = "THÊM";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);

            this.durationTextBox.Border.Class = "TextBoxBorder";
            this.durationTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.durationTextBox.Location = new System.Drawing.Point(57, 181);
            this.durationTextBox.Name = "textBoxX4";
            this.durationTextBox.Size = new System.Drawing.Size(147, 35);
            this.durationTextBox.TabIndex = 23;
            this.durationTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(durationTextBox_KeyPress);

            this.endTextBox.Border.Class = "TextBoxBorder";
            this.endTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endTextBox.Location = new System.Drawing.Point(215, 181);
            this.endTextBox.Name = "textBoxX5";
            this.endTextBox.Size = new System.Drawing.Size(147, 35);
            this.endTextBox.TabIndex = 24;
            this.endTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(endTextBox_KeyPress);

            this.cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.cancelButton.Location = new System.Drawing.Point(62, 270);
            this.cancelButton.Name = "buttonX2";
            this.cancelButton.Size = new System.Drawing.Size(130, 48);
            this.cancelButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.cancelButton.TabIndex = 25;
            this.cancelButton.Text = "HỦY";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);

            //------- Sự kiện KeyPress + LostFocus cho ô số giờ
            this.hoursTextBox.Border.Class = "TextBoxBorder";
            this.hoursTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hoursTextBox.Location = new System.Drawing.Point(122, 63);
            this.hoursTextBox.Name = "textBoxX1";
            this.hoursTextBox.Size = new System.Drawing.Size(147, 35);
            this.hoursTextBox.TabIndex = 22;
            this.hoursTextBox.LostFocus += new System.EventHandler(this.hoursTextBox_LostFocus);
            this.hoursTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(hoursTextBox_KeyPress);

            //------- Label "Số giờ"
            this.hintLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hintLabel.Location = new System.Drawing.Point(1, 11);
            this.hintLabel.Name = "labelX6";
            this.hintLabel.Size = new System.Drawing.Size(46, 38);
            this.hintLabel.TabIndex = 29;
            this.hintLabel.Text = "Số giờ";

            //------- Label "Ngày thêm"
            this.noteLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.noteLabel.Location = new System.Drawing.Point(6, 131);
            this.noteLabel.Name = "labelX7";
            this.noteLabel.Size = new System.Drawing.Size(98, 22);
            this.noteLabel.TabIndex = 26;
            this.noteLabel.Text = "Ngày thêm";

            //------- Group panel
            this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.filterPanel.Location = new System.Drawing.Point(0, 0);
            this.filterPanel.Name = "groupPanel1";
            this.filterPanel.Size = new System.Drawing.Size(384, 40);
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

            this.startLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.startLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.startLabel.ForeColor = System.Drawing.Color.Blue;
            this.startLabel.Location = new System.Drawing.Point(8, 89);
            this.startLabel.Name = "tenngay";
            this.startLabel.Size = new System.Drawing.Size(134, 18);
            this.startLabel.TabIndex = 0;

            this.endLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.endLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.endLabel.ForeColor = System.Drawing.Color.Red;
            this.endLabel.Location = new System.Drawing.Point(143, 89);
            this.endLabel.Name = "labelX8";
            this.endLabel.Size = new System.Drawing.Size(49, 18);
            this.endLabel.TabIndex = 1;

            //------- Đồng hồ
            this.refreshTimer.Enabled = true;

            //------- Label "Số lương"
            this.titleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.titleLabel.Location = new System.Drawing.Point(6, 42);
            this.titleLabel.Name = "labelX3";
            this.titleLabel.Size = new System.Drawing.Size(98, 22);
            this.titleLabel.TabIndex = 21;
            this.titleLabel.Text = "Số lương";

            this.startTextBox.Border.Class = "TextBoxBorder";
            this.startTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startTextBox.Location = new System.Drawing.Point(122, 105);
            this.startTextBox.Name = "textBoxX2";
            this.startTextBox.Size = new System.Drawing.Size(147, 35);
            this.startTextBox.TabIndex = 1;
            this.startTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(startTextBox_KeyPress);

            this.nameLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nameLabel.Location = new System.Drawing.Point(1, 186);
            this.nameLabel.Name = "labelX4";
            this.nameLabel.Size = new System.Drawing.Size(46, 21);
            this.nameLabel.TabIndex = 28;
            this.nameLabel.Text = "Đến giờ";

            this.unitLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.unitLabel.Location = new System.Drawing.Point(0, 11);
            this.unitLabel.Name = "labelX2";
            this.unitLabel.Size = new System.Drawing.Size(46, 38);
            this.unitLabel.TabIndex = 27;
            this.unitLabel.Text = "Đến giờ";

            //------- Label "Từ giờ"
            this.captionLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.captionLabel.Location = new System.Drawing.Point(0, 111);
            this.captionLabel.Name = "labelX1";
            this.captionLabel.Size = new System.Drawing.Size(46, 27);
            this.captionLabel.TabIndex = 25;
            this.captionLabel.Text = "Từ giờ";

            this.ClientSize = new System.Drawing.Size(384, 370);
            this.Controls.Add(this.headerLabel);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.durationTextBox);
            this.Controls.Add(this.endTextBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.hoursTextBox);
            this.Controls.Add(this.hintLabel);
            this.Controls.Add(this.captionLabel);
            this.Controls.Add(this.unitLabel);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.noteLabel);
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.startTextBox);
            this.Name = "FormFormSetting";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CÀI ĐẶT THỜI GIAN BIỂU...";

            this.filterPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void hoursTextBox_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (isLocked)
                {
                    string hoursText = hoursTextBox.Text;
                    if (string.IsNullOrEmpty(hoursText))
                    {
                        return;
                    }
                    double hours = double.Parse(hoursTextBox.Text.Split(' ')[0]);
                    isLocked = true;
                    hoursTextBox.Text = hours.ToString() + " Giờ ";
                }
                else
                {
                    isLocked = true;
                    hoursTextBox.Select(hoursTextBox.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.ToString(), "Thông báo lỗi");
            }
        }

        private void startTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = ':';
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if (e.KeyChar != separator || startTextBox.Text.IndexOf(separator.ToString()) != -1)
                {
                    DialogResult result = MessageBox.Show("Bạn bấm trúng nút Check $, Dùng nút THÊM trên Form để THÊM Blocks....Còn nếu bốc thăm hãy bấm vào Form để thực hiện....", "Chú ý!", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        private void endTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = ':';
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if (e.KeyChar != separator || endTextBox.Text.IndexOf(separator.ToString()) != -1)
                {
                    DialogResult result = MessageBox.Show("Bạn bấm trúng nút Check $, Dùng nút THÊM trên Form để THÊM Blocks....Còn nếu bốc thăm hãy bấm vào Form để thực hiện....", "Chú ý!", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        private void hoursTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = ':';
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if (e.KeyChar != separator || hoursTextBox.Text.IndexOf(separator.ToString()) != -1)
                {
                    DialogResult result = MessageBox.Show("Bạn bấm trúng nút Check $, Dùng nút THÊM trên Form để THÊM Blocks....Còn nếu bốc thăm hãy bấm vào Form để thực hiện....", "Chú ý!", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        private void durationTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = ':';
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if (e.KeyChar != separator || durationTextBox.Text.IndexOf(separator.ToString()) != -1)
                {
                    DialogResult result = MessageBox.Show("Bạn bấm trúng nút Check $, Dùng nút THÊM trên Form để THÊM Blocks....Còn nếu bốc thăm hãy bấm vào Form để thực hiện....", "Chú ý!", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        private string ValidateInput()
        {
            string errors = "";

            if (hoursTextBox.Text == "")
            {
                errors += "Bạn chưa nhập số giờ: \n";
            }

            if (startTextBox.Text == "")
            {
                errors += "Bạn chưa nhập thời điểm bắt đầu: \n";
            }

            if (endTextBox.Text == "")
            {
                errors += "Bạn chưa nhập thời điểm bắt đầu: \n";
            }

            if (durationTextBox.Text == "")
            {
                errors += "Bạn chưa nhập xong thời điểm kết thúc: \n";
            }

            if (errors.Length > 1)
            {
                return errors;
            }
            return "0";
        }

        private void ClearInputs()
        {
            hoursTextBox.Text = "";
            startTextBox.Text = "";
            endTextBox.Text = "";
            durationTextBox.Text = "";
        }

        private void submitButton_Click(object sender, EventArgs e)
        {
            string errors = ValidateInput();
            if (errors != "0")
            {
                DialogResult result = MessageBox.Show("Có lỗi sau: \n" + errors, "Chú ý!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                string hoursText = hoursTextBox.Text;
                double hours = double.Parse(hoursText.Split(' ')[0]);
                string logText = "Chỉ số tạm dừng     :";
                logText = string.Concat(new string[] { logText, " Điểm bắt đầu :", startTextBox.Text, " - ", endTextBox.Text, " - ", hours.ToString(), " - ", durationTextBox.Text, ":\n" });
                dataAccess.WriteLog(logText);
                endLabel.Text = "Đã thêm Blocks";
                ClearInputs();
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.ToString(), "Thông báo lỗi", MessageBoxButtons.OK);
                dataAccess.WriteError(ex.ToString());
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            string errors = ValidateInput();
            if (errors != "0")
            {
                DialogResult result = MessageBox.Show("Có lỗi sau: \n" + errors, "Chú ý!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                string hoursText = hoursTextBox.Text;
                double hours = double.Parse(hoursText.Split(' ')[0]);
                string logText = "Chỉ số tạm dừng     :";
                logText = string.Concat(new string[] { logText, " Điểm bắt đầu :", startTextBox.Text, " - ", endTextBox.Text, " - ", hours.ToString(), " - ", durationTextBox.Text, ":\n" });
                dataAccess.WriteLog(logText);
                endLabel.Text = "Đã thêm Blocks";

                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.ToString(), "Thông báo lỗi", MessageBoxButtons.OK);
                dataAccess.WriteError(ex.ToString());
            }
        }
    }
}
