/*
 * Dialog that adds a row to SP_USERS from three text boxes. The key handlers on HostTextBox and
 * PortTextBox let through only digits and control keys. On submit, ValidateInput requires both of
 * those boxes to be non-empty; then an INSERT is built as literal SQL text, run through
 * DataAccess, and the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App{
    public sealed class ConfigurationForm2 : OfficeForm{
        public TextBoxX NameTextBox;
        private GroupPanel filterPanel;
        private LabelX startLabel;
        private LabelX endLabel;
        private LabelX titleLabel;
        public TextBoxX ValueTextBox;
        private ButtonX submitButton;
        private LabelX nameLabel;
        private LabelX hintLabel;
        public TextBoxX HostTextBox;
        public TextBoxX PortTextBox;
        private DataAccess dataAccess = new DataAccess();
        private IContainer components = null;

        public ConfigurationForm2(){
            InitializeComponent();
        }

        private void ConfigurationForm2Load(object e, EventArgs g){

        }

        /// <summary>
        /// Adds one message, ending in "&lt;br&gt;", for each empty box. If both are empty the two
        /// messages are joined; if neither is, the result is "".
        /// </summary>
        private string ValidateInput() {
            var h = "";
            if (PortTextBox.Text == "") {
                h = h + "Nhập mã nhân viên. <br>";
            }
            if (HostTextBox.Text == "") {
                h = h + "Nhập tên tài khoản. <br>";
            }
            if (h.Length > 0)
            {
                return h;
            }
            return "";
        }

        private void SubmitButtonClick(object e, EventArgs g){
            var h = ValidateInput();
            // A non-empty result shows the messages and leaves the form open.
            if (h != ""){
                var result = MessageBox.Show("Hãy bổ sung "+h, "Báo lỗi", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            } else{
                try{

                    // Doubling each quote keeps the input inside its literal, so O'Neil becomes
                    // 'O''Neil'. The N prefix makes the display-name literal Unicode.
                    var i = string.Concat(new[]{
                        "INSERT INTO SP_USERS (TENTRUYCAP, MANHANVIEN, THOIGIANSUA, TENHIENTHI) VALUES ('",
                        HostTextBox.Text.Replace("'", "''"),
                        "', '",
                        PortTextBox.Text.Replace("'", "''"),
                        "', '",
                        DateTime.Now.ToString("yyyyMMdd HH:mm:ss"),
                        "', N'",
                        NameTextBox.Text.Replace("'", "''"),
                        "')"
                    });
                    dataAccess.ExecuteNonQuery(i);
                    endLabel.Text = "";
                    Close();
                }catch (Exception j){
                    // Any failure is shown in full and the form stays open.
                    var result = MessageBox.Show(j.ToString(), "Báo lỗi");
                }
            }
        }

        private void HostTextBoxKeyPress(object e, KeyPressEventArgs g){
            // Character 8 is backspace.
            var h = (char)8;
            // True only for keys that are neither digits nor control keys; digits and backspace
            // return at once.
            var i = !char.IsControl(g.KeyChar) && !char.IsDigit(g.KeyChar);

            if (!i) return;

            // Keys reaching here are not control keys, so none can be backspace and this is true.
            var option1 = g.KeyChar != h ||
                          HostTextBox.Text.IndexOf(h.ToString()) > -1;
            if (!option1) return;

            var dialogResult = MessageBox.Show("Bạn nên nhập tối đa 6 ký tự.", "Thông báo",
                MessageBoxButtons.OK);
            // Marking the key handled stops it from reaching the text box.
            g.Handled = true;
        }

        private void PortTextBoxKeyPress(object e, KeyPressEventArgs g){
            var h = (char)8;
            var i = !char.IsControl(g.KeyChar) && !char.IsDigit(g.KeyChar);

            if (!i) return;

            var option1 = g.KeyChar != h ||
                          PortTextBox.Text.IndexOf(h.ToString()) > -1;
            if (!option1) return;

            var dialogResult = MessageBox.Show("Bạn nên nhập tối đa 6 ký tự.", "Thông báo",
                MessageBoxButtons.OK);
            g.Handled = true;
        }

        protected override void Dispose(bool disposing){
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent(){
            NameTextBox = new TextBoxX();
            filterPanel = new GroupPanel();
            startLabel = new LabelX();
            endLabel = new LabelX();
            titleLabel = new LabelX();
            ValueTextBox = new TextBoxX();
            submitButton = new ButtonX();
            HostTextBox = new TextBoxX();
            PortTextBox = new TextBoxX();
            nameLabel = new LabelX();
            hintLabel = new LabelX();

            filterPanel.SuspendLayout();
            SuspendLayout();
            // 
            // TENHIENTHITextX
            // 
            NameTextBox.Border.Class = "TextBoxBorder";
            NameTextBox.Border.CornerType = eCornerType.Square;
            NameTextBox.Location = new Point(115, 120);
            NameTextBox.Name = "TENHIENTHITextX";
            NameTextBox.Size = new Size(230, 22);
            NameTextBox.TabIndex = 2;
            NameTextBox.WordWrap = false;
            // 
            // panelEx1
            // 
            filterPanel.CanvasColor = SystemColors.Control;
            filterPanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            filterPanel.Controls.Add(startLabel);
            filterPanel.Controls.Add(endLabel);
            filterPanel.Dock = DockStyle.Fill;
            filterPanel.Location = new Point(0, 0);
            filterPanel.Name = "panelEx1";
            filterPanel.Size = new Size(371, 178);
            filterPanel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            filterPanel.Style.BackColorGradientAngle = 90;
            filterPanel.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            filterPanel.Style.BorderBottom = eStyleBorderType.Solid;
            filterPanel.Style.BorderBottomWidth = 1;
            filterPanel.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            filterPanel.Style.BorderLeft = eStyleBorderType.Solid;
            filterPanel.Style.BorderLeftWidth = 1;
            filterPanel.Style.BorderRight = eStyleBorderType.Solid;
            filterPanel.Style.BorderRightWidth = 1;
            filterPanel.Style.BorderTop = eStyleBorderType.Solid;
            filterPanel.Style.BorderTopWidth = 1;
            filterPanel.Style.CornerDiameter = 4;
            filterPanel.Style.CornerType = eCornerType.Rounded;
            filterPanel.Style.TextAlignment = eStyleTextAlignment.Center;
            filterPanel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            filterPanel.Style.TextLineAlignment = eStyleTextAlignment.Near;
            filterPanel.StyleMouseDown.CornerType = eCornerType.Square;
            filterPanel.StyleMouseOver.CornerType = eCornerType.Square;
            filterPanel.TabIndex = 5;
            // 
            // jKhoanLabelText
            // 
            startLabel.BackColor = Color.Transparent;
            startLabel.BackgroundStyle.CornerType = eCornerType.Square;
            startLabel.Dock = DockStyle.Top;
            startLabel.ForeColor = Color.Red;
            startLabel.Location = new Point(123, 11);
            startLabel.Name = "jKhoanLabelText";
            startLabel.Size = new Size(6, 15);
            startLabel.TabIndex = 0;
            // 
            // jTuyenLabelText
            // 
            endLabel.BackColor = Color.Transparent;
            endLabel.BackgroundStyle.CornerType = eCornerType.Square;
            endLabel.Dock = DockStyle.Bottom;
            endLabel.ForeColor = Color.Blue;
            endLabel.Location = new Point(123, 97);
            endLabel.Name = "jTuyenLabelText";
            endLabel.Size = new Size(6, 15);
            endLabel.TabIndex = 1;
            // 
            // jTenLabelText
            // 
            titleLabel.BackgroundStyle.CornerType = eCornerType.Square;
            titleLabel.Location = new Point(130, 150);
            titleLabel.Name = "jTenLabelText";
            titleLabel.Size = new Size(6, 15);
            titleLabel.TabIndex = 6;
            titleLabel.Text = "*";
            // 
            // TENTRUYCAPTextX
            // 
            ValueTextBox.Border.Class = "TextBoxBorder";
            ValueTextBox.Border.CornerType = eCornerType.Square;
            ValueTextBox.Location = new Point(613, 119);
            ValueTextBox.Name = "TENTRUYCAPTextX";
            ValueTextBox.PreventEnterBeep = true;
            ValueTextBox.Size = new Size(177, 22);
            ValueTextBox.TabIndex = 3;
            // 
            // JBaoXoaButton
            // 
            submitButton.AccessibleRole = AccessibleRole.PushButton;
            submitButton.ColorTable = eButtonColor.BlueWithBackground;
            submitButton.Location = new Point(269, 215);
            submitButton.Name = "jBaoXoaButton";
            submitButton.Size = new Size(75, 40);
            submitButton.Style = eDotNetBarStyle.StyleManagerControlled;
            submitButton.TabIndex = 4;
            submitButton.Text = "Lưu";
            submitButton.Click += SubmitButtonClick;
            // 
            // MATKHAUTextX
            // 
            HostTextBox.Border.Class = "TextBoxBorder";
            HostTextBox.Border.CornerType = eCornerType.Square;
            HostTextBox.Location = new Point(117, 147);
            HostTextBox.Name = "MATKHAUTextX";
            HostTextBox.Size = new Size(230, 22);
            HostTextBox.TabIndex = 1;
            HostTextBox.KeyPress += HostTextBoxKeyPress;
            // 
            // TENDANGNHAPTextX
            // 
            PortTextBox.Border.Class = "TextBoxBorder";
            PortTextBox.Border.CornerType = eCornerType.Square;
            PortTextBox.Location = new Point(117, 95);
            PortTextBox.Name = "TENDANGNHAPTextX";
            PortTextBox.Size = new Size(230, 22);
            PortTextBox.TabIndex = 0;
            PortTextBox.KeyPress += PortTextBoxKeyPress;
            // 
            // jLaytxtUsernameLabel
            // 
            nameLabel.BackgroundStyle.CornerType = eCornerType.Square;
            nameLabel.Location = new Point(126, 45);
            nameLabel.Name = "jLaytxtUsernameLabel";
            nameLabel.Size = new Size(6, 15);
            nameLabel.TabIndex = 7;
            nameLabel.Text = "*";
            // 
            // jLaytxtPasswordLabel
            // 
            hintLabel.BackgroundStyle.CornerType = eCornerType.Square;
            hintLabel.Location = new Point(119, 170);
            hintLabel.Name = "jLaytxtPasswordLabel";
            hintLabel.Size = new Size(6, 15);
            hintLabel.TabIndex = 8;
            hintLabel.Text = "*";
            // 
            // ThemTaiKhoanFrom
            // 
            ClientSize = new Size(879, 278);
            Controls.Add(HostTextBox);
            Controls.Add(PortTextBox);
            Controls.Add(nameLabel);
            Controls.Add(hintLabel);
            Controls.Add(NameTextBox);
            Controls.Add(filterPanel);
            Controls.Add(titleLabel);
            Controls.Add(ValueTextBox);
            Controls.Add(submitButton);
            filterPanel.SendToBack();
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "ThemTaiKhoanFrom";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Thêm tài khoản";
            Load += ConfigurationForm2Load;
            filterPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
