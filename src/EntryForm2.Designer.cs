namespace App
{
    using System;
    using System.ComponentModel;
    using Npgsql;
    using System.Drawing;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using System.Windows.Forms;

    public sealed class EntryForm2 : OfficeForm
    {
        private DataAccess dataAccess;
        public bool IsEditing;
        private IContainer components = null;
        private GroupPanel filterPanel;
        private LabelX startLabel;
        private LabelX endLabel;
        private LabelX dateLabel;
        private LabelX nameLabel;
        private LabelX hintLabel;
        private ButtonX submitButton;
        public LabelX fieldLabel;
        public TextBoxX titleTextBox;
        public TextBoxX authorTextBox;
        public DateTimeInput dateInput;
        public TextBoxX pagesTextBox;
        public TextBoxX codeTextBox;

        public EntryForm2()
        {
            dataAccess = new DataAccess();
            IsEditing = false;
            components = null;
            InitializeComponent();
        }

        private void EntryForm2_Load(object sender, EventArgs e)
        {
            LoadLastDate();
        }

        private void LoadLastDate()
        {
            try
            {
                NpgsqlDataReader reader = dataAccess.ExecuteReader(string.Concat(ResourceStrings.Get(80747), authorTextBox.Text.Replace("'", "''"), ResourceStrings.Get(648)), dateInput, ConstantTable.GetInt(119548));
            }
            catch (Exception)
            {
            }
        }

        private string ValidateInput()
        {
            string errors = "";
            double value;
            if (pagesTextBox.Text == "")
            {
                errors = string.Concat(errors, "Chọn NV chưa có trong Phiêu trả VTT. ");
            }

            if (pagesTextBox.Text != "")
            {
                string text = pagesTextBox.Text;
                char[] trimChars = new char[1];
                trimChars[0] = '.';
                if (!double.TryParse(text.Trim(trimChars), out value))
                {
                    value = 0;
                }
                if (value <= 0)
                {
                    errors = string.Concat(errors, "Ngày trả VT phải lớn hơn 0 ngày. ");
                }
            }

            if (codeTextBox.Text == "")
            {
                errors = string.Concat(errors, "Chọn ngày trả VT. ");
            }

            if (errors.Length > 0)
            {
                return errors;
            }
            else
            {
                return "";
            }
        }

        private void submitButton_Click(object sender, EventArgs e)
        {
            string errors = ValidateInput();
            if (errors != "")
            {
                DialogResult result = MessageBox.Show(string.Concat("Vui lòng: ", errors), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                string text = pagesTextBox.Text;
                double amount;
                string command;
                char[] trimChars = new char[1];
                trimChars[0] = '.';
                amount = Convert.ToDouble(text.Trim(trimChars));
                command = string.Concat("Tra TB thiếu giờ cho NV:", codeTextBox.Text.Replace("'", "''"), ", đã trả VT: ", amount.ToString(), " trong Phiếu trả VTT: ", dateInput.Value, ". ");
                string[] parts = new string[6];
                parts[0] = command;
                parts[1] = ResourceStrings.Get(2301);
                DateTime now = DateTime.Now;
                parts[2] = now.ToString(ResourceStrings.Get(1752));
                parts[3] = ResourceStrings.Get(80991);
                parts[4] = authorTextBox.Text.Replace("'", "''");
                parts[5] = ResourceStrings.Get(648);
                command = string.Concat(parts);
                dataAccess.ExecuteNonQuery(command);
                endLabel.Text = "Đã lưu vào CSDL.";
                Close();
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "Lỗi");
                dataAccess.WriteLog(ex.Message);
            }
        }

        private void pagesTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string text;
                double amount;
                if (IsEditing == false)
                {
                    text = pagesTextBox.Text;
                    if (string.IsNullOrEmpty(text) || text.IndexOf('.') != -1)
                    {
                        return;
                    }

                    text = pagesTextBox.Text;
                    char[] trimChars = new char[1];
                    trimChars[0] = '.';
                    amount = Convert.ToDouble(text.Trim(trimChars));
                    IsEditing = true;
                    pagesTextBox.Text = amount.ToString("#,##0;(#,##0);0");
                    IsEditing = false;
                }
                else
                {
                    IsEditing = false;
                    pagesTextBox.Select(pagesTextBox.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "loi");
            }
        }

        private void pagesTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = '.';
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                if (e.KeyChar != separator || pagesTextBox.Text.IndexOf(separator.ToString()) != -1)
                {
                    DialogResult result = MessageBox.Show("Chỉ cho phép nhập ký tự chữ số và dấu chấm.", "Thông báo", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used. 
        /// </summary> 
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            filterPanel = new GroupPanel();
            startLabel = new LabelX();
            endLabel = new LabelX();
            dateLabel = new LabelX();
            dateInput = new DateTimeInput();
            nameLabel = new LabelX();
            hintLabel = new LabelX();
            pagesTextBox = new TextBoxX();
            submitButton = new ButtonX();
            fieldLabel = new LabelX();
            titleTextBox = new TextBoxX();
            codeTextBox = new TextBoxX();
            authorTextBox = new TextBoxX();
            filterPanel.SuspendLayout();
            ((ISupportInitialize)(dateInput)).BeginInit();
            SuspendLayout();
            //
            // filterPanel
            //
            filterPanel.CanvasColor = SystemColors.Control;
            filterPanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            filterPanel.Controls.Add(startLabel);
            filterPanel.Controls.Add(endLabel);
            filterPanel.Dock = DockStyle.Fill;
            filterPanel.Location = new Point(20, 18);
            filterPanel.Name = "groupPanel1";
            filterPanel.Size = new Size(580, 242);
            filterPanel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            filterPanel.Style.BackColorGradientAngle = 1;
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
            filterPanel.Style.CornerDiameter = 1;
            filterPanel.Style.CornerType = eCornerType.Square;
            filterPanel.Style.TextAlignment = eStyleTextAlignment.Near;
            filterPanel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            filterPanel.Style.TextLineAlignment = eStyleTextAlignment.Far;
            filterPanel.StyleMouseDown.CornerType = eCornerType.Square;
            filterPanel.StyleMouseOver.CornerType = eCornerType.Square;
            filterPanel.TabIndex = 0;
            //
            // startLabel
            //
            startLabel.BackColor = Color.Transparent;
            startLabel.BackgroundStyle.CornerType = eCornerType.Square;
            startLabel.Dock = DockStyle.Left;
            startLabel.ForeColor = InstanceHolder103.Invoke();
            startLabel.Location = new Point(0, 4);
            startLabel.Name = "labelX1";
            startLabel.Size = new Size(580, 23);
            startLabel.TabIndex = 0;
            //
            // endLabel
            //
            endLabel.BackColor = Color.Transparent;
            endLabel.BackgroundStyle.CornerType = eCornerType.Square;
            endLabel.Dock = DockStyle.Left;
            endLabel.ForeColor = SingletonHolder064.Invoke();
            endLabel.Location = new Point(0, 221);
            endLabel.Name = "labelX6";
            endLabel.Size = new Size(580, 23);
            endLabel.TabIndex = 0;
            //
            // dateLabel
            //
            dateLabel.BackgroundStyle.CornerType = eCornerType.Square;
            dateLabel.Location = new Point(38, 128);
            dateLabel.Name = "Ngày...........";
            dateLabel.Size = new Size(106, 23);
            dateLabel.TabIndex = 18;
            dateLabel.Text = "Ngày trả VT:";
            //
            // dateInput
            //
            dateInput.BackgroundStyle.Class = "DateTimeInputBackground";
            dateInput.BackgroundStyle.CornerType = eCornerType.Square;
            dateInput.ButtonDropDown.Shortcut = eShortcut.AltDown;
            dateInput.ButtonDropDown.Visible = true;
            dateInput.CustomFormat = "yyyy-MM-dd";
            dateInput.Format = eDateTimePickerFormat.Custom;
            dateInput.IsPopupCalendarOpen = false;
            dateInput.Location = new Point(149, 128);
            dateInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            dateInput.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            dateInput.MonthCalendar.CalendarDimensions = new Size(1, 1);
            dateInput.MonthCalendar.ClearButtonVisible = true;
            dateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            dateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 3;
            dateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            dateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            dateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            dateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            dateInput.MonthCalendar.DisplayMonth = new DateTime(1990, 1, 1, 0, 0, 0, 0);
            dateInput.MonthCalendar.MarkedDates = new DateTime[0];
            dateInput.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            dateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            dateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 2;
            dateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            dateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            dateInput.MonthCalendar.TodayButtonVisible = true;
            dateInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            dateInput.Name = "dateTimePicker2";
            dateInput.Size = new Size(125, 21);
            dateInput.Style = eDotNetBarStyle.Office2007;
            dateInput.TabIndex = 1;
            //
            // nameLabel
            //
            nameLabel.BackgroundStyle.CornerType = eCornerType.Square;
            nameLabel.Location = new Point(41, 81);
            nameLabel.Name = "Nhân viên:";
            nameLabel.Size = new Size(100, 23);
            nameLabel.TabIndex = 1;
            nameLabel.Text = "Nhân viên:";
            //
            // hintLabel
            //
            hintLabel.BackgroundStyle.CornerType = eCornerType.Square;
            hintLabel.Location = new Point(52, 55);
            hintLabel.Name = "MNV:";
            hintLabel.Size = new Size(89, 23);
            hintLabel.TabIndex = 2;
            hintLabel.Text = "MNV:";
            //
            // pagesTextBox
            //
            pagesTextBox.Border.Class = "System";
            pagesTextBox.Border.CornerType = eCornerType.Square;
            pagesTextBox.Location = new Point(96, 55);
            pagesTextBox.Name = "textbox1";
            pagesTextBox.Size = new Size(458, 21);
            pagesTextBox.TabIndex = 1;
            pagesTextBox.TextChanged += new EventHandler(pagesTextBox_TextChanged);
            pagesTextBox.KeyPress += new KeyPressEventHandler(pagesTextBox_KeyPress);
            //
            // submitButton
            //
            submitButton.AccessibleRole = AccessibleRole.PushButton;
            submitButton.ColorTable = eButtonColor.OrangeWithBackground;
            submitButton.Location = new Point(195, 196);
            submitButton.Name = "&Lưu";
            submitButton.Size = new Size(98, 32);
            submitButton.Style = eDotNetBarStyle.Office2007;
            submitButton.TabIndex = 9;
            submitButton.Text = "&Lưu";
            submitButton.Click += new EventHandler(submitButton_Click);
            //
            // fieldLabel
            //
            fieldLabel.BackColor = Color.Transparent;
            fieldLabel.BackgroundStyle.CornerType = eCornerType.Square;
            fieldLabel.Location = new Point(200, 4);
            fieldLabel.Name = "LABELX 5";
            fieldLabel.Size = new Size(124, 23);
            fieldLabel.TabIndex = 7;
            fieldLabel.Text = "PHIẾU TRẢ VTT";
            //
            // titleTextBox
            //
            titleTextBox.Border.Class = "System";
            titleTextBox.Border.CornerType = eCornerType.Square;
            titleTextBox.Location = new Point(96, 81);
            titleTextBox.Name = "labelX8";
            titleTextBox.ReadOnly = true;
            titleTextBox.Size = new Size(458, 21);
            titleTextBox.TabIndex = 2;
            //
            // codeTextBox
            //
            codeTextBox.Border.Class = "System";
            codeTextBox.Border.CornerType = eCornerType.Square;
            codeTextBox.Location = new Point(96, 107);
            codeTextBox.Name = "txtngaytrain";
            codeTextBox.Size = new Size(98, 21);
            codeTextBox.TabIndex = 3;
            //
            // authorTextBox
            //
            authorTextBox.Border.Class = "System";
            authorTextBox.Border.CornerType = eCornerType.Square;
            authorTextBox.Location = new Point(96, 133);
            authorTextBox.Name = "txtggiobu";
            authorTextBox.Size = new Size(98, 21);
            authorTextBox.TabIndex = 4;
            authorTextBox.Visible = false;
            //
            // EntryForm2
            //
            ClientSize = new Size(594, 250);
            Controls.Add(fieldLabel);
            Controls.Add(filterPanel);
            Controls.Add(titleTextBox);
            Controls.Add(dateLabel);
            Controls.Add(dateInput);
            Controls.Add(nameLabel);
            Controls.Add(hintLabel);
            Controls.Add(authorTextBox);
            Controls.Add(pagesTextBox);
            Controls.Add(submitButton);
            Controls.Add(codeTextBox);
            filterPanel.SendToBack();
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            Name = "Nhập Phiếu Trả VTT";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Nhập Phiếu Trả VTT";
            Load += new EventHandler(EntryForm2_Load);
            filterPanel.ResumeLayout(false);
            ((ISupportInitialize)(dateInput)).EndInit();
            ResumeLayout(false);
        }
    }
}
