#pragma warning disable 1591

namespace App
{
    partial class RecordEditorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel22;
        private DevComponents.DotNetBar.Controls.TextBoxX numberBox;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLastname;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.Controls.DataGridViewX resultGrid;
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private System.Windows.Forms.GroupBox groupBox7;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkHistoryEffect;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput startDateInput;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevComponents.DotNetBar.ButtonX btnEmployeeSelect;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboMonth;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboYear;
        private System.Windows.Forms.Timer refreshTimer;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevComponents.DotNetBar.LabelX lblYear;
        private DevComponents.DotNetBar.LabelX lblMonth;
        private DevComponents.DotNetBar.ButtonX submitButton;
        private DevComponents.DotNetBar.LabelX hintLabel;
        private DevComponents.DotNetBar.LabelX nameLabel;
        private DevComponents.DotNetBar.LabelX startLabel;
        private DevComponents.DotNetBar.LabelX endLabel;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel22 = new System.Windows.Forms.Panel();
            this.txtLastname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkHistoryEffect = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.startDateInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.resultGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboYear = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboMonth = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lblYear = new DevComponents.DotNetBar.LabelX();
            this.btnEmployeeSelect = new DevComponents.DotNetBar.ButtonX();
            this.numberBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.submitButton = new DevComponents.DotNetBar.ButtonX();
            this.hintLabel = new DevComponents.DotNetBar.LabelX();
            this.nameLabel = new DevComponents.DotNetBar.LabelX();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblMonth = new DevComponents.DotNetBar.LabelX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.startLabel = new DevComponents.DotNetBar.LabelX();
            this.endLabel = new DevComponents.DotNetBar.LabelX();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.panel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startDateInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();

            this.panel22.Controls.Add(this.txtLastname);
            this.panel22.Controls.Add(this.chkHistoryEffect);
            this.panel22.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(51720);
            this.panel22.Location = new System.Drawing.Point(Constants.GetInt(51724), Constants.GetInt(51728));
            this.panel22.Name = StringTable.Get(20388);
            this.panel22.Size = new System.Drawing.Size(Constants.GetInt(51732), Constants.GetInt(51736));
            this.panel22.TabIndex = Constants.GetInt(51740);

            this.txtLastname.Border.Class = StringTable.Get(1085);
            this.txtLastname.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(51744);
            this.txtLastname.Location = new System.Drawing.Point(Constants.GetInt(51748), Constants.GetInt(51752));
            this.txtLastname.Name = StringTable.Get(20401);
            this.txtLastname.Size = new System.Drawing.Size(Constants.GetInt(51756), Constants.GetInt(51760));
            this.txtLastname.TabIndex = Constants.GetInt(51764);
            this.txtLastname.WatermarkText = StringTable.Get(20420);

            this.chkHistoryEffect.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(51768);
            this.chkHistoryEffect.Location = new System.Drawing.Point(Constants.GetInt(51772), Constants.GetInt(51776));
            this.chkHistoryEffect.Name = StringTable.Get(20473);
            this.chkHistoryEffect.Size = new System.Drawing.Size(Constants.GetInt(51780), Constants.GetInt(51784));
            this.chkHistoryEffect.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(51788);
            this.chkHistoryEffect.TabIndex = Constants.GetInt(51792);
            this.chkHistoryEffect.Text = StringTable.Get(20492);
            this.chkHistoryEffect.CheckedChanged += new System.EventHandler(this.chkHistoryEffect_CheckedChanged);

