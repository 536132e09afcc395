/*
 * A WinForms dialog that reads a numeric amount, a second text value and a date, and saves them to
 * the database through DataAccess together with the hidden fileTextBox key and the current time.
 * On load, it runs a query on that same key and binds the result to dateInput. The input box's
 * KeyPress and TextChanged handlers keep its text numeric and reformatted. The isFilterActive flag
 * is shared between them across the nested TextChanged event.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Npgsql;

namespace App
{
    public sealed class ReportForm9 : OfficeForm
    {
        private DataAccess dataAccess;
        public string reportName;
        /// <summary>
        /// Guard flag for txtDiaVacance_TextChanged: true only between the handler's own
        /// reformatting write and the nested TextChanged event that write raises.
        /// </summary>
        public bool isFilterActive;
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.LabelX startLabel;
        private DevComponents.DotNetBar.LabelX endLabel;
        private System.Windows.Forms.Timer refreshTimer;
        private DevComponents.DotNetBar.ButtonX submitButton;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dateInput;
        public DevComponents.DotNetBar.LabelX dateLabel;
        public DevComponents.DotNetBar.LabelX codeLabel;
        public DevComponents.DotNetBar.Controls.TextBoxX inputTextBox;
        public DevComponents.DotNetBar.Controls.TextBoxX filterTextBox;
        public DevComponents.DotNetBar.LabelX statusLabel;
        public DevComponents.DotNetBar.Controls.TextBoxX fileTextBox;
           
        #region Windows Form Designer generated code

        public ReportForm9()
        {
            dataAccess = new DataAccess();
            isFilterActive = false;

            InitializeComponent();
        }

        private void ReportForm9_Load(object sender, EventArgs e)
        {
            SetPersonData();
        }

        private void SetPersonData()
        {
            try
            {
                // Apostrophes in the key are doubled before concatenation, so O'Neil becomes
                // O''Neil. Any exception here is swallowed, so loading the form never fails.
                string strSelect = StringTable.Get(2079) + fileTextBox.Text.Replace("'", "''") + StringTable.Get(648);
                NpgsqlDataReader dr = dataAccess.DataReader(strSelect, dateInput, Constants.Get(1972));
            }
            catch (Exception)
            {
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // GetNombre returns the StringTable.Get(1558) sentinel when both boxes are filled. Any
            // other value is the list of missing fields, shown to the user before the save is
            // abandoned.
            string strNombre = GetNombre();
            if (strNombre != StringTable.Get(1558))
            {
                DialogResult dialogResult = MessageBox.Show(StringTable.Get(1563) + strNombre, StringTable.Get(1604), (MessageBoxButtons)Constants.Get(1980), (MessageBoxIcon)Constants.Get(1984));
                return;
            }
            try
            {
                string strDiaVacance = inputTextBox.Text;
                double dblDiaVacance;
                string strNSQL;
                char[] chrSeparator = new char[1];
                chrSeparator[0] = (char)Constants.Get(1996);

                dblDiaVacance = Convert.ToDouble(string.Concat(strDiaVacance.Split(chrSeparator)));

                // The command text joins the filter text, the parsed number, the picker's date and
                // the current time formatted with StringTable.Get(1752), keyed by fileTextBox.
                // Both text values have their apostrophes doubled.
                strNSQL = StringTable.Get(2174) + filterTextBox.Text.Replace("'", "''") + StringTable.Get(2243) +
                    dblDiaVacance.ToString() + StringTable.Get(2270) + dateInput.Value + StringTable.Get(1740);
                strNSQL = strNSQL + StringTable.Get(2301) + DateTime.Now.ToString(StringTable.Get(1752)) +
                    StringTable.Get(2324) + fileTextBox.Text.Replace("'", "''") + StringTable.Get(648);

                dataAccess.CommandExecute(strNSQL);
                endLabel.Text = StringTable.Get(2355);
                // The form closes only after CommandExecute returns without throwing; on failure
                // it stays open with the entered values.
                Close();
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, StringTable.Get(2388));
                dataAccess.WriteLog(ex.Message);
            }
        }

        private void txtDiaVacance_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!isFilterActive)
                {
                    // Empty text returns early, so clearing the box doesn't trigger a parse error.
                    string strText = inputTextBox.Text;
                    if (string.IsNullOrEmpty(strText)) return;

                    int intPos = strText.IndexOf((char)Constants.Get(2068));
                    if (intPos != -1)
                    {
                        string strDecimals = strText.Substring(intPos + 1, Math.Min(Constants.Get(2084), strText.Length - intPos - 1));
                    }

                    string strValue = inputTextBox.Text;
                    char[] chrSeparator = new char[1];
                    chrSeparator[0] = (char)Constants.Get(2096);
                    double dblValue = Convert.ToDouble(string.Concat(strValue.Split(chrSeparator)));

                    // Setting the flag before assigning Text means the re-entrant TextChanged call
                    // takes the else branch instead of reformatting again.
                    isFilterActive = true;
                    inputTextBox.Text = dblValue.ToString(StringTable.Get(1322));
                }
                else
                {
                    isFilterActive = false;
                    // Reassigning Text resets the caret, so it is moved back to the end to let
                    // typing continue.
                    inputTextBox.Select(inputTextBox.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
        }

        private void txtDiaVacance_KeyPress(object sender, KeyPressEventArgs e)
        {
            char chrDecimalSeparator = (char)Constants.Get(2112);

            // Digits and control keys such as Backspace always pass. Any other key is rejected
            // with a message unless it is the separator character and the text has none yet.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if ((e.KeyChar != chrDecimalSeparator) || (inputTextBox.Text.IndexOf(chrDecimalSeparator.ToString()) != -1))
                {
                    DialogResult dr = MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(2136));
                    e.Handled = true;
                }
            }
        }
        //CO (12) - Validating required data to be added / editted
        private string GetNombre()
        {
            // Each empty box appends its own message, so both can be reported at once.
            string strNombre = "";
            if (inputTextBox.Text == "") strNombre = strNombre + StringTable.Get(1430);
            if (filterTextBox.Text == "") strNombre = strNombre + StringTable.Get(1493);
            if (strNombre.Length > 0) return strNombre;
            else return StringTable.Get(1558);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class disposes the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dateInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.startLabel = new DevComponents.DotNetBar.LabelX();
            this.endLabel = new DevComponents.DotNetBar.LabelX();
            this.dateLabel = new DevComponents.DotNetBar.LabelX();
            this.codeLabel = new DevComponents.DotNetBar.LabelX();
            this.inputTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.filterTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.submitButton = new DevComponents.DotNetBar.ButtonX();
            this.statusLabel = new DevComponents.DotNetBar.LabelX();
            this.fileTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.dateInput)).BeginInit();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateInput
            // 
            this.dateInput.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateInput.ButtonDropDown.Visible = true;
            this.dateInput.CustomFormat = StringTable.Get(933);
            this.dateInput.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateInput.IsPopupCalendarOpen = false;
            this.dateInput.Location = new System.Drawing.Point(Constants.Get(2184), Constants.Get(2188));
            this.dateInput.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateInput.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateInput.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateInput.MonthCalendar.ClearButtonVisible = true;
            this.dateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.dateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateInput.MonthCalendar.DisplayMonth = new System.DateTime(Constants.Get(2240), Constants.Get(2244), 1, 0, 0, 0, 0);
            this.dateInput.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateInput.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateInput.MonthCalendar.TodayButtonVisible = true;
            this.dateInput.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateInput.Name = StringTable.Get(954);
            this.dateInput.Size = new System.Drawing.Size(Constants.Get(2300), Constants.Get(2304));
            this.dateInput.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(2308);
            this.dateInput.TabIndex = Constants.Get(2312);
            // 
            // filterPanel
            // 
            this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(2316);
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = (System.Windows.Forms.DockStyle)Constants.Get(2320);
            this.filterPanel.Location = new System.Drawing.Point(Constants.Get(2324), Constants.Get(2328));
            this.filterPanel.Name = StringTable.Get(693);
            this.filterPanel.Size = new System.Drawing.Size(Constants.Get(2332), Constants.Get(2336));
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
            this.filterPanel.TabIndex = Constants.Get(2416);
            // 
            // startLabel
            // 
            this.startLabel.BackColor = System.Drawing.Color.Transparent;
            this.startLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startLabel.Dock = (System.Windows.Forms.DockStyle)Constants.Get(2424);
            this.startLabel.ForeColor = System.Drawing.Color.Blue;
            this.startLabel.Location = new System.Drawing.Point(Constants.Get(2428), Constants.Get(2432));
            this.startLabel.Name = StringTable.Get(969);
            this.startLabel.Size = new System.Drawing.Size(Constants.Get(2436), Constants.Get(2440));
            this.startLabel.TabIndex = Constants.Get(2444);
            // 
            // endLabel
            // 
            this.endLabel.BackColor = System.Drawing.Color.Transparent;
            this.endLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endLabel.Dock = (System.Windows.Forms.DockStyle)Constants.Get(2452);
            this.endLabel.ForeColor = System.Drawing.Color.Red;
            this.endLabel.Location = new System.Drawing.Point(Constants.Get(2456), Constants.Get(2460));
            this.endLabel.Name = StringTable.Get(996);
            this.endLabel.Size = new System.Drawing.Size(Constants.Get(2464), Constants.Get(2468));
            this.endLabel.TabIndex = Constants.Get(2472);
            // 
            // dateLabel
            // 
            this.dateLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateLabel.Location = new System.Drawing.Point(Constants.Get(2480), Constants.Get(2484));
            this.dateLabel.Name = StringTable.Get(1025);
            this.dateLabel.Size = new System.Drawing.Size(Constants.Get(2488), Constants.Get(2492));
            this.dateLabel.TabIndex = Constants.Get(2496);
            this.dateLabel.Text = StringTable.Get(1040);
            // 
            // codeLabel
            // 
            this.codeLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.codeLabel.Location = new System.Drawing.Point(Constants.Get(2504), Constants.Get(2508));
            this.codeLabel.Name = StringTable.Get(1055);
            this.codeLabel.Size = new System.Drawing.Size(Constants.Get(2512), Constants.Get(2516));
            this.codeLabel.TabIndex = Constants.Get(2520);
            this.codeLabel.Text = StringTable.Get(1864);
            // 
            // inputTextBox
            // 
            this.inputTextBox.Border.Class = StringTable.Get(1085);
            this.inputTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.inputTextBox.Location = new System.Drawing.Point(Constants.Get(2528), Constants.Get(2532));
            this.inputTextBox.Name = StringTable.Get(1112);
            this.inputTextBox.Size = new System.Drawing.Size(Constants.Get(2536), Constants.Get(2540));
            this.inputTextBox.TabIndex = Constants.Get(2544);
            this.inputTextBox.TextChanged += new System.EventHandler(this.txtDiaVacance_TextChanged);
            this.inputTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiaVacance_KeyPress);
            // 
            // filterTextBox
            // 
            this.filterTextBox.Border.Class = StringTable.Get(1085);
            this.filterTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.filterTextBox.Location = new System.Drawing.Point(Constants.Get(2552), Constants.Get(2556));
            this.filterTextBox.Name = StringTable.Get(1131);
            this.filterTextBox.Size = new System.Drawing.Size(Constants.Get(2560), Constants.Get(2564));
            this.filterTextBox.TabIndex = Constants.Get(2568);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Enabled = true;
            // 
            // submitButton
            // 
            this.submitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.submitButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.Get(2580);
            this.submitButton.Location = new System.Drawing.Point(Constants.Get(2584), Constants.Get(2588));
            this.submitButton.Name = StringTable.Get(1198);
            this.submitButton.Size = new System.Drawing.Size(Constants.Get(2592), Constants.Get(2596));
            this.submitButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(2600);
            this.submitButton.TabIndex = Constants.Get(2604);
            this.submitButton.Text = StringTable.Get(2419);
            this.submitButton.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // statusLabel
            // 
            this.statusLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.statusLabel.Location = new System.Drawing.Point(Constants.Get(2612), Constants.Get(2616));
            this.statusLabel.Name = StringTable.Get(1244);
            this.statusLabel.Size = new System.Drawing.Size(Constants.Get(2620), Constants.Get(2624));
            this.statusLabel.TabIndex = Constants.Get(2628);
            this.statusLabel.Text = StringTable.Get(1259);
            // 
            // fileTextBox
            // 
            this.fileTextBox.Border.Class = StringTable.Get(1085);
            this.fileTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fileTextBox.Location = new System.Drawing.Point(Constants.Get(2636), Constants.Get(2640));
            this.fileTextBox.Name = StringTable.Get(2426);
            this.fileTextBox.Size = new System.Drawing.Size(Constants.Get(2644), Constants.Get(2648));
            this.fileTextBox.TabIndex = Constants.Get(2652);
            this.fileTextBox.Visible = false;
            // 
            // ReportForm9
            // 
            this.ClientSize = new System.Drawing.Size(Constants.Get(2660), Constants.Get(2664));
            this.Controls.Add(this.fileTextBox);
            this.Controls.Add(this.dateInput);
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.dateLabel);
            this.Controls.Add(this.codeLabel);
            this.Controls.Add(this.inputTextBox);
            this.Controls.Add(this.filterTextBox);
            this.Controls.Add(this.submitButton);
            this.Controls.Add(this.statusLabel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Constants.Get(2672);
            this.MaximizeBox = false;
            this.Name = StringTable.Get(2437);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)Constants.Get(2680);
            this.Text = StringTable.Get(2470);
            this.Load += new System.EventHandler(this.ReportForm9_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateInput)).EndInit();
            this.filterPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        
        #endregion
    }
}
