/*
 * Collects two values on a small form and sends them, with the current time, to DataAccess as one
 * SQL command. Both buttons run CheckInput first, parse textInput as a double, build the SQL text
 * from StringTable pieces and pass it to ExecuteNonQuery. After a successful command, submitButton
 * clears the inputs and costButton closes the form. The public Active flag carries state between
 * Enter events on textInput, so each Enter alternates between reformatting the number and moving
 * the caret to the end. Failures appear in a message box, and the button handlers also write them
 * to the log.
 */
#pragma warning disable
#region Using directives
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
#endregion
namespace App
{
    public sealed class CodecForm : OfficeForm
    {
        private DataAccess dataAccess;
        /// <summary>
        /// Toggled by textInput_Enter. When false, the next Enter parses and reformats the text;
        /// when true, the next Enter only moves the caret. It stays false while the text is empty.
        /// </summary>
        public bool Active;
        private IContainer components;
        public DevComponents.DotNetBar.Controls.TextBoxX textInput;
        public DevComponents.DotNetBar.Controls.TextBoxX textKey;
        public CodecForm()
        {
            dataAccess = new App.DataAccess();
            this.Active = false;
            this.components = null;
            InitializeComponent();
        }
        private void CodecForm_Load(object sender, EventArgs e)
        {
        }
        private void textInput_Enter(object sender, EventArgs e)
        {
            try {
                if (!Active)
                {
                    string inputText = textInput.Text;
                    if (string.IsNullOrEmpty(inputText))
                        return;
                    // Only spaces are trimmed. Text that is not a number throws here and goes to
                    // the catch, which leaves Active unchanged.
                    double amount = double.Parse(textInput.Text.Trim(new char[] { ' ' }));
                    Active = true;
                    textInput.Text = amount.ToString(StringTable.Get(1322));
                }
                else
                {
                    Active = false;
                    textInput.Select(textInput.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult chl_msg = MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
        }
        private void textInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            char blockedChar = 'B';
            if (char.IsLetter(e.KeyChar) || char.IsPunctuation(e.KeyChar))
            {
                // A 'B' is refused only when the text already contains one, so only one 'B' can be
                // typed this way. For example, with "12B" in the box, a second 'B' shows the
                // message and is swallowed, while other letters pass through.
                if (e.KeyChar == blockedChar && textInput.Text.IndexOf(blockedChar.ToString()) != -1)
                {
                    DialogResult chl_msg = MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Returns the joined error texts for each empty box, or the StringTable.Get(1558) value as
        /// a success marker that callers compare against. Only the exact empty string fails;
        /// whitespace passes.
        /// </summary>
        private string CheckInput()
        {
            string errors = "";
            if (string.Equals(textInput.Text, "") == true)
            {
                errors = string.Concat(errors, StringTable.Get(1430));
            }
            if (string.Equals(textKey.Text, "") == true)
            {
                errors = string.Concat(errors, StringTable.Get(1493));
            }
            if (errors.Length > 0)
            {
                return errors;
            }
            return StringTable.Get(1558);
        }
        private void ClearInputs()
        {
            textKey.Text = "";
            textInput.Text = "";
        }
        private void submitButton_Click(object sender, EventArgs e)
        {
            string check_txtBox=CheckInput();
            if (string.Equals(check_txtBox, StringTable.Get(1558)) != true)
            {
                MessageBox.Show(StringTable.Get(1563) + check_txtBox,
                    StringTable.Get(1604), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    string inputText = textInput.Text;
                    // Parsed with the current culture but written with InvariantCulture, so the
                    // SQL always gets '.' as the decimal separator. For example, 1234.5 is emitted
                    // as "1234.5".
                    double amount = double.Parse(inputText.Trim(new char[] { ' ' }));
                    string sqlPrefix=  StringTable.Get(96217);
                    // Single quotes in textKey are doubled before it is joined into the SQL text.
                    // The time stamp uses the format pattern from StringTable.Get(1752).
                    string sql = string.Concat(new string[]{
                        sqlPrefix,StringTable.Get(1710),textKey.Text.Replace("'", "''"),
                        StringTable.Get(1731),amount.ToString(CultureInfo.InvariantCulture),StringTable.Get(1731),
                        DateTime.Now.ToString(StringTable.Get(1752)),
                        StringTable.Get(1791)});
                    dataAccess.ExecuteNonQuery(sql);
                    endLabel.Text = StringTable.Get(1796);
                    // Inputs are cleared only after the command succeeds. On failure they stay in
                    // place for correction.
                    ClearInputs();
                }
                catch (Exception ex)
                {
                    DialogResult chl_msg = MessageBox.Show(ex.Message, StringTable.Get(1831));
                    // The error is logged only after the user closes the message box, because
                    // MessageBox.Show blocks until then.
                    dataAccess.WriteLog(ex.Message);
                }
            }     
        }
        private void costButton_Click(object sender, EventArgs e)
        {
            string check_txtBox=CheckInput();
            if (string.Equals(check_txtBox, StringTable.Get(1558)) != true)
            {
                MessageBox.Show(StringTable.Get(1563) + check_txtBox,
                    StringTable.Get(1604), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    string inputText = textInput.Text;
                    double amount = double.Parse(inputText.Trim(new char[] { ' ' }));
                    string sqlPrefix=  StringTable.Get(96217);
                    string sql = string.Concat(new string[]{
                        sqlPrefix,StringTable.Get(1710),textKey.Text.Replace("'", "''"),
                        StringTable.Get(1731),amount.ToString(CultureInfo.InvariantCulture),StringTable.Get(1731),
                        DateTime.Now.ToString(StringTable.Get(1752)),
                        StringTable.Get(1791)});
                    dataAccess.ExecuteNonQuery(sql);
                    endLabel.Text = StringTable.Get(1796);
                    // Unlike submitButton, success here closes the form instead of clearing the
                    // inputs. On failure the form stays open.
                    this.Close();
                }
                catch (Exception ex)
                {
                    DialogResult chl_msg = MessageBox.Show(ex.Message, StringTable.Get(1831));
                    dataAccess.WriteLog(ex.Message);
                }
            }    
        }
        /// <summary>
        /// Disposes the designer container, which owns refreshTimer, before the base form releases
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.LabelX startLabel;
        private DevComponents.DotNetBar.LabelX endLabel;
        private DevComponents.DotNetBar.LabelX hintLabel;
        private DevComponents.DotNetBar.LabelX titleLabel;
        private System.Windows.Forms.Timer refreshTimer;
        private DevComponents.DotNetBar.ButtonX costButton;
        private DevComponents.DotNetBar.ButtonX submitButton;
        /// <summary>
        /// Creates and wires the controls. textInput's Enter and KeyPress events and both buttons'
        /// Click events are hooked up here, so renaming a handler needs the matching change here.
        /// filterPanel fills the form and is sent to the back, so the other controls draw on top of
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.startLabel = new DevComponents.DotNetBar.LabelX();
            this.endLabel = new DevComponents.DotNetBar.LabelX();
            this.hintLabel = new DevComponents.DotNetBar.LabelX();
            this.titleLabel = new DevComponents.DotNetBar.LabelX();
            this.textInput = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textKey = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.costButton = new DevComponents.DotNetBar.ButtonX();
            this.submitButton = new DevComponents.DotNetBar.ButtonX();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // filterPanel
            // 
            this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterPanel.Location = new System.Drawing.Point(0, 0);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(376, 167);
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
            // 
            // startLabel
            // 
            this.startLabel.BackColor = System.Drawing.Color.Transparent;
            this.startLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.startLabel.ForeColor = System.Drawing.Color.Blue;
            this.startLabel.Location = new System.Drawing.Point(0, 0);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(376, 25);
            this.startLabel.TabIndex = 0;
            // 
            // endLabel
            // 
            this.endLabel.BackColor = System.Drawing.Color.Transparent;
            this.endLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.endLabel.ForeColor = System.Drawing.Color.Red;
            this.endLabel.Location = new System.Drawing.Point(0, 25);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(376, 25);
            this.endLabel.TabIndex = 1;
            // 
            // hintLabel
            // 
            this.hintLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hintLabel.Location = new System.Drawing.Point(5, 51);
            this.hintLabel.Name = "hintLabel";
            this.hintLabel.Size = new System.Drawing.Size(120, 23);
            this.hintLabel.TabIndex = 2;
            this.hintLabel.Text = "KHÁCH HÀNG";
            // 
            // titleLabel
            // 
            this.titleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.titleLabel.Location = new System.Drawing.Point(5, 105);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(120, 23);
            this.titleLabel.TabIndex = 4;
            this.titleLabel.Text = "DOANH THU";
            // 
            // textInput
            // 
            this.textInput.Border.Class = "TextBoxBorder";
            this.textInput.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.textInput.Location = new System.Drawing.Point(126, 51);
            this.textInput.Name = "textInput";
            this.textInput.Size = new System.Drawing.Size(200, 29);
            this.textInput.TabIndex = 0;
            this.textInput.Enter += new System.EventHandler(this.textInput_Enter);
            this.textInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textInput_KeyPress);
            // 
            // textKey
            // 
            this.textKey.Border.Class = "TextBoxBorder";
            this.textKey.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.textKey.Location = new System.Drawing.Point(126, 105);
            this.textKey.Multiline = true;
            this.textKey.Name = "textKey";
            this.textKey.Size = new System.Drawing.Size(200, 29);
            this.textKey.TabIndex = 1;
            // 
            // refreshTimer
            // 
            this.refreshTimer.Enabled = true;
            // 
            // costButton
            // 
            this.costButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.costButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.costButton.Location = new System.Drawing.Point(97, 138);
            this.costButton.Name = "costButton";
            this.costButton.Size = new System.Drawing.Size(80, 22);
            this.costButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.costButton.TabIndex = 2;
            this.costButton.Text = "Giá vốn";
            this.costButton.Click += new System.EventHandler(this.costButton_Click);
            // 
            // submitButton
            // 
            this.submitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.submitButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.submitButton.Location = new System.Drawing.Point(183, 138);
            this.submitButton.Name = "submitButton";
            this.submitButton.Size = new System.Drawing.Size(85, 22);
            this.submitButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.submitButton.TabIndex = 3;
            this.submitButton.Text = "Kết chuyển";
            this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
            // 
            // CodecForm
            // 
            this.ClientSize = new System.Drawing.Size(376, 167);
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.hintLabel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.textInput);
            this.Controls.Add(this.textKey);
            this.Controls.Add(this.costButton);
            this.Controls.Add(this.submitButton);
            this.filterPanel.SendToBack();
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "CodecForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kết chuyển doanh thu chưa tính giá về vốn";
            this.Load += new System.EventHandler(this.CodecForm_Load);
            this.filterPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