            this.startDateInput.BackgroundStyle.Class = StringTable.Get(886);
            this.startDateInput.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(51796);
            this.startDateInput.ButtonDropDown.Shortcut = (DevComponents.DotNetBar.eShortcut)Constants.GetInt(51800);
            this.startDateInput.ButtonDropDown.Visible = Constants.GetInt(51804) != 0;
            this.startDateInput.CustomFormat = StringTable.Get(933);
            this.startDateInput.Format = (DevComponents.Editors.eDateTimePickerFormat)Constants.GetInt(51808);
            this.startDateInput.IsPopupCalendarOpen = Constants.GetInt(51812) != 0;
            this.startDateInput.Location = new System.Drawing.Point(Constants.GetInt(51816), Constants.GetInt(51820));
            this.startDateInput.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[Constants.GetInt(51824)];
            this.startDateInput.MonthCalendar.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(51828);
            this.startDateInput.MonthCalendar.CalendarDimensions = new System.Drawing.Size(Constants.GetInt(51832), Constants.GetInt(51836));
            this.startDateInput.MonthCalendar.ClearButtonVisible = Constants.GetInt(51840) != 0;
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(51844);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.GetInt(51848);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(51852);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(51856);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(51860);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.GetInt(51864);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(51868);
            this.startDateInput.MonthCalendar.DisplayMonth = new System.DateTime(Constants.GetInt(51872), Constants.GetInt(51876), Constants.GetInt(51880), Constants.GetInt(51884), Constants.GetInt(51888), Constants.GetInt(51892), Constants.GetInt(51896));
            this.startDateInput.MonthCalendar.MarkedDates = new System.DateTime[Constants.GetInt(51900)];
            this.startDateInput.MonthCalendar.MonthlyMarkedDates = new System.DateTime[Constants.GetInt(51904)];
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(51908);
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.GetInt(51912);
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(51916);
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(51920);
            this.startDateInput.MonthCalendar.TodayButtonVisible = Constants.GetInt(51924) != 0;
            this.startDateInput.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[Constants.GetInt(51928)];
            this.startDateInput.Name = StringTable.Get(954);
            this.startDateInput.Size = new System.Drawing.Size(Constants.GetInt(51932), Constants.GetInt(51936));
            this.startDateInput.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(51940);
            this.startDateInput.TabIndex = Constants.GetInt(51944);

            this.resultGrid.AllowUserToAddRows = Constants.GetInt(51948) != 0;
            this.resultGrid.AllowUserToDeleteRows = Constants.GetInt(51952) != 0;
            this.resultGrid.AllowUserToResizeColumns = Constants.GetInt(51956) != 0;
            this.resultGrid.AllowUserToResizeRows = Constants.GetInt(51960) != 0;
            this.resultGrid.AutoSizeColumnsMode = (System.Windows.Forms.DataGridViewAutoSizeColumnsMode)Constants.GetInt(51964);
            dataGridViewCellStyle1.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt(51968);
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.Get(791), Constants.GetFloat(51972), (System.Drawing.FontStyle)Constants.GetInt(51976), (System.Drawing.GraphicsUnit)Constants.GetInt(51980), ((byte)(Constants.GetInt(51984))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.GetInt(51988);
            this.resultGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.resultGrid.ColumnHeadersHeightSizeMode = (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)Constants.GetInt(51992);
            dataGridViewCellStyle2.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt(51996);
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.Get(791), Constants.GetFloat(52000), (System.Drawing.FontStyle)Constants.GetInt(52004), (System.Drawing.GraphicsUnit)Constants.GetInt(52008), ((byte)(Constants.GetInt(52012))));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.GetInt(52016);
            this.resultGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.resultGrid.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(52020);
            this.resultGrid.EnableHeadersVisualStyles = Constants.GetInt(52024) != 0;
            this.resultGrid.GridColor = System.Drawing.Color.FromArgb(Constants.GetInt(52028), Constants.GetInt(52032), Constants.GetInt(52036));
            this.resultGrid.Location = new System.Drawing.Point(Constants.GetInt(52040), Constants.GetInt(52044));
            this.resultGrid.Name = StringTable.Get(7475);
            dataGridViewCellStyle3.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt(52048);
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(StringTable.Get(791), Constants.GetFloat(52052), (System.Drawing.FontStyle)Constants.GetInt(52056), (System.Drawing.GraphicsUnit)Constants.GetInt(52060), ((byte)(Constants.GetInt(52064))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.GetInt(52068);
            this.resultGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.resultGrid.SelectionMode = (System.Windows.Forms.DataGridViewSelectionMode)Constants.GetInt(52072);
            this.resultGrid.Size = new System.Drawing.Size(Constants.GetInt(52076), Constants.GetInt(52080));
            this.resultGrid.TabIndex = Constants.GetInt(52084);

            this.panel1.Controls.Add(this.resultGrid);
            this.panel1.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(52088);
            this.panel1.Location = new System.Drawing.Point(Constants.GetInt(52092), Constants.GetInt(52096));
            this.panel1.Name = StringTable.Get(20375);
            this.panel1.Size = new System.Drawing.Size(Constants.GetInt(52100), Constants.GetInt(52104));
            this.panel1.TabIndex = Constants.GetInt(52108);

            this.cboYear.DisplayMember = StringTable.Get(5162);
            this.cboYear.DrawMode = (System.Windows.Forms.DrawMode)Constants.GetInt(52112);
            this.cboYear.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)Constants.GetInt(52116);
            this.cboYear.FormattingEnabled = Constants.GetInt(52120) != 0;
            this.cboYear.ItemHeight = Constants.GetInt(52124);
            this.cboYear.Location = new System.Drawing.Point(Constants.GetInt(52128), Constants.GetInt(52132));
            this.cboYear.Name = StringTable.Get(32745);
            this.cboYear.Size = new System.Drawing.Size(Constants.GetInt(52136), Constants.GetInt(52140));
            this.cboYear.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(52144);
            this.cboYear.TabIndex = Constants.GetInt(52148);
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);

