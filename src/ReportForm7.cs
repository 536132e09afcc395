/*
 * A WinForms dialog loads subjects from DMMonOnThi into a combo box and fills a grid from a stored
 * procedure for the chosen subject, with an unbound checkbox column added in front. The user ticks
 * rows, enters a number and a date, then presses either save button. Both buttons first run
 * CheckExisting, which rejects the save if the number is blank or any ticked row's key already
 * exists in UocTinhVuotGioThi. Only on "OK" does SaveCheckedRows call a procedure once per ticked
 * row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;


namespace App
{
	public sealed class ReportForm7 : OfficeForm
	{
		private DataAccess dataAccess = new DataAccess();

		/// <summary>
		/// Overwritten on every ticked-cell read in CheckExisting and SaveCheckedRows, so it only
		/// holds the last row's value.
		/// </summary>
		public bool IsRowChecked;

		public ReportForm7()
		{
			this.InitializeComponent();
		}

		private void FormLoad(object e, EventArgs g)
		{
			// Added before any binding, so it sits at index 0; the loops reach it as Columns[0]
			// and bound data starts at Columns[1].
			DataGridViewCheckBoxColumn checkColumn = new DataGridViewCheckBoxColumn();
			this.resultGrid.Columns.Add(checkColumn);
			checkColumn.HeaderText = "Chọn";
			checkColumn.Name = "Chon";
			// Must run before LoadStatistics, which reads the combo text this sets.
			this.LoadSubjects();
			this.LoadStatistics();
			this.startDateInput.Value = DateTime.Now;
		}

		private void LoadSubjects()
		{
			try
			{
				string sql = "SELECT * FROM DMMonOnThi";
				DataTable dataTable = this.dataAccess.GetDataTable(sql);
				this.subjectComboBox.DataSource = dataTable;
				this.subjectComboBox.DisplayMember = "MaMon";
				this.subjectComboBox.ValueMember = "MaMon";
				// Throws when DMMonOnThi is empty; the catch below shows the message and the combo
				// stays unselected.
				this.subjectComboBox.SelectedIndex = 0;
			}
			catch (Exception obj)
			{
				DialogResult dialogResult = MessageBox.Show(obj.Message, "Thông báo lỗi!");
			}
		}

		private void LoadStatistics()
		{
			try
			{
				// Quotes are doubled, so O'Neil is sent as 'O''Neil' inside the procedure call.
				string nameProcedure = "BangThongKeTongSoBuoiThiCuaCanBo '" + this.subjectComboBox.Text.Replace("'", "''") + "'";
				DataTable dataTable = this.dataAccess.GetDataTable(nameProcedure);
				bool flag = dataTable.Rows.Count == 0;
				if (flag)
				{
					this.resultGrid.DataSource = null;
				}
				else
				{
					this.resultGrid.DataSource = dataTable;
					this.resultGrid.Columns["Chon"].Width = 50;
					// Widths by index assume the result has at least two columns after the
					// checkbox column.
					this.resultGrid.Columns[1].Width = 80;
					this.resultGrid.Columns[2].Width = 250;
				}
			}
			catch (Exception obj)
			{
				DialogResult dialogResult = MessageBox.Show(obj.Message, "Thông báo lỗi!");
			}
		}

		private void SelectAllCheckedChanged(object e, EventArgs g)
		{
			for (int i = 0; i < this.resultGrid.Rows.Count; i++)
			{
				this.resultGrid.Rows[i].Cells[this.resultGrid.Columns[0].Name].Value = this.selectAllCheckBox.Checked;
			}
		}

		private void SubjectSelectionChangeCommitted(object e, EventArgs g)
		{
			this.LoadStatistics();
			// If the box was checked, the change event clears every tick on the freshly loaded
			// rows.
			this.selectAllCheckBox.Checked = false;
		}

		/// <summary>
		/// Returns "OK" or one message line per problem; a blank number plus two already-recorded
		/// ticked rows gives three lines.
		/// </summary>
		private string CheckExisting()
		{
			string text = "";
			bool flag = this.numberBox.Text.Trim() == "";
			if (flag)
			{
				text += "Mời bạn nhập số\n";
			}
			for (int i = 0; i < this.resultGrid.Rows.Count; i++)
			{
				DataGridViewRow dataGridViewRow = this.resultGrid.Rows[i];
				string text2 = Convert.ToString(dataGridViewRow.Cells[this.resultGrid.Columns[1].Name].Value);
				// A checkbox cell never touched holds null and counts as unticked; otherwise the
				// cast expects a bool.
				bool flag2 = dataGridViewRow.Cells[this.resultGrid.Columns[0].Name].Value != null;
				if (flag2)
				{
					this.IsRowChecked = (bool)dataGridViewRow.Cells[this.resultGrid.Columns[0].Name].Value;
					if (this.IsRowChecked)
					{
						// Runs one query per ticked row.
						string sql = "SELECT * FROM UocTinhVuotGioThi WHERE IDMaTonThi = '" + text2.Replace("'", "''") + "'";
						DataTable dataTable = this.dataAccess.GetDataTable(sql);
						bool flag3 = dataTable.Rows.Count > 0;
						if (flag3)
						{
							text = text + "STT T.Tin Tồn thi '" + text2 + "' đã tồn thi!\n";
						}
					}
				}
			}
			bool flag5 = text.Length > 0;
			string result;
			if (flag5)
			{
				result = text;
			}
			else
			{
				result = "OK";
			}
			return result;
		}

		private void ClearInput()
		{
			this.numberBox.Text = "";
		}

		private void SaveCheckedRows()
		{
			for (int i = 0; i < this.resultGrid.Rows.Count; i++)
			{
				DataGridViewRow dataGridViewRow = this.resultGrid.Rows[i];
				string text2 = Convert.ToString(dataGridViewRow.Cells[this.resultGrid.Columns[1].Name].Value);
				bool flag2 = dataGridViewRow.Cells[this.resultGrid.Columns[0].Name].Value != null;
				if (flag2)
				{
					this.IsRowChecked = (bool)dataGridViewRow.Cells[this.resultGrid.Columns[0].Name].Value;
					if (this.IsRowChecked)
					{
						try
						{
							// Parsed per row inside the try, so input such as "-" alone shows one
							// error per ticked row and saves none of them.
							double num = Convert.ToDouble(this.numberBox.Text.Trim());
							string stringSQL = "TU_DongTKMonThi 0, '" + text2.Replace("'", "''") + "'";
							// Only the picker's date part is sent; the second date is the current
							// time.
							stringSQL = stringSQL + ", N'" + num.ToString() + "', N'" + this.startDateInput.Value.ToString("yyyy-MM-dd") + "', N'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
							this.dataAccess.ExecuteNonQuery(stringSQL);
						}
						catch (Exception obj)
						{
							DialogResult dialogResult = MessageBox.Show(obj.Message, "Thông báo lỗi!");
						}
					}
				}
			}
			// Reset after the loop even when some rows failed.
			this.endLabel.Text = "0";
		}

		private void SaveButtonClick(object e, EventArgs g)
		{
			string text = this.CheckExisting();
			bool flag = text != "OK";
			if (flag)
			{
				MessageBox.Show("Không thể ghi:\n" + text, "Thông báo!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				this.SaveCheckedRows();
				// Only the number is cleared; ticks and the date stay for the next save.
				this.ClearInput();
			}
		}

		private void SaveAndCloseButtonClick(object e, EventArgs g)
		{
			string text = this.CheckExisting();
			bool flag = text != "OK";
			if (flag)
			{
				MessageBox.Show("Không thể ghi:\n" + text, "Thông báo!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				this.SaveCheckedRows();
				// Closes even if rows failed, since SaveCheckedRows catches each row's error
				// itself.
				this.Close();
			}
		}

		private void NumberBoxKeyPress(object e, KeyPressEventArgs g)
		{
			char dot = '.';
			char minus = '-';
			// Digits and control keys pass; a dot passes only if none is present yet, and minus
			// only while the box is empty, so typing "." after "1.5" is blocked.
			bool flag = !char.IsDigit(g.KeyChar) && !char.IsControl(g.KeyChar);
			if (flag)
			{
				bool flag2 = g.KeyChar != dot || this.numberBox.Text.IndexOf(dot.ToString()) != -1;
				if (flag2)
				{
					bool flag3 = g.KeyChar != minus || this.numberBox.Text != "";
					if (flag3)
					{
						DialogResult dialogResult = MessageBox.Show("Mời bạn nhập số", "Thông báo lỗi!", MessageBoxButtons.OK);
						g.Handled = true;
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			bool flag = disposing && this.components != null;
			if (flag)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wires Load to FormLoad, the combo's commit to a reload, and both buttons to the shared
		/// save path.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			this.staffIdBox = new TextBoxX();
			this.startDateInput = new DateTimeInput();
			this.leftPanel = new Panel();
			this.selectAllCheckBox = new CheckBoxX();
			this.resultGrid = new DataGridViewX();
			this.subjectComboBox = new ComboBoxEx();
			this.refreshLabel = new LabelX();
			this.inputGroupBox = new GroupBox();
			this.saveAndCloseButton = new ButtonX();
			this.numberBox = new TextBoxX();
			this.submitButton = new ButtonX();
			this.hintLabel = new LabelX();
			this.nameLabel = new LabelX();
			this.gridPanel = new Panel();
			this.gridGroupBox = new GroupBox();
			this.mainPanel = new GroupPanel();
			this.subjectGroupBox = new GroupBox();
			this.startLabel = new LabelX();
			this.endLabel = new LabelX();
			this.filterPanel = new GroupPanel();
			this.refreshTimer = new System.Windows.Forms.Timer(this.components);
			((ISupportInitialize)this.startDateInput).BeginInit();
			this.leftPanel.SuspendLayout();
			((ISupportInitialize)this.resultGrid).BeginInit();
			this.inputGroupBox.SuspendLayout();
			this.gridPanel.SuspendLayout();
			this.gridGroupBox.SuspendLayout();
			this.mainPanel.SuspendLayout();
			this.subjectGroupBox.SuspendLayout();
			this.filterPanel.SuspendLayout();
			base.SuspendLayout();
			this.staffIdBox.Border.Class = "TextBoxBorder";
			this.staffIdBox.Border.CornerType = eCornerType.Square;
			this.staffIdBox.Location = new Point(109, 18);
			this.staffIdBox.Name = "txtIDMacb";
			this.staffIdBox.Size = new Size(155, 26);
			this.staffIdBox.TabIndex = 1;
			this.staffIdBox.WatermarkText = "IDMaCB";
			this.startDateInput.BackgroundStyle.Class = "DateTimeInputBackground";
			this.startDateInput.BackgroundStyle.CornerType = eCornerType.Square;
			this.startDateInput.ButtonDropDown.Shortcut = eShortcut.AltDown;
			this.startDateInput.ButtonDropDown.Visible = true;
			this.startDateInput.CustomFormat = "dd/MM/yyyy";
			this.startDateInput.Format = eDateTimePickerFormat.Custom;
			this.startDateInput.IsPopupCalendarOpen = true;
			this.startDateInput.Location = new Point(109, 50);
			this.startDateInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
			this.startDateInput.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
			this.startDateInput.MonthCalendar.CalendarDimensions = new Size(1, 1);
			this.startDateInput.MonthCalendar.ClearButtonVisible = true;
			this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
			this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
			this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
			this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.startDateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
			this.startDateInput.MonthCalendar.DisplayMonth = new DateTime(2014, 10, 1, 0, 0, 0, 0);
			this.startDateInput.MonthCalendar.MarkedDates = new DateTime[0];
			this.startDateInput.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
			this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
			this.startDateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
			this.startDateInput.MonthCalendar.TodayButtonVisible = true;
			this.startDateInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
			this.startDateInput.Name = "dtpTuNgay";
			this.startDateInput.Size = new Size(155, 26);
			this.startDateInput.Style = eDotNetBarStyle.StyleManagerControlled;
			this.startDateInput.TabIndex = 8;
			this.leftPanel.Controls.Add(this.staffIdBox);
			this.leftPanel.Controls.Add(this.selectAllCheckBox);
			this.leftPanel.Dock = DockStyle.Left;
			this.leftPanel.Location = new Point(0, 0);
			this.leftPanel.Name = "panel1";
			this.leftPanel.Size = new Size(100, 72);
			this.leftPanel.TabIndex = 59;
			this.selectAllCheckBox.BackgroundStyle.CornerType = eCornerType.Square;
			this.selectAllCheckBox.Location = new Point(13, 18);
			this.selectAllCheckBox.Name = "cblChonTatCa";
			this.selectAllCheckBox.Size = new Size(64, 30);
			this.selectAllCheckBox.Style = eDotNetBarStyle.StyleManagerControlled;
			this.selectAllCheckBox.TabIndex = 64;
			this.selectAllCheckBox.Text = "Chọn tất cả";
			this.selectAllCheckBox.CheckedChanged += this.SelectAllCheckedChanged;
			this.resultGrid.AllowUserToAddRows = false;
			this.resultGrid.AllowUserToDeleteRows = false;
			this.resultGrid.AllowUserToOrderColumns = true;
			this.resultGrid.AllowUserToResizeRows = false;
			this.resultGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.resultGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.resultGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.resultGrid.DefaultCellStyle = dataGridViewCellStyle2;
			this.resultGrid.Dock = DockStyle.Fill;
			this.resultGrid.EnableHeadersVisualStyles = false;
			this.resultGrid.GridColor = Color.FromArgb(208, 215, 229);
			this.resultGrid.Location = new Point(0, 0);
			this.resultGrid.Name = "dgvThongKe";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Control;
			dataGridViewCellStyle3.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this.resultGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.resultGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.resultGrid.Size = new Size(643, 285);
			this.resultGrid.TabIndex = 66;
			this.subjectComboBox.DisplayMember = "Text";
			this.subjectComboBox.DrawMode = DrawMode.OwnerDrawVariable;
			this.subjectComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.subjectComboBox.FormattingEnabled = true;
			this.subjectComboBox.ItemHeight = 14;
			this.subjectComboBox.Location = new Point(150, 21);
			this.subjectComboBox.Name = "cboMonOnThi";
			this.subjectComboBox.Size = new Size(301, 20);
			this.subjectComboBox.Style = eDotNetBarStyle.StyleManagerControlled;
			this.subjectComboBox.TabIndex = 92;
			this.subjectComboBox.SelectionChangeCommitted += this.SubjectSelectionChangeCommitted;
			this.refreshLabel.BackgroundStyle.CornerType = eCornerType.Square;
			this.refreshLabel.Location = new Point(600, 21);
			this.refreshLabel.Name = "btnXemBangThongKe";
			this.refreshLabel.Size = new Size(32, 19);
			this.refreshLabel.TabIndex = 44;
			this.refreshLabel.Text = "Refresh";
			this.inputGroupBox.Controls.Add(this.startDateInput);
			this.inputGroupBox.Controls.Add(this.saveAndCloseButton);
			this.inputGroupBox.Controls.Add(this.numberBox);
			this.inputGroupBox.Controls.Add(this.submitButton);
			this.inputGroupBox.Controls.Add(this.hintLabel);
			this.inputGroupBox.Controls.Add(this.nameLabel);
			this.inputGroupBox.Dock = DockStyle.Bottom;
			this.inputGroupBox.Location = new Point(0, 318);
			this.inputGroupBox.Name = "groupPanel1";
			this.inputGroupBox.Size = new Size(649, 85);
			this.inputGroupBox.TabIndex = 5;
			this.inputGroupBox.TabStop = false;
			this.saveAndCloseButton.AccessibleRole = AccessibleRole.PushButton;
			this.saveAndCloseButton.ColorTable = eButtonColor.BlueWithBackground;
			this.saveAndCloseButton.Location = new Point(519, 18);
			this.saveAndCloseButton.Name = "btnTK";
			this.saveAndCloseButton.Size = new Size(115, 28);
			this.saveAndCloseButton.Style = eDotNetBarStyle.Office2010;
			this.saveAndCloseButton.TabIndex = 316;
			this.saveAndCloseButton.Text = "Cài đặt";
			this.saveAndCloseButton.Click += this.SaveAndCloseButtonClick;
			this.numberBox.Border.Class = "TextBoxBorder";
			this.numberBox.Border.CornerType = eCornerType.Square;
			this.numberBox.Location = new Point(134, 18);
			this.numberBox.Name = "txtSoTiet";
			this.numberBox.Size = new Size(197, 26);
			this.numberBox.TabIndex = 81;
			this.numberBox.KeyPress += this.NumberBoxKeyPress;
			this.submitButton.AccessibleRole = AccessibleRole.PushButton;
			this.submitButton.ColorTable = eButtonColor.BlueWithBackground;
			this.submitButton.Location = new Point(395, 50);
			this.submitButton.Name = "btnGhiLaiHangLoat";
			this.submitButton.Size = new Size(113, 28);
			this.submitButton.Style = eDotNetBarStyle.Office2010;
			this.submitButton.TabIndex = 81;
			this.submitButton.Text = "Ghi";
			this.submitButton.Click += this.SaveButtonClick;
			this.hintLabel.BackgroundStyle.CornerType = eCornerType.Square;
			this.hintLabel.Location = new Point(16, 18);
			this.hintLabel.Name = "labelX2";
			this.hintLabel.Size = new Size(118, 23);
			this.hintLabel.TabIndex = 82;
			this.hintLabel.Text = "Số tiết";
			this.nameLabel.BackgroundStyle.CornerType = eCornerType.Square;
			this.nameLabel.Location = new Point(16, 50);
			this.nameLabel.Name = "labelX3";
			this.nameLabel.Size = new Size(118, 23);
			this.nameLabel.TabIndex = 80;
			this.nameLabel.Text = "Ghi lại hàng loạt:";
			this.gridPanel.Controls.Add(this.resultGrid);
			this.gridPanel.Dock = DockStyle.Top;
			this.gridPanel.Location = new Point(0, 0);
			this.gridPanel.Name = "panel3";
			this.gridPanel.Size = new Size(649, 46);
			this.gridPanel.TabIndex = 82;
			this.gridGroupBox.Controls.Add(this.gridPanel);
			this.gridGroupBox.Controls.Add(this.leftPanel);
			this.gridGroupBox.Dock = DockStyle.Fill;
			this.gridGroupBox.Location = new Point(0, 0);
			this.gridGroupBox.Name = "groupBox1";
			this.gridGroupBox.Size = new Size(649, 301);
			this.gridGroupBox.TabIndex = 84;
			this.gridGroupBox.TabStop = false;
			this.mainPanel.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
			this.mainPanel.CanvasColor = SystemColors.Control;
			this.mainPanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.mainPanel.Controls.Add(this.gridGroupBox);
			this.mainPanel.Controls.Add(this.subjectGroupBox);
			this.mainPanel.Dock = DockStyle.Fill;
			this.mainPanel.Location = new Point(0, 46);
			this.mainPanel.Name = "panel2";
			this.mainPanel.Size = new Size(649, 407);
			this.mainPanel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			this.mainPanel.Style.BackColorGradientAngle = 90;
			this.mainPanel.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			this.mainPanel.Style.BorderBottom = eStyleBorderType.Solid;
			this.mainPanel.Style.BorderBottomWidth = 1;
			this.mainPanel.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			this.mainPanel.Style.BorderLeft = eStyleBorderType.Solid;
			this.mainPanel.Style.BorderLeftWidth = 1;
			this.mainPanel.Style.BorderRight = eStyleBorderType.Solid;
			this.mainPanel.Style.BorderRightWidth = 1;
			this.mainPanel.Style.BorderTop = eStyleBorderType.Solid;
			this.mainPanel.Style.BorderTopWidth = 1;
			this.mainPanel.Style.CornerDiameter = 4;
			this.mainPanel.Style.CornerType = eCornerType.Rounded;
			this.mainPanel.Style.TextAlignment = eStyleTextAlignment.Center;
			this.mainPanel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			this.mainPanel.Style.TextLineAlignment = eStyleTextAlignment.Near;
			this.mainPanel.StyleMouseDown.CornerType = eCornerType.Square;
			this.mainPanel.StyleMouseOver.CornerType = eCornerType.Square;
			this.mainPanel.TabIndex = 3;
			this.subjectGroupBox.Controls.Add(this.subjectComboBox);
			this.subjectGroupBox.Controls.Add(this.refreshLabel);
			this.subjectGroupBox.Dock = DockStyle.Bottom;
			this.subjectGroupBox.Location = new Point(0, 301);
			this.subjectGroupBox.Name = "groupBox2";
			this.subjectGroupBox.Size = new Size(649, 17);
			this.subjectGroupBox.TabIndex = 85;
			this.subjectGroupBox.TabStop = false;
			this.startLabel.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
			this.startLabel.BackgroundStyle.CornerType = eCornerType.Square;
			this.startLabel.Dock = DockStyle.Left;
			this.startLabel.ForeColor = Color.Blue;
			this.startLabel.Location = new Point(3, 15);
			this.startLabel.Name = "labelX5";
			this.startLabel.Size = new Size(100, 23);
			this.startLabel.TabIndex = 31;
			this.endLabel.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
			this.endLabel.BackgroundStyle.CornerType = eCornerType.Square;
			this.endLabel.Dock = DockStyle.Right;
			this.endLabel.ForeColor = Color.Red;
			this.endLabel.Location = new Point(546, 15);
			this.endLabel.Name = "labelX1";
			this.endLabel.Size = new Size(100, 23);
			this.endLabel.TabIndex = 32;
			this.filterPanel.CanvasColor = SystemColors.Control;
			this.filterPanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.filterPanel.Controls.Add(this.startLabel);
			this.filterPanel.Controls.Add(this.endLabel);
			this.filterPanel.Dock = DockStyle.Top;
			this.filterPanel.Location = new Point(0, 0);
			this.filterPanel.Name = "panel2";
			this.filterPanel.Size = new Size(649, 46);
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
			this.filterPanel.TabIndex = 83;
			this.refreshTimer.Enabled = true;
			base.ClientSize = new Size(649, 453);
			base.Controls.Add(this.inputGroupBox);
			base.Controls.Add(this.mainPanel);
			base.Controls.Add(this.filterPanel);
			base.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			base.MaximizeBox = false;
			base.Name = "frmUocTinhVuotGioThi";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Ước tính giờ vượt giờ thi";
			base.Load += this.FormLoad;
			((ISupportInitialize)this.startDateInput).EndInit();
			this.leftPanel.ResumeLayout(false);
			((ISupportInitialize)this.resultGrid).EndInit();
			this.inputGroupBox.ResumeLayout(false);
			this.gridPanel.ResumeLayout(false);
			this.gridGroupBox.ResumeLayout(false);
			this.mainPanel.ResumeLayout(false);
			this.subjectGroupBox.ResumeLayout(false);
			this.filterPanel.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Owns the timer, so Dispose releases it through this container.
		/// </summary>
		private IContainer components = null;
		private TextBoxX staffIdBox;
		private DateTimeInput startDateInput;
		private Panel leftPanel;
		private CheckBoxX selectAllCheckBox;
		private DataGridViewX resultGrid;
		private ComboBoxEx subjectComboBox;
		private LabelX refreshLabel;
		private GroupBox inputGroupBox;
		private ButtonX saveAndCloseButton;
		private TextBoxX numberBox;
		private ButtonX submitButton;
		private LabelX hintLabel;
		private LabelX nameLabel;
		private Panel gridPanel;
		private GroupBox gridGroupBox;
		private GroupPanel mainPanel;
		private GroupBox subjectGroupBox;
		private LabelX startLabel;
		private LabelX endLabel;
		private GroupPanel filterPanel;
		private System.Windows.Forms.Timer refreshTimer;
	}
}
