/*
 * A dialog for entering a wage payment against the code held in the hidden NameInput box. When the
 * form is first shown, it fills SourceCombo from the database and looks up a default amount for
 * the selected entry into FilePathInput. Changing the selection repeats that lookup, and opening
 * the drop-down reloads the full wage-type list. Clicking the submit button validates the amount,
 * inserts one NhapTienCong row and closes the dialog. Clicking the amount box alternates between
 * placing the caret at the end and reformatting the number.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace App
{
	/// <summary> 
	/// Summary description for ReportForm8.
	/// </summary>
	public sealed class ReportForm8 : DevComponents.DotNetBar.OfficeForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Hidden on screen, but its text feeds the lookups and the insert, so callers must set it
		/// before the form is shown.
		/// </summary>
		public DevComponents.DotNetBar.Controls.TextBoxX NameInput;
		private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
		private DevComponents.DotNetBar.LabelX startLabel;
		private DevComponents.DotNetBar.LabelX endLabel;
		public DevComponents.DotNetBar.Controls.ComboBoxEx SourceCombo;
		private DevComponents.DotNetBar.LabelX titleLabel;
		private DevComponents.DotNetBar.LabelX codeLabel;
		public DevComponents.Editors.DateTimeAdv.DateTimeInput DateInput;
		public DevComponents.DotNetBar.Controls.TextBoxX QueryInput;
		public DevComponents.DotNetBar.Controls.TextBoxX FilePathInput;
		private DevComponents.DotNetBar.ButtonX submitButton;
		private DevComponents.DotNetBar.LabelX hintLabel;
		private DevComponents.DotNetBar.LabelX nameLabel;
		private DataAccess dataAccess;
		public string ConnectionString;
		/// <summary>
		/// Toggled by FilePathInputClick so that alternate clicks either place the caret or
		/// reformat the amount.
		/// </summary>
		public bool IsSaved;
		public ReportForm8()
		{
			//
			// Required for Windows Form Designer support.
			//
			dataAccess = new DataAccess();
			IsSaved = false;
			InitializeComponent();
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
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
		private void InitializeComponent() {
			this.NameInput = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.startLabel = new DevComponents.DotNetBar.LabelX();
			this.endLabel = new DevComponents.DotNetBar.LabelX();
			this.SourceCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.titleLabel = new DevComponents.DotNetBar.LabelX();
			this.codeLabel = new DevComponents.DotNetBar.LabelX();
			this.DateInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.QueryInput = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.FilePathInput = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.submitButton = new DevComponents.DotNetBar.ButtonX();
			this.hintLabel = new DevComponents.DotNetBar.LabelX();
			this.nameLabel = new DevComponents.DotNetBar.LabelX();
			this.filterPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DateInput)).BeginInit();
			this.SuspendLayout();
			// 
			// NameInput
			// 
			this.NameInput.Border.Class = "TextBoxBorder";
			this.NameInput.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.NameInput.Location = new System.Drawing.Point(8, 8);
			this.NameInput.Name = "NameInput";
			this.NameInput.Size = new System.Drawing.Size(280, 21);
			this.NameInput.TabIndex = 2;
			this.NameInput.Visible = false;
			// 
			// filterPanel
			// 
			this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
			this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.filterPanel.Controls.Add(this.startLabel);
			this.filterPanel.Controls.Add(this.endLabel);
			this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.filterPanel.Location = new System.Drawing.Point(8, 48);
			this.filterPanel.Name = "filterPanel";
			this.filterPanel.Size = new System.Drawing.Size(344, 232);
			this.filterPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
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
			this.filterPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.filterPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.filterPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.filterPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.filterPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.filterPanel.TabIndex = 3;
			// 
			// startLabel
			// 
			this.startLabel.BackColor = System.Drawing.Color.Transparent;
			this.startLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.startLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.startLabel.ForeColor = System.Drawing.Color.Blue;
			this.startLabel.Location = new System.Drawing.Point(92, 12);
			this.startLabel.Name = "startLabel";
			this.startLabel.Size = new System.Drawing.Size(244, 17);
			this.startLabel.TabIndex = 39;
			// 
			// endLabel
			// 
			this.endLabel.BackColor = System.Drawing.Color.Transparent;
			this.endLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.endLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.endLabel.ForeColor = System.Drawing.Color.Red;
			this.endLabel.Location = new System.Drawing.Point(92, 40);
			this.endLabel.Name = "endLabel";
			this.endLabel.Size = new System.Drawing.Size(244, 17);
			this.endLabel.TabIndex = 38;
			// 
			// SourceCombo
			// 
			this.SourceCombo.DisplayMember = "Text";
			this.SourceCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.SourceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SourceCombo.FormattingEnabled = true;
			this.SourceCombo.ItemHeight = 15;
			this.SourceCombo.Location = new System.Drawing.Point(92, 120);
			this.SourceCombo.Name = "SourceCombo";
			this.SourceCombo.Size = new System.Drawing.Size(244, 21);
			this.SourceCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.SourceCombo.TabIndex = 37;
			this.SourceCombo.DropDown += new System.EventHandler(this.SourceComboDropDown);
			this.SourceCombo.SelectedIndexChanged += new System.EventHandler(this.SourceComboSelectedIndexChanged);
			// 
			// titleLabel
			// 
			this.titleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.titleLabel.Location = new System.Drawing.Point(12, 120);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(76, 17);
			this.titleLabel.TabIndex = 29;
			this.titleLabel.Text = "Người TC";
			// 
			// codeLabel
			// 
			this.codeLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.codeLabel.Location = new System.Drawing.Point(12, 12);
			this.codeLabel.Name = "codeLabel";
			this.codeLabel.Size = new System.Drawing.Size(76, 17);
			this.codeLabel.TabIndex = 27;
			this.codeLabel.Text = "Mã NTC";
			// 
			// DateInput
			// 
			this.DateInput.BackgroundStyle.Class = "DateTimeInputBackground";
			this.DateInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DateInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.DateInput.ButtonDropDown.Visible = true;
			this.DateInput.CustomFormat = "dd/MM/yyyy";
			this.DateInput.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
			this.DateInput.IsPopupCalendarOpen = false;
			this.DateInput.Location = new System.Drawing.Point(92, 64);
			this.DateInput.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			this.DateInput.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DateInput.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
			this.DateInput.MonthCalendar.ClearButtonVisible = true;
			this.DateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.DateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.DateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.DateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.DateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.DateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.DateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DateInput.MonthCalendar.DisplayMonth = new System.DateTime(2012, 1, 14, 12, 13, 3, 771);
			this.DateInput.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.DateInput.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			this.DateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.DateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.DateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.DateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DateInput.MonthCalendar.TodayButtonVisible = true;
			this.DateInput.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.DateInput.Name = "DateInput";
			this.DateInput.Size = new System.Drawing.Size(244, 21);
			this.DateInput.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.DateInput.TabIndex = 1;
			// 
			// QueryInput
			// 
			this.QueryInput.Border.Class = "TextBoxBorder";
			this.QueryInput.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QueryInput.Location = new System.Drawing.Point(8, 8);
			this.QueryInput.Name = "QueryInput";
			this.QueryInput.PreventEnterBeep = true;
			this.QueryInput.Size = new System.Drawing.Size(280, 21);
			this.QueryInput.TabIndex = 3;
			// 
			// FilePathInput
			// 
			this.FilePathInput.Border.Class = "TextBoxBorder";
			this.FilePathInput.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.FilePathInput.Location = new System.Drawing.Point(92, 92);
			this.FilePathInput.Name = "FilePathInput";
			this.FilePathInput.PreventEnterBeep = true;
			this.FilePathInput.Size = new System.Drawing.Size(80, 21);
			this.FilePathInput.TabIndex = 1;
			this.FilePathInput.Click += new System.EventHandler(this.FilePathInputClick);
			// 
			// submitButton
			// 
			this.submitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.submitButton.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.submitButton.Location = new System.Drawing.Point(168, 192);
			this.submitButton.Name = "submitButton";
			this.submitButton.Size = new System.Drawing.Size(80, 23);
			this.submitButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			this.submitButton.TabIndex = 4;
			this.submitButton.Text = "&Đồng ý";
			this.submitButton.Click += new System.EventHandler(this.SubmitButtonClick);
			// 
			// hintLabel
			// 
			this.hintLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.hintLabel.Location = new System.Drawing.Point(8, 16);
			this.hintLabel.Name = "hintLabel";
			this.hintLabel.Size = new System.Drawing.Size(424, 96);
			this.hintLabel.TabIndex = 5002;
			this.hintLabel.Text = "labelX2";
			// 
			// nameLabel
			// 
			this.nameLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.nameLabel.Location = new System.Drawing.Point(432, 16);
			this.nameLabel.Name = "nameLabel";
			this.nameLabel.Size = new System.Drawing.Size(192, 88);
			this.nameLabel.TabIndex = 5003;
			this.nameLabel.Text = "labelX1";
			// 
			// ReportForm8
			// 
			this.ClientSize = new System.Drawing.Size(632, 283);
			this.Controls.Add(this.NameInput);
			this.Controls.Add(this.filterPanel);
			this.Controls.Add(this.SourceCombo);
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.codeLabel);
			this.Controls.Add(this.DateInput);
			this.Controls.Add(this.QueryInput);
			this.Controls.Add(this.FilePathInput);
			this.Controls.Add(this.submitButton);
			this.Controls.Add(this.hintLabel);
			this.Controls.Add(this.nameLabel);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "ReportForm8";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Khởi tạo tiền";
			this.Shown += new System.EventHandler(this.FormActivated);
			this.filterPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DateInput)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		/// <summary>
		/// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
		/// becomes O''Neil; a null value becomes an empty string.
		/// </summary>
		static string EscapeSql(object value) {
			return Convert.ToString(value).Replace("'", "''");
		}
		/// <summary>
		/// This runs once, when the form is first shown, so the list and the default amount load
		/// then and are not reloaded when the dialog regains focus.
		/// </summary>
		void FormActivated(object e, System.EventArgs g) {
			// The combo is filled first because LoadDefaultAmount reads its SelectedValue.
			LoadWageTypesByCode();
			LoadDefaultAmount();
			LoadExportSymbol();
		}
		void LoadWageTypes() {
			try {
				string h = "select MaLoaiTienCong,TenLoaiTienCong from LoaiTienCong";
				DataTable k = this.dataAccess.GetDataTable(h);
				this.SourceCombo.DataSource=k;
				this.SourceCombo.DisplayMember = "TenLoaiTienCong";
				this.SourceCombo.ValueMember="MaLoaiTienCong";
				// On an empty table this line throws, and the catch below shows the message
				// instead.
				this.SourceCombo.SelectedIndex=0;
			} catch (System.Exception by) {
				System.Windows.Forms.DialogResult w = System.Windows.Forms.MessageBox.Show(by.Message,"Thông báo");
			}
		}
		void LoadWageTypesByCode() {
			try {
				string h ="Select TenNTC from NhanTienCong where MaNTC='" + EscapeSql(this.NameInput.Text) + "'";
				DataTable k = this.dataAccess.GetDataTable(h);
				this.SourceCombo.DataSource=k;
				this.SourceCombo.DisplayMember = "TenLoaiTienCong";
				this.SourceCombo.ValueMember="MaLoaiTienCong";
				this.SourceCombo.SelectedIndex=0;
			} catch (System.Exception by) {
				System.Windows.Forms.DialogResult w = System.Windows.Forms.MessageBox.Show(by.Message,"Thông báo");
			}
		}
		void LoadDefaultAmount() {
			try {
				string h="select MaNguoiTC,TenNguoiTC from NguoiTinhCong where MaLoaiTienCong='"+EscapeSql(this.SourceCombo.SelectedValue)+"'";
				DataTable k = this.dataAccess.GetDataTable(h);
				// Only the first column of the first matching row is used; with no rows a fixed
				// text is shown, which then fails ValidateInput because it is not a number.
				if(k.Rows.Count>0) {
					this.FilePathInput.Text=k.Rows[0][0].ToString();
				} else {
					this.FilePathInput.Text="Không có";
				}
			} catch (System.Exception by) {
				System.Windows.Forms.DialogResult w = System.Windows.Forms.MessageBox.Show(by.Message,"Thông báo");
			}
		}
		void LoadExportSymbol() {
			try {
				Npgsql.NpgsqlDataReader aa=this.dataAccess.ExecuteReader("Select  CajSymbol FROM CornerExportHis where cornersymbol='"+EscapeSql(this.NameInput.Text)+"'",this.DateInput,0);
			} catch(System.Exception) {
			}
		}
		string ValidateInput() {
			string h="";
			double k;
			bool m=this.FilePathInput.Text!="";
			if(!m) {
				h+="Số tiền thanh toán chưa thu tiền.\n";
			}
			string o=this.FilePathInput.Text;
			char[] u=new char[1];
			u[0]='.';
			// Trailing dots are stripped before parsing, so "250." parses as 250; an empty box
			// fails here too, which adds a second message.
			bool parsed=double.TryParse(o.TrimEnd(u),out k);
			// Zero and negative amounts are rejected along with non-numbers.
			m=parsed && !(k<=0);
			if(!m) {
				h+="Tiền công phải là số.\n";
			}
			// Returns all collected messages joined by newlines, or "" when every check passed;
			// SubmitButtonClick treats "" as valid.
			m=!(h.Length>0);
			if(!m) {
				return h;
			}
			return "";
		}
		void SubmitButtonClick(object e, System.EventArgs g) {
			string h = ValidateInput();
			if(h!="") {
				System.Windows.Forms.DialogResult z = System.Windows.Forms.MessageBox.Show("Bạn phải nhập đầy đủ thông tin sau : "+h ,"Thông báo",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
			} else {
				try {
					string aw=this.FilePathInput.Text;
					double j;
					string o;
					// Safe to Parse here because ValidateInput has already accepted the same
					// trimmed text.
					j=double.Parse(aw.TrimEnd('.'));
					// The date value uses the picker's day, while the timestamp uses the current
					// UTC time.
					o="Insert into NhapTienCong(MaLoaiTienCong,MaNguoiTC,SoTienCong,NgayTC,MaNTC,XacNhan,SyncDataSite)"+" values('"+EscapeSql(this.SourceCombo.SelectedValue)+"','"+j.ToString()+"','"+this.DateInput.Value.ToString("yyyy-MM-dd")+"','"+System.DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss")+"','"+EscapeSql(this.NameInput.Text)+"',1,0)";
					this.dataAccess.ExecuteNonQuery(o);
					// The dialog closes only after a successful insert; on failure it stays open,
					// and the error is shown and logged.
					this.Close();
				} catch(System.Exception al) {
					System.Windows.Forms.DialogResult ax=System.Windows.Forms.MessageBox.Show(al.Message,"Loi");
					this.dataAccess.WriteLog(al.Message);
				}
			}
		}
		void SourceComboSelectedIndexChanged(object e, System.EventArgs g) {
			LoadDefaultAmount();
		}
		void FilePathInputClick(object e, System.EventArgs g) {
			try {
				string h;
				double r;
				// The first click only moves the caret to the end. The next click parses the text
				// and rewrites it with two decimals using the current culture, e.g. 1500 becomes
				// 1,500.00, then the toggle resets.
				bool s=this.IsSaved==false;
				if(!s) {
					h=this.FilePathInput.Text;
					s=h.Length!=0;
					// An empty box leaves the flag set, so the next click tries the reformat
					// again.
					if(!s)return;
					string bf=this.FilePathInput.Text;
					char[] u=new char[1];
					u[0]='.';
					r=double.Parse(bf.TrimEnd(u));
					this.IsSaved=false;
					this.FilePathInput.Text=(r.ToString("n2"));
				} else {
					this.IsSaved=true;
					this.FilePathInput.Select(this.FilePathInput.TextLength,0);
				}
			} catch (System.Exception bp) {
				System.Windows.Forms.DialogResult p=System.Windows.Forms.MessageBox.Show(bp.Message,"Lỗi");
			}
		}
		void SourceComboDropDown(object e, System.EventArgs g) {
			// Runs each time the list opens, so it rebinds the data source and selects the first
			// item again.
			LoadWageTypes();
		}
	}
}
