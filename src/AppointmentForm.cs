/*
 * A Windows Forms dialog that lists rows from a query in a grid with a tick column added at load
 * time. The user ticks rows, picks a value in cboTenCa, types a number and picks a date, and
 * either button then runs one database statement per ticked row. All queries go through the single
 * DataAccess instance. cboCaChoQuayCong picks which rows fill the grid, and cboTenCa picks the
 * default number and the value written with each row. Both buttons call ValidateInput first and
 * only write when it returns its no-error string.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace App
{
	public sealed class AppointmentForm : DevComponents.DotNetBar.OfficeForm
	{
		#region Construct
		/// <summary>
		/// dataAccess must exist before the Load handler runs its queries. IsEditing gets its
		/// starting value here and decides which branch the first numberBox_TextChanged takes.
		/// </summary>
		public AppointmentForm()
		{
			components = null;
			dataAccess = new DataAccess();
			IsEditing = Constants.GetInt(129400) != 0;
			InitializeComponent();
		}
		#endregion
		#region Dispose
		/// <summary>
		/// components owns refreshTimer, which was created with this container, so disposing it
		/// here also disposes the timer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
		#region Called by Constructor
		/// <summary>
		/// Builds and nests the controls, taking every size, position, style and text from
		/// Constants and StringTable. It wires the Load, CheckedChanged, both SelectedIndexChanged,
		/// TextChanged and both Click handlers. resultGrid sits in grbLichSuQuetThe next to the
		/// select-all checkbox, and cboCaChoQuayCong sits in grbBangCongTongHop.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.txtCreateTableTimeKeeperBang633276 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.startDateInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.pnlBang633288 = new System.Windows.Forms.Panel();
			this.chkChonBoNVKhongQuetThe = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.resultGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.cboCaChoQuayCong = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.chkChonCongDongLoat = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.lblThangBangTongHop = new DevComponents.DotNetBar.LabelX();
			this.grbThietLap = new System.Windows.Forms.GroupBox();
			this.cboTenCa = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.lblTenCa = new DevComponents.DotNetBar.LabelX();
			this.btnLoc = new DevComponents.DotNetBar.ButtonX();
			this.numberBox = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.submitButton = new DevComponents.DotNetBar.ButtonX();
			this.hintLabel = new DevComponents.DotNetBar.LabelX();
			this.nameLabel = new DevComponents.DotNetBar.LabelX();
			this.pnlBangTraCuuLSQT = new System.Windows.Forms.Panel();
			this.grbLichSuQuetThe = new System.Windows.Forms.GroupBox();
			this.gridGroupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.grbBangCongTongHop = new System.Windows.Forms.GroupBox();
			this.startLabel = new DevComponents.DotNetBar.LabelX();
			this.endLabel = new DevComponents.DotNetBar.LabelX();
			this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.refreshTimer = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.startDateInput)).BeginInit();
			this.pnlBang633288.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.resultGrid)).BeginInit();
			this.grbThietLap.SuspendLayout();
			this.pnlBangTraCuuLSQT.SuspendLayout();
			this.grbLichSuQuetThe.SuspendLayout();
			this.gridGroupPanel.SuspendLayout();
			this.grbBangCongTongHop.SuspendLayout();
			this.filterPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtCreateTableTimeKeeperBang633276
			// 
			this.txtCreateTableTimeKeeperBang633276.Border.Class = StringTable.Get(1085);
			this.txtCreateTableTimeKeeperBang633276.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(127896);
			this.txtCreateTableTimeKeeperBang633276.Location = new System.Drawing.Point(Constants.GetInt(127900), Constants.GetInt(127904));
			this.txtCreateTableTimeKeeperBang633276.Name = StringTable.Get(20401);
			this.txtCreateTableTimeKeeperBang633276.Size = new System.Drawing.Size(Constants.GetInt(127908), Constants.GetInt(127912));
			this.txtCreateTableTimeKeeperBang633276.TabIndex = Constants.GetInt(127916);
			this.txtCreateTableTimeKeeperBang633276.WatermarkText = StringTable.Get(20420);
			// 
			// startDateInput
			// 
			this.startDateInput.BackgroundStyle.Class = StringTable.Get(886);
			this.startDateInput.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(127920);
			this.startDateInput.ButtonDropDown.Shortcut = (DevComponents.DotNetBar.eShortcut)Constants.GetInt(127924);
			this.startDateInput.ButtonDropDown.Visible = Constants.GetInt(127928) != 0;
			this.startDateInput.CustomFormat = StringTable.Get(933);
			this.startDateInput.Format = (DevComponents.Editors.eDateTimePickerFormat)Constants.GetInt(127932);
			this.startDateInput.IsPopupCalendarOpen = Constants.GetInt(127936) != 0;
			this.startDateInput.Location = new System.Drawing.Point(Constants.GetInt(127940), Constants.GetInt(127944));
			this.startDateInput.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[Constants.GetInt(127948)];
			this.startDateInput.MonthCalendar.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(127952);
			this.startDateInput.MonthCalendar.CalendarDimensions = new System.Drawing.Size(Constants.GetInt(127956), Constants.GetInt(127960));
			this.startDateInput.MonthCalendar.ClearButtonVisible = Constants.GetInt(127964) != 0;
			this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(127968);
			this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.GetInt(127972);
			this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(127976);
			this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(127980);
			this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(127984);
			this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.GetInt(127988);
			this.startDateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(127992);
			this.startDateInput.MonthCalendar.DisplayMonth = new System.DateTime(Constants.GetInt(127996), Constants.GetInt(128000), Constants.GetInt(128004), Constants.GetInt(128008), Constants.GetInt(128012), Constants.GetInt(128016), Constants.GetInt(128020));
			this.startDateInput.MonthCalendar.MarkedDates = new System.DateTime[Constants.GetInt(128024)];
			this.startDateInput.MonthCalendar.MonthlyMarkedDates = new System.DateTime[Constants.GetInt(128028)];
			this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(128032);
			this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.GetInt(128036);
			this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(128040);
			this.startDateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(128044);
			this.startDateInput.MonthCalendar.TodayButtonVisible = Constants.GetInt(128048) != 0;
			this.startDateInput.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[Constants.GetInt(128052)];
			this.startDateInput.Name = StringTable.Get(954);
			this.startDateInput.Size = new System.Drawing.Size(Constants.GetInt(128056), Constants.GetInt(128060));
			this.startDateInput.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(128064);
			this.startDateInput.TabIndex = Constants.GetInt(128068);
			// 
			// pnlBang633288
			// 
			this.pnlBang633288.Controls.Add(this.txtCreateTableTimeKeeperBang633276);
			this.pnlBang633288.Controls.Add(this.chkChonBoNVKhongQuetThe);
			this.pnlBang633288.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(128072);
			this.pnlBang633288.Location = new System.Drawing.Point(Constants.GetInt(128076), Constants.GetInt(128080));
			this.pnlBang633288.Name = StringTable.Get(20388);
			this.pnlBang633288.Size = new System.Drawing.Size(Constants.GetInt(128084), Constants.GetInt(128088));
			this.pnlBang633288.TabIndex = Constants.GetInt(128092);
			// 
			// chkChonBoNVKhongQuetThe
			// 
			this.chkChonBoNVKhongQuetThe.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(128096);
			this.chkChonBoNVKhongQuetThe.Location = new System.Drawing.Point(Constants.GetInt(128100), Constants.GetInt(128104));
			this.chkChonBoNVKhongQuetThe.Name = StringTable.Get(20473);
			this.chkChonBoNVKhongQuetThe.Size = new System.Drawing.Size(Constants.GetInt(128108), Constants.GetInt(128112));
			this.chkChonBoNVKhongQuetThe.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(128116);
			this.chkChonBoNVKhongQuetThe.TabIndex = Constants.GetInt(128120);
			this.chkChonBoNVKhongQuetThe.Text = StringTable.Get(20492);
			this.chkChonBoNVKhongQuetThe.CheckedChanged += new System.EventHandler(this.chkChonBoNVKhongQuetThe_CheckedChanged);
			// 
			// resultGrid
			// 
			this.resultGrid.AllowUserToAddRows = Constants.GetInt(128124) != 0;
			this.resultGrid.AllowUserToDeleteRows = Constants.GetInt(128128) != 0;
			this.resultGrid.AllowUserToResizeColumns = Constants.GetInt(128132) != 0;
			this.resultGrid.AllowUserToResizeRows = Constants.GetInt(128136) != 0;
			this.resultGrid.AutoSizeColumnsMode = (System.Windows.Forms.DataGridViewAutoSizeColumnsMode)Constants.GetInt(128140);
			dataGridViewCellStyle.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt(128144);
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font(StringTable.Get(791), Constants.GetFloat(128148), (System.Drawing.FontStyle)Constants.GetInt(128152), (System.Drawing.GraphicsUnit)Constants.GetInt(128156), (byte)Constants.GetInt(128160));
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.GetInt(128164);
			this.resultGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.resultGrid.ColumnHeadersHeightSizeMode = (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)Constants.GetInt(128168);
			dataGridViewCellStyle2.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt(128172);
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.Get(791), Constants.GetFloat(128176), (System.Drawing.FontStyle)Constants.GetInt(128180), (System.Drawing.GraphicsUnit)Constants.GetInt(128184), (byte)Constants.GetInt(128188));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.GetInt(128192);
			this.resultGrid.DefaultCellStyle = dataGridViewCellStyle2;
			this.resultGrid.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(128196);
			this.resultGrid.EnableHeadersVisualStyles = Constants.GetInt(128200) != 0;
			this.resultGrid.GridColor = System.Drawing.Color.FromArgb(Constants.GetInt(128204), Constants.GetInt(128208), Constants.GetInt(128212));
			this.resultGrid.Location = new System.Drawing.Point(Constants.GetInt(128216), Constants.GetInt(128220));
			this.resultGrid.Name = StringTable.Get(7475);
			dataGridViewCellStyle3.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt(128224);
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font(StringTable.Get(791), Constants.GetFloat(128228), (System.Drawing.FontStyle)Constants.GetInt(128232), (System.Drawing.GraphicsUnit)Constants.GetInt(128236), (byte)Constants.GetInt(128240));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.GetInt(128244);
			this.resultGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.resultGrid.SelectionMode = (System.Windows.Forms.DataGridViewSelectionMode)Constants.GetInt(128248);
			this.resultGrid.Size = new System.Drawing.Size(Constants.GetInt(128252), Constants.GetInt(128256));
			this.resultGrid.TabIndex = Constants.GetInt(128260);
			// 
			// cboCaChoQuayCong
			// 
			this.cboCaChoQuayCong.DisplayMember = StringTable.Get(5162);
			this.cboCaChoQuayCong.DrawMode = (System.Windows.Forms.DrawMode)Constants.GetInt(128264);
			this.cboCaChoQuayCong.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)Constants.GetInt(128268);
			this.cboCaChoQuayCong.FormattingEnabled = Constants.GetInt(128272) != 0;
			this.cboCaChoQuayCong.ItemHeight = Constants.GetInt(128276);
			this.cboCaChoQuayCong.Location = new System.Drawing.Point(Constants.GetInt(128280), Constants.GetInt(128284));
			this.cboCaChoQuayCong.Name = StringTable.Get(7210);
			this.cboCaChoQuayCong.Size = new System.Drawing.Size(Constants.GetInt(128288), Constants.GetInt(128292));
			this.cboCaChoQuayCong.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(128296);
			this.cboCaChoQuayCong.TabIndex = Constants.GetInt(128300);
			this.cboCaChoQuayCong.SelectedIndexChanged += new System.EventHandler(this.cboCaChoQuayCong_SelectedIndexChanged);
			// 
			// chkChonCongDongLoat
			// 
			this.chkChonCongDongLoat.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(128304);
			this.chkChonCongDongLoat.Checked = Constants.GetInt(128308) != 0;
			this.chkChonCongDongLoat.CheckState = (System.Windows.Forms.CheckState)Constants.GetInt(128312);
			this.chkChonCongDongLoat.CheckValue = StringTable.Get(20540);
			this.chkChonCongDongLoat.Location = new System.Drawing.Point(Constants.GetInt(128316), Constants.GetInt(128320));
			this.chkChonCongDongLoat.Name = StringTable.Get(20543);
			this.chkChonCongDongLoat.Size = new System.Drawing.Size(Constants.GetInt(128324), Constants.GetInt(128328));
			this.chkChonCongDongLoat.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(128332);
			this.chkChonCongDongLoat.TabIndex = Constants.GetInt(128336);
			this.chkChonCongDongLoat.Text = StringTable.Get(33582);
			// 
			// lblThangBangTongHop
			// 
			this.lblThangBangTongHop.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(128340);
			this.lblThangBangTongHop.Location = new System.Drawing.Point(Constants.GetInt(128344), Constants.GetInt(128348));
			this.lblThangBangTongHop.Name = StringTable.Get(5539);
			this.lblThangBangTongHop.Size = new System.Drawing.Size(Constants.GetInt(128352), Constants.GetInt(128356));
			this.lblThangBangTongHop.TabIndex = Constants.GetInt(128360);
			this.lblThangBangTongHop.Text = StringTable.Get(5371);
			// 
			// grbThietLap
			// 
			this.grbThietLap.Controls.Add(this.chkChonCongDongLoat);
			this.grbThietLap.Controls.Add(this.cboTenCa);
			this.grbThietLap.Controls.Add(this.lblTenCa);
			this.grbThietLap.Controls.Add(this.startDateInput);
			this.grbThietLap.Controls.Add(this.btnLoc);
			this.grbThietLap.Controls.Add(this.numberBox);
			this.grbThietLap.Controls.Add(this.submitButton);
			this.grbThietLap.Controls.Add(this.hintLabel);
			this.grbThietLap.Controls.Add(this.nameLabel);
			this.grbThietLap.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(128364);
			this.grbThietLap.Location = new System.Drawing.Point(Constants.GetInt(128368), Constants.GetInt(128372));
			this.grbThietLap.Name = StringTable.Get(5143);
			this.grbThietLap.Size = new System.Drawing.Size(Constants.GetInt(128376), Constants.GetInt(128380));
			this.grbThietLap.TabIndex = Constants.GetInt(128384);
			this.grbThietLap.TabStop = Constants.GetInt(128388) != 0;
			// 
			// cboTenCa
			// 
			this.cboTenCa.DisplayMember = StringTable.Get(5162);
			this.cboTenCa.DrawMode = (System.Windows.Forms.DrawMode)Constants.GetInt(128392);
			this.cboTenCa.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)Constants.GetInt(128396);
			this.cboTenCa.FormattingEnabled = Constants.GetInt(128400) != 0;
			this.cboTenCa.ItemHeight = Constants.GetInt(128404);
			this.cboTenCa.Location = new System.Drawing.Point(Constants.GetInt(128408), Constants.GetInt(128412));
			this.cboTenCa.Name = StringTable.Get(5171);
			this.cboTenCa.Size = new System.Drawing.Size(Constants.GetInt(128416), Constants.GetInt(128420));
			this.cboTenCa.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(128424);
			this.cboTenCa.TabIndex = Constants.GetInt(128428);
			this.cboTenCa.SelectedIndexChanged += new System.EventHandler(this.cboTenCa_SelectedIndexChanged);
			// 
			// lblTenCa
			// 
			this.lblTenCa.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(128432);
			this.lblTenCa.Location = new System.Drawing.Point(Constants.GetInt(128436), Constants.GetInt(128440));
			this.lblTenCa.Name = StringTable.Get(5192);
			this.lblTenCa.Size = new System.Drawing.Size(Constants.GetInt(128444), Constants.GetInt(128448));
			this.lblTenCa.TabIndex = Constants.GetInt(128452);
			this.lblTenCa.Text = StringTable.Get(33599);
			// 
			// btnLoc
			// 
			this.btnLoc.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.GetInt(128456);
			this.btnLoc.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.GetInt(128460);
			this.btnLoc.Location = new System.Drawing.Point(Constants.GetInt(128464), Constants.GetInt(128468));
			this.btnLoc.Name = StringTable.Get(1152);
			this.btnLoc.Size = new System.Drawing.Size(Constants.GetInt(128472), Constants.GetInt(128476));
			this.btnLoc.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(128480);
			this.btnLoc.TabIndex = Constants.GetInt(128484);
			this.btnLoc.Text = StringTable.Get(1175);
			this.btnLoc.Click += new System.EventHandler(this.btnLoc_Click);
			// 
			// numberBox
			// 
			this.numberBox.Border.Class = StringTable.Get(1085);
			this.numberBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(128488);
			this.numberBox.Location = new System.Drawing.Point(Constants.GetInt(128492), Constants.GetInt(128496));
			this.numberBox.Name = StringTable.Get(1112);
			this.numberBox.PreventEnterBeep = Constants.GetInt(128500) != 0;
			this.numberBox.Size = new System.Drawing.Size(Constants.GetInt(128504), Constants.GetInt(128508));
			this.numberBox.TabIndex = Constants.GetInt(128512);
			this.numberBox.TextChanged += new System.EventHandler(this.numberBox_TextChanged);
			// 
			// submitButton
			// 
			this.submitButton.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.GetInt(128516);
			this.submitButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.GetInt(128520);
			this.submitButton.Location = new System.Drawing.Point(Constants.GetInt(128524), Constants.GetInt(128528));
			this.submitButton.Name = StringTable.Get(1198);
			this.submitButton.Size = new System.Drawing.Size(Constants.GetInt(128532), Constants.GetInt(128536));
			this.submitButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(128540);
			this.submitButton.TabIndex = Constants.GetInt(128544);
			this.submitButton.Text = StringTable.Get(1221);
			this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
			// 
			// hintLabel
			// 
			this.hintLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(128548);
			this.hintLabel.Location = new System.Drawing.Point(Constants.GetInt(128552), Constants.GetInt(128556));
			this.hintLabel.Name = StringTable.Get(1025);
			this.hintLabel.Size = new System.Drawing.Size(Constants.GetInt(128560), Constants.GetInt(128564));
			this.hintLabel.TabIndex = Constants.GetInt(128568);
			this.hintLabel.Text = StringTable.Get(1040);
			// 
			// nameLabel
			// 
			this.nameLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(128572);
			this.nameLabel.Location = new System.Drawing.Point(Constants.GetInt(128576), Constants.GetInt(128580));
			this.nameLabel.Name = StringTable.Get(1244);
			this.nameLabel.Size = new System.Drawing.Size(Constants.GetInt(128584), Constants.GetInt(128588));
			this.nameLabel.TabIndex = Constants.GetInt(128592);
			this.nameLabel.Text = StringTable.Get(33606);
			// 
			// pnlBangTraCuuLSQT
			// 
			this.pnlBangTraCuuLSQT.Controls.Add(this.resultGrid);
			this.pnlBangTraCuuLSQT.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(128596);
			this.pnlBangTraCuuLSQT.Location = new System.Drawing.Point(Constants.GetInt(128600), Constants.GetInt(128604));
			this.pnlBangTraCuuLSQT.Name = StringTable.Get(20375);
			this.pnlBangTraCuuLSQT.Size = new System.Drawing.Size(Constants.GetInt(128608), Constants.GetInt(128612));
			this.pnlBangTraCuuLSQT.TabIndex = Constants.GetInt(128616);
			// 
			// grbLichSuQuetThe
			// 
			this.grbLichSuQuetThe.Controls.Add(this.pnlBangTraCuuLSQT);
			this.grbLichSuQuetThe.Controls.Add(this.pnlBang633288);
			this.grbLichSuQuetThe.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(128620);
			this.grbLichSuQuetThe.Location = new System.Drawing.Point(Constants.GetInt(128624), Constants.GetInt(128628));
			this.grbLichSuQuetThe.Name = StringTable.Get(8746);
			this.grbLichSuQuetThe.Size = new System.Drawing.Size(Constants.GetInt(128632), Constants.GetInt(128636));
			this.grbLichSuQuetThe.TabIndex = Constants.GetInt(128640);
			this.grbLichSuQuetThe.TabStop = Constants.GetInt(128644) != 0;
			// 
			// gridGroupPanel
			// 
			this.gridGroupPanel.BackColor = System.Drawing.Color.Transparent;
			this.gridGroupPanel.CanvasColor = System.Drawing.SystemColors.Control;
			this.gridGroupPanel.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(128648);
			this.gridGroupPanel.Controls.Add(this.grbLichSuQuetThe);
			this.gridGroupPanel.Controls.Add(this.grbBangCongTongHop);
			this.gridGroupPanel.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(128652);
			this.gridGroupPanel.Location = new System.Drawing.Point(Constants.GetInt(128656), Constants.GetInt(128660));
			this.gridGroupPanel.Name = StringTable.Get(18669);
			this.gridGroupPanel.Size = new System.Drawing.Size(Constants.GetInt(128664), Constants.GetInt(128668));
			this.gridGroupPanel.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(128672);
			this.gridGroupPanel.Style.BackColorGradientAngle = Constants.GetInt(128676);
			this.gridGroupPanel.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(128680);
			this.gridGroupPanel.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(128684);
			this.gridGroupPanel.Style.BorderBottomWidth = Constants.GetInt(128688);
			this.gridGroupPanel.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(128692);
			this.gridGroupPanel.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(128696);
			this.gridGroupPanel.Style.BorderLeftWidth = Constants.GetInt(128700);
			this.gridGroupPanel.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(128704);
			this.gridGroupPanel.Style.BorderRightWidth = Constants.GetInt(128708);
			this.gridGroupPanel.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(128712);
			this.gridGroupPanel.Style.BorderTopWidth = Constants.GetInt(128716);
			this.gridGroupPanel.Style.CornerDiameter = Constants.GetInt(128720);
			this.gridGroupPanel.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(128724);
			this.gridGroupPanel.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(128728);
			this.gridGroupPanel.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(128732);
			this.gridGroupPanel.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(128736);
			this.gridGroupPanel.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(128740);
			this.gridGroupPanel.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(128744);
			this.gridGroupPanel.TabIndex = Constants.GetInt(128748);
			// 
			// grbBangCongTongHop
			// 
			this.grbBangCongTongHop.Controls.Add(this.cboCaChoQuayCong);
			this.grbBangCongTongHop.Controls.Add(this.lblThangBangTongHop);
			this.grbBangCongTongHop.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(128752);
			this.grbBangCongTongHop.Location = new System.Drawing.Point(Constants.GetInt(128756), Constants.GetInt(128760));
			this.grbBangCongTongHop.Name = StringTable.Get(9081);
			this.grbBangCongTongHop.Size = new System.Drawing.Size(Constants.GetInt(128764), Constants.GetInt(128768));
			this.grbBangCongTongHop.TabIndex = Constants.GetInt(128772);
			this.grbBangCongTongHop.TabStop = Constants.GetInt(128776) != 0;
			// 
			// startLabel
			// 
			this.startLabel.BackColor = System.Drawing.Color.Transparent;
			this.startLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(128780);
			this.startLabel.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(128784);
			this.startLabel.ForeColor = System.Drawing.Color.Blue;
			this.startLabel.Location = new System.Drawing.Point(Constants.GetInt(128788), Constants.GetInt(128792));
			this.startLabel.Name = StringTable.Get(969);
			this.startLabel.Size = new System.Drawing.Size(Constants.GetInt(128796), Constants.GetInt(128800));
			this.startLabel.TabIndex = Constants.GetInt(128804);
			// 
			// endLabel
			// 
			this.endLabel.BackColor = System.Drawing.Color.Transparent;
			this.endLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(128808);
			this.endLabel.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(128812);
			this.endLabel.ForeColor = System.Drawing.Color.Red;
			this.endLabel.Location = new System.Drawing.Point(Constants.GetInt(128816), Constants.GetInt(128820));
			this.endLabel.Name = StringTable.Get(996);
			this.endLabel.Size = new System.Drawing.Size(Constants.GetInt(128824), Constants.GetInt(128828));
			this.endLabel.TabIndex = Constants.GetInt(128832);
			// 
			// filterPanel
			// 
			this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
			this.filterPanel.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(128836);
			this.filterPanel.Controls.Add(this.startLabel);
			this.filterPanel.Controls.Add(this.endLabel);
			this.filterPanel.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(128840);
			this.filterPanel.Location = new System.Drawing.Point(Constants.GetInt(128844), Constants.GetInt(128848));
			this.filterPanel.Name = StringTable.Get(693);
			this.filterPanel.Size = new System.Drawing.Size(Constants.GetInt(128852), Constants.GetInt(128856));
			this.filterPanel.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(128860);
			this.filterPanel.Style.BackColorGradientAngle = Constants.GetInt(128864);
			this.filterPanel.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(128868);
			this.filterPanel.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(128872);
			this.filterPanel.Style.BorderBottomWidth = Constants.GetInt(128876);
			this.filterPanel.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(128880);
			this.filterPanel.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(128884);
			this.filterPanel.Style.BorderLeftWidth = Constants.GetInt(128888);
			this.filterPanel.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(128892);
			this.filterPanel.Style.BorderRightWidth = Constants.GetInt(128896);
			this.filterPanel.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(128900);
			this.filterPanel.Style.BorderTopWidth = Constants.GetInt(128904);
			this.filterPanel.Style.CornerDiameter = Constants.GetInt(128908);
			this.filterPanel.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(128912);
			this.filterPanel.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(128916);
			this.filterPanel.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(128920);
			this.filterPanel.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(128924);
			this.filterPanel.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(128928);
			this.filterPanel.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(128932);
			this.filterPanel.TabIndex = Constants.GetInt(128936);
			// 
			// refreshTimer
			// 
			this.refreshTimer.Enabled = Constants.GetInt(128940) != 0;
			// 
			// AppointmentForm
			// 
			this.ClientSize = new System.Drawing.Size(Constants.GetInt(128944), Constants.GetInt(128948));
			this.Controls.Add(this.grbThietLap);
			this.Controls.Add(this.gridGroupPanel);
			this.Controls.Add(this.filterPanel);
			this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Constants.GetInt(128952);
			this.MaximizeBox = Constants.GetInt(128956) != 0;
			this.Name = StringTable.Get(86670);
			this.StartPosition = (System.Windows.Forms.FormStartPosition)Constants.GetInt(128960);
			this.Text = StringTable.Get(353);
			this.Load += new System.EventHandler(this.AppointmentForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.startDateInput)).EndInit();
			this.pnlBang633288.ResumeLayout(Constants.GetInt(128964) != 0);
			((System.ComponentModel.ISupportInitialize)(this.resultGrid)).EndInit();
			this.grbThietLap.ResumeLayout(Constants.GetInt(128968) != 0);
			this.pnlBangTraCuuLSQT.ResumeLayout(Constants.GetInt(128972) != 0);
			this.grbLichSuQuetThe.ResumeLayout(Constants.GetInt(128976) != 0);
			this.gridGroupPanel.ResumeLayout(Constants.GetInt(128980) != 0);
			this.grbBangCongTongHop.ResumeLayout(Constants.GetInt(128984) != 0);
			this.filterPanel.ResumeLayout(Constants.GetInt(128988) != 0);
			this.ResumeLayout(Constants.GetInt(128992) != 0);
		}
		#endregion

		/// <summary>
		/// The tick column is added before any DataSource is bound, so bound columns are appended
		/// after it and LoadGridData can set its width by name. Each list is filled before the
		/// loader that reads its SelectedValue. Setting SelectedIndex inside a list loader can
		/// raise SelectedIndexChanged and load the dependent data once more.
		/// </summary>
		private void AppointmentForm_Load(object sender, EventArgs e)
		{
			DataGridViewCheckBoxColumn checkColumn = new DataGridViewCheckBoxColumn();
			resultGrid.Columns.Add(checkColumn);
			checkColumn.HeaderText = StringTable.Get(20661);
			checkColumn.Name = StringTable.Get(20672);
			LoadCaChoQuayCongList();
			LoadTenCaList();
			LoadNumberValue();
			LoadGridData();
			startDateInput.Value = DateTime.Now;
		}

		/// <summary>
		/// Binds the query result to cboCaChoQuayCong and selects a configured index. On any error
		/// the message is shown and the combo keeps its earlier contents.
		/// </summary>
		private void LoadCaChoQuayCongList()
		{
			try
			{
				string sql = StringTable.Get(20679);
				DataTable table = dataAccess.GetDataTable(sql);
				cboCaChoQuayCong.DataSource = table;
				cboCaChoQuayCong.DisplayMember = StringTable.Get(20720);
				cboCaChoQuayCong.ValueMember = StringTable.Get(20731);
				cboCaChoQuayCong.SelectedIndex = Constants.GetInt(128996);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, StringTable.Get(20740));
			}
		}

		private void LoadTenCaList()
		{
			try
			{
				string sql = StringTable.Get(33652);
				DataTable table = dataAccess.GetDataTable(sql);
				cboTenCa.DataSource = table;
				cboTenCa.DisplayMember = StringTable.Get(33687);
				cboTenCa.ValueMember = StringTable.Get(33700);
				cboTenCa.SelectedIndex = Constants.GetInt(129000);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, StringTable.Get(86699));
			}
		}

		/// <summary>
		/// The query string has cboTenCa.SelectedValue placed between two table strings; a null
		/// value concatenates as an empty string. When the result has more rows than the configured
		/// threshold, one configured cell goes into numberBox. Otherwise numberBox gets the same
		/// default text that ResetNumber uses. Either assignment raises numberBox_TextChanged.
		/// </summary>
		private void LoadNumberValue()
		{
			try
			{
				string sql = StringTable.Get(33908) + cboTenCa.SelectedValue + StringTable.Get(648);
				DataTable table = dataAccess.GetDataTable(sql);
				if (table.Rows.Count > Constants.GetInt(129004))
				{
					numberBox.Text = table.Rows[Constants.GetInt(129012)][Constants.GetInt(129016)].ToString();
				}
				else
				{
					numberBox.Text = StringTable.Get(4914);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, StringTable.Get(33981));
			}
		}

		/// <summary>
		/// Rebinding replaces every row, so earlier ticks are lost. Column widths are set only when
		/// the table has more rows than the threshold; otherwise the grid is unbound.
		/// </summary>
		private void LoadGridData()
		{
			try
			{
				string sql = StringTable.Get(20982) + cboCaChoQuayCong.SelectedValue + StringTable.Get(648);
				DataTable table = dataAccess.GetDataTable(sql);
				if (table.Rows.Count > Constants.GetInt(129020))
				{
					resultGrid.DataSource = table;
					resultGrid.Columns[StringTable.Get(20672)].Width = Constants.GetInt(129028);
					resultGrid.Columns[Constants.GetInt(129032)].Width = Constants.GetInt(129036);
					resultGrid.Columns[Constants.GetInt(129040)].Width = Constants.GetInt(129044);
				}
				else
				{
					resultGrid.DataSource = null;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, StringTable.Get(21234));
			}
		}

		/// <summary>
		/// Copies the select-all state into the tick cell of every grid row.
		/// </summary>
		private void chkChonBoNVKhongQuetThe_CheckedChanged(object sender, EventArgs e)
		{
			for (int i = Constants.GetInt(129048); i < resultGrid.Rows.Count; i += Constants.GetInt(129052))
			{
				resultGrid.Rows[i].Cells[StringTable.Get(20672)].Value = chkChonBoNVKhongQuetThe.Checked;
			}
		}

		/// <summary>
		/// Setting the checkbox after the reload raises CheckedChanged only if its state changes,
		/// and that handler then applies it to the new rows.
		/// </summary>
		private void cboCaChoQuayCong_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadGridData();
			chkChonBoNVKhongQuetThe.Checked = Constants.GetInt(129056) != 0;
		}

		private void cboTenCa_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadNumberValue();
		}

		/// <summary>
		/// Collects every problem into one string and returns the StringTable 1558 sentinel when
		/// there is none; both callers compare against that same sentinel. For empty input both the
		/// empty message and the not-a-number message are added, because TryParse also fails on "".
		/// Tick cells that were never set are null and are skipped. For each ticked row a lookup by
		/// row id and cboTenCa value adds an id-specific message if it returns more rows than the
		/// threshold.
		/// </summary>
		private string ValidateInput()
		{
			string errors = "";
			if (numberBox.Text == "")
			{
				errors = errors + StringTable.Get(1430);
			}
			string text = numberBox.Text;
			double value;
			bool isNumber = double.TryParse(text.Trim((char)Constants.GetInt(129072)), out value);
			if (!isNumber || value <= Constants.GetDouble(129076))
			{
				errors = errors + StringTable.Get(4861);
			}
			for (int i = Constants.GetInt(129084); i < resultGrid.Rows.Count; i += Constants.GetInt(129136))
			{
				DataGridViewRow row = resultGrid.Rows[i];
				string id = row.Cells[Constants.GetInt(129088)].Value.ToString();
				if (row.Cells[Constants.GetInt(129092)].Value != null)
				{
					isRowChecked = (bool)row.Cells[Constants.GetInt(129096)].Value;
					if (isRowChecked)
					{
						string sql = StringTable.Get(86736) + id + StringTable.Get(86845) + cboTenCa.SelectedValue + StringTable.Get(648);
						DataTable table = dataAccess.GetDataTable(sql);
						if (table.Rows.Count > Constants.GetInt(129128))
						{
							errors = errors + StringTable.Get(21425) + id + StringTable.Get(21450);
						}
					}
				}
			}
			if (errors.Length > Constants.GetInt(129140))
			{
				return errors;
			}
			return StringTable.Get(1558);
		}

		/// <summary>
		/// Setting the text raises numberBox_TextChanged.
		/// </summary>
		private void ResetNumber()
		{
			numberBox.Text = StringTable.Get(4914);
		}

		private void numberBox_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (IsEditing)
				{
					string text = numberBox.Text;
					if (string.IsNullOrEmpty(text))
					{
						return;
					}
					int separatorIndex = text.IndexOf((char)Constants.GetInt(129156));
					if (separatorIndex != Constants.GetInt(129160))
					{
						text.Substring(separatorIndex + Constants.GetInt(129168), Constants.GetInt(129172));
					}
					double value = Convert.ToDouble(numberBox.Text.Trim((char)Constants.GetInt(129184)));
					IsEditing = Constants.GetInt(129188) != 0;
					numberBox.Text = value.ToString(StringTable.Get(1322));
				}
				else
				{
					IsEditing = Constants.GetInt(129192) != 0;
					numberBox.Select(numberBox.TextLength, Constants.GetInt(129196));
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, StringTable.Get(1337));
			}
		}

		/// <summary>
		/// Validation queries all run before any write. Each ticked row gets its own statement
		/// built from its id, the cboTenCa value, the parsed number, the formatted start date, the
		/// current time and a status chosen by chkChonCongDongLoat. A failing row shows its error
		/// and the loop continues. Afterwards the form stays open and the number is reset.
		/// </summary>
		private void submitButton_Click(object sender, EventArgs e)
		{
			string errors = ValidateInput();
			if (errors != StringTable.Get(1558))
			{
				MessageBox.Show(StringTable.Get(1563) + errors, StringTable.Get(1604), (MessageBoxButtons)Constants.GetInt(129204), (MessageBoxIcon)Constants.GetInt(129208));
			}
			else
			{
				for (int i = Constants.GetInt(129212); i < resultGrid.Rows.Count; i += Constants.GetInt(129296))
				{
					DataGridViewRow row = resultGrid.Rows[i];
					string id = row.Cells[Constants.GetInt(129216)].Value.ToString();
					if (row.Cells[Constants.GetInt(129220)].Value != null)
					{
						isRowChecked = (bool)row.Cells[Constants.GetInt(129224)].Value;
						if (isRowChecked)
						{
							try
							{
								string status = chkChonCongDongLoat.Checked ? StringTable.Get(3875) : StringTable.Get(3884);
								double value = Convert.ToDouble(numberBox.Text.Trim((char)Constants.GetInt(129240)));
								string sql = StringTable.Get(86876) + id + StringTable.Get(1740);
								sql = sql + StringTable.Get(1745) + cboTenCa.SelectedValue + StringTable.Get(1731)
									+ value.ToString() + StringTable.Get(1731)
									+ startDateInput.Value.ToString(StringTable.Get(2058)) + StringTable.Get(1731)
									+ DateTime.Now.ToString(StringTable.Get(1752)) + StringTable.Get(1731)
									+ status + StringTable.Get(1791);
								dataAccess.ExecuteNonQuery(sql);
							}
							catch (Exception ex)
							{
								MessageBox.Show(ex.Message, StringTable.Get(5106));
							}
						}
					}
				}
				endLabel.Text = StringTable.Get(5071);
				ResetNumber();
			}
		}

		/// <summary>
		/// Runs the same per-row statements as submitButton_Click, so changes to one builder must
		/// be copied to the other. It closes the form instead of resetting the number.
		/// </summary>
		private void btnLoc_Click(object sender, EventArgs e)
		{
			string errors = ValidateInput();
			if (errors != StringTable.Get(1558))
			{
				MessageBox.Show(StringTable.Get(1563) + errors, StringTable.Get(1604), (MessageBoxButtons)Constants.GetInt(129304), (MessageBoxIcon)Constants.GetInt(129308));
			}
			else
			{
				for (int i = Constants.GetInt(129312); i < resultGrid.Rows.Count; i += Constants.GetInt(129396))
				{
					DataGridViewRow row = resultGrid.Rows[i];
					string id = row.Cells[Constants.GetInt(129316)].Value.ToString();
					if (row.Cells[Constants.GetInt(129320)].Value != null)
					{
						isRowChecked = (bool)row.Cells[Constants.GetInt(129324)].Value;
						if (isRowChecked)
						{
							try
							{
								string status = chkChonCongDongLoat.Checked ? StringTable.Get(3875) : StringTable.Get(3884);
								double value = Convert.ToDouble(numberBox.Text.Trim((char)Constants.GetInt(129340)));
								string sql = StringTable.Get(86876) + id + StringTable.Get(1740);
								sql = sql + StringTable.Get(1745) + cboTenCa.SelectedValue + StringTable.Get(1731)
									+ value.ToString() + StringTable.Get(1731)
									+ startDateInput.Value.ToString(StringTable.Get(2058)) + StringTable.Get(1731)
									+ DateTime.Now.ToString(StringTable.Get(1752)) + StringTable.Get(1731)
									+ status + StringTable.Get(1791);
								dataAccess.ExecuteNonQuery(sql);
							}
							catch (Exception ex)
							{
								MessageBox.Show(ex.Message, StringTable.Get(5106));
							}
						}
					}
				}
				endLabel.Text = StringTable.Get(5071);
				this.Close();
			}
		}

		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.Controls.TextBoxX txtCreateTableTimeKeeperBang633276;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput startDateInput;
		private System.Windows.Forms.Panel pnlBang633288;
		private DevComponents.DotNetBar.Controls.CheckBoxX chkChonBoNVKhongQuetThe;
		private DevComponents.DotNetBar.Controls.DataGridViewX resultGrid;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cboCaChoQuayCong;
		private DevComponents.DotNetBar.Controls.CheckBoxX chkChonCongDongLoat;
		private DevComponents.DotNetBar.LabelX lblThangBangTongHop;
		private System.Windows.Forms.GroupBox grbThietLap;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cboTenCa;
		private DevComponents.DotNetBar.LabelX lblTenCa;
		private DevComponents.DotNetBar.ButtonX btnLoc;
		private DevComponents.DotNetBar.Controls.TextBoxX numberBox;
		private DevComponents.DotNetBar.ButtonX submitButton;
		private DevComponents.DotNetBar.LabelX hintLabel;
		private DevComponents.DotNetBar.LabelX nameLabel;
		private System.Windows.Forms.Panel pnlBangTraCuuLSQT;
		private System.Windows.Forms.GroupBox grbLichSuQuetThe;
		private DevComponents.DotNetBar.Controls.GroupPanel gridGroupPanel;
		private System.Windows.Forms.GroupBox grbBangCongTongHop;
		private DevComponents.DotNetBar.LabelX startLabel;
		private DevComponents.DotNetBar.LabelX endLabel;
		private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
		private System.Windows.Forms.Timer refreshTimer;
		private DataAccess dataAccess;
		/// <summary>
		/// A scratch value shared by ValidateInput and both click loops; it holds only the last row
		/// read.
		/// </summary>
		private bool isRowChecked;
		/// <summary>
		/// Set in the constructor and flipped by numberBox_TextChanged to choose between
		/// reformatting the text and moving the caret.
		/// </summary>
		public bool IsEditing;
	}
}
