/*
 * A dialog that reads a number, a second text value and a date from the user and writes them to
 * the database through DataAccess. On load it fills startDateInput from the row whose Name matches
 * titleBox, which is hidden, so the caller must set titleBox.Text before the form loads. While the
 * user types, numberBox accepts only digits, control keys and a single '.', and each edit is
 * reformatted. Submit checks that both text boxes are filled, builds an SQL statement from the
 * inputs, runs it and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App {
    public sealed class ScheduleForm : DevComponents.DotNetBar.OfficeForm {
        #region
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.LabelX titleLabel;
        private System.Windows.Forms.Timer refreshTimer;
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.LabelX startLabel;
        private DevComponents.DotNetBar.LabelX endLabel;
        private DevComponents.DotNetBar.LabelX hintLabel;
        private DevComponents.DotNetBar.ButtonX submitButton;
        private DevComponents.DotNetBar.LabelX nameLabel;
        public DevComponents.DotNetBar.Controls.TextBoxX titleBox;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput startDateInput;
        public DevComponents.DotNetBar.Controls.TextBoxX numberBox;
        public DevComponents.DotNetBar.Controls.TextBoxX pageCountBox;
        private DataAccess dataAccess;
        /// <summary>
        /// Despite its name, this flag guards against re-entry: the TextChanged handler sets it
        /// before assigning numberBox.Text, and the nested TextChanged call that assignment raises
        /// sees true, clears it and only moves the caret.
        /// </summary>
        public bool isInputValid = false;
        #endregion
        public ScheduleForm() {
            components = null;
            dataAccess = new DataAccess();
            isInputValid = false;
            InitializeComponent();
        }
        #region
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.startDateInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.titleLabel = new DevComponents.DotNetBar.LabelX();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.startLabel = new DevComponents.DotNetBar.LabelX();
            this.endLabel = new DevComponents.DotNetBar.LabelX();
            this.hintLabel = new DevComponents.DotNetBar.LabelX();
            this.submitButton = new DevComponents.DotNetBar.ButtonX();
            this.numberBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.pageCountBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.nameLabel = new DevComponents.DotNetBar.LabelX();
            this.titleBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.startDateInput)).BeginInit();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();

            // 
            // startDateInput
            // 
            // 
            // 
            // 
            this.startDateInput.BackgroundStyle.Class = ResourceStrings.Get(886);
            this.startDateInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startDateInput.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.startDateInput.ButtonFreeText.Visible = true;
            this.startDateInput.CustomFormat = "dd/MM/yyyy";
            this.startDateInput.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.startDateInput.IsPopupCalendarOpen = false;
            this.startDateInput.Location = new System.Drawing.Point(413, 6);
            // 
            // 
            // 
            this.startDateInput.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.startDateInput.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startDateInput.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.startDateInput.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startDateInput.MonthCalendar.DisplayMonth = new System.DateTime(2014, 7, 4, 9, 43, 28, 626);
            this.startDateInput.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.startDateInput.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startDateInput.MonthCalendar.TodayButtonVisible = true;
            this.startDateInput.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.startDateInput.Name = ResourceStrings.Get(954);
            this.startDateInput.Size = new System.Drawing.Size(100, 20);
            this.startDateInput.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.startDateInput.TabIndex = 14;
            // 
            // titleLabel
            // 
            // 
            // 
            // 
            this.titleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.titleLabel.Location = new System.Drawing.Point(329, 9);
            this.titleLabel.Name = ResourceStrings.Get(1055);
            this.titleLabel.Size = new System.Drawing.Size(78, 23);
            this.titleLabel.TabIndex = 15;
            this.titleLabel.Text = "Thời gian sửa";
            // 
            // refreshTimer
            // 
            this.refreshTimer.Enabled = true;
            // 
            // filterPanel
            // 
            this.filterPanel.BackColor = System.Drawing.Color.SkyBlue;
            this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterPanel.Location = new System.Drawing.Point(0, 0);
            this.filterPanel.Name = ResourceStrings.Get(693);
            this.filterPanel.Size = new System.Drawing.Size(551, 164);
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
            this.filterPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.filterPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.filterPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.filterPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.filterPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.filterPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.filterPanel.TabIndex = 0;
            // 
            // startLabel
            // 
            this.startLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.startLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startLabel.Dock = System.Windows.Forms.DockStyle.None;
            this.startLabel.ForeColor = System.Drawing.Color.Black;
            this.startLabel.Location = new System.Drawing.Point(14, 11);
            this.startLabel.Name = ResourceStrings.Get(969);
            this.startLabel.Size = new System.Drawing.Size(67, 19);
            this.startLabel.TabIndex = 1;
            // 
            // endLabel
            // 
            this.endLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.endLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endLabel.Dock = System.Windows.Forms.DockStyle.None;
            this.endLabel.ForeColor = System.Drawing.Color.Black;
            this.endLabel.Location = new System.Drawing.Point(15, 52);
            this.endLabel.Name = ResourceStrings.Get(996);
            this.endLabel.Size = new System.Drawing.Size(67, 23);
            this.endLabel.TabIndex = 2;
            // 
            // hintLabel
            // 
            // 
            // 
            // 
            this.hintLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hintLabel.Location = new System.Drawing.Point(15, 95);
            this.hintLabel.Name = ResourceStrings.Get(1025);
            this.hintLabel.Size = new System.Drawing.Size(89, 23);
            this.hintLabel.TabIndex = 3;
            this.hintLabel.Text = "Tổng thời gian:";
            // 
            // submitButton
            // 
            this.submitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.submitButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.submitButton.Location = new System.Drawing.Point(222, 129);
            this.submitButton.Name = ResourceStrings.Get(1198);
            this.submitButton.Size = new System.Drawing.Size(78, 26);
            this.submitButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.submitButton.TabIndex = 4;
            this.submitButton.Text = "Ghi vào";
            this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
            // 
            // numberBox
            // 
            // 
            // 
            // 
            this.numberBox.Border.Class = "TextBoxBorder";
            this.numberBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numberBox.Location = new System.Drawing.Point(102, 11);
            this.numberBox.Name = ResourceStrings.Get(1112);
            this.numberBox.Size = new System.Drawing.Size(99, 20);
            this.numberBox.TabIndex = 9;
            this.numberBox.TextChanged += new System.EventHandler(this.numberBox_TextChanged);
            this.numberBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numberBox_KeyPress);
            // 
            // pageCountBox
            // 
            // 
            // 
            // 
            this.pageCountBox.Border.Class = "TextBoxBorder";
            this.pageCountBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pageCountBox.Location = new System.Drawing.Point(102, 55);
            this.pageCountBox.Name = ResourceStrings.Get(1131);
            this.pageCountBox.Size = new System.Drawing.Size(100, 20);
            this.pageCountBox.TabIndex = 11;
            // 
            // nameLabel
            // 
            // 
            // 
            // 
            this.nameLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nameLabel.Location = new System.Drawing.Point(132, 95);
            this.nameLabel.Name = ResourceStrings.Get(1244);
            this.nameLabel.Size = new System.Drawing.Size(100, 23);
            this.nameLabel.TabIndex = 12;
            this.nameLabel.Text = "";
            // 
            // titleBox
            // 
            // 
            // 
            // 
            this.titleBox.Border.Class = "TextBoxBorder";
            this.titleBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.titleBox.Location = new System.Drawing.Point(413, 32);
            this.titleBox.Name = ResourceStrings.Get(2426);
            this.titleBox.Size = new System.Drawing.Size(100, 20);
            this.titleBox.TabIndex = 13;
            this.titleBox.Visible = false;
            // 
            // ScheduleForm
            // 
            this.ClientSize = new System.Drawing.Size(551, 164);
            this.Controls.Add(this.titleBox);
            this.Controls.Add(this.startDateInput);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.hintLabel);
            this.Controls.Add(this.submitButton);
            this.Controls.Add(this.numberBox);
            this.Controls.Add(this.pageCountBox);
            this.Controls.Add(this.nameLabel);
            this.filterPanel.SendToBack();
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SuaThoat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sửa thời gian";
            this.Load += new System.EventHandler(this.ScheduleForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.startDateInput)).EndInit();
            this.filterPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region
        private void ScheduleForm_Load(object e, System.EventArgs g) {
            LoadStartDate();
        }
        private void LoadStartDate() {
            try {
                // Single quotes are doubled so the title can sit inside the SQL literal. Any
                // exception is ignored, so the date input keeps its current value.
                Npgsql.NpgsqlDataReader k = dataAccess.ReadIntoDateInput("SELECT * FROM Data1 where Name='" + titleBox.Text.Replace("'", "''") + "' ", startDateInput, 0);
            } catch (System.Exception) {
            }
        }
        #endregion
        #region
        private void numberBox_TextChanged(object e, System.EventArgs g) {
            #region
            try {
                if (isInputValid == false) {
                    string h = numberBox.Text;
                    if (string.IsNullOrEmpty(h)) {
                        return;
                    }
                    string t = numberBox.Text;
                    // Trim removes only leading and trailing commas, so ",12.5," becomes "12.5".
                    // The conversion uses the current culture, and unparsable text jumps to the
                    // catch and shows a message.
                    double k = System.Convert.ToDouble(t.Trim(new char[] { ',' }));
                    isInputValid = true;
                    // This assignment raises TextChanged again, which then takes the else branch
                    // below.
                    numberBox.Text = k.ToString(ResourceStrings.Get(1322));
                } else {
                    isInputValid = false;
                    // Reformatting leaves the caret at the start, so it is moved back to the end
                    // of the text.
                    numberBox.Select(numberBox.TextLength, 0);
                }
            } catch (System.Exception l) {
                System.Windows.Forms.DialogResult ae = MessageBox.Show(l.Message, ResourceStrings.Get(1337));
            }
            #endregion
        }
        private void numberBox_KeyPress(object e, System.Windows.Forms.KeyPressEventArgs g) {
            #region
            char h = '.';
            if (!char.IsControl(g.KeyChar) && !char.IsDigit(g.KeyChar)) {
                // A key is rejected if it is not '.', or if it is '.' and the text already has
                // one. For example, typing '.' into "3.5" shows the message and sets Handled so
                // the character is dropped.
                if (g.KeyChar != h || numberBox.Text.IndexOf(h.ToString()) != -1) {
                    System.Windows.Forms.DialogResult v = MessageBox.Show(ResourceStrings.Get(1384), ResourceStrings.Get(1419), MessageBoxButtons.OK);
                    g.Handled = true;
                } else {
                    return;
                }
            }
            #endregion
        }
        #endregion
        #region
        /// <summary>
        /// Returns the joined messages for empty fields. If both fields are filled, it returns
        /// ResourceStrings.Get(1558), which the caller compares against as a success marker.
        /// </summary>
        private string ValidateInputs() {
            string e = "";
            if (numberBox.Text == "") {
                e += ResourceStrings.Get(1430);
            }
            if (pageCountBox.Text == "") {
                e += ResourceStrings.Get(1493);
            }
            if (e.Length > 0) {
                return e;
            } else {
                return ResourceStrings.Get(1558);
            }
        }
        private void submitButton_Click(object e, System.EventArgs g) {
            #region
            string h = ValidateInputs();
            if (h != ResourceStrings.Get(1558)) {
                System.Windows.Forms.DialogResult y = MessageBox.Show(ResourceStrings.Get(1563) + h, ResourceStrings.Get(1604), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try {
                string z = numberBox.Text;

                double i = System.Convert.ToDouble(z.Trim(new char[] { ',' }));
                // The value is reparsed the same way as in TextChanged. Then i.ToString() writes
                // it back using current-culture formatting.
                string j = ResourceStrings.Get(44306) + pageCountBox.Text.Replace("'", "''") + ResourceStrings.Get(44383) + i.ToString() + ResourceStrings.Get(1740);
                // The start date is formatted with the invariant culture, while the current time
                // uses the current culture with the same format string.
                j = j + ResourceStrings.Get(44410) + startDateInput.Value.ToString(ResourceStrings.Get(1752), System.Globalization.CultureInfo.InvariantCulture) + ResourceStrings.Get(7086) + DateTime.Now.ToString(ResourceStrings.Get(1752)) + ResourceStrings.Get(44431) + titleBox.Text.Replace("'", "''") + ResourceStrings.Get(648);
                dataAccess.ExecuteNonQuery(j);
                endLabel.Text = ResourceStrings.Get(2355);
                // The form closes only after the statement runs. On failure the message is shown
                // and logged, and the form stays open.
                this.Close();
            } catch (System.Exception k) {
                System.Windows.Forms.DialogResult bv = MessageBox.Show(k.Message, ResourceStrings.Get(2388));
                dataAccess.WriteLog(k.Message);
            }
            #endregion
        }
        #endregion
    }
}
