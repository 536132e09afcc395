/*
 * A fixed dialog that reads records keyed by the ID in textFileName, shows a number in textFolder
 * and a date in dateReport, and on submit runs one command built from those values through
 * DataAccess. On Load the combo box is bound to the register list, then the latest ExpiredDate
 * query fills textFolder, then the date query runs. Opening the drop-down rebinds the combo to a
 * full code list, and any selection change reruns the ExpiredDate lookup. Submit validates first,
 * executes, then closes.
 */
using System;
using System.Windows.Forms;

namespace App
{
    public sealed class ReportForm5 : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Every query and command in the form goes through this one instance, created before the
        /// controls exist.
        /// </summary>
        private DataAccess dataAccess;

        /// <summary>
        /// Guard shared with textFolder_TextChanged: true only between the handler rewriting the
        /// text and the TextChanged event that rewrite raises.
        /// </summary>
        public bool isEditing = false;

        private System.ComponentModel.IContainer components = (null);

        private DevComponents.DotNetBar.LabelX idLabel;

        private DevComponents.DotNetBar.ButtonX submitButton;

        private DevComponents.DotNetBar.LabelX hintLabel;

        private DevComponents.DotNetBar.LabelX nameLabel;

        private DevComponents.DotNetBar.LabelX titleLabel;

        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;

        private DevComponents.DotNetBar.LabelX startLabel;

        private DevComponents.DotNetBar.LabelX endLabel;

        /// <summary>
        /// Bound by both LoadRegisterList and LoadCodeList with Description shown and CodeID as the
        /// value; its SelectedValue feeds LoadPaymentTerm and the submit command.
        /// </summary>
        public DevComponents.DotNetBar.Controls.ComboBoxEx comboReportType;

        public DevComponents.Editors.DateTimeAdv.DateTimeInput dateReport;

        public DevComponents.DotNetBar.Controls.TextBoxX textFolder;

        public DevComponents.DotNetBar.Controls.TextBoxX textTitle;

        /// <summary>
        /// Public so a caller can fill it before the form is shown; Load reads it as the LaundryID
        /// filter, and submit appends it as the last value.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX textFileName;

