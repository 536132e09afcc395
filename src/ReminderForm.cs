/*
 * Collects a number, a second text value and a start date in a small fixed dialog, builds a
 * command string from them and passes it to DataAccess.PerformAction. Keystrokes in numberBox are
 * limited to digits, control keys and one dot, and its text is reformatted after each edit, with
 * hasValue stopping that rewrite from reformatting again. Both buttons run ValidateInput first and
 * compare its result with a success marker. Submit then clears the inputs for another entry, while
 * save-and-close closes the form. Labels, control names and command fragments all come from
 * StringTable by index.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
    public sealed class ReminderForm : OfficeForm
    {
        private IContainer components;
        private DateTimeInput startDateInput;
        private GroupPanel filterPanel;
        private LabelX startLabel;
        private LabelX endLabel;
        private LabelX hintLabel;
        private LabelX titleLabel;
        private TextBoxX numberBox;
        private TextBoxX pageCountBox;
        private Timer refreshTimer;
        private ButtonX saveCloseButton;
        private ButtonX submitButton;
        private LabelX nameLabel;
        private DataAccess dataAccess;
        /// <summary>
        /// Set true just before numberBox.Text is rewritten, so the TextChanged raised by that
        /// write takes the else branch, which resets the flag instead of reformatting again.
        /// </summary>
        public bool hasValue;

        public ReminderForm()
        {
            components = null;
            dataAccess = new DataAccess();
            hasValue = false;
            InitializeComponent();
        }

        /// <summary>
        /// Dọn bộ nhớ sau khi form đóng.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit and SuspendLayout calls at the start pair with EndInit and ResumeLayout at
        /// the end, so setup is applied as one batch. The only handlers wired here are numberBox's
        /// TextChanged and KeyPress, the two button clicks and Load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            startDateInput = new DateTimeInput();
            filterPanel = new GroupPanel();
            startLabel = new LabelX();
            endLabel = new LabelX();
            hintLabel = new LabelX();
            titleLabel = new LabelX();
            numberBox = new TextBoxX();
            pageCountBox = new TextBoxX();
            refreshTimer = new Timer(components);
            saveCloseButton = new ButtonX();
            submitButton = new ButtonX();
            nameLabel = new LabelX();

            ((System.ComponentModel.ISupportInitialize)startDateInput).BeginInit();
            filterPanel.SuspendLayout();
            SuspendLayout();

            //
            // startDateInput
            //
            startDateInput.BackgroundStyle.Class = StringTable.Get(886);
            startDateInput.BackgroundStyle.CornerType = eCornerType.Square;
            startDateInput.ButtonDropDown.Shortcut = eShortcut.AltDown;
            startDateInput.ButtonDropDown.Visible = true;
            startDateInput.CustomFormat = StringTable.Get(933);
            startDateInput.Format = eDateTimePickerFormat.Custom;
            startDateInput.IsPopupCalendarOpen = false;
            startDateInput.Location = new Point(44, 12);
            startDateInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            startDateInput.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            startDateInput.MonthCalendar.CalendarDimensions = new Size(1, 1);
            startDateInput.MonthCalendar.ClearButtonVisible = true;
            startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            startDateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            startDateInput.MonthCalendar.DisplayMonth = new DateTime(2016, 1, 1, 0, 0, 0, 0);
            startDateInput.MonthCalendar.MarkedDates = new DateTime[0];
            startDateInput.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            startDateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            startDateInput.MonthCalendar.TodayButtonVisible = true;
            startDateInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            startDateInput.Name = StringTable.Get(954);
            startDateInput.Size = new Size(85, 22);
            startDateInput.Style = eDotNetBarStyle.StyleManagerControlled;
            startDateInput.TabIndex = 0;

            //
            // filterPanel
            //
            filterPanel.CanvasColor = SystemColors.Control;
            filterPanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            filterPanel.Controls.Add(startLabel);
            filterPanel.Controls.Add(endLabel);
            filterPanel.Dock = DockStyle.Bottom;
            filterPanel.Location = new Point(17, 59);
            filterPanel.Name = StringTable.Get(693);
            filterPanel.Size = new Size(189, 133);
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
            filterPanel.TabIndex = 1;

            //
            // startLabel
            //
            startLabel.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            startLabel.BackgroundStyle.CornerType = eCornerType.Square;
            startLabel.Dock = DockStyle.Top;
            startLabel.ForeColor = Color.Blue;
            startLabel.Location = new Point(7, 17);
            startLabel.Name = StringTable.Get(969);
            startLabel.Size = new Size(175, 23);
            startLabel.TabIndex = 0;

            //
            // endLabel
            //
            endLabel.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            endLabel.BackgroundStyle.CornerType = eCornerType.Square;
            endLabel.Dock = DockStyle.Top;
            endLabel.ForeColor = Color.Red;
            endLabel.Location = new Point(7, 40);
            endLabel.Name = StringTable.Get(996);
            endLabel.Size = new Size(175, 23);
            endLabel.TabIndex = 1;

            //
            // hintLabel
            //
            hintLabel.BackgroundStyle.CornerType = eCornerType.Square;
            hintLabel.Location = new Point(7, 63);
            hintLabel.Name = StringTable.Get(1025);
            hintLabel.Size = new Size(175, 25);
            hintLabel.TabIndex = 2;
            hintLabel.Text = StringTable.Get(1040);

            //
            // titleLabel
            //
            titleLabel.BackgroundStyle.CornerType = eCornerType.Square;
            titleLabel.Location = new Point(9, 13);
            titleLabel.Name = StringTable.Get(1055);
            titleLabel.Size = new Size(169, 22);
            titleLabel.TabIndex = 3;
            titleLabel.Text = StringTable.Get(1864);

            //
            // numberBox
            //
            numberBox.Border.Class = StringTable.Get(1085);
            numberBox.Border.CornerType = eCornerType.Square;
            numberBox.Location = new Point(69, 102);
            numberBox.Name = StringTable.Get(1112);
            numberBox.Size = new Size(120, 22);
            numberBox.TabIndex = 4;
            numberBox.TextChanged += new EventHandler(numberBox_TextChanged);
            numberBox.KeyPress += new KeyPressEventHandler(numberBox_KeyPress);

            //
            // pageCountBox
            //
            pageCountBox.Border.Class = StringTable.Get(1085);
            pageCountBox.Border.CornerType = eCornerType.Square;
            pageCountBox.Location = new Point(69, 130);
            pageCountBox.Name = StringTable.Get(1131);
            pageCountBox.Size = new Size(120, 22);
            pageCountBox.TabIndex = 5;

            //
            // refreshTimer
            //
            refreshTimer.Enabled = true;

            //
            // saveCloseButton
            //
            saveCloseButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            saveCloseButton.ColorTable = eButtonColor.OrangeWithBackground;
            saveCloseButton.Location = new Point(160, 16);
            saveCloseButton.Name = StringTable.Get(1152);
            saveCloseButton.Size = new Size(66, 30);
            saveCloseButton.Style = eDotNetBarStyle.StyleManagerControlled;
            saveCloseButton.TabIndex = 2;
            saveCloseButton.Text = StringTable.Get(1175);
            saveCloseButton.Click += new EventHandler(saveCloseButton_Click);

            //
            // submitButton
            //
            submitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            submitButton.ColorTable = eButtonColor.OrangeWithBackground;
            submitButton.Location = new Point(88, 16);
            submitButton.Name = StringTable.Get(1198);
            submitButton.Size = new Size(66, 30);
            submitButton.Style = eDotNetBarStyle.StyleManagerControlled;
            submitButton.TabIndex = 3;
            submitButton.Text = StringTable.Get(1221);
            submitButton.Click += new EventHandler(submitButton_Click);

            //
            // nameLabel
            //
            nameLabel.BackgroundStyle.CornerType = eCornerType.Square;
            nameLabel.Location = new Point(9, 35);
            nameLabel.Name = StringTable.Get(1244);
            nameLabel.Size = new Size(169, 22);
            nameLabel.TabIndex = 8;
            nameLabel.Text = StringTable.Get(1259);

            //
            // ReminderForm
            //
            ClientSize = new Size(225, 174);
            Controls.Add(startDateInput);
            Controls.Add(filterPanel);
            Controls.Add(hintLabel);
            Controls.Add(titleLabel);
            Controls.Add(numberBox);
            Controls.Add(pageCountBox);
            Controls.Add(saveCloseButton);
            Controls.Add(submitButton);
            Controls.Add(nameLabel);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = StringTable.Get(36867);
            StartPosition = FormStartPosition.CenterScreen;
            Text = StringTable.Get(36902);
            Load += new EventHandler(ReminderForm_Load);

            ((System.ComponentModel.ISupportInitialize)startDateInput).EndInit();
            filterPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void ReminderForm_Load(object sender, System.EventArgs e)
        {
            // Replaces the designer's calendar month with the current date each time the form
            // loads.
            startDateInput.Value = DateTime.Now;
        }

        private void numberBox_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!hasValue)
                {
                    string text = numberBox.Text;
                    // Empty text returns without parsing and leaves hasValue false, as happens
                    // when ClearInputs empties the box.
                    if (string.IsNullOrEmpty(text))
                        return;

                    string rawText = numberBox.Text;
                    char[] separators = new char[] { ',' };
                    // Trim strips only leading and trailing commas, so ",12," parses as 12. Text
                    // that still is not a number throws and is shown by the catch.
                    double value = Convert.ToDouble(rawText.Trim(separators));
                    // Must be set before the write below, because that write re-enters this
                    // handler synchronously.
                    hasValue = true;
                    numberBox.Text = value.ToString(StringTable.Get(1322));
                }
                else
                {
                    hasValue = false;
                    // Rewriting Text moves the caret, so it is put back at the end and typing
                    // continues after the last character.
                    numberBox.Select(numberBox.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), StringTable.Get(1337));
            }
        }

        private void numberBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char dot = '.';

            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // A dot is let through only while the box holds none, so "1.5" is accepted but a
                // second dot is not.
                if (e.KeyChar == dot && numberBox.Text.IndexOf(dot.ToString()) == -1)
                    return;

                MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), MessageBoxButtons.OK);
                // Marking the key handled drops the character after the warning is closed.
                e.Handled = true;
            }
        }

        private string ValidateInput()
        {
            // Messages are appended rather than returned early, so both empty fields are reported
            // in one dialog.
            string errors = "";

            if (numberBox.Text == "")
                errors = errors + StringTable.Get(1430);

            if (pageCountBox.Text == "")
                errors = errors + StringTable.Get(1493);

            if (errors.Length > 0)
                return errors;

            // Callers treat this exact marker as success, and any other returned text as the list
            // of problems.
            return StringTable.Get(1558);
        }

        private void ClearInputs()
        {
            pageCountBox.Text = "";
            numberBox.Text = "";
        }

        /// <summary>
        /// Click Lưu
        /// </summary>
        private void submitButton_Click(object sender, System.EventArgs e)
        {
            string check_valid = ValidateInput();
            // On failure, the returned messages are appended to a prefix and nothing is sent.
            if (check_valid != StringTable.Get(1558))
            {
                MessageBox.Show(
                    StringTable.Get(1563) + check_valid,
                    StringTable.Get(1604),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
            }
            else
            {
                try
                {
                    string bienTam = numberBox.Text;
                    // The box text is parsed again with the same comma trim because the displayed
                    // text may be the reformatted value.
                    double so = Convert.ToDouble(bienTam.Trim(new char[] { ',' }));

                    // Only pageCountBox has its single quotes doubled. The start date uses the
                    // invariant culture, while the number here and the timestamp appended next use
                    // the current culture.
                    string ls_noidung_sql = string.Concat(new object[]
                    {
                        StringTable.Get(36945),
                        StringTable.Get(1710),
                        pageCountBox.Text.Replace("'", "''"),
                        StringTable.Get(1731),
                        so.ToString(),
                        StringTable.Get(1731),
                        startDateInput.Value.ToString(StringTable.Get(1752), CultureInfo.InvariantCulture),
                        StringTable.Get(1740)
                    });
                    ls_noidung_sql = ls_noidung_sql + StringTable.Get(1745) + DateTime.Now.ToString(StringTable.Get(1752)) + StringTable.Get(1791);

                    // After PerformAction returns, endLabel shows a confirmation and the inputs
                    // are emptied. A parse or PerformAction exception goes to both a message box
                    // and ShowAlert.
                    dataAccess.PerformAction(ls_noidung_sql);
                    endLabel.Text = StringTable.Get(1796);
                    ClearInputs();
                }
                catch (System.Exception loi)
                {
                    MessageBox.Show(loi.ToString(), StringTable.Get(1831));
                    dataAccess.ShowAlert(loi.ToString());
                }
            }
        }

        /// <summary>
        /// Runs the same validation and command building as submitButton_Click, but closes the form
        /// instead of clearing it.
        /// </summary>
        private void saveCloseButton_Click(object sender, System.EventArgs e)
        {
            string check_valid = ValidateInput();
            if (check_valid != StringTable.Get(1558))
            {
                MessageBox.Show(
                    StringTable.Get(1563) + check_valid,
                    StringTable.Get(1604),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
            }
            else
            {
                try
                {
                    string bienTam = numberBox.Text;
                    double so = Convert.ToDouble(bienTam.Trim(new char[] { ',' }));

                    string ls_noidung_sql = string.Concat(new object[]
                    {
                        StringTable.Get(36945),
                        StringTable.Get(1710),
                        pageCountBox.Text.Replace("'", "''"),
                        StringTable.Get(1731),
                        so.ToString(),
                        StringTable.Get(1731),
                        startDateInput.Value.ToString(StringTable.Get(1752), CultureInfo.InvariantCulture),
                        StringTable.Get(1740)
                    });
                    ls_noidung_sql = ls_noidung_sql + StringTable.Get(1745) + DateTime.Now.ToString(StringTable.Get(1752)) + StringTable.Get(1791);

                    dataAccess.PerformAction(ls_noidung_sql);
                    endLabel.Text = StringTable.Get(1796);
                    // Reached only when PerformAction did not throw, so a failure leaves the form
                    // open with its inputs intact.
                    this.Close();
                }
                catch (System.Exception loi)
                {
                    MessageBox.Show(loi.ToString(), StringTable.Get(1831));
                    dataAccess.ShowAlert(loi.ToString());
                }
            }
        }
    }
}
