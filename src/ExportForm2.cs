/*
 * A WinForms dialog that, on load, fills ComboBoxSource from a query built around TextBoxFilter's
 * text and then runs a second query against DateTimeInputStart. On submit, it joins the selected
 * combo value, the chosen date, the current time, two checkbox-driven strings and the filter text
 * into one SQL command, runs it and closes. All database calls go through the one dataAccess
 * instance. Submit relies on the Load handler having already bound the combo, since it reads
 * SelectedValue from that binding.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Npgsql;

namespace App
{
    public sealed class ExportForm2 : DevComponents.DotNetBar.OfficeForm
    {
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.LabelX startLabel;
        private DevComponents.DotNetBar.LabelX endLabel;
        public DevComponents.DotNetBar.Controls.TextBoxX TextBoxFilter;
        public DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxSource;
        private DevComponents.DotNetBar.LabelX titleLabel;
        private DevComponents.DotNetBar.LabelX dateLabel;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput DateTimeInputStart;
        public DevComponents.DotNetBar.Controls.TextBoxX TextBoxNotes;
        private DevComponents.DotNetBar.ButtonX submitButton;
        private DevComponents.DotNetBar.LabelX nameLabel;
        public DevComponents.DotNetBar.Controls.CheckBoxX CheckBoxIncludeHeader;
        public DevComponents.DotNetBar.Controls.CheckBoxX CheckBoxIncludeFooter;

        /// <summary>
        /// One instance per form, shared by both loaders and the submit handler.
        /// </summary>
        private DataAccess dataAccess = new DataAccess();

        private System.ComponentModel.IContainer components = null;

        public ExportForm2()
        {
            InitializeComponent();
        }

        private void ReloadSourceList()
        {
            try
            {
                string sSql = StringTable.Get(6172);

                DataTable dt = dataAccess.GetDataTable(sSql);
                // DataSource is assigned before DisplayMember and ValueMember, so those name
                // columns of the returned DataTable; SelectedIndex then picks the initial row.
                ComboBoxSource.DataSource = dt;
                ComboBoxSource.DisplayMember = StringTable.Get(6215);//chosse column are display iem
                ComboBoxSource.ValueMember = StringTable.Get(6230);
                ComboBoxSource.SelectedIndex = Constants.Value(120340);
            }
            catch (Exception ex)
            {
                // Errors are shown to the user only and leave the combo's previous contents in
                // place.
                DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(10760));
            }
        }

        private void LoadSourceListForUser()
        {
            try
            {
                // Single quotes in the filter text are doubled so it stays inside a quoted SQL
                // literal; O'Neil becomes O''Neil.
                string cau_lenh = string.Concat(StringTable.Get(81063), TextBoxFilter.Text.Replace("'", "''"), StringTable.Get(648));

                DataTable dt = dataAccess.GetDataTable(cau_lenh);
                ComboBoxSource.DataSource = dt;
                ComboBoxSource.DisplayMember = StringTable.Get(6215);//chosse column are display iem
                ComboBoxSource.ValueMember = StringTable.Get(6230);
                ComboBoxSource.SelectedIndex = Constants.Value(120344);
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(10760));
            }
        }

        private void LoadStartDate()
        {
            try
            {
                string sqltupdate = string.Concat(StringTable.Get(81239), TextBoxFilter.Text.Replace("'", "''"), StringTable.Get(648));

                // The date control is passed to ExecuteReader together with the query, and an
                // exception is swallowed so the form still opens.
                NpgsqlDataReader reader = dataAccess.ExecuteReader(sqltupdate, DateTimeInputStart, Constants.Value(120348));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// TextBoxFilter is public, so a caller can fill it before the form is shown; both loaders
        /// read it here, in this order.
        /// </summary>
        private void ExportForm2_Load(object e, EventArgs g)
        {
            LoadSourceListForUser();

            LoadStartDate();

        }

        private void ComboBoxSource_SelectedIndexChanged(object e, EventArgs g)
        {

        }

        private void submitButton_Click(object cici, EventArgs or)
        {
            try
            {
                string stt_resign;

                // Each checkbox picks one of the same two table strings, one for checked and one
                // for unchecked.
                if (CheckBoxIncludeHeader.Checked)
                {
                    stt_resign = StringTable.Get(3875).ToString();

                }
                else
                    stt_resign = StringTable.Get(3884).ToString();

                string stt_ReOffice = CheckBoxIncludeFooter.Checked ? StringTable.Get(3875).ToString() : StringTable.Get(3884).ToString();

                string count_if;
                // The combo's bound ValueMember value and the date, formatted with a table
                // pattern, form the first part of the command.
                count_if = string.Concat(StringTable.Get(81332), ComboBoxSource.SelectedValue, StringTable.Get(81395),
                    DateTimeInputStart.Value.ToString(StringTable.Get(2058)), StringTable.Get(1740));

                var tt_bswork_overtime = string.Concat(count_if, StringTable.Get(81418), DateTime.Now.ToString(StringTable.Get(1752)),
                        StringTable.Get(81439), stt_resign.ToString(), StringTable.Get(81472), stt_ReOffice.ToString(), StringTable.Get(81501), TextBoxFilter.Text.Replace("'", "''"), StringTable.Get(648));
                // The whole statement is sent in a single ExecuteNonQuery call.
                dataAccess.ExecuteNonQuery(tt_bswork_overtime);

                // The form is reached and closed only when the command returned without throwing.
                this.Close();

            }
            catch (Exception ex)
            {
                // On failure the form stays open, and the message is both shown and written to the
                // log.
                DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(22360));
                dataAccess.WriteLog(ex.Message);

            }

        }

        /// <summary>
        /// Releases designer components only on an explicit dispose, then defers to the base form.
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.startLabel = new DevComponents.DotNetBar.LabelX();
            this.endLabel = new DevComponents.DotNetBar.LabelX();
            this.TextBoxFilter = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ComboBoxSource = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.titleLabel = new DevComponents.DotNetBar.LabelX();
            this.dateLabel = new DevComponents.DotNetBar.LabelX();
            this.DateTimeInputStart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.TextBoxNotes = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.submitButton = new DevComponents.DotNetBar.ButtonX();
            this.nameLabel = new DevComponents.DotNetBar.LabelX();
            this.CheckBoxIncludeHeader = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.CheckBoxIncludeFooter = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateTimeInputStart)).BeginInit();
            this.SuspendLayout();
            // 
            // filterPanel
            // 
            this.filterPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // 
            // 
            this.filterPanel.BackgroundStyle.Class = "TabContentPanel";
            this.filterPanel.BackgroundStyle.PaddingBottom = 10;
            this.filterPanel.BackgroundStyle.PaddingLeft = 10;
            this.filterPanel.BackgroundStyle.PaddingRight = 10;
            this.filterPanel.BackgroundStyle.PaddingTop = 10;
            this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Controls.Add(this.TextBoxFilter);
            this.filterPanel.Controls.Add(this.ComboBoxSource);
            this.filterPanel.Controls.Add(this.titleLabel);
            this.filterPanel.Controls.Add(this.dateLabel);
            this.filterPanel.Controls.Add(this.DateTimeInputStart);
            this.filterPanel.Controls.Add(this.TextBoxNotes);
            this.filterPanel.Controls.Add(this.submitButton);
            this.filterPanel.Controls.Add(this.nameLabel);
            this.filterPanel.Controls.Add(this.CheckBoxIncludeHeader);
            this.filterPanel.Controls.Add(this.CheckBoxIncludeFooter);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterPanel.Location = new System.Drawing.Point(0, 0);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(400, 379);
            // 
            // 
            // 
            this.filterPanel.Style.BackColor = System.Drawing.Color.WhiteSmoke;
            this.filterPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(183)))), ((int)(((byte)(158)))));
            this.filterPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Right)));
            this.filterPanel.Style.BorderType = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.Style.BorderWidth = 2;
            this.filterPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.filterPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.filterPanel.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(66)))), ((int)(((byte)(131)))));
            this.filterPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.filterPanel.StyleMouseDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.filterPanel.StyleMouseDown.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.filterPanel.StyleMouseDown.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(123)))), ((int)(((byte)(156)))));
            this.filterPanel.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.filterPanel.StyleMouseDown.BorderType = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.filterPanel.StyleMouseDown.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.filterPanel.StyleMouseDown.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(66)))), ((int)(((byte)(115)))));
            this.filterPanel.StyleMouseDown.TextDirection = DevComponents.DotNetBar.eTextDirection.RightToLeft;
            this.filterPanel.StyleMouseDown.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.filterPanel.StyleMouseOver.BackColor = System.Drawing.Color.WhiteSmoke;
            this.filterPanel.StyleMouseOver.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.filterPanel.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(123)))), ((int)(((byte)(156)))));
            this.filterPanel.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.filterPanel.StyleMouseOver.BorderType = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.filterPanel.StyleMouseOver.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.filterPanel.StyleMouseOver.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(66)))), ((int)(((byte)(115)))));
            this.filterPanel.StyleMouseOver.TextDirection = DevComponents.DotNetBar.eTextDirection.RightToLeft;
            this.filterPanel.StyleMouseOver.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.filterPanel.TabIndex = 0;
            // 
            // startLabel
            // 
            this.startLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.startLabel.BackgroundStyle.Class = "";
            this.startLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.startLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startLabel.Location = new System.Drawing.Point(20, 62);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(131, 26);
            this.startLabel.TabIndex = 8;
            this.startLabel.Text = " UserName :";
            // 
            // endLabel
            // 
            this.endLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.endLabel.BackgroundStyle.Class = "";
            this.endLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.endLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.endLabel.Location = new System.Drawing.Point(56, 89);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(95, 26);
            this.endLabel.TabIndex = 9;
            this.endLabel.Text = "VacData :";
            // 
            // TextBoxFilter
            // 
            // 
            // 
            // 
            this.TextBoxFilter.Border.Class = "TextBoxBorder";
            this.TextBoxFilter.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.TextBoxFilter.Font = new System.Drawing.Font("Arial", 9.75F);
            this.TextBoxFilter.Location = new System.Drawing.Point(157, 62);
            this.TextBoxFilter.Name = "TextBoxFilter";
            this.TextBoxFilter.PreventEnterBeep = true;
            this.TextBoxFilter.Size = new System.Drawing.Size(204, 27);
            this.TextBoxFilter.TabIndex = 10;
            // 
            // ComboBoxSource
            // 
            this.ComboBoxSource.DisplayMember = "Text";
            this.ComboBoxSource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBoxSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxSource.FormattingEnabled = true;
            this.ComboBoxSource.ItemHeight = 20;
            this.ComboBoxSource.Location = new System.Drawing.Point(157, 185);
            this.ComboBoxSource.Name = "ComboBoxSource";
            this.ComboBoxSource.Size = new System.Drawing.Size(204, 26);
            this.ComboBoxSource.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ComboBoxSource.TabIndex = 11;
            this.ComboBoxSource.SelectedIndexChanged += new System.EventHandler(this.ComboBoxSource_SelectedIndexChanged);
            // 
            // titleLabel
            // 
            // 
            // 
            // 
            this.titleLabel.BackgroundStyle.Class = "";
            this.titleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.titleLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(87, 185);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(66, 26);
            this.titleLabel.TabIndex = 14;
            this.titleLabel.Text = "Dept. :";
            // 
            // dateLabel
            // 
            // 
            // 
            // 
            this.dateLabel.BackgroundStyle.Class = "";
            this.dateLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.dateLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateLabel.Location = new System.Drawing.Point(52, 116);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(99, 26);
            this.dateLabel.TabIndex = 15;
            this.dateLabel.Text = "Conv. Date :";
            // 
            // DateTimeInputStart
            // 
            // 
            // 
            // 
            this.DateTimeInputStart.BackgroundStyle.Class = "DateTimeInputBackground";
            this.DateTimeInputStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.DateTimeInputStart.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.DateTimeInputStart.ButtonDropDown.Visible = true;
            this.DateTimeInputStart.CustomFormat = StringTable.Get(933);
            this.DateTimeInputStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.DateTimeInputStart.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.DateTimeInputStart.IsPopupCalendarOpen = false;
            this.DateTimeInputStart.Location = new System.Drawing.Point(157, 116);
            // 
            // 
            // 
            this.DateTimeInputStart.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.DateTimeInputStart.MonthCalendar.BackgroundStyle.Class = "DateTimeWatermark";
            this.DateTimeInputStart.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateTimeInputStart.MonthCalendar.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.DateTimeInputStart.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.DateTimeInputStart.MonthCalendar.CommandsBackgroundStyle.Class = "DateTimeMonthCalendarCommands";
            this.DateTimeInputStart.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateTimeInputStart.MonthCalendar.DaySize = new System.Drawing.Size(36, 36);
            this.DateTimeInputStart.MonthCalendar.DayStyledDates = new System.DateTime[0];
            this.DateTimeInputStart.MonthCalendar.DisabledDates = new System.DateTime[0];
            this.DateTimeInputStart.MonthCalendar.DisplayMonth = new System.DateTime(2019, 3, 7, 0, 0, 0, 0);
            this.DateTimeInputStart.MonthCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.DateTimeInputStart.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.DateTimeInputStart.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.DateTimeInputStart.MonthCalendar.NavigationBackgroundStyle.Class = "DateTimeMonthCalendarNavigation";
            this.DateTimeInputStart.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateTimeInputStart.MonthCalendar.SelectedDate = new System.DateTime(2019, 3, 7, 0, 0, 0, 0);
            this.DateTimeInputStart.MonthCalendar.TodayButtonVisible = true;
            this.DateTimeInputStart.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.DateTimeInputStart.Name = "DateTimeInputStart";
            this.DateTimeInputStart.Size = new System.Drawing.Size(204, 26);
            this.DateTimeInputStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.DateTimeInputStart.TabIndex = 21;
            // 
            // TextBoxNotes
            // 
            // 
            // 
            // 
            this.TextBoxNotes.Border.Class = "TextBoxBorder";
            this.TextBoxNotes.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.TextBoxNotes.Font = new System.Drawing.Font("Arial", 9.75F);
            this.TextBoxNotes.Location = new System.Drawing.Point(157, 89);
            this.TextBoxNotes.Name = "TextBoxNotes";
            this.TextBoxNotes.PreventEnterBeep = true;
            this.TextBoxNotes.Size = new System.Drawing.Size(204, 27);
            this.TextBoxNotes.TabIndex = 22;
            // 
            // submitButton
            // 
            this.submitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.Link;
            this.submitButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(238)))), ((int)(((byte)(251)))));
            this.submitButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.submitButton.Location = new System.Drawing.Point(211, 334);
            this.submitButton.Name = "submitButton";
            this.submitButton.Size = new System.Drawing.Size(115, 39);
            this.submitButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.submitButton.TabIndex = 25;
            this.submitButton.Text = StringTable.Get(2419);
            this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
            // 
            // nameLabel
            // 
            // 
            // 
            // 
            this.nameLabel.BackgroundStyle.Class = "";
            this.nameLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.nameLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameLabel.Location = new System.Drawing.Point(103, 35);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(186, 26);
            this.nameLabel.TabIndex = 26;
            this.nameLabel.Text = "PAYROLL REPORT";
            // 
            // CheckBoxIncludeHeader
            // 
            // 
            // 
            // 
            this.CheckBoxIncludeHeader.BackgroundStyle.Class = "";
            this.CheckBoxIncludeHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.CheckBoxIncludeHeader.Location = new System.Drawing.Point(29, 150);
            this.CheckBoxIncludeHeader.Name = "CheckBoxIncludeHeader";
            this.CheckBoxIncludeHeader.Size = new System.Drawing.Size(113, 31);
            this.CheckBoxIncludeHeader.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CheckBoxIncludeHeader.TabIndex = 27;
            this.CheckBoxIncludeHeader.Text = "Resigned";
            // 
            // CheckBoxIncludeFooter
            // 
            // 
            // 
            // 
            this.CheckBoxIncludeFooter.BackgroundStyle.Class = "";
            this.CheckBoxIncludeFooter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.CheckBoxIncludeFooter.Location = new System.Drawing.Point(159, 150);
            this.CheckBoxIncludeFooter.Name = "CheckBoxIncludeFooter";
            this.CheckBoxIncludeFooter.Size = new System.Drawing.Size(132, 31);
            this.CheckBoxIncludeFooter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CheckBoxIncludeFooter.TabIndex = 28;
            this.CheckBoxIncludeFooter.Text = "Re Office";
            // 
            // ExportForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(400, 379);
            this.Controls.Add(this.filterPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ExportForm2";
            this.Size = new System.Drawing.Size(400, 379);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.Get(405);
            this.Load += new System.EventHandler(this.ExportForm2_Load);
            this.filterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DateTimeInputStart)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
