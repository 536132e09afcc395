namespace App
{
    partial class EntryForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelEx1;
        private DevComponents.DotNetBar.Controls.TextBoxX textPageIndex;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbTatCa;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput startDateInput;
        private DevComponents.DotNetBar.Controls.DataGridViewX resultGrid;
        private System.Windows.Forms.Panel panelPhanTrang;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboPage;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.Controls.TextBoxX numberBox;
        private DevComponents.DotNetBar.ButtonX submitButton;
        private DevComponents.DotNetBar.LabelX hintLabel;
        private DevComponents.DotNetBar.LabelX nameLabel;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelQLPhongBan;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevComponents.DotNetBar.LabelX startLabel;
        private DevComponents.DotNetBar.LabelX endLabel;
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private System.Windows.Forms.Timer refreshTimer;
        private DevComponents.DotNetBar.Controls.TextBoxX textCountPage;
        private DevComponents.DotNetBar.LabelX titleLabel;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevComponents.DotNetBar.Controls.TextBoxX maPN;
        private DevComponents.DotNetBar.Controls.TextBoxX tenPN;
        public DevComponents.DotNetBar.Controls.TextBoxX ReferenceBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new System.Windows.Forms.Panel();
            this.textPageIndex = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbTatCa = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.startDateInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.resultGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelPhanTrang = new System.Windows.Forms.Panel();
            this.cboPage = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.textCountPage = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.numberBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.titleLabel = new DevComponents.DotNetBar.LabelX();
            this.submitButton = new DevComponents.DotNetBar.ButtonX();
            this.hintLabel = new DevComponents.DotNetBar.LabelX();
            this.nameLabel = new DevComponents.DotNetBar.LabelX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanelQLPhongBan = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.startLabel = new DevComponents.DotNetBar.LabelX();
            this.endLabel = new DevComponents.DotNetBar.LabelX();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.maPN = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tenPN = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ReferenceBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startDateInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).BeginInit();
            this.panelPhanTrang.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupPanelQLPhongBan.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.filterPanel.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.textPageIndex);
            this.panelEx1.Controls.Add(this.cbTatCa);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(3, 16);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(772, 30);
            this.panelEx1.TabIndex = 0;
            // 
            // textPageIndex
            // 
            this.textPageIndex.Border.Class = "";
            this.textPageIndex.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textPageIndex.Location = new System.Drawing.Point(6, 4);
            this.textPageIndex.Name = "textPageIndex";
            this.textPageIndex.Size = new System.Drawing.Size(100, 20);
            this.textPageIndex.TabIndex = 0;
            this.textPageIndex.WatermarkText = "";
            // 
            // cbTatCa
            // 
            this.cbTatCa.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbTatCa.Location = new System.Drawing.Point(120, 4);
            this.cbTatCa.Name = "cbTatCa";
            this.cbTatCa.Size = new System.Drawing.Size(100, 23);
            this.cbTatCa.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbTatCa.TabIndex = 1;
            this.cbTatCa.Text = "";
            this.cbTatCa.CheckedChanged += new System.EventHandler(this.cbTatCa_CheckedChanged);
            // 
            // startDateInput
            // 
            this.startDateInput.BackgroundStyle.Class = "";
            this.startDateInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startDateInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.startDateInput.ButtonDropDown.Visible = true;
            this.startDateInput.CustomFormat = "";
            this.startDateInput.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.startDateInput.IsPopupCalendarOpen = false;
            this.startDateInput.Location = new System.Drawing.Point(120, 20);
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
            this.startDateInput.MonthCalendar.DisplayMonth = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.startDateInput.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.startDateInput.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startDateInput.MonthCalendar.TodayButtonVisible = true;
            this.startDateInput.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.startDateInput.Name = "startDateInput";
            this.startDateInput.Size = new System.Drawing.Size(150, 20);
            this.startDateInput.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.startDateInput.TabIndex = 0;
            // 
            // resultGrid
            // 
            this.resultGrid.AllowUserToAddRows = false;
            this.resultGrid.AllowUserToDeleteRows = false;
            this.resultGrid.AllowUserToResizeColumns = false;
            this.resultGrid.AllowUserToResizeRows = false;
            this.resultGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.resultGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.resultGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.resultGrid.DefaultCellStyle = defaultCellStyle;
            this.resultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultGrid.EnableHeadersVisualStyles = false;
            this.resultGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.resultGrid.Location = new System.Drawing.Point(0, 0);
            this.resultGrid.Name = "resultGrid";
            rowHeaderCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderCellStyle.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.resultGrid.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.resultGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.resultGrid.Size = new System.Drawing.Size(772, 255);
            this.resultGrid.TabIndex = 0;
            // 
            // panelPhanTrang
            // 
            this.panelPhanTrang.Controls.Add(this.resultGrid);
            this.panelPhanTrang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPhanTrang.Location = new System.Drawing.Point(3, 46);
            this.panelPhanTrang.Name = "panelPhanTrang";
            this.panelPhanTrang.Size = new System.Drawing.Size(772, 255);
            this.panelPhanTrang.TabIndex = 1;
            // 
            // cboPage
            // 
            this.cboPage.DisplayMember = "";
            this.cboPage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPage.FormattingEnabled = true;
            this.cboPage.ItemHeight = 14;
            this.cboPage.Location = new System.Drawing.Point(120, 18);
            this.cboPage.Name = "cboPage";
            this.cboPage.Size = new System.Drawing.Size(250, 20);
            this.cboPage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboPage.TabIndex = 0;
            this.cboPage.SelectedValueChanged += new System.EventHandler(this.cboPage_SelectedValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.startDateInput);
            this.groupBox1.Controls.Add(this.buttonX6);
            this.groupBox1.Controls.Add(this.textCountPage);
            this.groupBox1.Controls.Add(this.numberBox);
            this.groupBox1.Controls.Add(this.titleLabel);
            this.groupBox1.Controls.Add(this.submitButton);
            this.groupBox1.Controls.Add(this.hintLabel);
            this.groupBox1.Controls.Add(this.nameLabel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 360);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(784, 110);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX6.Location = new System.Drawing.Point(620, 20);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(140, 30);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 4;
            this.buttonX6.Text = "";
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            // 
            // textCountPage
            // 
            this.textCountPage.Border.Class = "";
            this.textCountPage.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textCountPage.Location = new System.Drawing.Point(120, 50);
            this.textCountPage.Name = "textCountPage";
            this.textCountPage.Size = new System.Drawing.Size(300, 20);
            this.textCountPage.TabIndex = 1;
            // 
            // numberBox
            // 
            this.numberBox.Border.Class = "";
            this.numberBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numberBox.Location = new System.Drawing.Point(120, 80);
            this.numberBox.Name = "numberBox";
            this.numberBox.Size = new System.Drawing.Size(150, 20);
            this.numberBox.TabIndex = 2;
            this.numberBox.TextChanged += new System.EventHandler(this.numberBox_TextChanged);
            this.numberBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numberBox_KeyPress);
            // 
            // titleLabel
            // 
            this.titleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.titleLabel.Location = new System.Drawing.Point(12, 50);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(100, 23);
            this.titleLabel.TabIndex = 5;
            this.titleLabel.Text = "";
            // 
            // submitButton
            // 
            this.submitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.submitButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.submitButton.Location = new System.Drawing.Point(470, 20);
            this.submitButton.Name = "submitButton";
            this.submitButton.Size = new System.Drawing.Size(140, 30);
            this.submitButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.submitButton.TabIndex = 3;
            this.submitButton.Text = "";
            this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
            // 
            // hintLabel
            // 
            this.hintLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hintLabel.Location = new System.Drawing.Point(12, 80);
            this.hintLabel.Name = "hintLabel";
            this.hintLabel.Size = new System.Drawing.Size(100, 23);
            this.hintLabel.TabIndex = 6;
            this.hintLabel.Text = "";
            // 
            // nameLabel
            // 
            this.nameLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nameLabel.Location = new System.Drawing.Point(12, 20);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(100, 23);
            this.nameLabel.TabIndex = 7;
            this.nameLabel.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panelPhanTrang);
            this.groupBox2.Controls.Add(this.panelEx1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 50);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(778, 304);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 18);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(100, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "";
            // 
            // groupPanelQLPhongBan
            // 
            this.groupPanelQLPhongBan.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelQLPhongBan.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelQLPhongBan.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelQLPhongBan.Controls.Add(this.groupBox2);
            this.groupPanelQLPhongBan.Controls.Add(this.groupBox5);
            this.groupPanelQLPhongBan.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanelQLPhongBan.Location = new System.Drawing.Point(0, 0);
            this.groupPanelQLPhongBan.Name = "groupPanelQLPhongBan";
            this.groupPanelQLPhongBan.Size = new System.Drawing.Size(784, 360);
            this.groupPanelQLPhongBan.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelQLPhongBan.Style.BackColorGradientAngle = 90;
            this.groupPanelQLPhongBan.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelQLPhongBan.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelQLPhongBan.Style.BorderBottomWidth = 1;
            this.groupPanelQLPhongBan.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelQLPhongBan.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelQLPhongBan.Style.BorderLeftWidth = 1;
            this.groupPanelQLPhongBan.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelQLPhongBan.Style.BorderRightWidth = 1;
            this.groupPanelQLPhongBan.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelQLPhongBan.Style.BorderTopWidth = 1;
            this.groupPanelQLPhongBan.Style.CornerDiameter = 4;
            this.groupPanelQLPhongBan.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelQLPhongBan.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelQLPhongBan.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelQLPhongBan.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelQLPhongBan.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelQLPhongBan.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelQLPhongBan.TabIndex = 2;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cboPage);
            this.groupBox5.Controls.Add(this.labelX1);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(778, 50);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            // 
            // startLabel
            // 
            this.startLabel.BackColor = System.Drawing.Color.Transparent;
            this.startLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startLabel.ForeColor = System.Drawing.Color.Blue;
            this.startLabel.Location = new System.Drawing.Point(0, 0);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(600, 34);
            this.startLabel.TabIndex = 0;
            // 
            // endLabel
            // 
            this.endLabel.BackColor = System.Drawing.Color.Transparent;
            this.endLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.endLabel.ForeColor = System.Drawing.Color.Red;
            this.endLabel.Location = new System.Drawing.Point(600, 0);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(178, 34);
            this.endLabel.TabIndex = 1;
            // 
            // filterPanel
            // 
            this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.filterPanel.Location = new System.Drawing.Point(0, 521);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(784, 40);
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
            // refreshTimer
            // 
            this.refreshTimer.Enabled = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.maPN);
            this.groupBox4.Controls.Add(this.tenPN);
            this.groupBox4.Controls.Add(this.ReferenceBox);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Enabled = false;
            this.groupBox4.Location = new System.Drawing.Point(0, 470);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(784, 51);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            // 
            // maPN
            // 
            this.maPN.Border.Class = "";
            this.maPN.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.maPN.Location = new System.Drawing.Point(12, 20);
            this.maPN.Name = "maPN";
            this.maPN.Size = new System.Drawing.Size(150, 20);
            this.maPN.TabIndex = 0;
            // 
            // tenPN
            // 
            this.tenPN.Border.Class = "";
            this.tenPN.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tenPN.Location = new System.Drawing.Point(170, 20);
            this.tenPN.Name = "tenPN";
            this.tenPN.Size = new System.Drawing.Size(300, 20);
            this.tenPN.TabIndex = 1;
            // 
            // ReferenceBox
            // 
            this.ReferenceBox.Border.Class = "";
            this.ReferenceBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReferenceBox.Location = new System.Drawing.Point(480, 20);
            this.ReferenceBox.Name = "ReferenceBox";
            this.ReferenceBox.Size = new System.Drawing.Size(150, 20);
            this.ReferenceBox.TabIndex = 2;
            // 
            // EntryForm
            // 
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupPanelQLPhongBan);
            this.Controls.Add(this.filterPanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "EntryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.startDateInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).EndInit();
            this.panelPhanTrang.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupPanelQLPhongBan.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.filterPanel.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