            this.cboMonth.DisplayMember = StringTable.Get(5162);
            this.cboMonth.DrawMode = (System.Windows.Forms.DrawMode)Constants.GetInt(52152);
            this.cboMonth.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)Constants.GetInt(52156);
            this.cboMonth.FormattingEnabled = Constants.GetInt(52160) != 0;
            this.cboMonth.ItemHeight = Constants.GetInt(52164);
            this.cboMonth.Location = new System.Drawing.Point(Constants.GetInt(52168), Constants.GetInt(52172));
            this.cboMonth.Name = StringTable.Get(7210);
            this.cboMonth.Size = new System.Drawing.Size(Constants.GetInt(52176), Constants.GetInt(52180));
            this.cboMonth.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(52184);
            this.cboMonth.TabIndex = Constants.GetInt(52188);
            this.cboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);

            this.groupBox7.Controls.Add(this.cboYear);
            this.groupBox7.Controls.Add(this.lblYear);
            this.groupBox7.Controls.Add(this.startDateInput);
            this.groupBox7.Controls.Add(this.btnEmployeeSelect);
            this.groupBox7.Controls.Add(this.numberBox);
            this.groupBox7.Controls.Add(this.submitButton);
            this.groupBox7.Controls.Add(this.hintLabel);
            this.groupBox7.Controls.Add(this.nameLabel);
            this.groupBox7.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(52192);
            this.groupBox7.Location = new System.Drawing.Point(Constants.GetInt(52196), Constants.GetInt(52200));
            this.groupBox7.Name = StringTable.Get(5143);
            this.groupBox7.Size = new System.Drawing.Size(Constants.GetInt(52204), Constants.GetInt(52208));
            this.groupBox7.TabIndex = Constants.GetInt(52212);
            this.groupBox7.TabStop = Constants.GetInt(52216) != 0;

            this.lblYear.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(52220);
            this.lblYear.Location = new System.Drawing.Point(Constants.GetInt(52224), Constants.GetInt(52228));
            this.lblYear.Name = StringTable.Get(5192);
            this.lblYear.Size = new System.Drawing.Size(Constants.GetInt(52232), Constants.GetInt(52236));
            this.lblYear.TabIndex = Constants.GetInt(52240);
            this.lblYear.Text = StringTable.Get(32766);

            this.btnEmployeeSelect.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.GetInt(52244);
            this.btnEmployeeSelect.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.GetInt(52248);
            this.btnEmployeeSelect.Location = new System.Drawing.Point(Constants.GetInt(52252), Constants.GetInt(52256));
            this.btnEmployeeSelect.Name = StringTable.Get(1152);
            this.btnEmployeeSelect.Size = new System.Drawing.Size(Constants.GetInt(52260), Constants.GetInt(52264));
            this.btnEmployeeSelect.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(52268);
            this.btnEmployeeSelect.TabIndex = Constants.GetInt(52272);
            this.btnEmployeeSelect.Text = StringTable.Get(1175);
            this.btnEmployeeSelect.Click += new System.EventHandler(this.btnEmployeeSelect_Click);

            this.numberBox.Border.Class = StringTable.Get(1085);
            this.numberBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(52276);
            this.numberBox.Location = new System.Drawing.Point(Constants.GetInt(52280), Constants.GetInt(52284));
            this.numberBox.Name = StringTable.Get(1112);
            this.numberBox.PreventEnterBeep = Constants.GetInt(52288) != 0;
            this.numberBox.Size = new System.Drawing.Size(Constants.GetInt(52292), Constants.GetInt(52296));
            this.numberBox.TabIndex = Constants.GetInt(52300);
            this.numberBox.TextChanged += new System.EventHandler(this.numberBox_TextChanged);

            this.submitButton.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.GetInt(52304);
            this.submitButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.GetInt(52308);
            this.submitButton.Location = new System.Drawing.Point(Constants.GetInt(52312), Constants.GetInt(52316));
            this.submitButton.Name = StringTable.Get(1198);
            this.submitButton.Size = new System.Drawing.Size(Constants.GetInt(52320), Constants.GetInt(52324));
            this.submitButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(52328);
            this.submitButton.TabIndex = Constants.GetInt(52332);
            this.submitButton.Text = StringTable.Get(1221);
            this.submitButton.Click += new System.EventHandler(this.submitButton_Click);

            this.hintLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(52336);
            this.hintLabel.Location = new System.Drawing.Point(Constants.GetInt(52340), Constants.GetInt(52344));
            this.hintLabel.Name = StringTable.Get(1025);
            this.hintLabel.Size = new System.Drawing.Size(Constants.GetInt(52348), Constants.GetInt(52352));
            this.hintLabel.TabIndex = Constants.GetInt(52356);
            this.hintLabel.Text = StringTable.Get(1040);

            this.nameLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(52360);
            this.nameLabel.Location = new System.Drawing.Point(Constants.GetInt(52364), Constants.GetInt(52368));
            this.nameLabel.Name = StringTable.Get(1244);
            this.nameLabel.Size = new System.Drawing.Size(Constants.GetInt(52372), Constants.GetInt(52376));
            this.nameLabel.TabIndex = Constants.GetInt(52380);
            this.nameLabel.Text = StringTable.Get(32793);

            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Controls.Add(this.panel22);
            this.groupBox3.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(52384);
            this.groupBox3.Location = new System.Drawing.Point(Constants.GetInt(52388), Constants.GetInt(52392));
            this.groupBox3.Name = StringTable.Get(8746);
            this.groupBox3.Size = new System.Drawing.Size(Constants.GetInt(52396), Constants.GetInt(52400));
            this.groupBox3.TabIndex = Constants.GetInt(52404);
            this.groupBox3.TabStop = Constants.GetInt(52408) != 0;

            this.lblMonth.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(52412);
            this.lblMonth.Location = new System.Drawing.Point(Constants.GetInt(52416), Constants.GetInt(52420));
            this.lblMonth.Name = StringTable.Get(5539);
            this.lblMonth.Size = new System.Drawing.Size(Constants.GetInt(52424), Constants.GetInt(52428));
            this.lblMonth.TabIndex = Constants.GetInt(52432);
            this.lblMonth.Text = StringTable.Get(5371);

            this.groupPanel4.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(52436);
            this.groupPanel4.Controls.Add(this.groupBox3);
            this.groupPanel4.Controls.Add(this.groupBox5);
            this.groupPanel4.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(52440);
            this.groupPanel4.Location = new System.Drawing.Point(Constants.GetInt(52444), Constants.GetInt(52448));
            this.groupPanel4.Name = StringTable.Get(18669);
            this.groupPanel4.Size = new System.Drawing.Size(Constants.GetInt(52452), Constants.GetInt(52456));
            this.groupPanel4.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(52460);
            this.groupPanel4.Style.BackColorGradientAngle = Constants.GetInt(52464);
            this.groupPanel4.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(52468);
            this.groupPanel4.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(52472);
            this.groupPanel4.Style.BorderBottomWidth = Constants.GetInt(52476);
            this.groupPanel4.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(52480);
            this.groupPanel4.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(52484);
            this.groupPanel4.Style.BorderLeftWidth = Constants.GetInt(52488);
            this.groupPanel4.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(52492);
            this.groupPanel4.Style.BorderRightWidth = Constants.GetInt(52496);
            this.groupPanel4.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(52500);
            this.groupPanel4.Style.BorderTopWidth = Constants.GetInt(52504);
            this.groupPanel4.Style.CornerDiameter = Constants.GetInt(52508);
            this.groupPanel4.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(52512);
            this.groupPanel4.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(52516);
            this.groupPanel4.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(52520);
            this.groupPanel4.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(52524);
            this.groupPanel4.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(52528);
            this.groupPanel4.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(52532);
            this.groupPanel4.TabIndex = Constants.GetInt(52536);

            this.groupBox5.Controls.Add(this.cboMonth);
            this.groupBox5.Controls.Add(this.lblMonth);
            this.groupBox5.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(52540);
            this.groupBox5.Location = new System.Drawing.Point(Constants.GetInt(52544), Constants.GetInt(52548));
            this.groupBox5.Name = StringTable.Get(9081);
            this.groupBox5.Size = new System.Drawing.Size(Constants.GetInt(52552), Constants.GetInt(52556));
            this.groupBox5.TabIndex = Constants.GetInt(52560);
            this.groupBox5.TabStop = Constants.GetInt(52564) != 0;

            this.startLabel.BackColor = System.Drawing.Color.Transparent;
            this.startLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(52568);
            this.startLabel.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(52572);
            this.startLabel.ForeColor = System.Drawing.Color.Blue;
            this.startLabel.Location = new System.Drawing.Point(Constants.GetInt(52576), Constants.GetInt(52580));
            this.startLabel.Name = StringTable.Get(969);
            this.startLabel.Size = new System.Drawing.Size(Constants.GetInt(52584), Constants.GetInt(52588));
            this.startLabel.TabIndex = Constants.GetInt(52592);

            this.endLabel.BackColor = System.Drawing.Color.Transparent;
            this.endLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(52596);
            this.endLabel.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(52600);
            this.endLabel.ForeColor = System.Drawing.Color.Red;
            this.endLabel.Location = new System.Drawing.Point(Constants.GetInt(52604), Constants.GetInt(52608));
            this.endLabel.Name = StringTable.Get(996);
            this.endLabel.Size = new System.Drawing.Size(Constants.GetInt(52612), Constants.GetInt(52616));
            this.endLabel.TabIndex = Constants.GetInt(52620);

            this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(52624);
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(52628);
            this.filterPanel.Location = new System.Drawing.Point(Constants.GetInt(52632), Constants.GetInt(52636));
            this.filterPanel.Name = StringTable.Get(693);
            this.filterPanel.Size = new System.Drawing.Size(Constants.GetInt(52640), Constants.GetInt(52644));
            this.filterPanel.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(52648);
            this.filterPanel.Style.BackColorGradientAngle = Constants.GetInt(52652);
            this.filterPanel.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(52656);
            this.filterPanel.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(52660);
            this.filterPanel.Style.BorderBottomWidth = Constants.GetInt(52664);
            this.filterPanel.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(52668);
            this.filterPanel.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(52672);
            this.filterPanel.Style.BorderLeftWidth = Constants.GetInt(52676);
            this.filterPanel.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(52680);
            this.filterPanel.Style.BorderRightWidth = Constants.GetInt(52684);
            this.filterPanel.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(52688);
            this.filterPanel.Style.BorderTopWidth = Constants.GetInt(52692);
            this.filterPanel.Style.CornerDiameter = Constants.GetInt(52696);
            this.filterPanel.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(52700);
            this.filterPanel.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(52704);
            this.filterPanel.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(52708);
            this.filterPanel.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(52712);
            this.filterPanel.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(52716);
            this.filterPanel.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(52720);
            this.filterPanel.TabIndex = Constants.GetInt(52724);

            this.refreshTimer.Enabled = Constants.GetInt(52728) != 0;

            this.ClientSize = new System.Drawing.Size(Constants.GetInt(52732), Constants.GetInt(52736));
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupPanel4);
            this.Controls.Add(this.filterPanel);
            this.DoubleBuffered = Constants.GetInt(52740) != 0;
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Constants.GetInt(52744);
            this.MaximizeBox = Constants.GetInt(52748) != 0;
            this.Name = StringTable.Get(44912);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)Constants.GetInt(52752);
            this.Text = StringTable.Get(44947);
            this.Load += new System.EventHandler(this.RecordEditorForm_Load);
            this.panel22.ResumeLayout(Constants.GetInt(52756) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.startDateInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).EndInit();
            this.panel1.ResumeLayout(Constants.GetInt(52760) != 0);
            this.groupBox7.ResumeLayout(Constants.GetInt(52764) != 0);
            this.groupBox3.ResumeLayout(Constants.GetInt(52768) != 0);
            this.groupPanel4.ResumeLayout(Constants.GetInt(52772) != 0);
            this.groupBox5.ResumeLayout(Constants.GetInt(52776) != 0);
            this.filterPanel.ResumeLayout(Constants.GetInt(52780) != 0);
            this.ResumeLayout(Constants.GetInt(52784) != 0);
        }
    }
}
#pragma warning restore 1591
