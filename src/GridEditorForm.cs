/*
 * Lets the user pick a department, lists its employees in a grid with an added check column, and
 * runs one database command for each checked row. Each command carries the chosen type, the
 * employee code, the start date, the current time and two option flags. On load the form fills the
 * department and type lists, then the employee grid. Changing the department reloads the grid and
 * resets the select-all box. All queries go through one DataAccess instance; the submit button
 * writes and keeps the form open, while save-and-close writes the same rows and then closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
	/// <summary>
	/// OfficeForm whose layout is built in InitializeComponent and whose data work starts in the
	/// Load handler.
	/// </summary>
	public sealed class GridEditorForm : OfficeForm
	{
		/// <summary>
		/// Holds the checked state of the row being processed. Both button handlers overwrite it
		/// for each row, so it carries nothing from one click to the next.
		/// </summary>
		private bool rowChecked;
		private TextBoxX searchTextBox;
		private Panel gridTopPanel;
		private CheckBoxX selectAllCheckBox;
		private DataGridViewX resultGrid;
		private ComboBoxEx departmentComboBox;
		private LabelX departmentLabel;
		private GroupBox optionsGroupBox;
		private ButtonX saveAndCloseButton;
		private ButtonX submitButton;
		private Panel gridPanel;
		private GroupBox employeesGroupBox;
		private GroupPanel mainPanel;
		private GroupBox departmentGroupBox;
		private LabelX startLabel;
		private LabelX endLabel;
		private GroupPanel filterPanel;
		private System.Windows.Forms.Timer refreshTimer;
		private ComboBoxEx typeComboBox;
		private LabelX typeLabel;
		private DateTimeInput startDateInput;
		private LabelX nameLabel;
		private CheckBoxX firstOptionCheckBox;
		/// <summary>
		/// Public, so other code can set or read it. Its Checked state becomes the second flag in
		/// every command written.
		/// </summary>
		public CheckBoxX ActiveCheckBox;
		/// <summary>
		/// Single data gateway used by every load and write on this form.
		/// </summary>
		private DataAccess dataAccess = new DataAccess();
		/// <summary>
		/// Owns refreshTimer, which is created with this container, so Dispose releases it.
		/// </summary>
		private IContainer components = null;

		public GridEditorForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Doubles each apostrophe so a value can sit inside a quoted SQL literal; for example,
		/// O'Brien becomes O''Brien. The value goes through Convert.ToString first.
		/// </summary>
		private static string EscapeSql(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}

		private void GridEditorForm_Load(object sender, EventArgs e)
		{
			// The check column is added before LoadEmployees binds data. LoadEmployees sizes it by
			// name, and the select-all handler writes into it by that same name.
			DataGridViewCheckBoxColumn checkColumn = new DataGridViewCheckBoxColumn();
			resultGrid.Columns.Add(checkColumn);
			checkColumn.HeaderText = StringTable.Get(20661);
			checkColumn.Name = StringTable.Get(20672);
			// Setting the department source and index may raise SelectedIndexChanged, which also
			// runs LoadEmployees; the explicit call below fills the grid in any case.
			LoadDepartments();
			LoadTypes();
			LoadEmployees();
			startDateInput.Value = DateTime.Now;
		}

		/// <summary>
		/// Binds the department query result to the combo box and selects a starting index. On an
		/// error it shows the message and leaves the list as it was.
		/// </summary>
		private void LoadDepartments()
		{
			try
			{
				string query = StringTable.Get(20679);
				DataTable table = dataAccess.GetDataTable(query);
				departmentComboBox.DataSource = table;
				departmentComboBox.DisplayMember = StringTable.Get(20720);
				departmentComboBox.ValueMember = StringTable.Get(20731);
				departmentComboBox.SelectedIndex = Constants.GetInt32(43844);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, StringTable.Get(20740));
			}
		}

		/// <summary>
		/// Same pattern for the type list. Its SelectedValue is read only when the write commands
		/// are built.
		/// </summary>
		private void LoadTypes()
		{
			try
			{
				string query = StringTable.Get(6172);
				DataTable table = dataAccess.GetDataTable(query);
				typeComboBox.DataSource = table;
				typeComboBox.DisplayMember = StringTable.Get(6215);
				typeComboBox.ValueMember = StringTable.Get(6230);
				typeComboBox.SelectedIndex = Constants.GetInt32(43848);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, StringTable.Get(10760));
			}
		}

		private void LoadEmployees()
		{
			try
			{
				// The selected department value is escaped and placed between two query fragments.
				string query = string.Concat(StringTable.Get(20982), EscapeSql(departmentComboBox.SelectedValue), StringTable.Get(648));
				DataTable table = dataAccess.GetDataTable(query);
				// Depending on this row-count test, the result is either bound with three columns
				// resized or the grid is cleared. A failed query leaves the previous rows on
				// screen.
				if ((table.Rows.Count > Constants.GetInt32(43852) ? 1 : 0) != Constants.GetInt32(43856))
				{
					resultGrid.DataSource = table;
					resultGrid.Columns[StringTable.Get(20672)].Width = Constants.GetInt32(43860);
					resultGrid.Columns[Constants.GetInt32(43864)].Width = Constants.GetInt32(43868);
					resultGrid.Columns[Constants.GetInt32(43872)].Width = Constants.GetInt32(43876);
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
		/// Copies the select-all state into the check cell of each row the loop visits. Rows bound
		/// later do not inherit it.
		/// </summary>
		private void selectAllCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			for (int i = Constants.GetInt32(43880); i < resultGrid.Rows.Count; i += Constants.GetInt32(43884))
			{
				resultGrid.Rows[i].Cells[StringTable.Get(20672)].Value = selectAllCheckBox.Checked;
			}
		}

		private void departmentComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadEmployees();
			// Resets select-all after the reload. If this changes its state, CheckedChanged writes
			// the new value into the rows just loaded.
			selectAllCheckBox.Checked = Constants.GetInt32(43888) != 0;
		}

		/// <summary>
		/// For each row whose check cell is non-null and passes the test, this builds one command
		/// and runs it. An error on one row is shown, and the loop moves on to the next row.
		/// </summary>
		private void submitButton_Click(object sender, EventArgs e)
		{
			string employeeCode;
			for (int i = Constants.GetInt32(43892); i < resultGrid.Rows.Count; i += Constants.GetInt32(43980))
			{
				DataGridViewRow row = resultGrid.Rows[i];
				// The employee code is read from a cell chosen by index rather than by name, so
				// the column order of the bound query matters here.
				employeeCode = row.Cells[Constants.GetInt32(43896)].Value.ToString();
				string firstFlag, secondFlag, command;
				if (row.Cells[Constants.GetInt32(43900)].Value != null)
				{
					// The cast relies on the check cell holding a bool, which the check column and
					// the select-all handler supply.
					rowChecked = (bool)row.Cells[Constants.GetInt32(43904)].Value;
					if ((rowChecked ? 1 : 0) != Constants.GetInt32(43908))
					{
						try
						{
							// Both flags are chosen from the same pair of strings, one for checked
							// and one for unchecked.
							firstFlag = firstOptionCheckBox.Checked ? StringTable.Get(3875) : StringTable.Get(3884);
							secondFlag = ActiveCheckBox.Checked ? StringTable.Get(3875) : StringTable.Get(3884);
							object[] prefixParts = new object[Constants.GetInt32(43912)];
							prefixParts[Constants.GetInt32(43916)] = StringTable.Get(38744);
							prefixParts[Constants.GetInt32(43920)] = EscapeSql(typeComboBox.SelectedValue);
							prefixParts[Constants.GetInt32(43924)] = StringTable.Get(1731);
							prefixParts[Constants.GetInt32(43928)] = EscapeSql(employeeCode);
							prefixParts[Constants.GetInt32(43932)] = StringTable.Get(1740);
							// First half of the command, with the type value and the employee code
							// each escaped.
							command = string.Concat(prefixParts);
							string[] parts = new string[Constants.GetInt32(43936)];
							parts[Constants.GetInt32(43940)] = command;
							parts[Constants.GetInt32(43944)] = StringTable.Get(1745);
							parts[Constants.GetInt32(43948)] = startDateInput.Value.ToString(StringTable.Get(2058));
							parts[Constants.GetInt32(43952)] = StringTable.Get(1731);
							parts[Constants.GetInt32(43956)] = DateTime.Now.ToString(StringTable.Get(1752));
							parts[Constants.GetInt32(43960)] = StringTable.Get(1731);
							parts[Constants.GetInt32(43964)] = firstFlag;
							parts[Constants.GetInt32(43968)] = StringTable.Get(1731);
							parts[Constants.GetInt32(43972)] = secondFlag;
							parts[Constants.GetInt32(43976)] = StringTable.Get(1791);
							// The second half adds the start date, the current time in a second
							// pattern, and the two flags.
							command = string.Concat(parts);
							dataAccess.ExecuteNonQuery(command);
						}
						catch (Exception ex)
						{
							MessageBox.Show(ex.Message, StringTable.Get(5106));
						}
					}
				}
			}
			// Set once after the loop, whether or not any row failed.
			endLabel.Text = StringTable.Get(5071);
		}

		/// <summary>
		/// Runs the same per-row writes as submitButton_Click and then closes the form. Any change
		/// to the command format has to be made in both handlers.
		/// </summary>
		private void saveAndCloseButton_Click(object sender, EventArgs e)
		{
			string employeeCode;
			for (int i = Constants.GetInt32(43984); i < resultGrid.Rows.Count; i += Constants.GetInt32(44072))
			{
				DataGridViewRow row = resultGrid.Rows[i];
				employeeCode = row.Cells[Constants.GetInt32(43988)].Value.ToString();
				string firstFlag, secondFlag, command;
				if (row.Cells[Constants.GetInt32(43992)].Value != null)
				{
					rowChecked = (bool)row.Cells[Constants.GetInt32(43996)].Value;
					if ((rowChecked ? 1 : 0) != Constants.GetInt32(44000))
					{
						try
						{
							firstFlag = firstOptionCheckBox.Checked ? StringTable.Get(3875) : StringTable.Get(3884);
							secondFlag = ActiveCheckBox.Checked ? StringTable.Get(3875) : StringTable.Get(3884);
							object[] prefixParts = new object[Constants.GetInt32(44004)];
							prefixParts[Constants.GetInt32(44008)] = StringTable.Get(38744);
							prefixParts[Constants.GetInt32(44012)] = EscapeSql(typeComboBox.SelectedValue);
							prefixParts[Constants.GetInt32(44016)] = StringTable.Get(1731);
							prefixParts[Constants.GetInt32(44020)] = EscapeSql(employeeCode);
							prefixParts[Constants.GetInt32(44024)] = StringTable.Get(1740);
							command = string.Concat(prefixParts);
							string[] parts = new string[Constants.GetInt32(44028)];
							parts[Constants.GetInt32(44032)] = command;
							parts[Constants.GetInt32(44036)] = StringTable.Get(1745);
							parts[Constants.GetInt32(44040)] = startDateInput.Value.ToString(StringTable.Get(2058));
							parts[Constants.GetInt32(44044)] = StringTable.Get(1731);
							parts[Constants.GetInt32(44048)] = DateTime.Now.ToString(StringTable.Get(1752));
							parts[Constants.GetInt32(44052)] = StringTable.Get(1731);
							parts[Constants.GetInt32(44056)] = firstFlag;
							parts[Constants.GetInt32(44060)] = StringTable.Get(1731);
							parts[Constants.GetInt32(44064)] = secondFlag;
							parts[Constants.GetInt32(44068)] = StringTable.Get(1791);
							command = string.Concat(parts);
							dataAccess.ExecuteNonQuery(command);
						}
						catch (Exception ex)
						{
							MessageBox.Show(ex.Message, StringTable.Get(5106));
						}
					}
				}
			}
			endLabel.Text = StringTable.Get(5071);
			// Close comes after the loop, so the form closes even when some rows failed.
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and nests the controls, then wires the Load, select-all, department-change and
		/// two button handlers. Layout is suspended at the start and resumed at the end, so all the
		/// property writes are laid out in one pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
			this.searchTextBox = new TextBoxX();
			this.gridTopPanel = new Panel();
			this.selectAllCheckBox = new CheckBoxX();
			this.resultGrid = new DataGridViewX();
			this.departmentComboBox = new ComboBoxEx();
			this.departmentLabel = new LabelX();
			this.optionsGroupBox = new GroupBox();
			this.firstOptionCheckBox = new CheckBoxX();
			this.typeComboBox = new ComboBoxEx();
			this.typeLabel = new LabelX();
			this.startDateInput = new DateTimeInput();
			this.saveAndCloseButton = new ButtonX();
			this.submitButton = new ButtonX();
			this.nameLabel = new LabelX();
			this.gridPanel = new Panel();
			this.employeesGroupBox = new GroupBox();
			this.mainPanel = new GroupPanel();
			this.departmentGroupBox = new GroupBox();
			this.startLabel = new LabelX();
			this.endLabel = new LabelX();
			this.filterPanel = new GroupPanel();
			this.refreshTimer = new System.Windows.Forms.Timer(this.components);
			this.ActiveCheckBox = new CheckBoxX();
			this.gridTopPanel.SuspendLayout();
			((ISupportInitialize)this.resultGrid).BeginInit();
			this.optionsGroupBox.SuspendLayout();
			((ISupportInitialize)this.startDateInput).BeginInit();
			this.gridPanel.SuspendLayout();
			this.employeesGroupBox.SuspendLayout();
			this.mainPanel.SuspendLayout();
			this.departmentGroupBox.SuspendLayout();
			this.filterPanel.SuspendLayout();
			this.SuspendLayout();
			this.searchTextBox.Border.Class = StringTable.Get(1085);
			this.searchTextBox.Border.CornerType = (eCornerType)Constants.GetInt32(44080);
			this.searchTextBox.Location = new Point(Constants.GetInt32(44084), Constants.GetInt32(44088));
			this.searchTextBox.Name = StringTable.Get(20401);
			this.searchTextBox.Size = new Size(Constants.GetInt32(44092), Constants.GetInt32(44096));
			this.searchTextBox.TabIndex = Constants.GetInt32(44100);
			this.searchTextBox.WatermarkText = StringTable.Get(20420);
			this.gridTopPanel.Controls.Add(this.searchTextBox);
			this.gridTopPanel.Controls.Add(this.selectAllCheckBox);
			this.gridTopPanel.Dock = (DockStyle)Constants.GetInt32(44104);
			this.gridTopPanel.Location = new Point(Constants.GetInt32(44108), Constants.GetInt32(44112));
			this.gridTopPanel.Name = StringTable.Get(20388);
			this.gridTopPanel.Size = new Size(Constants.GetInt32(44116), Constants.GetInt32(44120));
			this.gridTopPanel.TabIndex = Constants.GetInt32(44124);
			this.selectAllCheckBox.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(44128);
			this.selectAllCheckBox.Location = new Point(Constants.GetInt32(44132), Constants.GetInt32(44136));
			this.selectAllCheckBox.Name = StringTable.Get(20473);
			this.selectAllCheckBox.Size = new Size(Constants.GetInt32(44140), Constants.GetInt32(44144));
			this.selectAllCheckBox.Style = (eDotNetBarStyle)Constants.GetInt32(44148);
			this.selectAllCheckBox.TabIndex = Constants.GetInt32(44152);
			this.selectAllCheckBox.Text = StringTable.Get(20492);
			this.selectAllCheckBox.CheckedChanged += new EventHandler(this.selectAllCheckBox_CheckedChanged);
			this.resultGrid.AllowUserToAddRows = Constants.GetInt32(44156) != 0;
			this.resultGrid.AllowUserToDeleteRows = Constants.GetInt32(44160) != 0;
			this.resultGrid.AllowUserToResizeColumns = Constants.GetInt32(44164) != 0;
			this.resultGrid.AllowUserToResizeRows = Constants.GetInt32(44168) != 0;
			this.resultGrid.AutoSizeColumnsMode = (DataGridViewAutoSizeColumnsMode)Constants.GetInt32(44172);
			headerStyle.Alignment = (DataGridViewContentAlignment)Constants.GetInt32(44176);
			headerStyle.BackColor = SystemColors.Control;
			headerStyle.Font = new Font(StringTable.Get(791), Constants.GetSingle(44180), (FontStyle)Constants.GetInt32(44184), (GraphicsUnit)Constants.GetInt32(44188), (byte)Constants.GetInt32(44192));
			headerStyle.ForeColor = SystemColors.ControlText;
			headerStyle.SelectionBackColor = SystemColors.Highlight;
			headerStyle.SelectionForeColor = SystemColors.ControlText;
			headerStyle.WrapMode = (DataGridViewTriState)Constants.GetInt32(44196);
			this.resultGrid.ColumnHeadersDefaultCellStyle = headerStyle;
			this.resultGrid.ColumnHeadersHeightSizeMode = (DataGridViewColumnHeadersHeightSizeMode)Constants.GetInt32(44200);
			cellStyle.Alignment = (DataGridViewContentAlignment)Constants.GetInt32(44204);
			cellStyle.BackColor = SystemColors.Window;
			cellStyle.Font = new Font(StringTable.Get(791), Constants.GetSingle(44208), (FontStyle)Constants.GetInt32(44212), (GraphicsUnit)Constants.GetInt32(44216), (byte)Constants.GetInt32(44220));
			cellStyle.ForeColor = SystemColors.ControlText;
			cellStyle.SelectionBackColor = SystemColors.Highlight;
			cellStyle.SelectionForeColor = SystemColors.ControlText;
			cellStyle.WrapMode = (DataGridViewTriState)Constants.GetInt32(44224);
			this.resultGrid.DefaultCellStyle = cellStyle;
			this.resultGrid.Dock = (DockStyle)Constants.GetInt32(44228);
			this.resultGrid.EnableHeadersVisualStyles = Constants.GetInt32(44232) != 0;
			this.resultGrid.GridColor = Color.FromArgb(Constants.GetInt32(44236), Constants.GetInt32(44240), Constants.GetInt32(44244));
			this.resultGrid.Location = new Point(Constants.GetInt32(44248), Constants.GetInt32(44252));
			this.resultGrid.Name = StringTable.Get(7475);
			rowHeaderStyle.Alignment = (DataGridViewContentAlignment)Constants.GetInt32(44256);
			rowHeaderStyle.BackColor = SystemColors.Control;
			rowHeaderStyle.Font = new Font(StringTable.Get(791), Constants.GetSingle(44260), (FontStyle)Constants.GetInt32(44264), (GraphicsUnit)Constants.GetInt32(44268), (byte)Constants.GetInt32(44272));
			rowHeaderStyle.ForeColor = SystemColors.ControlText;
			rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
			rowHeaderStyle.SelectionForeColor = SystemColors.ControlText;
			rowHeaderStyle.WrapMode = (DataGridViewTriState)Constants.GetInt32(44276);
			this.resultGrid.RowHeadersDefaultCellStyle = rowHeaderStyle;
			this.resultGrid.SelectionMode = (DataGridViewSelectionMode)Constants.GetInt32(44280);
			this.resultGrid.Size = new Size(Constants.GetInt32(44284), Constants.GetInt32(44288));
			this.resultGrid.TabIndex = Constants.GetInt32(44292);
			this.departmentComboBox.DisplayMember = StringTable.Get(5162);
			this.departmentComboBox.DrawMode = (DrawMode)Constants.GetInt32(44296);
			this.departmentComboBox.DropDownStyle = (ComboBoxStyle)Constants.GetInt32(44300);
			this.departmentComboBox.FormattingEnabled = Constants.GetInt32(44304) != 0;
			this.departmentComboBox.ItemHeight = Constants.GetInt32(44308);
			this.departmentComboBox.Location = new Point(Constants.GetInt32(44312), Constants.GetInt32(44316));
			this.departmentComboBox.Name = StringTable.Get(7210);
			this.departmentComboBox.Size = new Size(Constants.GetInt32(44320), Constants.GetInt32(44324));
			this.departmentComboBox.Style = (eDotNetBarStyle)Constants.GetInt32(44328);
			this.departmentComboBox.TabIndex = Constants.GetInt32(44332);
			this.departmentComboBox.SelectedIndexChanged += new EventHandler(this.departmentComboBox_SelectedIndexChanged);
			this.departmentLabel.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(44336);
			this.departmentLabel.Location = new Point(Constants.GetInt32(44340), Constants.GetInt32(44344));
			this.departmentLabel.Name = StringTable.Get(5539);
			this.departmentLabel.Size = new Size(Constants.GetInt32(44348), Constants.GetInt32(44352));
			this.departmentLabel.TabIndex = Constants.GetInt32(44356);
			this.departmentLabel.Text = StringTable.Get(5371);
			this.optionsGroupBox.Controls.Add(this.ActiveCheckBox);
			this.optionsGroupBox.Controls.Add(this.firstOptionCheckBox);
			this.optionsGroupBox.Controls.Add(this.typeComboBox);
			this.optionsGroupBox.Controls.Add(this.typeLabel);
			this.optionsGroupBox.Controls.Add(this.startDateInput);
			this.optionsGroupBox.Controls.Add(this.saveAndCloseButton);
			this.optionsGroupBox.Controls.Add(this.submitButton);
			this.optionsGroupBox.Controls.Add(this.nameLabel);
			this.optionsGroupBox.Dock = (DockStyle)Constants.GetInt32(44360);
			this.optionsGroupBox.Location = new Point(Constants.GetInt32(44364), Constants.GetInt32(44368));
			this.optionsGroupBox.Name = StringTable.Get(5143);
			this.optionsGroupBox.Size = new Size(Constants.GetInt32(44372), Constants.GetInt32(44376));
			this.optionsGroupBox.TabIndex = Constants.GetInt32(44380);
			this.optionsGroupBox.TabStop = Constants.GetInt32(44384) != 0;
			this.firstOptionCheckBox.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(44388);
			this.firstOptionCheckBox.Location = new Point(Constants.GetInt32(44392), Constants.GetInt32(44396));
			this.firstOptionCheckBox.Name = StringTable.Get(38922);
			this.firstOptionCheckBox.Size = new Size(Constants.GetInt32(44400), Constants.GetInt32(44404));
			this.firstOptionCheckBox.Style = (eDotNetBarStyle)Constants.GetInt32(44408);
			this.firstOptionCheckBox.TabIndex = Constants.GetInt32(44412);
			this.firstOptionCheckBox.Text = StringTable.Get(38953);
			this.typeComboBox.DisplayMember = StringTable.Get(5162);
			this.typeComboBox.DrawMode = (DrawMode)Constants.GetInt32(44416);
			this.typeComboBox.DropDownStyle = (ComboBoxStyle)Constants.GetInt32(44420);
			this.typeComboBox.FormattingEnabled = Constants.GetInt32(44424) != 0;
			this.typeComboBox.ItemHeight = Constants.GetInt32(44428);
			this.typeComboBox.Location = new Point(Constants.GetInt32(44432), Constants.GetInt32(44436));
			this.typeComboBox.Name = StringTable.Get(5171);
			this.typeComboBox.Size = new Size(Constants.GetInt32(44440), Constants.GetInt32(44444));
			this.typeComboBox.Style = (eDotNetBarStyle)Constants.GetInt32(44448);
			this.typeComboBox.TabIndex = Constants.GetInt32(44452);
			this.typeLabel.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(44456);
			this.typeLabel.Location = new Point(Constants.GetInt32(44460), Constants.GetInt32(44464));
			this.typeLabel.Name = StringTable.Get(5192);
			this.typeLabel.Size = new Size(Constants.GetInt32(44468), Constants.GetInt32(44472));
			this.typeLabel.TabIndex = Constants.GetInt32(44476);
			this.typeLabel.Text = StringTable.Get(5530);
			this.startDateInput.BackgroundStyle.Class = StringTable.Get(886);
			this.startDateInput.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(44480);
			this.startDateInput.ButtonDropDown.Shortcut = (eShortcut)Constants.GetInt32(44484);
			this.startDateInput.ButtonDropDown.Visible = Constants.GetInt32(44488) != 0;
			this.startDateInput.CustomFormat = StringTable.Get(933);
			this.startDateInput.Format = (eDateTimePickerFormat)Constants.GetInt32(44492);
			this.startDateInput.IsPopupCalendarOpen = Constants.GetInt32(44496) != 0;
			this.startDateInput.Location = new Point(Constants.GetInt32(44500), Constants.GetInt32(44504));
			this.startDateInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[Constants.GetInt32(44508)];
			this.startDateInput.MonthCalendar.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(44512);
			this.startDateInput.MonthCalendar.CalendarDimensions = new Size(Constants.GetInt32(44516), Constants.GetInt32(44520));
			this.startDateInput.MonthCalendar.ClearButtonVisible = Constants.GetInt32(44524) != 0;
			this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.GetInt32(44528);
			this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.GetInt32(44532);
			this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.GetInt32(44536);
			this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = (eStyleBorderType)Constants.GetInt32(44540);
			this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (eColorSchemePart)Constants.GetInt32(44544);
			this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.GetInt32(44548);
			this.startDateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(44552);
			this.startDateInput.MonthCalendar.DisplayMonth = new DateTime(Constants.GetInt32(44556), Constants.GetInt32(44560), Constants.GetInt32(44564), Constants.GetInt32(44568), Constants.GetInt32(44572), Constants.GetInt32(44576), Constants.GetInt32(44580));
			this.startDateInput.MonthCalendar.MarkedDates = new DateTime[Constants.GetInt32(44584)];
			this.startDateInput.MonthCalendar.MonthlyMarkedDates = new DateTime[Constants.GetInt32(44588)];
			this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.GetInt32(44592);
			this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.GetInt32(44596);
			this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.GetInt32(44600);
			this.startDateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(44604);
			this.startDateInput.MonthCalendar.TodayButtonVisible = Constants.GetInt32(44608) != 0;
			this.startDateInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[Constants.GetInt32(44612)];
			this.startDateInput.Name = StringTable.Get(954);
			this.startDateInput.Size = new Size(Constants.GetInt32(44616), Constants.GetInt32(44620));
			this.startDateInput.Style = (eDotNetBarStyle)Constants.GetInt32(44624);
			this.startDateInput.TabIndex = Constants.GetInt32(44628);
			this.saveAndCloseButton.AccessibleRole = (AccessibleRole)Constants.GetInt32(44632);
			this.saveAndCloseButton.ColorTable = (eButtonColor)Constants.GetInt32(44636);
			this.saveAndCloseButton.Location = new Point(Constants.GetInt32(44640), Constants.GetInt32(44644));
			this.saveAndCloseButton.Name = StringTable.Get(1152);
			this.saveAndCloseButton.Size = new Size(Constants.GetInt32(44648), Constants.GetInt32(44652));
			this.saveAndCloseButton.Style = (eDotNetBarStyle)Constants.GetInt32(44656);
			this.saveAndCloseButton.TabIndex = Constants.GetInt32(44660);
			this.saveAndCloseButton.Text = StringTable.Get(1175);
			this.saveAndCloseButton.Click += new EventHandler(this.saveAndCloseButton_Click);
			this.submitButton.AccessibleRole = (AccessibleRole)Constants.GetInt32(44664);
			this.submitButton.ColorTable = (eButtonColor)Constants.GetInt32(44668);
			this.submitButton.Location = new Point(Constants.GetInt32(44672), Constants.GetInt32(44676));
			this.submitButton.Name = StringTable.Get(1198);
			this.submitButton.Size = new Size(Constants.GetInt32(44680), Constants.GetInt32(44684));
			this.submitButton.Style = (eDotNetBarStyle)Constants.GetInt32(44688);
			this.submitButton.TabIndex = Constants.GetInt32(44692);
			this.submitButton.Text = StringTable.Get(1221);
			this.submitButton.Click += new EventHandler(this.submitButton_Click);
			this.nameLabel.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(44696);
			this.nameLabel.Location = new Point(Constants.GetInt32(44700), Constants.GetInt32(44704));
			this.nameLabel.Name = StringTable.Get(1244);
			this.nameLabel.Size = new Size(Constants.GetInt32(44708), Constants.GetInt32(44712));
			this.nameLabel.TabIndex = Constants.GetInt32(44716);
			this.nameLabel.Text = StringTable.Get(5218);
			this.gridPanel.Controls.Add(this.resultGrid);
			this.gridPanel.Dock = (DockStyle)Constants.GetInt32(44720);
			this.gridPanel.Location = new Point(Constants.GetInt32(44724), Constants.GetInt32(44728));
			this.gridPanel.Name = StringTable.Get(20375);
			this.gridPanel.Size = new Size(Constants.GetInt32(44732), Constants.GetInt32(44736));
			this.gridPanel.TabIndex = Constants.GetInt32(44740);
			this.employeesGroupBox.Controls.Add(this.gridPanel);
			this.employeesGroupBox.Controls.Add(this.gridTopPanel);
			this.employeesGroupBox.Dock = (DockStyle)Constants.GetInt32(44744);
			this.employeesGroupBox.Location = new Point(Constants.GetInt32(44748), Constants.GetInt32(44752));
			this.employeesGroupBox.Name = StringTable.Get(8746);
			this.employeesGroupBox.Size = new Size(Constants.GetInt32(44756), Constants.GetInt32(44760));
			this.employeesGroupBox.TabIndex = Constants.GetInt32(44764);
			this.employeesGroupBox.TabStop = Constants.GetInt32(44768) != 0;
			this.mainPanel.BackColor = Color.Transparent;
			this.mainPanel.CanvasColor = SystemColors.Control;
			this.mainPanel.ColorSchemeStyle = (eDotNetBarStyle)Constants.GetInt32(44772);
			this.mainPanel.Controls.Add(this.employeesGroupBox);
			this.mainPanel.Controls.Add(this.departmentGroupBox);
			this.mainPanel.Dock = (DockStyle)Constants.GetInt32(44776);
			this.mainPanel.Location = new Point(Constants.GetInt32(44780), Constants.GetInt32(44784));
			this.mainPanel.Name = StringTable.Get(18669);
			this.mainPanel.Size = new Size(Constants.GetInt32(44788), Constants.GetInt32(44792));
			this.mainPanel.Style.BackColor2SchemePart = (eColorSchemePart)Constants.GetInt32(44796);
			this.mainPanel.Style.BackColorGradientAngle = Constants.GetInt32(44800);
			this.mainPanel.Style.BackColorSchemePart = (eColorSchemePart)Constants.GetInt32(44804);
			this.mainPanel.Style.BorderBottom = (eStyleBorderType)Constants.GetInt32(44808);
			this.mainPanel.Style.BorderBottomWidth = Constants.GetInt32(44812);
			this.mainPanel.Style.BorderColorSchemePart = (eColorSchemePart)Constants.GetInt32(44816);
			this.mainPanel.Style.BorderLeft = (eStyleBorderType)Constants.GetInt32(44820);
			this.mainPanel.Style.BorderLeftWidth = Constants.GetInt32(44824);
			this.mainPanel.Style.BorderRight = (eStyleBorderType)Constants.GetInt32(44828);
			this.mainPanel.Style.BorderRightWidth = Constants.GetInt32(44832);
			this.mainPanel.Style.BorderTop = (eStyleBorderType)Constants.GetInt32(44836);
			this.mainPanel.Style.BorderTopWidth = Constants.GetInt32(44840);
			this.mainPanel.Style.CornerDiameter = Constants.GetInt32(44844);
			this.mainPanel.Style.CornerType = (eCornerType)Constants.GetInt32(44848);
			this.mainPanel.Style.TextAlignment = (eStyleTextAlignment)Constants.GetInt32(44852);
			this.mainPanel.Style.TextColorSchemePart = (eColorSchemePart)Constants.GetInt32(44856);
			this.mainPanel.Style.TextLineAlignment = (eStyleTextAlignment)Constants.GetInt32(44860);
			this.mainPanel.StyleMouseDown.CornerType = (eCornerType)Constants.GetInt32(44864);
			this.mainPanel.StyleMouseOver.CornerType = (eCornerType)Constants.GetInt32(44868);
			this.mainPanel.TabIndex = Constants.GetInt32(44872);
			this.departmentGroupBox.Controls.Add(this.departmentComboBox);
			this.departmentGroupBox.Controls.Add(this.departmentLabel);
			this.departmentGroupBox.Dock = (DockStyle)Constants.GetInt32(44876);
			this.departmentGroupBox.Location = new Point(Constants.GetInt32(44880), Constants.GetInt32(44884));
			this.departmentGroupBox.Name = StringTable.Get(9081);
			this.departmentGroupBox.Size = new Size(Constants.GetInt32(44888), Constants.GetInt32(44892));
			this.departmentGroupBox.TabIndex = Constants.GetInt32(44896);
			this.departmentGroupBox.TabStop = Constants.GetInt32(44900) != 0;
			this.startLabel.BackColor = Color.Transparent;
			this.startLabel.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(44904);
			this.startLabel.Dock = (DockStyle)Constants.GetInt32(44908);
			this.startLabel.ForeColor = Color.Blue;
			this.startLabel.Location = new Point(Constants.GetInt32(44912), Constants.GetInt32(44916));
			this.startLabel.Name = StringTable.Get(969);
			this.startLabel.Size = new Size(Constants.GetInt32(44920), Constants.GetInt32(44924));
			this.startLabel.TabIndex = Constants.GetInt32(44928);
			this.endLabel.BackColor = Color.Transparent;
			this.endLabel.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(44932);
			this.endLabel.Dock = (DockStyle)Constants.GetInt32(44936);
			this.endLabel.ForeColor = Color.Red;
			this.endLabel.Location = new Point(Constants.GetInt32(44940), Constants.GetInt32(44944));
			this.endLabel.Name = StringTable.Get(996);
			this.endLabel.Size = new Size(Constants.GetInt32(44948), Constants.GetInt32(44952));
			this.endLabel.TabIndex = Constants.GetInt32(44956);
			this.filterPanel.CanvasColor = SystemColors.Control;
			this.filterPanel.ColorSchemeStyle = (eDotNetBarStyle)Constants.GetInt32(44960);
			this.filterPanel.Controls.Add(this.startLabel);
			this.filterPanel.Controls.Add(this.endLabel);
			this.filterPanel.Dock = (DockStyle)Constants.GetInt32(44964);
			this.filterPanel.Location = new Point(Constants.GetInt32(44968), Constants.GetInt32(44972));
			this.filterPanel.Name = StringTable.Get(693);
			this.filterPanel.Size = new Size(Constants.GetInt32(44976), Constants.GetInt32(44980));
			this.filterPanel.Style.BackColor2SchemePart = (eColorSchemePart)Constants.GetInt32(44984);
			this.filterPanel.Style.BackColorGradientAngle = Constants.GetInt32(44988);
			this.filterPanel.Style.BackColorSchemePart = (eColorSchemePart)Constants.GetInt32(44992);
			this.filterPanel.Style.BorderBottom = (eStyleBorderType)Constants.GetInt32(44996);
			this.filterPanel.Style.BorderBottomWidth = Constants.GetInt32(45000);
			this.filterPanel.Style.BorderColorSchemePart = (eColorSchemePart)Constants.GetInt32(45004);
			this.filterPanel.Style.BorderLeft = (eStyleBorderType)Constants.GetInt32(45008);
			this.filterPanel.Style.BorderLeftWidth = Constants.GetInt32(45012);
			this.filterPanel.Style.BorderRight = (eStyleBorderType)Constants.GetInt32(45016);
			this.filterPanel.Style.BorderRightWidth = Constants.GetInt32(45020);
			this.filterPanel.Style.BorderTop = (eStyleBorderType)Constants.GetInt32(45024);
			this.filterPanel.Style.BorderTopWidth = Constants.GetInt32(45028);
			this.filterPanel.Style.CornerDiameter = Constants.GetInt32(45032);
			this.filterPanel.Style.CornerType = (eCornerType)Constants.GetInt32(45036);
			this.filterPanel.Style.TextAlignment = (eStyleTextAlignment)Constants.GetInt32(45040);
			this.filterPanel.Style.TextColorSchemePart = (eColorSchemePart)Constants.GetInt32(45044);
			this.filterPanel.Style.TextLineAlignment = (eStyleTextAlignment)Constants.GetInt32(45048);
			this.filterPanel.StyleMouseDown.CornerType = (eCornerType)Constants.GetInt32(45052);
			this.filterPanel.StyleMouseOver.CornerType = (eCornerType)Constants.GetInt32(45056);
			this.filterPanel.TabIndex = Constants.GetInt32(45060);
			this.refreshTimer.Enabled = Constants.GetInt32(45064) != 0;
			this.ActiveCheckBox.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(45068);
			this.ActiveCheckBox.Location = new Point(Constants.GetInt32(45072), Constants.GetInt32(45076));
			this.ActiveCheckBox.Name = StringTable.Get(38980);
			this.ActiveCheckBox.Size = new Size(Constants.GetInt32(45080), Constants.GetInt32(45084));
			this.ActiveCheckBox.Style = (eDotNetBarStyle)Constants.GetInt32(45088);
			this.ActiveCheckBox.TabIndex = Constants.GetInt32(45092);
			this.ActiveCheckBox.Text = StringTable.Get(38999);
			this.ClientSize = new Size(Constants.GetInt32(45096), Constants.GetInt32(45100));
			this.Controls.Add(this.optionsGroupBox);
			this.Controls.Add(this.mainPanel);
			this.Controls.Add(this.filterPanel);
			this.FormBorderStyle = (FormBorderStyle)Constants.GetInt32(45104);
			this.MaximizeBox = Constants.GetInt32(45108) != 0;
			this.Name = StringTable.Get(39030);
			this.StartPosition = (FormStartPosition)Constants.GetInt32(45112);
			this.Text = StringTable.Get(353);
			this.Load += new EventHandler(this.GridEditorForm_Load);
			this.gridTopPanel.ResumeLayout(Constants.GetInt32(45116) != 0);
			((ISupportInitialize)this.resultGrid).EndInit();
			this.optionsGroupBox.ResumeLayout(Constants.GetInt32(45120) != 0);
			((ISupportInitialize)this.startDateInput).EndInit();
			this.gridPanel.ResumeLayout(Constants.GetInt32(45124) != 0);
			this.employeesGroupBox.ResumeLayout(Constants.GetInt32(45128) != 0);
			this.mainPanel.ResumeLayout(Constants.GetInt32(45132) != 0);
			this.departmentGroupBox.ResumeLayout(Constants.GetInt32(45136) != 0);
			this.filterPanel.ResumeLayout(Constants.GetInt32(45140) != 0);
			this.ResumeLayout(Constants.GetInt32(45144) != 0);
		}
	}
}