        public DevComponents.DotNetBar.Controls.CheckBoxX checkIncludeHeader;
        public ReportForm5()
        {
            dataAccess = new DataAccess();
            this.isEditing = false;
            InitializeComponent();
        }
        /// <summary>
        /// Order matters: LoadPaymentTerm reads the combo's SelectedValue, so the combo must be
        /// bound first.
        /// </summary>
        private void ReportForm5_Load(object e, EventArgs g)
        {
            this.LoadRegisterList();
            this.LoadPaymentTerm();
            this.LoadActiveDate();
        }
        private void LoadCodeList()
        {
            try
            {
                string value = "SELECT * FROM BYTENAME ORDER BY CodeID";
                System.Data.DataTable tableFromQuery = this.dataAccess.GetDataTable(value);
                this.comboReportType.DataSource = tableFromQuery;
                this.comboReportType.DisplayMember = "Description";
                this.comboReportType.ValueMember = "CodeID";
                // Clearing the selection leaves SelectedValue null, so a following LoadPaymentTerm
                // converts it to an empty string.
                this.comboReportType.SelectedIndex = -1;
            }
            catch (Exception e)
            {
                DialogResult dialogResult = MessageBox.Show(e.ToString(), "Error Connect");
            }
        }
        private void LoadRegisterList()
        {
            try
            {
                // Single quotes are doubled so the text stays inside the SQL string literal.
                string value = "select* From IDSystem.dbo.RegisterHistory where LaundryID='" + this.textFileName.Text.Replace("'", "''") + "'";
                System.Data.DataTable tableFromQuery = this.dataAccess.GetDataTable(value);
                this.comboReportType.DataSource = tableFromQuery;
                this.comboReportType.DisplayMember = "Description";
                this.comboReportType.ValueMember = "CodeID";
                this.comboReportType.SelectedIndex = -1;
            }
            catch (Exception e)
            {
                DialogResult dialogResult = MessageBox.Show(e.ToString(), "Error Connect");
            }
        }
        /// <summary>
        /// Fills textFolder with the newest ExpiredDate for the selected ID, or "60" when no row
        /// matches; setting the text raises textFolder_TextChanged.
        /// </summary>
        private void LoadPaymentTerm()
        {
            try
            {
                string commandText = "select top(1) ExpiredDate from IDSystem.dbo.LG_ActiveHistory where LaundryID='" + Convert.ToString(comboReportType.SelectedValue).Replace("'", "''") + "' Order By ExpiredDate DESC";
                System.Data.DataTable dataTable = dataAccess.GetDataTable(commandText);
                if (dataTable.Rows.Count > 0)
                {
                    textFolder.Text = dataTable.Rows[0][0].ToString();
                }
                else
                {
                    textFolder.Text = "60";
                }

            }
            catch (Exception e)
            {
                DialogResult dialogResult = MessageBox.Show(e.ToString(), "Error Connect");
            }

        }
        private void LoadActiveDate()
        {
            try
            {
                // The returned reader is not used here, and any exception is swallowed without a
                // message, unlike the other loaders.
                Npgsql.NpgsqlDataReader sqlDataReader = this.dataAccess.ReadDate("select top(1) DateActive from IDSystem.dbo.LG_ActiveHistory where LaundryID='" + this.textFileName.Text.Replace("'", "''") + "' Order By DateActive DESC", this.dateReport, 0);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns all messages joined, or an empty string when the input passes. Example: "007"
        /// trims to "7" and parses to 7, so it passes; "000" trims to "", fails to parse, leaves 0
        /// and is rejected. An empty box gets both messages.
        /// </summary>
        private string ValidateInput()
        {
            string text = "";
            if (this.textFolder.Text == "")
            {
                text += " Please Input New Password or Input 9876543210 test\n";
            }
            string s = this.textFolder.Text;
            double num;
            double.TryParse(s.TrimStart(new char[]
            {
                '0'
            }), out num);
            if (num <= 0.0)
            {
                text += " Password not include 0\n";
            }
            if (text.Length > 0)
            {
                return text;
            }

            return text;
        }
        /// <summary>
        /// Only runs the command when ValidateInput returns nothing; on success the form closes, on
        /// failure the error is shown and logged and the form stays open.
        /// </summary>
        private void submitButton_Click(object e, EventArgs g)
        {
            string s = this.ValidateInput();
            if (!s.Equals(""))
            {
                DialogResult dialogResult = MessageBox.Show("Error: \n" + s, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    string value = this.checkIncludeHeader.Checked ? "1" : "0";
                    string value2 = this.textFolder.Text;
                    
                    char[] trimChars = new char[]
                    {
                        '0'
                    };
                    // Validation already guaranteed the trimmed text parses to a positive number,
                    // e.g. "0012" becomes 12 and is written as "12".
                    double globalID = Convert.ToDouble(value2.TrimStart(trimChars));
                    string query = string.Concat(new object[]
                    {
                        StringTable.Get(68845),
                        Convert.ToString(this.comboReportType.SelectedValue).Replace("'", "''"),
                        StringTable.Get(68918),
                        globalID.ToString(),
                        StringTable.Get(1740)
                    });
                    // Values sit between fixed StringTable fragments; dates are formatted with
                    // StringTable formats, and the checkbox becomes "1" or "0".
                    query = string.Concat(new string[]
                    {
                        query,
                        StringTable.Get(68943),
                        this.dateReport.Value.ToString(StringTable.Get(2058)),
                        StringTable.Get(22308),
                        DateTime.Now.ToString(StringTable.Get(1752)),
                        StringTable.Get(34210),
                        value,
                        StringTable.Get(68962),
                        this.textFileName.Text.Replace("'", "''"),
                        "'"
                    });
                    this.dataAccess.ExecuteNonQuery(query);
                    this.Close();
                }
                catch (Exception e2)
                {
                    DialogResult dialogResult = MessageBox.Show(e2.ToString(), "Error Connect");
                    this.dataAccess.WriteLog(e2.ToString());
                }
            }
        }
        private void comboReportType_SelectedIndexChanged(object e, EventArgs g)
        {
            LoadPaymentTerm();
        }
        /// <summary>
        /// Reformats numeric input once: the rewrite raises TextChanged again, which takes the else
        /// branch to clear the guard and move the caret to the end.
        /// </summary>
        private void textFolder_TextChanged(object e, EventArgs g)
        {
            try
            {
                if (this.isEditing == false)
                {
                    string text = this.textFolder.Text;
                    // Text made only of zeros is skipped, since trimming would leave nothing to
                    // convert.
                    if (text.IsNumeric() && text.TrimStart('0').Length > 0)
                    {
                        char[] trimChars = new char[]
                        {
                            '0'
                        };
                        double num2 = Convert.ToDouble(text.TrimStart(trimChars));
                        this.isEditing = true;
                        this.textFolder.Text = num2.ToString(StringTable.Get(1322));
                    }
                }
                else
                {
                    this.isEditing = false;
                    this.textFolder.Select(this.textFolder.TextLength, 0);
                }
            }
            catch (Exception e2)
            {
                DialogResult dialogResult = MessageBox.Show(e2.ToString(), "Error Connect");
            }
        }
        /// <summary>
        /// Each opening of the list re-queries and rebinds, replacing whatever LoadRegisterList
        /// bound.
        /// </summary>
        private void comboReportType_DropDown(object e, EventArgs g)
        {
            this.LoadCodeList();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and places the controls and wires the Load, DropDown, SelectedIndexChanged,
        /// TextChanged and Click handlers; the combo box starts disabled and as a drop-down list.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboReportType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.idLabel = new DevComponents.DotNetBar.LabelX();
            this.dateReport = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.textFolder = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.submitButton = new DevComponents.DotNetBar.ButtonX();
            this.hintLabel = new DevComponents.DotNetBar.LabelX();
            this.nameLabel = new DevComponents.DotNetBar.LabelX();
            this.titleLabel = new DevComponents.DotNetBar.LabelX();
            this.textTitle = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.startLabel = new DevComponents.DotNetBar.LabelX();
            this.endLabel = new DevComponents.DotNetBar.LabelX();
            this.textFileName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkIncludeHeader = new DevComponents.DotNetBar.Controls.CheckBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.dateReport)).BeginInit();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboReportType
            // 
            this.comboReportType.DisplayMember = StringTable.Get(5162);
            this.comboReportType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboReportType.Enabled = false;
            this.comboReportType.ItemHeight = 16;
            this.comboReportType.Location = new System.Drawing.Point(171, 29);
            this.comboReportType.Name = "comboReportType";
            this.comboReportType.Size = new System.Drawing.Size(194, 22);
            this.comboReportType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboReportType.TabIndex = 0;
            this.comboReportType.DropDown += new System.EventHandler(this.comboReportType_DropDown);
            this.comboReportType.SelectedIndexChanged += new System.EventHandler(this.comboReportType_SelectedIndexChanged);
            // 
            // idLabel
            // 
            this.idLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.idLabel.Location = new System.Drawing.Point(6, 30);
            this.idLabel.Name = "idLabel";
            this.idLabel.Size = new System.Drawing.Size(159, 27);
            this.idLabel.TabIndex = 1;
            this.idLabel.Text = "Laundry ID";
            // 
            // dateReport
            // 
            this.dateReport.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateReport.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateReport.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateReport.ButtonDropDown.Visible = true;
            this.dateReport.CustomFormat = "MMM dd,yyyy";
            this.dateReport.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateReport.IsPopupCalendarOpen = false;
            this.dateReport.Location = new System.Drawing.Point(170, 125);
            this.dateReport.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateReport.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateReport.MonthCalendar.CalendarDimensions = new System.Drawing.Size(2, 1);
            this.dateReport.MonthCalendar.ClearButtonVisible = true;
            this.dateReport.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateReport.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateReport.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateReport.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateReport.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateReport.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateReport.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateReport.MonthCalendar.DisplayMonth = new System.DateTime(2015, 6, 1, 0, 0, 0, 0);
            this.dateReport.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateReport.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateReport.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateReport.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateReport.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateReport.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateReport.MonthCalendar.TodayButtonVisible = true;
            this.dateReport.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateReport.Name = "dateReport";
            this.dateReport.Size = new System.Drawing.Size(195, 22);
            this.dateReport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateReport.TabIndex = 36;
            // 
            // textFolder
            // 
            this.textFolder.Border.Class = StringTable.Get(1085);
            this.textFolder.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textFolder.Location = new System.Drawing.Point(171, 185);
            this.textFolder.Name = "textFolder";
            this.textFolder.PreventEnterBeep = true;
            this.textFolder.Size = new System.Drawing.Size(194, 22);
            this.textFolder.TabIndex = 37;
            this.textFolder.TextChanged += new System.EventHandler(this.textFolder_TextChanged);
            // 
            // submitButton
            // 
            this.submitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.submitButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.submitButton.Location = new System.Drawing.Point(190, 336);
            this.submitButton.Name = "submitButton";
            this.submitButton.Size = new System.Drawing.Size(164, 48);
            this.submitButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.submitButton.TabIndex = 43;
            this.submitButton.Text = "Active";
            this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
            // 
            // hintLabel
            // 
            this.hintLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hintLabel.Location = new System.Drawing.Point(6, 88);
            this.hintLabel.Name = "hintLabel";
            this.hintLabel.Size = new System.Drawing.Size(159, 27);
            this.hintLabel.TabIndex = 44;
            this.hintLabel.Text = "Date Started To Payment";
            // 
            // nameLabel
            // 
            this.nameLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nameLabel.Location = new System.Drawing.Point(6, 154);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(159, 27);
            this.nameLabel.TabIndex = 46;
            this.nameLabel.Text = "OTP";
            // 
            // titleLabel
            // 
            this.titleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.titleLabel.Location = new System.Drawing.Point(6, 189);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(159, 27);
            this.titleLabel.TabIndex = 50;
            this.titleLabel.Text = "Key";
            // 
            // textTitle
            // 
            this.textTitle.Border.Class = StringTable.Get(1085);
            this.textTitle.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textTitle.Location = new System.Drawing.Point(171, 59);
            this.textTitle.Name = "textTitle";
            this.textTitle.PreventEnterBeep = true;
            this.textTitle.Size = new System.Drawing.Size(194, 22);
            this.textTitle.TabIndex = 51;
            // 
            // filterPanel
            // 
            this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.filterPanel.Location = new System.Drawing.Point(13, 415);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(370, 51);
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
            this.filterPanel.TabIndex = 55;
            // 
            // startLabel
            // 
            this.startLabel.BackColor = System.Drawing.Color.Transparent;
            this.startLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.startLabel.ForeColor = System.Drawing.Color.Blue;
            this.startLabel.Location = new System.Drawing.Point(182, 120);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(182, 27);
            this.startLabel.TabIndex = 57;
            // 
            // endLabel
            // 
            this.endLabel.BackColor = System.Drawing.Color.Transparent;
            this.endLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.endLabel.ForeColor = System.Drawing.Color.Red;
            this.endLabel.Location = new System.Drawing.Point(6, 123);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(159, 27);
            this.endLabel.TabIndex = 56;
            // 
            // textFileName
            // 
            this.textFileName.Border.Class = StringTable.Get(1085);
            this.textFileName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textFileName.Location = new System.Drawing.Point(171, 155);
            this.textFileName.Name = "textFileName";
            this.textFileName.Size = new System.Drawing.Size(194, 22);
            this.textFileName.TabIndex = 59;
            this.textFileName.TabStop = false;
            // 
            // checkIncludeHeader
            // 
            this.checkIncludeHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkIncludeHeader.Location = new System.Drawing.Point(171, 88);
            this.checkIncludeHeader.Name = "checkIncludeHeader";
            this.checkIncludeHeader.Size = new System.Drawing.Size(135, 17);
            this.checkIncludeHeader.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.checkIncludeHeader.TabIndex = 60;
            this.checkIncludeHeader.Text = "Sell By Pieces";
            // 
            // ReportForm5
            // 
            this.ClientSize = new System.Drawing.Size(392, 470);
            this.Controls.Add(this.checkIncludeHeader);
            this.Controls.Add(this.textFileName);
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.comboReportType);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.idLabel);
            this.Controls.Add(this.dateReport);
            this.Controls.Add(this.textTitle);
            this.Controls.Add(this.textFolder);
            this.Controls.Add(this.submitButton);
            this.Controls.Add(this.hintLabel);
            this.Controls.Add(this.nameLabel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ErrorDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ErrorDetail";
            this.Load += new System.EventHandler(this.ReportForm5_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateReport)).EndInit();
            this.filterPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
