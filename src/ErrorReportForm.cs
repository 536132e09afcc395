/*
 * Dialog that collects three text values and submits them through DataAccess. Clicking the submit
 * button first runs get_sqlMSG, and the only check it makes is that the email box is not empty. If
 * that check passes, the click joins resource-string fragments and the three box texts into one
 * string and passes it to dataAccess.Connect. On success a done message appears in the bottom
 * label. On failure the exception text is shown and also saved with SaveErrToTxt. The text boxes
 * are public so a caller can prefill them before calling ShowDialog.
 */
namespace App
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed class ErrorReportForm : OfficeForm
    {
        private LabelX startLabel;
        private LabelX titleLabel;
        private ButtonX submitButton;
        private LabelX hintLabel;
        private LabelX endLabel;
        private GroupPanel filterPanel;
        private System.Windows.Forms.Timer refreshTimer;
        /// <summary>
        /// Public so other classes can read or prefill it. messageTextBox masks its input because
        /// UseSystemPasswordChar is set.
        /// </summary>
        public TextBoxX nameTextBox;
        public TextBoxX emailTextBox;
        public TextBoxX messageTextBox;
        private DataAccess dataAccess = new DataAccess();
        private System.ComponentModel.IContainer components = null;

        public ErrorReportForm()
        {
            this.InitializeComponent();
        }

        private void ErrorReportForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gathers problem text into str and returns CfgText.ResultOK when nothing was added. For
        /// example, an empty email box makes str equal ResourceString.Ensure_Empty, and that text
        /// is returned instead of ResultOK.
        /// </summary>
        private string get_sqlMSG()
        {
            string str = "";
            if (this.emailTextBox.Text == "")
            {
                str = str + ResourceString.Ensure_Empty;
            }
            if (str.Length > 0)
            {
                return str;
            }
            return CfgText.ResultOK;
        }

        private void submitButton_Click(object sender, EventArgs e)
        {
            string str = this.get_sqlMSG();
            // Any result other than ResultOK is problem text, so it is shown after the
            // Message_Check_Input prefix and nothing is submitted.
            if (str != CfgText.ResultOK)
            {
                MessageBoxEx.Show(ResourceString.Message_Check_Input + str, CfgText.MsgBox_Caption_Erro, MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            else
            {
                try
                {
                    // The fragment order is fixed: prefix, email, first separator, name, second
                    // separator, message, suffix.
                    string[] textArray1 = new string[] { ResourceString.Setting_Prefix, this.emailTextBox.Text, ResourceString.Setting_Separator_1, this.nameTextBox.Text, ResourceString.Setting_Separator_2, this.messageTextBox.Text, ResourceString.Setting_Suffix };
                    string sql = string.Concat(textArray1);
                    this.dataAccess.Connect(sql);
                    this.endLabel.Text = ResourceString.Copy_Databse_Done;
                    this.Refresh();
                }
                catch (Exception exception)
                {
                    // The error is shown to the user first and then written out by SaveErrToTxt.
                    MessageBoxEx.Show(exception.Message, CfgText.MsgBox_Caption_Erro);
                    this.dataAccess.SaveErrToTxt(exception.Message);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.startLabel = new LabelX();
            this.titleLabel = new LabelX();
            this.submitButton = new ButtonX();
            this.nameTextBox = new TextBoxX();
            this.hintLabel = new LabelX();
            this.endLabel = new LabelX();
            this.filterPanel = new GroupPanel();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.emailTextBox = new TextBoxX();
            this.messageTextBox = new TextBoxX();
            this.filterPanel.SuspendLayout();
            base.SuspendLayout();
            this.startLabel.BackColor = Color.Transparent;
            this.startLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startLabel.Dock = DockStyle.Top;
            this.startLabel.ForeColor = Color.Red;
            this.startLabel.Location = new System.Drawing.Point(0, 0);
            this.startLabel.Name = "labelX2";
            this.startLabel.Size = new System.Drawing.Size(0x261, 0x17);
            this.startLabel.TabIndex = 0;
            this.titleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.titleLabel.Location = new System.Drawing.Point(6, 5);
            this.titleLabel.Name = "labelX3";
            this.titleLabel.Size = new System.Drawing.Size(0x133, 0x37);
            this.titleLabel.TabIndex = 0x2f;
            this.titleLabel.Text = "Upgrading is invalid for new versions.\r\n<Please check the new version and SQL query before executing.!>";
            this.submitButton.AccessibleRole = AccessibleRole.PushButton;
            this.submitButton.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.submitButton.Location = new System.Drawing.Point(0x1c6, 0x83);
            this.submitButton.Name = "btnRepair";
            this.submitButton.Size = new System.Drawing.Size(0x98, 30);
            this.submitButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.submitButton.TabIndex = 0x31;
            this.submitButton.Text = "Upgrade";
            this.submitButton.Click += new EventHandler(this.submitButton_Click);
            this.nameTextBox.Border.Class = "TextBoxBorder";
            this.nameTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nameTextBox.Location = new System.Drawing.Point(0x80, 0x9e);
            this.nameTextBox.Name = "txtServer";
            this.nameTextBox.Size = new System.Drawing.Size(0x1f8, 20);
            this.nameTextBox.TabIndex = 0x3a;
            this.hintLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hintLabel.Location = new System.Drawing.Point(0x1c, 0xad);
            this.hintLabel.Name = "lbServer";
            this.hintLabel.Size = new System.Drawing.Size(0x4a, 0x10);
            this.hintLabel.TabIndex = 0x3f;
            this.hintLabel.Text = "Server Name";
            this.endLabel.BackColor = Color.Transparent;
            this.endLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endLabel.Dock = DockStyle.Bottom;
            this.endLabel.ForeColor = Color.Green;
            this.endLabel.Location = new System.Drawing.Point(0x1c, 0x81);
            this.endLabel.Name = "lbEmployees";
            this.endLabel.Size = new System.Drawing.Size(100, 0x10);
            this.endLabel.TabIndex = 0x41;
            this.filterPanel.CanvasColor = Color.White;
            this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = DockStyle.Bottom;
            this.filterPanel.Location = new System.Drawing.Point(0xb3, 0x118);
            this.filterPanel.Name = "groupPanel1";
            this.filterPanel.Size = new System.Drawing.Size(0x22f, 0x19b);
            this.filterPanel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.filterPanel.Style.BackColorGradientAngle = 90;
            this.filterPanel.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.filterPanel.Style.BorderBottom = eStyleBorderType.Solid;
            this.filterPanel.Style.BorderBottomWidth = 1;
            this.filterPanel.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.filterPanel.Style.BorderLeft = eStyleBorderType.Solid;
            this.filterPanel.Style.BorderLeftWidth = 1;
            this.filterPanel.Style.BorderRight = eStyleBorderType.Solid;
            this.filterPanel.Style.BorderRightWidth = 1;
            this.filterPanel.Style.BorderTop = eStyleBorderType.Solid;
            this.filterPanel.Style.BorderTopWidth = 1;
            this.filterPanel.Style.CornerDiameter = 4;
            this.filterPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.filterPanel.Style.TextAlignment = eStyleTextAlignment.Center;
            this.filterPanel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.filterPanel.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.filterPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.filterPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.filterPanel.TabIndex = 0x46;
            this.refreshTimer.Enabled = true;
            this.emailTextBox.Border.Class = "TextBoxBorder";
            this.emailTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.emailTextBox.Location = new System.Drawing.Point(0x80, 0xb9);
            this.emailTextBox.Name = "txtUserName";
            this.emailTextBox.Size = new System.Drawing.Size(0x1f8, 20);
            this.emailTextBox.TabIndex = 0x4a;
            this.messageTextBox.Border.Class = "TextBoxBorder";
            this.messageTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.messageTextBox.Location = new System.Drawing.Point(0x80, 0xd3);
            this.messageTextBox.Name = "txtPassword";
            this.messageTextBox.Size = new System.Drawing.Size(0x1f8, 20);
            this.messageTextBox.TabIndex = 0x4b;
            this.messageTextBox.UseSystemPasswordChar = true;
            this.ClientSize = new System.Drawing.Size(0x261, 180);
            base.Controls.Add(this.titleLabel);
            base.Controls.Add(this.submitButton);
            base.Controls.Add(this.nameTextBox);
            base.Controls.Add(this.hintLabel);
            base.Controls.Add(this.filterPanel);
            base.Controls.Add(this.messageTextBox);
            base.Controls.Add(this.emailTextBox);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.Name = "HdfViewerFrm";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "UPGRADE DATABASE";
            base.Load += new EventHandler(this.ErrorReportForm_Load);
            this.filterPanel.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
