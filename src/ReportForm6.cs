/*
 * Assigns a schedule to employees: the user picks a department and a schedule, ticks employees in
 * a grid, and the form inserts one tbemployeesetup row per ticked employee with a seconds value,
 * start date, creation time and a Y/N mode. On load it adds a checkbox column, fills both combos
 * from the database, fills the seconds box from the chosen schedule and lists the department's
 * employees. Changing the department reloads the grid and clears the check-all box, and changing
 * the schedule refreshes the seconds. Both buttons validate before inserting. SQL is built by
 * concatenation, with single quotes doubled by EscapeSql.
 */
namespace App
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    public sealed class ReportForm6 : OfficeForm
    {
        #region VARIABLE D
        private System.ComponentModel.IContainer components = null;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput startDateInput;
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.LabelX startLabel;
        private DevComponents.DotNetBar.LabelX endLabel;
        private DevComponents.DotNetBar.LabelX hintLabel;
        private DevComponents.DotNetBar.Controls.TextBoxX numberBox;
        private System.Windows.Forms.Timer refreshTimer;
        private DevComponents.DotNetBar.ButtonX saveAndCloseButton;
        private DevComponents.DotNetBar.ButtonX submitButton;
        private DevComponents.DotNetBar.LabelX nameLabel;
        private DevComponents.DotNetBar.Controls.GroupPanel resultGroupPanel;
        private System.Windows.Forms.GroupBox resultGroupBox;
        private System.Windows.Forms.Panel gridPanel;
        private DevComponents.DotNetBar.Controls.DataGridViewX resultGrid;
        private System.Windows.Forms.Panel checkPanel;
        private DevComponents.DotNetBar.Controls.TextBoxX noteBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkAllBox;
        private System.Windows.Forms.GroupBox departmentGroupBox;
        private DevComponents.DotNetBar.Controls.ComboBoxEx departmentCombo;
        private DevComponents.DotNetBar.LabelX departmentLabel;
        private System.Windows.Forms.GroupBox settingsGroupBox;
        private DevComponents.DotNetBar.Controls.ComboBoxEx scheduleCombo;
        private DevComponents.DotNetBar.LabelX scheduleLabel;
        private DevComponents.DotNetBar.Controls.CheckBoxX modeCheckBox;
        #endregion
        #region VARIABLE CLASS
        private DataAccess dataAccess;
        /// <summary>
        /// Shared scratch value written by both ValidateInput and SaveSelectedRows for the row
        /// being examined; it holds only the last ticked state read.
        /// </summary>
        private bool rowChecked;
        /// <summary>
        /// Lets NumberBoxTextChanged tell its own rewrite of the text apart from user typing; it
        /// must start true so the first edit is formatted.
        /// </summary>
        public bool PathValid;
        #endregion
        #region CONTRUCTORS
        public ReportForm6()
        {
            this.components = null;
            this.dataAccess = new DataAccess();
            this.PathValid = true;
            InitializeComponent();
        }

        #endregion
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region INITIAL
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.startDateInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.startLabel = new DevComponents.DotNetBar.LabelX();
            this.endLabel = new DevComponents.DotNetBar.LabelX();
            this.hintLabel = new DevComponents.DotNetBar.LabelX();
            this.numberBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.saveAndCloseButton = new DevComponents.DotNetBar.ButtonX();
            this.submitButton = new DevComponents.DotNetBar.ButtonX();
            this.nameLabel = new DevComponents.DotNetBar.LabelX();
            this.resultGroupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.resultGroupBox = new System.Windows.Forms.GroupBox();
            this.gridPanel = new System.Windows.Forms.Panel();
            this.resultGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.checkPanel = new System.Windows.Forms.Panel();
            this.noteBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkAllBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.departmentGroupBox = new System.Windows.Forms.GroupBox();
            this.departmentCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.departmentLabel = new DevComponents.DotNetBar.LabelX();
            this.settingsGroupBox = new System.Windows.Forms.GroupBox();
            this.scheduleCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.scheduleLabel = new DevComponents.DotNetBar.LabelX();
            this.modeCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.startDateInput)).BeginInit();
            this.filterPanel.SuspendLayout();
            this.resultGroupPanel.SuspendLayout();
            this.resultGroupBox.SuspendLayout();
            this.gridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).BeginInit();
            this.checkPanel.SuspendLayout();
            this.departmentGroupBox.SuspendLayout();
            this.settingsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // startDateInput
            // 
            this.startDateInput.BackgroundStyle.Class = "DateTimeInputBackground";
            this.startDateInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startDateInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.startDateInput.ButtonDropDown.Visible = true;
            this.startDateInput.CustomFormat = "dd/MM/yyyy";
            this.startDateInput.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.startDateInput.IsPopupCalendarOpen = false;
            this.startDateInput.Location = new System.Drawing.Point(360, 20);
            this.startDateInput.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.startDateInput.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startDateInput.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.startDateInput.MonthCalendar.ClearButtonVisible = true;
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startDateInput.MonthCalendar.DisplayMonth = new System.DateTime(2015, 4, 1, 0, 0, 0, 0);
            this.startDateInput.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.startDateInput.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startDateInput.MonthCalendar.TodayButtonVisible = true;
            this.startDateInput.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.startDateInput.Name = "startDateInput";
            this.startDateInput.Size = new System.Drawing.Size(120, 20);
            this.startDateInput.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.startDateInput.TabIndex = 3;
            // 
            // filterPanel
            // 
            this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.filterPanel.Location = new System.Drawing.Point(0, 490);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(560, 30);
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
            this.filterPanel.TabIndex = 2;
            // 
            // startLabel
            // 
            this.startLabel.BackColor = System.Drawing.Color.Transparent;
            this.startLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startLabel.ForeColor = System.Drawing.Color.DarkBlue;
            this.startLabel.Location = new System.Drawing.Point(0, 0);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(400, 24);
            this.startLabel.TabIndex = 0;
            // 
            // endLabel
            // 
            this.endLabel.BackColor = System.Drawing.Color.Transparent;
            this.endLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.endLabel.ForeColor = System.Drawing.Color.DarkGreen;
            this.endLabel.Location = new System.Drawing.Point(400, 0);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(154, 24);
            this.endLabel.TabIndex = 1;
            // 
            // hintLabel
            // 
            this.hintLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hintLabel.Location = new System.Drawing.Point(300, 22);
            this.hintLabel.Name = "hintLabel";
            this.hintLabel.Size = new System.Drawing.Size(50, 20);
            this.hintLabel.TabIndex = 2;
            this.hintLabel.Text = "ចាប់ពី :";
            // 
            // numberBox
            // 
            this.numberBox.Border.Class = "TextBoxBorder";
            this.numberBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numberBox.Location = new System.Drawing.Point(80, 54);
            this.numberBox.Name = "numberBox";
            this.numberBox.PreventEnterBeep = true;
            this.numberBox.Size = new System.Drawing.Size(100, 20);
            this.numberBox.TabIndex = 5;
            this.numberBox.TextChanged += new System.EventHandler(this.NumberBoxTextChanged);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Enabled = true;
            // 
            // saveAndCloseButton
            // 
            this.saveAndCloseButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.saveAndCloseButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.saveAndCloseButton.Location = new System.Drawing.Point(200, 100);
            this.saveAndCloseButton.Name = "saveAndCloseButton";
            this.saveAndCloseButton.Size = new System.Drawing.Size(120, 35);
            this.saveAndCloseButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.saveAndCloseButton.TabIndex = 8;
            this.saveAndCloseButton.Text = "Save and Close";
            this.saveAndCloseButton.Click += new System.EventHandler(this.SaveAndCloseButtonClick);
            // 
            // submitButton
            // 
            this.submitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.submitButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.submitButton.Location = new System.Drawing.Point(80, 100);
            this.submitButton.Name = "submitButton";
            this.submitButton.Size = new System.Drawing.Size(100, 35);
            this.submitButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.submitButton.TabIndex = 7;
            this.submitButton.Text = "Save";
            this.submitButton.Click += new System.EventHandler(this.SubmitButtonClick);
            // 
            // nameLabel
            // 
            this.nameLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nameLabel.Location = new System.Drawing.Point(12, 56);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(55, 20);
            this.nameLabel.TabIndex = 4;
            this.nameLabel.Text = "Time :";
            // 
            // resultGroupPanel
            // 
            this.resultGroupPanel.BackColor = System.Drawing.Color.Transparent;
            this.resultGroupPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.resultGroupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.resultGroupPanel.Controls.Add(this.resultGroupBox);
            this.resultGroupPanel.Controls.Add(this.departmentGroupBox);
            this.resultGroupPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.resultGroupPanel.Location = new System.Drawing.Point(0, 160);
            this.resultGroupPanel.Name = "resultGroupPanel";
            this.resultGroupPanel.Size = new System.Drawing.Size(560, 330);
            this.resultGroupPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.resultGroupPanel.Style.BackColorGradientAngle = 90;
            this.resultGroupPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.resultGroupPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.resultGroupPanel.Style.BorderBottomWidth = 1;
            this.resultGroupPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.resultGroupPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.resultGroupPanel.Style.BorderLeftWidth = 1;
            this.resultGroupPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.resultGroupPanel.Style.BorderRightWidth = 1;
            this.resultGroupPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.resultGroupPanel.Style.BorderTopWidth = 1;
            this.resultGroupPanel.Style.CornerDiameter = 4;
            this.resultGroupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.resultGroupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.resultGroupPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.resultGroupPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.resultGroupPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.resultGroupPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.resultGroupPanel.TabIndex = 1;
            // 
            // resultGroupBox
            // 
            this.resultGroupBox.Controls.Add(this.gridPanel);
            this.resultGroupBox.Controls.Add(this.checkPanel);
            this.resultGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultGroupBox.Location = new System.Drawing.Point(0, 50);
            this.resultGroupBox.Name = "resultGroupBox";
            this.resultGroupBox.Size = new System.Drawing.Size(554, 274);
            this.resultGroupBox.TabIndex = 1;
            this.resultGroupBox.TabStop = false;
            // 
            // gridPanel
            // 
            this.gridPanel.Controls.Add(this.resultGrid);
            this.gridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPanel.Location = new System.Drawing.Point(3, 16);
            this.gridPanel.Name = "gridPanel";
            this.gridPanel.Size = new System.Drawing.Size(548, 215);
            this.gridPanel.TabIndex = 0;
            // 
            // resultGrid
            // 
            this.resultGrid.AllowUserToAddRows = false;
            this.resultGrid.AllowUserToDeleteRows = false;
            this.resultGrid.AllowUserToResizeColumns = false;
            this.resultGrid.AllowUserToResizeRows = false;
            this.resultGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.resultGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.resultGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.resultGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.resultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultGrid.EnableHeadersVisualStyles = false;
            this.resultGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.resultGrid.Location = new System.Drawing.Point(0, 0);
            this.resultGrid.Name = "resultGrid";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.resultGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.resultGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.resultGrid.Size = new System.Drawing.Size(548, 215);
            this.resultGrid.TabIndex = 0;
            // 
            // checkPanel
            // 
            this.checkPanel.Controls.Add(this.noteBox);
            this.checkPanel.Controls.Add(this.checkAllBox);
            this.checkPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.checkPanel.Location = new System.Drawing.Point(3, 231);
            this.checkPanel.Name = "checkPanel";
            this.checkPanel.Size = new System.Drawing.Size(548, 40);
            this.checkPanel.TabIndex = 1;
            // 
            // noteBox
            // 
            this.noteBox.Border.Class = "TextBoxBorder";
            this.noteBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.noteBox.Location = new System.Drawing.Point(200, 10);
            this.noteBox.Name = "noteBox";
            this.noteBox.Size = new System.Drawing.Size(200, 20);
            this.noteBox.TabIndex = 1;
            this.noteBox.WatermarkText = "Note";
            // 
            // checkAllBox
            // 
            this.checkAllBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkAllBox.Location = new System.Drawing.Point(12, 12);
            this.checkAllBox.Name = "checkAllBox";
            this.checkAllBox.Size = new System.Drawing.Size(100, 18);
            this.checkAllBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkAllBox.TabIndex = 0;
            this.checkAllBox.Text = "Check All";
            this.checkAllBox.CheckedChanged += new System.EventHandler(this.CheckAllBoxCheckedChanged);
            // 
            // departmentGroupBox
            // 
            this.departmentGroupBox.Controls.Add(this.departmentCombo);
            this.departmentGroupBox.Controls.Add(this.departmentLabel);
            this.departmentGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.departmentGroupBox.Location = new System.Drawing.Point(0, 0);
            this.departmentGroupBox.Name = "departmentGroupBox";
            this.departmentGroupBox.Size = new System.Drawing.Size(554, 50);
            this.departmentGroupBox.TabIndex = 0;
            this.departmentGroupBox.TabStop = false;
            // 
            // departmentCombo
            // 
            this.departmentCombo.DisplayMember = "Text";
            this.departmentCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.departmentCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.departmentCombo.FormattingEnabled = true;
            this.departmentCombo.ItemHeight = 14;
            this.departmentCombo.Location = new System.Drawing.Point(70, 16);
            this.departmentCombo.Name = "departmentCombo";
            this.departmentCombo.Size = new System.Drawing.Size(250, 20);
            this.departmentCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.departmentCombo.TabIndex = 1;
            this.departmentCombo.SelectedIndexChanged += new System.EventHandler(this.DepartmentComboSelectedIndexChanged);
            // 
            // departmentLabel
            // 
            this.departmentLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.departmentLabel.Location = new System.Drawing.Point(12, 18);
            this.departmentLabel.Name = "departmentLabel";
            this.departmentLabel.Size = new System.Drawing.Size(50, 20);
            this.departmentLabel.TabIndex = 0;
            this.departmentLabel.Text = "Name";
            // 
            // settingsGroupBox
            // 
            this.settingsGroupBox.Controls.Add(this.modeCheckBox);
            this.settingsGroupBox.Controls.Add(this.scheduleCombo);
            this.settingsGroupBox.Controls.Add(this.scheduleLabel);
            this.settingsGroupBox.Controls.Add(this.startDateInput);
            this.settingsGroupBox.Controls.Add(this.saveAndCloseButton);
            this.settingsGroupBox.Controls.Add(this.numberBox);
            this.settingsGroupBox.Controls.Add(this.submitButton);
            this.settingsGroupBox.Controls.Add(this.hintLabel);
            this.settingsGroupBox.Controls.Add(this.nameLabel);
            this.settingsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingsGroupBox.Location = new System.Drawing.Point(0, 0);
            this.settingsGroupBox.Name = "settingsGroupBox";
            this.settingsGroupBox.Size = new System.Drawing.Size(560, 160);
            this.settingsGroupBox.TabIndex = 0;
            this.settingsGroupBox.TabStop = false;
            // 
            // scheduleCombo
            // 
            this.scheduleCombo.DisplayMember = "Text";
            this.scheduleCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.scheduleCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scheduleCombo.FormattingEnabled = true;
            this.scheduleCombo.ItemHeight = 14;
            this.scheduleCombo.Location = new System.Drawing.Point(80, 20);
            this.scheduleCombo.Name = "scheduleCombo";
            this.scheduleCombo.Size = new System.Drawing.Size(200, 20);
            this.scheduleCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.scheduleCombo.TabIndex = 1;
            this.scheduleCombo.SelectedIndexChanged += new System.EventHandler(this.ScheduleComboSelectedIndexChanged);
            // 
            // scheduleLabel
            // 
            this.scheduleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.scheduleLabel.Location = new System.Drawing.Point(12, 22);
            this.scheduleLabel.Name = "scheduleLabel";
            this.scheduleLabel.Size = new System.Drawing.Size(55, 20);
            this.scheduleLabel.TabIndex = 0;
            this.scheduleLabel.Text = "Chedual";
            // 
            // modeCheckBox
            // 
            this.modeCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.modeCheckBox.Checked = true;
            this.modeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.modeCheckBox.CheckValue = "Y";
            this.modeCheckBox.Location = new System.Drawing.Point(200, 56);
            this.modeCheckBox.Name = "modeCheckBox";
            this.modeCheckBox.Size = new System.Drawing.Size(160, 20);
            this.modeCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.modeCheckBox.TabIndex = 6;
            this.modeCheckBox.Text = "Seconds More Or Minus";
            // 
            // ReportForm6
            // 
            this.ClientSize = new System.Drawing.Size(560, 520);
            this.Controls.Add(this.settingsGroupBox);
            this.Controls.Add(this.resultGroupPanel);
            this.Controls.Add(this.filterPanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ReportForm6";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SetupsDialog";
            this.Load += new System.EventHandler(this.ReportForm6Load);
            ((System.ComponentModel.ISupportInitialize)(this.startDateInput)).EndInit();
            this.filterPanel.ResumeLayout(false);
            this.resultGroupPanel.ResumeLayout(false);
            this.resultGroupBox.ResumeLayout(false);
            this.gridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).EndInit();
            this.checkPanel.ResumeLayout(false);
            this.departmentGroupBox.ResumeLayout(false);
            this.settingsGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region EVENT HANDLE
        /// <summary>
        /// The checkbox column is added before any DataSource is set, so it stays at index 0 and
        /// the bound EmpId and EmpName columns follow at 1 and 2. ValidateInput, SaveSelectedRows
        /// and LoadEmployees rely on that order. LoadSchedules runs before LoadScheduleValue
        /// because the latter reads scheduleCombo.SelectedValue.
        /// </summary>
        void ReportForm6Load(object sender, EventArgs e)
        {
            DataGridViewCheckBoxColumn checkColumn = new DataGridViewCheckBoxColumn();
            resultGrid.Columns.Add(checkColumn);
            checkColumn.HeaderText = "Check";
            checkColumn.Name = "colCheck";
            LoadDepartments();
            LoadSchedules();
            LoadScheduleValue();
            LoadEmployees();
            // The start date defaults to the current date each time the form loads.
            startDateInput.Value = DateTime.Now;
        }

        /// <summary>
        /// Copies the check-all state into every row's check cell; with no rows the loop does
        /// nothing.
        /// </summary>
        void CheckAllBoxCheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < resultGrid.Rows.Count; i++)
            {
                resultGrid.Rows[i].Cells["colCheck"].Value = checkAllBox.Checked;
            }
        }

        /// <summary>
        /// After the grid is rebound, unchecking check-all means a later tick of it starts from a
        /// cleared state.
        /// </summary>
        void DepartmentComboSelectedIndexChanged(object sender, EventArgs e)
        {
            LoadEmployees();
            checkAllBox.Checked = false;
        }

        void ScheduleComboSelectedIndexChanged(object sender, EventArgs e)
        {
            LoadScheduleValue();
        }

        /// <summary>
        /// On success the form stays open, reports in endLabel and resets the seconds box to "0".
        /// </summary>
        void SubmitButtonClick(object sender, EventArgs e)
        {
            if (SaveSelectedRows())
            {
                endLabel.Text = "Saved successfully.";
                ResetInput();
            }
        }

        void SaveAndCloseButtonClick(object sender, EventArgs e)
        {
            if (SaveSelectedRows())
            {
                this.Close();
            }
        }

        /// <summary>
        /// Rewrites typed text as a whole number. Example: the user types "12.7". PathValid is
        /// true, so the text parses to 12.7, PathValid becomes false and the text is set to "13".
        /// That assignment re-enters this handler, which takes the else branch, restores PathValid
        /// and moves the caret to the end. Empty text is left alone. Text that does not parse
        /// throws; the message box shows the error and PathValid stays true.
        /// </summary>
        void NumberBoxTextChanged(object sender, EventArgs e)
        {
            try
            {
                if (PathValid)
                {
                    string text = numberBox.Text;
                    if (string.IsNullOrEmpty(text))
                    {
                        return;
                    }
                    double value = Convert.ToDouble(numberBox.Text.Trim(new char[] { ' ' }));
                    PathValid = false;
                    numberBox.Text = value.ToString("0");
                }
                else
                {
                    PathValid = true;
                    numberBox.Select(numberBox.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Seconds");
            }
        }
        #endregion
        #region METHOD
        /// <summary>
        /// Binds departments to the combo. If the table has no rows, setting SelectedIndex to 0
        /// throws, and the catch shows the message.
        /// </summary>
        private void LoadDepartments()
        {
            try
            {
                string sql = "SELECT DeptId, DeptName FROM tbdepartment";
                DataTable table = dataAccess.GetDataTable(sql);
                departmentCombo.DataSource = table;
                departmentCombo.DisplayMember = "DeptName";
                departmentCombo.ValueMember = "DeptId";
                departmentCombo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Department");
            }
        }

        private void LoadSchedules()
        {
            try
            {
                string sql = "SELECT ShdId,ShdCode,Descriptions FROM tbshedule";
                DataTable table = dataAccess.GetDataTable(sql);
                scheduleCombo.DataSource = table;
                scheduleCombo.DisplayMember = "Descriptions";
                scheduleCombo.ValueMember = "ShdId";
                scheduleCombo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Schedule");
            }
        }

        /// <summary>
        /// Looks up the Seconds column (index 1) of the selected schedule and shows it, or "0" when
        /// no row matches. The assignment passes through NumberBoxTextChanged, so the value is
        /// rounded to a whole number.
        /// </summary>
        private void LoadScheduleValue()
        {
            try
            {
                string sql = string.Concat("SELECT ShdId, Seconds FROM tbshedule WHERE ShdId='", EscapeSql(Convert.ToString(scheduleCombo.SelectedValue)), "'");
                DataTable table = dataAccess.GetDataTable(sql);
                if (table.Rows.Count > 0)
                {
                    numberBox.Text = Convert.ToString(table.Rows[0][1]);
                }
                else
                {
                    numberBox.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Schedule");
            }
        }

        /// <summary>
        /// Lists the selected department's employees. Column widths are set by index, relying on
        /// colCheck being first. When nothing matches, the grid is unbound, but the unbound check
        /// column stays.
        /// </summary>
        private void LoadEmployees()
        {
            try
            {
                string sql = string.Concat("SELECT EmpId, EmpName FROM tbemployee WHERE DeptId='", EscapeSql(Convert.ToString(departmentCombo.SelectedValue)), "'");
                DataTable table = dataAccess.GetDataTable(sql);
                if (table.Rows.Count > 0)
                {
                    resultGrid.DataSource = table;
                    resultGrid.Columns["colCheck"].Width = 50;
                    resultGrid.Columns[1].Width = 80;
                    resultGrid.Columns[2].Width = 200;
                }
                else
                {
                    resultGrid.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Employee");
            }
        }

        /// <summary>
        /// Collects every problem as newline-separated text and returns an empty string when there
        /// are none. Text that does not parse leaves seconds at 0, so empty input produces both
        /// seconds messages.
        /// </summary>
        private string ValidateInput()
        {
            string errors = "";
            if (numberBox.Text == "")
            {
                errors = errors + "Please enter the number of seconds.\n";
            }
            double seconds;
            double.TryParse(numberBox.Text.Trim(new char[] { ' ' }), out seconds);
            if (seconds <= 0)
            {
                errors = errors + "The number of seconds must be greater than zero.\n";
            }
            for (int i = 0; i < resultGrid.Rows.Count; i++)
            {
                DataGridViewRow row = resultGrid.Rows[i];
                string employeeId = Convert.ToString(row.Cells[1].Value);
                // A check cell the user never touched holds null, so that row counts as unticked.
                if (row.Cells[0].Value != null)
                {
                    rowChecked = (bool)row.Cells[0].Value;
                    if (rowChecked)
                    {
                        // One query per ticked row checks whether this employee already has a
                        // setup for the chosen schedule.
                        string sql = string.Concat(new object[] { "SELECT EmpId FROM tbemployeesetup WHERE EmpId='", EscapeSql(employeeId), "' AND ShdId='", EscapeSql(Convert.ToString(scheduleCombo.SelectedValue)), "'" });
                        DataTable table = dataAccess.GetDataTable(sql);
                        if (table.Rows.Count > 0)
                        {
                            errors = errors + "Employee " + employeeId + " is already set for this schedule.\n";
                        }
                    }
                }
            }
            if (errors.Length > 0)
            {
                return errors;
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns false only when validation fails. Otherwise it inserts one row per ticked
        /// employee. A failed insert is reported and the loop moves on to the next row, and the
        /// method still returns true.
        /// </summary>
        private bool SaveSelectedRows()
        {
            string errors = ValidateInput();
            if (errors != string.Empty)
            {
                MessageBox.Show("Please check the following:\n" + errors, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            for (int i = 0; i < resultGrid.Rows.Count; i++)
            {
                DataGridViewRow row = resultGrid.Rows[i];
                string employeeId = Convert.ToString(row.Cells[1].Value);
                if (row.Cells[0].Value != null)
                {
                    rowChecked = (bool)row.Cells[0].Value;
                    if (rowChecked)
                    {
                        try
                        {
                            // The mode is stored as "Y" or "N" from the checkbox state.
                            string mode = modeCheckBox.Checked ? "Y" : "N";
                            // Parsed again here rather than reused from ValidateInput. By this
                            // point validation has confirmed the text parses to a value above
                            // zero.
                            double seconds = Convert.ToDouble(numberBox.Text.Trim(new char[] { ' ' }));
                            string sql = string.Concat("INSERT INTO tbemployeesetup (EmpId, ShdId, Seconds, StartDate, CreatedDate, Mode) VALUES ('", EscapeSql(employeeId), "'");
                            // The start date is stored as yyyy-MM-dd from the date input, and
                            // CreatedDate as the current time in yyyy-MM-dd HH:mm:ss. Seconds uses
                            // the default ToString of the double.
                            sql = string.Concat(new object[]
                            {
                                sql, ",'", EscapeSql(Convert.ToString(scheduleCombo.SelectedValue)), "','",
                                seconds.ToString(), "','",
                                startDateInput.Value.ToString("yyyy-MM-dd"), "','",
                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "','",
                                Convert.ToString(mode), "')"
                            });
                            dataAccess.ExecuteNonQuery(sql);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Save");
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Writing "0" also goes through NumberBoxTextChanged.
        /// </summary>
        private void ResetInput()
        {
            numberBox.Text = "0";
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. Null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

    }
}
