/*
 * Shows a fixed dialog that collects a name, a date and a hidden target value, then writes them to
 * the database through DataAccess. On load it runs a reader query built from the trimmed target
 * text and the date input. Pressing the button first checks that the name is not blank. Only then
 * does it build one SQL statement from StringTable fragments, the escaped inputs, the chosen date
 * and the current time. It runs that statement and closes the form.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace App
{
	public sealed class ExportForm : OfficeForm
	{
		public LabelX TitleLabel;
		public TextBoxX TargetTextBox;
		private LabelX startLabel;
		public TextBoxX OutputTextBox;
		private GroupPanel filterPanel;
		private LabelX endLabel;
		public DevComponents.Editors.DateTimeAdv.DateTimeInput ReportDateInput;
		private LabelX nameLabel;
		private LabelX hintLabel;
		private ButtonX submitButton;
		public TextBoxX SearchTextBox;
		private IContainer components = null;
		private DataAccess dataAccess = new DataAccess();
		public ExportForm()
		{
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.TitleLabel = new LabelX();
			this.TargetTextBox = new TextBoxX();
			this.startLabel = new LabelX();
			this.OutputTextBox = new TextBoxX();
			this.filterPanel = new GroupPanel();
			this.endLabel = new LabelX();
			this.ReportDateInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.nameLabel = new LabelX();
			this.hintLabel = new LabelX();
			this.submitButton = new ButtonX();
			this.SearchTextBox = new TextBoxX();
			this.filterPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ReportDateInput).BeginInit();
			base.SuspendLayout();
			this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
			this.filterPanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.filterPanel.Controls.Add(this.startLabel);
			this.filterPanel.Controls.Add(this.endLabel);
			this.filterPanel.Dock = DockStyle.Top;
			this.filterPanel.Location = new System.Drawing.Point(-1, -1);
			this.filterPanel.Name = "groupPanel1";
			this.filterPanel.Size = new System.Drawing.Size(268, 141);
			this.filterPanel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			this.filterPanel.Style.BackColorGradientAngle = 90;
			this.filterPanel.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			this.filterPanel.Style.BorderBottom = eStyleBorderType.Solid;
			this.filterPanel.Style.BorderBottomWidth = 1;
			this.filterPanel.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			this.filterPanel.Style.BorderLeft = eStyleBorderType.Solid;
			this.filterPanel.Style.BorderLeftWidth = 1;
			this.filterPanel.Style.BorderRight = eStyleBorderType.Solid;
			this.filterPanel.Style.BorderRightWidth = 1;
			this.filterPanel.Style.BorderTop = eStyleBorderType.Solid;
			this.filterPanel.Style.BorderTopWidth = 1;
			this.filterPanel.Style.CornerDiameter = 4;
			this.filterPanel.Style.CornerType = eCornerType.Rounded;
			this.filterPanel.Style.TextAlignment = eStyleTextAlignment.Center;
			this.filterPanel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			this.filterPanel.Style.TextLineAlignment = eStyleTextAlignment.Near;
			this.filterPanel.StyleMouseDown.CornerType = eCornerType.Square;
			this.filterPanel.StyleMouseOver.CornerType = eCornerType.Square;
			this.filterPanel.TabIndex = 1;
			this.TitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.TitleLabel.BackgroundStyle.CornerType = eCornerType.Square;
			this.TitleLabel.Location = new System.Drawing.Point(13, 25);
			this.TitleLabel.Name = "lbMA";
			this.TitleLabel.Size = new System.Drawing.Size(115, 31);
			this.TitleLabel.TabIndex = 0;
			this.TitleLabel.Text = "Mã Công Ty";
			this.TargetTextBox.Border.Class = StringTable.Get(1085);
			this.TargetTextBox.Border.CornerType = eCornerType.Square;
			this.TargetTextBox.Location = new System.Drawing.Point(137, 25);
			this.TargetTextBox.Name = "txt_ma";
			this.TargetTextBox.PreventEnterBeep = true;
			this.TargetTextBox.Size = new System.Drawing.Size(115, 33);
			this.TargetTextBox.TabIndex = 1;
			this.TargetTextBox.Visible = false;
			this.startLabel.BackColor = System.Drawing.Color.Transparent;
			this.startLabel.BackgroundStyle.CornerType = eCornerType.Square;
			this.startLabel.Dock = DockStyle.Top;
			this.startLabel.ForeColor = System.Drawing.Color.Red;
			this.startLabel.Location = new System.Drawing.Point(13, 91);
			this.startLabel.Name = "lbSDT";
			this.startLabel.Size = new System.Drawing.Size(115, 31);
			this.startLabel.TabIndex = 0;
			this.OutputTextBox.Border.Class = StringTable.Get(1085);
			this.OutputTextBox.Border.CornerType = eCornerType.Square;
			this.OutputTextBox.Location = new System.Drawing.Point(137, 91);
			this.OutputTextBox.Name = "txt_SDT";
			this.OutputTextBox.PreventEnterBeep = true;
			this.OutputTextBox.Size = new System.Drawing.Size(115, 33);
			this.OutputTextBox.TabIndex = 4;
			this.endLabel.BackColor = System.Drawing.Color.Transparent;
			this.endLabel.BackgroundStyle.CornerType = eCornerType.Square;
			this.endLabel.Dock = DockStyle.Bottom;
			this.endLabel.ForeColor = System.Drawing.Color.Blue;
			this.endLabel.Location = new System.Drawing.Point(13, 58);
			this.endLabel.Name = "lbTen";
			this.endLabel.Size = new System.Drawing.Size(115, 31);
			this.endLabel.TabIndex = 0;
			this.ReportDateInput.BackgroundStyle.Class = "DateTimeInputBackground";
			this.ReportDateInput.BackgroundStyle.CornerType = eCornerType.Square;
			this.ReportDateInput.ButtonDropDown.Shortcut = eShortcut.F4;
			this.ReportDateInput.ButtonDropDown.Visible = true;
			this.ReportDateInput.CustomFormat = StringTable.Get(933);
			this.ReportDateInput.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
			this.ReportDateInput.IsPopupCalendarOpen = false;
			this.ReportDateInput.Location = new System.Drawing.Point(137, 124);
			this.ReportDateInput.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			this.ReportDateInput.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
			this.ReportDateInput.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
			this.ReportDateInput.MonthCalendar.ClearButtonVisible = true;
			this.ReportDateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
			this.ReportDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.ReportDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
			this.ReportDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.ReportDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
			this.ReportDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.ReportDateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
			this.ReportDateInput.MonthCalendar.DisplayMonth = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
			this.ReportDateInput.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.ReportDateInput.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			this.ReportDateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			this.ReportDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.ReportDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
			this.ReportDateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
			this.ReportDateInput.MonthCalendar.TodayButtonVisible = true;
			this.ReportDateInput.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.ReportDateInput.Name = "date_hethan";
			this.ReportDateInput.Size = new System.Drawing.Size(115, 33);
			this.ReportDateInput.Style = eDotNetBarStyle.StyleManagerControlled;
			this.ReportDateInput.TabIndex = 2;
			this.nameLabel.BackgroundStyle.CornerType = eCornerType.Square;
			this.nameLabel.Location = new System.Drawing.Point(13, 124);
			this.nameLabel.Name = "lbHan";
			this.nameLabel.Size = new System.Drawing.Size(115, 31);
			this.nameLabel.TabIndex = 0;
			this.nameLabel.Text = "Hạn sử dụng";
			this.hintLabel.BackgroundStyle.CornerType = eCornerType.Square;
			this.hintLabel.Location = new System.Drawing.Point(258, 25);
			this.hintLabel.Name = "lbCurrent";
			this.hintLabel.Size = new System.Drawing.Size(20, 31);
			this.hintLabel.TabIndex = 0;
			this.hintLabel.Text = StringTable.Get(1040);
			this.submitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.submitButton.ColorTable = eButtonColor.Office2007WithBackground;
			this.submitButton.Location = new System.Drawing.Point(67, 163);
			this.submitButton.Name = "btn_OK";
			this.submitButton.Size = new System.Drawing.Size(115, 33);
			this.submitButton.Style = eDotNetBarStyle.Office2007;
			this.submitButton.TabIndex = 3;
			this.submitButton.Text = "Đồng Ý";
			this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
			this.SearchTextBox.Border.Class = StringTable.Get(1085);
			this.SearchTextBox.Border.CornerType = eCornerType.Square;
			this.SearchTextBox.Location = new System.Drawing.Point(137, 58);
			this.SearchTextBox.Name = "txt_Ten";
			this.SearchTextBox.Size = new System.Drawing.Size(115, 33);
			this.SearchTextBox.TabIndex = 3;
			base.ClientSize = new System.Drawing.Size(266, 204);
			base.Controls.Add(this.TitleLabel);
			base.Controls.Add(this.TargetTextBox);
			base.Controls.Add(this.OutputTextBox);
			base.Controls.Add(this.filterPanel);
			base.Controls.Add(this.ReportDateInput);
			base.Controls.Add(this.nameLabel);
			base.Controls.Add(this.hintLabel);
			base.Controls.Add(this.submitButton);
			base.Controls.Add(this.SearchTextBox);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.Name = "AddCC";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Thêm Công Ty";
			base.Load += new System.EventHandler(this.ExportForm_Load);
			this.filterPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.ReportDateInput).EndInit();
			base.ResumeLayout(false);
		}
		/// <summary>
		/// Returns the collected messages, or StringTable.Get(1558) when there are none.
		/// submitButton_Click compares against that same value, so both must use one key. A name
		/// made only of spaces trims to empty and fails.
		/// </summary>
		private string ValidateInput()
		{
			string text = "";
			if (string.IsNullOrEmpty(this.SearchTextBox.Text.Trim()))
			{
				text += "Bạn chưa nhập Tên Công Ty\n";
			}
			if (text.Length > 0)
			{
				return text;
			}
			return StringTable.Get(1558);
		}
		private void LoadData()
		{
			try
			{
				Npgsql.NpgsqlDataReader sqlDataReader = this.dataAccess.ExecuteReader(StringTable.Get(57878) + this.TargetTextBox.Text.Trim().Replace("'", "''") + StringTable.Get(648), this.ReportDateInput, 0);
			}
			catch (System.Exception)
			{
			}
		}
		private void ExportForm_Load(object sender, System.EventArgs e)
		{
			this.LoadData();
		}
		private void submitButton_Click(object sender, System.EventArgs e)
		{
			string message = this.ValidateInput();
			if (message != StringTable.Get(1558))
			{
				MessageBox.Show("Vui lòng nhập đầy đủ các thông tin bắt buộc nhập!\n" + message, "Đồng Bộ Dữ Liệu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			try
			{
				// Doubling each single quote keeps the name inside its SQL string literal, e.g.
				// it's becomes it''s.
				string name = this.SearchTextBox.Text.Trim().Replace("'", "''");
				string sql = StringTable.Get(57965) + name + StringTable.Get(1740);
				string[] parts = new string[8];
				parts[0] = sql;
				parts[1] = StringTable.Get(58024);
				parts[2] = this.ReportDateInput.Value.ToString(StringTable.Get(2058));
				parts[3] = StringTable.Get(7086);
				parts[4] = DateTime.Now.ToString(StringTable.Get(1752));
				parts[5] = StringTable.Get(58053);
				parts[6] = this.TargetTextBox.Text.Replace("'", "''");
				parts[7] = StringTable.Get(648);
				sql = string.Concat(parts);
				this.dataAccess.ExecuteNonQuery(sql);
				this.endLabel.Text = StringTable.Get(7142);
				this.Close();
			}
			catch (System.Exception ex)
			{
				// A failed write leaves the form open, shows the error text and logs it.
				MessageBox.Show(ex.Message, "Thông Tin");
				this.dataAccess.LogError(ex.Message);
			}
		}
	}
}
