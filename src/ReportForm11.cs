/*
 * Form that shows grid rows for the name picked in one combo box and, on either button, inserts
 * one Log row per unticked grid row, using the machine from a second combo box, the number in
 * numberBox and the chosen start date. Both combo boxes are filled at load by the same Server
 * query. Changing the machine refills numberBox from that machine's Log row dated today or later.
 * Every query and insert goes through the shared dataAccess instance as SQL built by string
 * formatting, with combo and cell values passed through ToSqlText. numberBox reformats itself as
 * the user types, and isLocked tells the form's own rewrite apart from user edits.
 */
namespace App {
    public sealed class ReportForm11 : DevComponents.DotNetBar.OfficeForm {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel topPanel;
        private DevComponents.DotNetBar.Controls.TextBoxX keywordBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX selectAllCheckBox;
        private DevComponents.DotNetBar.LabelX startLabel;
        private DevComponents.DotNetBar.Controls.DataGridViewX resultGrid;
        private System.Windows.Forms.Panel gridPanel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx machineComboBox;
        private DevComponents.DotNetBar.Controls.ComboBoxEx employeeComboBox;
        private System.Windows.Forms.GroupBox inputGroupBox;
        private DevComponents.DotNetBar.LabelX operationLabel;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput startDateInput;
        private DevComponents.DotNetBar.ButtonX updateButton;
        private DevComponents.DotNetBar.Controls.TextBoxX numberBox;
        private DevComponents.DotNetBar.ButtonX submitButton;
        private DevComponents.DotNetBar.LabelX hintLabel;
        private DevComponents.DotNetBar.LabelX nameLabel;
        private System.Windows.Forms.GroupBox gridGroupBox;
        private DevComponents.DotNetBar.LabelX machineLabel;
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.LabelX endLabel;
        private DevComponents.DotNetBar.Controls.GroupPanel contentPanel;
        private System.Windows.Forms.GroupBox selectorGroupBox;
        private System.Windows.Forms.Timer refreshTimer;
        /// <summary>
        /// Created in the constructor and used by every query and insert, so it exists before Load
        /// fires.
        /// </summary>
        private DataAccess dataAccess;
        /// <summary>
        /// Tick state of the row the insert loops are handling; each row overwrites it and only
        /// those loops read it.
        /// </summary>
        private bool rowChecked;
        /// <summary>
        /// Guard for numberBox_TextChanged: true means the next change came from the user and
        /// should be reformatted, false means it is the handler's own rewrite. It starts true so
        /// the first edit is formatted.
        /// </summary>
        public bool isLocked;
        public ReportForm11() {
            components = null;
            dataAccess = new DataAccess();
            isLocked = true;
            InitializeComponent();
        }
        /// <summary>
        /// Disposes the designer container, which also owns refreshTimer because the timer was
        /// created with it, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.topPanel = new System.Windows.Forms.Panel();
            this.keywordBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.selectAllCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.startLabel = new DevComponents.DotNetBar.LabelX();
            this.resultGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.gridPanel = new System.Windows.Forms.Panel();
            this.machineComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.employeeComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.inputGroupBox = new System.Windows.Forms.GroupBox();
            this.operationLabel = new DevComponents.DotNetBar.LabelX();
            this.startDateInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.updateButton = new DevComponents.DotNetBar.ButtonX();
            this.numberBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.submitButton = new DevComponents.DotNetBar.ButtonX();
            this.hintLabel = new DevComponents.DotNetBar.LabelX();
            this.nameLabel = new DevComponents.DotNetBar.LabelX();
            this.gridGroupBox = new System.Windows.Forms.GroupBox();
            this.machineLabel = new DevComponents.DotNetBar.LabelX();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.endLabel = new DevComponents.DotNetBar.LabelX();
            this.contentPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.selectorGroupBox = new System.Windows.Forms.GroupBox();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.inputGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startDateInput)).BeginInit();
            this.gridGroupBox.SuspendLayout();
            this.filterPanel.SuspendLayout();
            this.contentPanel.SuspendLayout();
            this.selectorGroupBox.SuspendLayout();
            this.SuspendLayout();
            //
            // topPanel
            //
            this.topPanel.Controls.Add(this.keywordBox);
            this.topPanel.Controls.Add(this.selectAllCheckBox);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1016, 35);
            this.topPanel.TabIndex = 0;
            //
            // keywordBox
            //
            this.keywordBox.Border.Class = "TextBoxBorder";
            this.keywordBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.keywordBox.Location = new System.Drawing.Point(406, 7);
            this.keywordBox.Name = "keywordBox";
            this.keywordBox.Size = new System.Drawing.Size(223, 22);
            this.keywordBox.TabIndex = 2;
            this.keywordBox.WatermarkText = "";
            //
            // selectAllCheckBox
            //
            this.selectAllCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.selectAllCheckBox.Location = new System.Drawing.Point(515, 8);
            this.selectAllCheckBox.Name = "selectAllCheckBox";
            this.selectAllCheckBox.Size = new System.Drawing.Size(54, 20);
            this.selectAllCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.selectAllCheckBox.TabIndex = 1;
            this.selectAllCheckBox.Text = "Bỏ qua";
            this.selectAllCheckBox.CheckedChanged += new System.EventHandler(this.selectAllCheckBox_CheckedChanged);
            //
            // startLabel
            //
            this.startLabel.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.startLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.startLabel.ForeColor = System.Drawing.Color.White;
            this.startLabel.Location = new System.Drawing.Point(0, 0);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(201, 35);
            this.startLabel.TabIndex = 0;
            //
            // resultGrid
            //
            this.resultGrid.AllowUserToAddRows = false;
            this.resultGrid.AllowUserToDeleteRows = false;
            this.resultGrid.AllowUserToOrderColumns = true;
            this.resultGrid.AllowUserToResizeRows = false;
            this.resultGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.resultGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.resultGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.resultGrid.DefaultCellStyle = defaultCellStyle;
            this.resultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultGrid.EnableHeadersVisualStyles = false;
            this.resultGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.resultGrid.Location = new System.Drawing.Point(0, 35);
            this.resultGrid.Name = "resultGrid";
            rowHeaderCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderCellStyle.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.resultGrid.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.resultGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.resultGrid.Size = new System.Drawing.Size(1016, 467);
            this.resultGrid.TabIndex = 1;
            //
            // gridPanel
            //
            this.gridPanel.Controls.Add(this.resultGrid);
            this.gridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPanel.Location = new System.Drawing.Point(107, 587);
            this.gridPanel.Name = "gridPanel";
            this.gridPanel.Size = new System.Drawing.Size(805, 38);
            this.gridPanel.TabIndex = 2;
            //
            // machineComboBox
            //
            this.machineComboBox.DisplayMember = "machamcong";
            this.machineComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.machineComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.machineComboBox.FormattingEnabled = true;
            this.machineComboBox.ItemHeight = 19;
            this.machineComboBox.Location = new System.Drawing.Point(236, 7);
            this.machineComboBox.Name = "machineComboBox";
            this.machineComboBox.Size = new System.Drawing.Size(533, 25);
            this.machineComboBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.machineComboBox.TabIndex = 6;
            this.machineComboBox.SelectedIndexChanged += new System.EventHandler(this.machineComboBox_SelectedIndexChanged);
            //
            // employeeComboBox
            //
            this.employeeComboBox.DisplayMember = "manhanvien";
            this.employeeComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.employeeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.employeeComboBox.FormattingEnabled = true;
            this.employeeComboBox.ItemHeight = 19;
            this.employeeComboBox.Location = new System.Drawing.Point(7, 7);
            this.employeeComboBox.Name = "employeeComboBox";
            this.employeeComboBox.Size = new System.Drawing.Size(223, 25);
            this.employeeComboBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.employeeComboBox.TabIndex = 5;
            this.employeeComboBox.SelectedIndexChanged += new System.EventHandler(this.employeeComboBox_SelectedIndexChanged);
            //
            // inputGroupBox
            //
            this.inputGroupBox.Controls.Add(this.machineComboBox);
            this.inputGroupBox.Controls.Add(this.operationLabel);
            this.inputGroupBox.Controls.Add(this.startDateInput);
            this.inputGroupBox.Controls.Add(this.updateButton);
            this.inputGroupBox.Controls.Add(this.numberBox);
            this.inputGroupBox.Controls.Add(this.submitButton);
            this.inputGroupBox.Controls.Add(this.hintLabel);
            this.inputGroupBox.Controls.Add(this.nameLabel);
            this.inputGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inputGroupBox.Location = new System.Drawing.Point(107, 633);
            this.inputGroupBox.Name = "inputGroupBox";
            this.inputGroupBox.Size = new System.Drawing.Size(805, 66);
            this.inputGroupBox.TabIndex = 3;
            this.inputGroupBox.TabStop = false;
            //
            // operationLabel
            //
            this.operationLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.operationLabel.Location = new System.Drawing.Point(316, 35);
            this.operationLabel.Name = "operationLabel";
            this.operationLabel.Size = new System.Drawing.Size(214, 20);
            this.operationLabel.TabIndex = 7;
            this.operationLabel.Text = "Chọn phép tính:";
            //
            // startDateInput
            //
            this.startDateInput.BackgroundStyle.Class = "DateTimeInputBackground";
            this.startDateInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startDateInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.startDateInput.ButtonDropDown.Visible = true;
            this.startDateInput.CustomFormat = "dd/MM/yyyy HH:mm";
            this.startDateInput.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.startDateInput.IsPopupCalendarOpen = false;
            this.startDateInput.Location = new System.Drawing.Point(7, 7);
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
            this.startDateInput.MonthCalendar.DisplayMonth = new System.DateTime(2014, 9, 1, 0, 0, 0, 0);
            this.startDateInput.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.startDateInput.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startDateInput.MonthCalendar.TodayButtonVisible = true;
            this.startDateInput.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.startDateInput.Name = "startDateInput";
            this.startDateInput.Size = new System.Drawing.Size(303, 24);
            this.startDateInput.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.startDateInput.TabIndex = 0;
            //
            // updateButton
            //
            this.updateButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.updateButton.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.updateButton.Location = new System.Drawing.Point(545, 7);
            this.updateButton.Name = "updateButton";
            this.updateButton.Size = new System.Drawing.Size(116, 23);
            this.updateButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.updateButton.TabIndex = 1;
            this.updateButton.Text = "Cập nhật";
            this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
            //
            // numberBox
            //
            this.numberBox.Border.Class = "TextBoxBorder";
            this.numberBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numberBox.Location = new System.Drawing.Point(7, 35);
            this.numberBox.Name = "numberBox";
            this.numberBox.PreventEnterBeep = true;
            this.numberBox.Size = new System.Drawing.Size(303, 22);
            this.numberBox.TabIndex = 2;
            this.numberBox.TextChanged += new System.EventHandler(this.numberBox_TextChanged);
            //
            // submitButton
            //
            this.submitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.submitButton.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.submitButton.Location = new System.Drawing.Point(668, 7);
            this.submitButton.Name = "submitButton";
            this.submitButton.Size = new System.Drawing.Size(131, 23);
            this.submitButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.submitButton.TabIndex = 3;
            this.submitButton.Text = "Hiển thị dữ liệu";
            this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
            //
            // hintLabel
            //
            this.hintLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hintLabel.Location = new System.Drawing.Point(4, 8);
            this.hintLabel.Name = "hintLabel";
            this.hintLabel.Size = new System.Drawing.Size(113, 20);
            this.hintLabel.TabIndex = 7;
            this.hintLabel.Text = "Tên đăng nhập:";
            //
            // nameLabel
            //
            this.nameLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nameLabel.Location = new System.Drawing.Point(7, 36);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(114, 20);
            this.nameLabel.TabIndex = 7;
            this.nameLabel.Text = "Mật khẩu:";
            //
            // gridGroupBox
            //
            this.gridGroupBox.Controls.Add(this.gridPanel);
            this.gridGroupBox.Controls.Add(this.topPanel);
            this.gridGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGroupBox.Location = new System.Drawing.Point(106, 540);
            this.gridGroupBox.Name = "gridGroupBox";
            this.gridGroupBox.Size = new System.Drawing.Size(805, 36);
            this.gridGroupBox.TabIndex = 4;
            this.gridGroupBox.TabStop = false;
            //
            // machineLabel
            //
            this.machineLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.machineLabel.Location = new System.Drawing.Point(7, 6);
            this.machineLabel.Name = "machineLabel";
            this.machineLabel.Size = new System.Drawing.Size(157, 20);
            this.machineLabel.TabIndex = 0;
            this.machineLabel.Text = "Cấu hình máy chấm: ";
            //
            // filterPanel
            //
            this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.filterPanel.Location = new System.Drawing.Point(0, 0);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(201, 66);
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
            this.filterPanel.TabIndex = 3;
            //
            // endLabel
            //
            this.endLabel.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.endLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.endLabel.ForeColor = System.Drawing.Color.Yellow;
            this.endLabel.Location = new System.Drawing.Point(0, 0);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(9, 35);
            this.endLabel.TabIndex = 0;
            //
            // contentPanel
            //
            this.contentPanel.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.contentPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.contentPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.contentPanel.Controls.Add(this.gridGroupBox);
            this.contentPanel.Controls.Add(this.selectorGroupBox);
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.contentPanel.Location = new System.Drawing.Point(0, 0);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new System.Drawing.Size(1016, 621);
            this.contentPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.contentPanel.Style.BackColorGradientAngle = 90;
            this.contentPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.contentPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.contentPanel.Style.BorderBottomWidth = 1;
            this.contentPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.contentPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.contentPanel.Style.BorderLeftWidth = 1;
            this.contentPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.contentPanel.Style.BorderRightWidth = 1;
            this.contentPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.contentPanel.Style.BorderTopWidth = 1;
            this.contentPanel.Style.CornerDiameter = 4;
            this.contentPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.contentPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.contentPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.contentPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.contentPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.contentPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.contentPanel.TabIndex = 2;
            //
            // selectorGroupBox
            //
            this.selectorGroupBox.Controls.Add(this.employeeComboBox);
            this.selectorGroupBox.Controls.Add(this.machineLabel);
            this.selectorGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.selectorGroupBox.Location = new System.Drawing.Point(106, 500);
            this.selectorGroupBox.Name = "selectorGroupBox";
            this.selectorGroupBox.Size = new System.Drawing.Size(805, 36);
            this.selectorGroupBox.TabIndex = 5;
            this.selectorGroupBox.TabStop = false;
            //
            // refreshTimer
            //
            this.refreshTimer.Enabled = true;
            //
            // ReportForm11
            //
            this.ClientSize = new System.Drawing.Size(1016, 687);
            this.Controls.Add(this.inputGroupBox);
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.contentPanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ReportForm11";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CẤU HÌNH MỐI";
            this.Load += new System.EventHandler(this.ReportForm11_Load);
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.inputGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.startDateInput)).EndInit();
            this.gridGroupBox.ResumeLayout(false);
            this.filterPanel.ResumeLayout(false);
            this.contentPanel.ResumeLayout(false);
            this.selectorGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Turns any value into text for a quoted SQL literal by doubling single quotes, so a'b
        /// becomes a''b; a null value gives an empty string.
        /// </summary>
        private static string ToSqlText(object value) {
            return System.Convert.ToString(value).Replace("'", "''");
        }
        private void ReportForm11_Load(object sender, System.EventArgs args) {
            // The check column is added before any binding so it sits at index 0 and already
            // exists as Chon when LoadGrid sets its width; without it Columns["Chon"] would be
            // null there. Bound columns follow it, which is why the insert loops read the tick
            // from cell 0 and the row value from cell 1.
            System.Windows.Forms.DataGridViewCheckBoxColumn column = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            int columnIndex = this.resultGrid.Columns.Add(column);
            column.HeaderText = "Chọn tất cả";
            column.Name = "Chon";
            LoadEmployeeList();
            LoadMachineList();
            // Runs after LoadMachineList because the Log lookup reads the machine combo's selected
            // value.
            LoadMachineValue();
            // Runs after LoadEmployeeList because the grid query filters by the employee combo's
            // selected value.
            LoadGrid();
            this.startDateInput.Value = System.DateTime.Now;
        }
        /// <summary>
        /// Uses the name column as both display text and value. An empty result makes SelectedIndex
        /// = 0 throw, which is caught and shown, leaving the combo without a selection.
        /// </summary>
        private void LoadEmployeeList() {
            try {
                string sql = "SELECT TenMay,TenMay FROM Server ORDER BY TenMay";
                System.Data.DataTable table = dataAccess.GetDataTable(sql);
                employeeComboBox.DataSource = table;
                employeeComboBox.DisplayMember = "TenMay";
                employeeComboBox.ValueMember = "TenMay";
                employeeComboBox.SelectedIndex = 0;
            } catch (System.Exception ex) {
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ex.ToString(), "Thông báo");
                return;
            }
        }
        /// <summary>
        /// Same query and binding as LoadEmployeeList, so after load both combo boxes list the same
        /// names.
        /// </summary>
        private void LoadMachineList() {
            try {
                string sql = "SELECT TenMay,TenMay FROM Server ORDER BY TenMay";
                System.Data.DataTable table = dataAccess.GetDataTable(sql);
                machineComboBox.DataSource = table;
                machineComboBox.DisplayMember = "TenMay";
                machineComboBox.ValueMember = "TenMay";
                machineComboBox.SelectedIndex = 0;
            } catch (System.Exception ex) {
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ex.ToString(), "Thông báo");
                return;
            }
        }
        /// <summary>
        /// Puts the ID of the first Log row for the selected machine whose Ngay falls on today or
        /// later (day difference to now at most 0) into numberBox, or clears it when there is none.
        /// Writing numberBox.Text runs its formatting handler.
        /// </summary>
        private void LoadMachineValue() {
            try {
                string sql = string.Format("SELECT ID FROM Log WHERE MaMayChamCong='{0}' and DATEDIFF(DAY,Ngay,GETDATE())<={1}", ToSqlText(machineComboBox.SelectedValue), 0);
                System.Data.DataTable table = dataAccess.GetDataTable(sql);
                if (table.Rows.Count > 0) {
                    this.numberBox.Text = table.Rows[0][0].ToString();
                } else {
                    this.numberBox.Text = "";
                }
            } catch (System.Exception ex) {
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ex.ToString(), "Thông báo");
                return;
            }
        }
        /// <summary>
        /// With no matching rows the grid is unbound and keeps only the Chon column with no rows,
        /// so both insert loops do nothing.
        /// </summary>
        private void LoadGrid() {
            try {
                string sql = string.Format("SELECT * FROM LichSuChamCong WHERE TenDangNhap = '{0}' AND TenCauHinh = '{1}'", ToSqlText(employeeComboBox.SelectedValue), "Log");
                System.Data.DataTable table = dataAccess.GetDataTable(sql);
                if (table.Rows.Count > 0) {
                    this.resultGrid.DataSource = table;
                    this.resultGrid.Columns["Chon"].Width = 60;
                    // Indexes 1 and 2 are the first two bound columns, since Chon holds index 0.
                    this.resultGrid.Columns[1].Width = 120;
                    this.resultGrid.Columns[2].Width = 250;
                } else {
                    this.resultGrid.DataSource = null;
                }
            } catch (System.Exception ex) {
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ex.ToString(), "Thông báo");
                return;
            }
        }
        private void machineComboBox_SelectedIndexChanged(object sender, System.EventArgs args) {
            LoadMachineValue();
        }
        /// <summary>
        /// Writes the select-all state into every row's Chon cell, so ticking it makes both buttons
        /// skip every row.
        /// </summary>
        private void selectAllCheckBox_CheckedChanged(object sender, System.EventArgs args) {
            for (int rowIndex = 0; rowIndex < this.resultGrid.Rows.Count; rowIndex += 1) {
                this.resultGrid.Rows[rowIndex].Cells["Chon"].Value = this.selectAllCheckBox.Checked;
            }
        }
        /// <summary>
        /// Clearing select-all after the reload fires its handler only if it was ticked, which then
        /// sets Chon to false on the new rows.
        /// </summary>
        private void employeeComboBox_SelectedIndexChanged(object sender, System.EventArgs args) {
            LoadGrid();
            this.selectAllCheckBox.Checked = false;
        }
        /// <summary>
        /// Returns the fixed text Vui lòng kiểm tra lại when any check fails and an empty string
        /// otherwise; the messages gathered in errors are not returned, so callers compare against
        /// that fixed text.
        /// </summary>
        private string ValidateInput() {
            string errors = "";
            double count;
            bool hasText = !(this.numberBox.Text == "");
            if (!hasText) {
                errors = string.Concat(errors, "Phải nhập số phép tính. ");
            }
            string text = this.numberBox.Text;
            char[] separators = new char[1];
            separators[0] = ',';
            // Only leading and trailing commas are trimmed; inner group separators left by the N0
            // formatting are accepted, so 12,345 parses as 12345 where comma groups digits. Text
            // that does not parse, including empty text, counts as 0 and fails the next check.
            if (!double.TryParse(text.Trim(separators), out count)) {
                count = 0;
            }
            if (count <= 0) {
                errors = string.Concat(errors, "Số phép tính phải lớn hơn 0");
            }
            if (errors.Length > 0) {
                return "Vui lòng kiểm tra lại";
            } else {
                return errors;
            }
        }
        private void ClearInput() {
            this.numberBox.Text = "";
        }
        /// <summary>
        /// Inserts one Log row per unticked grid row, then shows a success text in endLabel and
        /// clears numberBox. Each insert runs alone, so a failing row shows its exception and the
        /// loop goes on to the next row.
        /// </summary>
        private void submitButton_Click(object sender, System.EventArgs args) {
            string message = ValidateInput();
            if (message == "Vui lòng kiểm tra lại") {
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(string.Concat("Thông báo\n", message), "Lỗi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            } else {
                // A row is skipped only when its check cell is ticked; a cell never touched holds
                // null and counts as unticked.
                for (int rowIndex = 0; rowIndex < this.resultGrid.Rows.Count; rowIndex += 1) {
                    System.Windows.Forms.DataGridViewRow row = this.resultGrid.Rows[rowIndex];
                    string employeeId = System.Convert.ToString(row.Cells[1].Value);
                    this.rowChecked = System.Convert.ToBoolean(row.Cells[0].Value);
                    if (!this.rowChecked) {
                        try {
                            string text = this.numberBox.Text;
                            char[] separators = new char[1];
                            separators[0] = ',';
                            double count = System.Convert.ToDouble(text.Trim(separators));
                            // Values in order: cell 1, LoaiMay 0, the selected machine, the typed
                            // number, the start date to the minute and the current time of day as
                            // ThietBiID.
                            string sql = string.Format("INSERT INTO Log(MaNhanVien,LoaiMay,MaMayChamCong,ID,Ngay,ThietBiID) VALUES('{0}',{1}", ToSqlText(employeeId), "0");
                            sql = string.Concat(sql, ",'", ToSqlText(machineComboBox.SelectedValue), "','", count.ToString(), "','", this.startDateInput.Value.ToString("yyyy-MM-dd HH:mm"), "','", System.DateTime.Now.ToString("HH:mm:ss"), "')");
                            dataAccess.ExecuteNonQuery(sql);
                        } catch (System.Exception ex) {
                            System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ex.ToString(), "Thông báo");
                        }
                    }
                }
                this.endLabel.Text = "Cập nhật thành công!";
                ClearInput();
            }
        }
        /// <summary>
        /// Same validation and inserts as submitButton_Click, but closes the form afterward instead
        /// of clearing numberBox.
        /// </summary>
        private void updateButton_Click(object sender, System.EventArgs args) {
            string message = ValidateInput();
            if (message == "Vui lòng kiểm tra lại") {
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(string.Concat("Thông báo\n", message), "Lỗi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            } else {
                for (int rowIndex = 0; rowIndex < this.resultGrid.Rows.Count; rowIndex += 1) {
                    System.Windows.Forms.DataGridViewRow row = this.resultGrid.Rows[rowIndex];
                    string employeeId = System.Convert.ToString(row.Cells[1].Value);
                    this.rowChecked = System.Convert.ToBoolean(row.Cells[0].Value);
                    if (!this.rowChecked) {
                        try {
                            string text = this.numberBox.Text;
                            char[] separators = new char[1];
                            separators[0] = ',';
                            double count = System.Convert.ToDouble(text.Trim(separators));
                            string sql = string.Format("INSERT INTO Log(MaNhanVien,LoaiMay,MaMayChamCong,ID,Ngay,ThietBiID) VALUES('{0}',{1}", ToSqlText(employeeId), "0");
                            sql = string.Concat(sql, ",'", ToSqlText(machineComboBox.SelectedValue), "','", count.ToString(), "','", this.startDateInput.Value.ToString("yyyy-MM-dd HH:mm"), "','", System.DateTime.Now.ToString("HH:mm:ss"), "')");
                            dataAccess.ExecuteNonQuery(sql);
                        } catch (System.Exception ex) {
                            System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ex.ToString(), "Thông báo");
                        }
                    }
                }
                this.endLabel.Text = "Cập nhật thành công!";
                this.Close();
            }
        }
        /// <summary>
        /// Reformats the typed number with group separators and no decimals. When isLocked is true
        /// the text is parsed, isLocked is cleared and the new text assigned; that assignment
        /// re-enters this handler, which sets isLocked back to true and moves the caret to the end.
        /// Where comma groups digits, typing 12345 shows 12,345, and adding 6 gives 12,3456, which
        /// parses as 123456 and shows 123,456.
        /// </summary>
        private void numberBox_TextChanged(object sender, System.EventArgs args) {
            try {
                if (this.isLocked) {
                    string text = this.numberBox.Text;
                    // Returning here leaves isLocked true, so the next edit is still formatted.
                    if (string.IsNullOrEmpty(text)) return;
                    char[] separators = new char[1];
                    separators[0] = ',';
                    double value = System.Convert.ToDouble(text.Trim(separators));
                    // Cleared before the assignment below so the re-entrant call takes the other
                    // branch instead of formatting again.
                    this.isLocked = false;
                    this.numberBox.Text = value.ToString("N0");
                } else {
                    this.isLocked = true;
                    this.numberBox.Select(this.numberBox.Text.Length, 0);
                }
            } catch (System.Exception ex) {
                // Text that does not parse ends up here with isLocked still true, so it stays as
                // typed.
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ex.ToString(), "Thông báo");
            }
        }
    }
}
