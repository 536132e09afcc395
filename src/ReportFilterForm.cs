/*
 * A dialog that looks up time-clock records for one badge number and hands a chosen row back to
 * whoever opened it. Changing the keyword box runs a query over every record from a fixed cutoff
 * date, and changing the date narrows that query to a single day. Double-clicking the keyword box
 * opens QueryResultForm, whose callback fills the three text boxes through SetFieldValues before
 * the search runs again. Double-clicking a grid row passes five of its cells to SelectionCallback
 * and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Npgsql;
using System.Data.OleDb;
using DevComponents.DotNetBar;
namespace App
{
    public sealed class ReportFilterForm : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// The arguments arrive in this order: last name, derived date, raw time, department, badge
        /// number.
        /// </summary>
        public delegate void FillFieldsHandler(string chuoi1, string chuoi2, string chuoi3, string chuoi4, string chuoi5);
        /// <summary>
        /// When no handler is set, double-clicking a row only closes the form.
        /// </summary>
        public FillFieldsHandler SelectionCallback;
        public DevComponents.DotNetBar.LabelX TitleLabel;
        public DevComponents.DotNetBar.Controls.TextBoxX CodeTextBox;
        public DevComponents.DotNetBar.Controls.TextBoxX NameTextBox;
        public DevComponents.DotNetBar.Controls.TextBoxX KeywordTextBox;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateInput;
        private DevComponents.DotNetBar.LabelX nameLabel;
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private System.Windows.Forms.GroupBox resultGroupBox;
        private DevComponents.DotNetBar.Controls.DataGridViewX resultGrid;
        private System.Windows.Forms.GroupBox searchGroupBox;
        private DevComponents.DotNetBar.ButtonX exitButton;
        private DataAccess dataAccess = new DataAccess();
        private System.ComponentModel.IContainer components = null;
        public ReportFilterForm()
        {
            InitializeComponent();
        }

        private void ReportFilterForm_Load(object e, EventArgs g)
        {
            dateInput.Value = DateTime.Now;
            RunSearch();
        }
        void SearchByKeyword()
        {
            try
            {
                string query = "Select LASTNAME,FIRSTNAME,BADGENUMBER,TIME,convert(datetime,TIME) as NGAY,DEPTNAME from TimeKeeperData where TIME >='2021-02-01' ";
                // Doubling single quotes keeps the typed badge inside the SQL string literal.
                query += " and (BADGENUMBER='" + KeywordTextBox.Text.Replace("'", "''") + "')";
                DataTable table = dataAccess.GetDataTable(query);
                // An empty result clears the grid instead of showing a table with only headers.
                if (table.Rows.Count > 0)
                {
                    resultGrid.DataSource = table;
                }
                else resultGrid.DataSource = null;
            }
            catch (Exception ex)
            {
                // On failure the grid keeps its previous contents and only the message is shown.
                DialogResult result1 = DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Thông báo:");
            }
        }

        void SearchByDate()
        {
            try
            {
                string query = "Select LASTNAME,FIRSTNAME,BADGENUMBER,TIME,convert(datetime,TIME) as NGAY,DEPTNAME from TimeKeeperData where TIME >='2021-02-01' ";
                // The range runs from the selected day's midnight up to, but not including, the next
                // midnight. Dates are sent as yyyyMMdd text, which SQL Server reads the same way
                // under any language setting.
                query += " and convert(datetime,TIME) >= '" + dateInput.Value.Date.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "'";
                // For example, a picked value of 5 March 2021 14:30 becomes >= '20210305' and <
                // '20210306', so the time of day plays no part.
                query += " and convert(datetime,TIME) < '" + dateInput.Value.Date.AddDays(1).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "'";
                // The date search still filters by the current badge, so it narrows the keyword
                // search instead of replacing it.
                query += " and (BADGENUMBER='" + KeywordTextBox.Text.Replace("'", "''") + "')";
                DataTable table = dataAccess.GetDataTable(query);
                if (table.Rows.Count > 0)
                {
                    resultGrid.DataSource = table;
                }
                else resultGrid.DataSource = null;
            }
            catch (Exception ex)
            {
                DialogResult result1 = DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Thông báo:");
            }
        }

        void RunSearch()
        {
            // An empty keyword runs no query and leaves the grid as it was.
            if (KeywordTextBox.Text !="" ) SearchByKeyword();
        }

        private void dateInput_ValueChanged(object e, EventArgs g)
        {
            // A date change triggers a query only after a badge has been entered.
            if (KeywordTextBox.Text !="")  SearchByDate();
        }

        private void KeywordTextBox_TextChanged(object e, EventArgs g)
        {
            RunSearch();
        }
        public void SetFieldValues(string chuoi1, string chuoi2, string chuoi3)
        {
            // Setting this text raises TextChanged, which calls RunSearch, so a changed badge is
            // searched right away.
            KeywordTextBox.Text = chuoi1;
            NameTextBox.Text = chuoi2;
            CodeTextBox.Text = chuoi3;
        }
        private void KeywordTextBox_DoubleClick(object e, EventArgs g)
        {
            try
            {
                QueryResultForm lookupForm = new QueryResultForm();
                lookupForm.Callback = new QueryResultForm.TripleStringHandler(SetFieldValues);
                // ShowDialog blocks until the lookup closes, so RunSearch sees whatever the
                // callback filled in.
                lookupForm.ShowDialog();
                RunSearch();
            }
            catch (Exception ex)
            {
                DialogResult result1 = DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "lỗi");
            }
        }

        private void resultGrid_DoubleClick(object e, EventArgs g)
        {
            // CurrentRow is null when the grid has no rows, for example after an empty result set
            // the DataSource to null.
            if (resultGrid.CurrentRow == null) return;
            // Cell indexes follow the SELECT column order: 0 is LASTNAME, 2 BADGENUMBER, 3 TIME, 4
            // NGAY and 5 DEPTNAME, while FIRSTNAME at 1 is not read.
            string fullName = resultGrid.CurrentRow.Cells[0].Value.ToString();
            string dateText = resultGrid.CurrentRow.Cells[4].Value.ToString();
            string timeText = resultGrid.CurrentRow.Cells[3].Value.ToString();
            string department = resultGrid.CurrentRow.Cells[5].Value.ToString();
            string badgeNumber = resultGrid.CurrentRow.Cells[2].Value.ToString();
           
           
            if (SelectionCallback != null)
            {
                SelectionCallback(fullName, dateText, timeText,department,badgeNumber);               
            }       
            // The form closes whether or not a callback was set.
            this.Close();
        }
        /// <summary>
        /// Releases the designer components first and then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and wires the Load, TextChanged, ValueChanged and both DoubleClick
        /// handlers that drive the searches.
        /// </summary>
        void InitializeComponent()
        {

           
            DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.TitleLabel = new DevComponents.DotNetBar.LabelX();
            this.CodeTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.NameTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.KeywordTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dateInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.nameLabel = new DevComponents.DotNetBar.LabelX();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.resultGroupBox = new System.Windows.Forms.GroupBox();
            this.resultGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.searchGroupBox = new System.Windows.Forms.GroupBox();
            this.exitButton = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dateInput)).BeginInit();
            this.filterPanel.SuspendLayout();
            this.resultGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).BeginInit();
            this.searchGroupBox.SuspendLayout();
            this.SuspendLayout();
            // TitleLabel
            this.TitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.TitleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TitleLabel.Location = new System.Drawing.Point(8, 85);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(80, 23);
            this.TitleLabel.TabIndex = 7;
            this.TitleLabel.Text = "Mã nhân viên";
            // CodeTextBox
            this.CodeTextBox.Border.Class = "TextBoxBorder";
            this.CodeTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CodeTextBox.Location = new System.Drawing.Point(262, 110);
            this.CodeTextBox.Name = "CodeTextBox";
            this.CodeTextBox.Size = new System.Drawing.Size(91, 21);
            this.CodeTextBox.TabIndex = 6;
            this.CodeTextBox.PreventEnterBeep = true;
            // NameTextBox
            this.NameTextBox.Border.Class = "TextBoxBorder";
            this.NameTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NameTextBox.Location = new System.Drawing.Point(160, 110);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(96, 21);
            this.NameTextBox.TabIndex = 2;
            this.NameTextBox.PreventEnterBeep = true;
            // KeywordTextBox
            this.KeywordTextBox.Border.Class = "TextBoxBorder";
            this.KeywordTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KeywordTextBox.Location = new System.Drawing.Point(8, 110);
            this.KeywordTextBox.Name = "KeywordTextBox";
            this.KeywordTextBox.Size = new System.Drawing.Size(138, 21);
            this.KeywordTextBox.TabIndex = 5;
            this.KeywordTextBox.PreventEnterBeep = true;
            this.KeywordTextBox.TextChanged += new System.EventHandler(this.KeywordTextBox_TextChanged);
            this.KeywordTextBox.DoubleClick += new System.EventHandler(this.KeywordTextBox_DoubleClick);
            // dateInput
            this.dateInput.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateInput.ButtonDropDown.Visible = true;
            this.dateInput.CustomFormat = "dd/MM/yyyy";
            this.dateInput.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateInput.IsPopupCalendarOpen = false;
            this.dateInput.Location = new System.Drawing.Point(8, 19);
            this.dateInput.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateInput.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateInput.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateInput.MonthCalendar.ClearButtonVisible = true;
            this.dateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateInput.MonthCalendar.DisplayMonth = new System.DateTime(2009, 10, 1, 0, 0, 0, 0);
            this.dateInput.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateInput.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateInput.MonthCalendar.TodayButtonVisible = true;
            this.dateInput.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateInput.Name = "dateInput";
            this.dateInput.Size = new System.Drawing.Size(146, 21);
            this.dateInput.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dateInput.TabIndex = 0;
            this.dateInput.ValueChanged += new System.EventHandler(this.dateInput_ValueChanged);
            // nameLabel
            this.nameLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nameLabel.Location = new System.Drawing.Point(8, 3);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(64, 23);
            this.nameLabel.TabIndex = 13;
            this.nameLabel.Text = "Ngày";
            // filterPanel
            this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.filterPanel.Controls.Add(this.resultGroupBox);
            this.filterPanel.Controls.Add(this.searchGroupBox);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterPanel.Location = new System.Drawing.Point(0, 0);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(916, 585);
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
            this.filterPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.filterPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.filterPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.filterPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.filterPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.filterPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.filterPanel.TabIndex = 7;
            // resultGroupBox
            this.resultGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.resultGroupBox.Controls.Add(this.resultGrid);
            this.resultGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultGroupBox.Location = new System.Drawing.Point(0, 0);
            this.resultGroupBox.Name = "resultGroupBox";
            this.resultGroupBox.Size = new System.Drawing.Size(916, 585);
            this.resultGroupBox.TabIndex = 9;
            this.resultGroupBox.TabStop = false;
            // resultGrid
            this.resultGrid.AllowUserToAddRows = false;
            this.resultGrid.AllowUserToDeleteRows = false;
            this.resultGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.resultGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.resultGrid.DefaultCellStyle = dataGridViewCellStyle22;
            this.resultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.resultGrid.Location = new System.Drawing.Point(0, 185);
            this.resultGrid.Name = "resultGrid";
            this.resultGrid.ReadOnly = true;
            this.resultGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.resultGrid.Size = new System.Drawing.Size(832, 400);
            this.resultGrid.TabIndex = 1000;
            this.resultGrid.DoubleClick += new System.EventHandler(this.resultGrid_DoubleClick);
            // searchGroupBox
            this.searchGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.searchGroupBox.Controls.Add(this.exitButton);
            this.searchGroupBox.Controls.Add(this.TitleLabel);
            this.searchGroupBox.Controls.Add(this.KeywordTextBox);
            this.searchGroupBox.Controls.Add(this.NameTextBox);
            this.searchGroupBox.Controls.Add(this.CodeTextBox);
            this.searchGroupBox.Controls.Add(this.nameLabel);
            this.searchGroupBox.Controls.Add(this.dateInput);
            this.searchGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchGroupBox.Location = new System.Drawing.Point(0, 0);
            this.searchGroupBox.Name = "searchGroupBox";
            this.searchGroupBox.Size = new System.Drawing.Size(832, 185);
            this.searchGroupBox.TabIndex = 10;
            this.searchGroupBox.TabStop = false;
            // exitButton
            this.exitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.exitButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.exitButton.Location = new System.Drawing.Point(417, 32);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(49, 21);
            this.exitButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.exitButton.TabIndex = 8;
            this.exitButton.Text = "Thoát";
            // ReportFilterForm
            this.ClientSize = new System.Drawing.Size(916, 585);
            this.Controls.Add(this.filterPanel);
            this.Name = "ff";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TIM TIME CHAM CONG";
            this.Load += new System.EventHandler(this.ReportFilterForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateInput)).EndInit();
            this.filterPanel.ResumeLayout(false);
            this.resultGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).EndInit();
            this.searchGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
