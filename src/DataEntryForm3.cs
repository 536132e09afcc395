/*
 * Windows Forms dialog that loads employees, jobs and a grid of rows for the selected job from the
 * database, and shows one looked-up record in boxes the user cannot edit. It then runs one
 * non-query statement for each checked grid row, built from the entered amount, a date, a name and
 * the chosen employee. DataEntryForm3_Load calls its loaders in a fixed order: the chkCol checkbox
 * column is added before jobCombo is bound, so grid reloads started by the combo can size that
 * column. Both buttons call ValidateInput, which returns "99999" when every check passes, and then
 * run the same per-row loop; one clears priceBox afterwards and the other closes the form. All
 * database work goes through the one dataAccess instance, and most handlers catch exceptions and
 * show them in a message box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace App
{
	public sealed partial class DataEntryForm3 : DevComponents.DotNetBar.OfficeForm
	{
		/// <summary>
		/// Single data-access object used by every query and statement in this form, including the
		/// log writes in the catch blocks.
		/// </summary>
		private DataAccess dataAccess = new DataAccess();
		/// <summary>
		/// Key of the record shown in the disabled group. LoadSelectedRecord appends it to a query
		/// during Load, so the caller must set it before the form is shown; a null value converts
		/// to an empty string.
		/// </summary>
		public string searchText;
		/// <summary>
		/// Re-entry flag for ChkMaXT_TextChanged. False means the next text change came from the
		/// user and is reformatted; true means it came from the handler's own write to
		/// priceBox.Text, and that call only moves the caret.
		/// </summary>
		public bool isActive = false;
		/// <summary>
		/// Scratch value reused by the row loops in ValidateInput and both save handlers; it holds
		/// the last checkbox value read and means nothing between calls.
		/// </summary>
		private bool rowChecked = false;
		/// <summary>
		/// Holds components that are disposed with the form, here the timer; Dispose releases them.
		/// </summary>
		private IContainer components = null;
		private DevComponents.DotNetBar.Controls.TextBoxX codeBox;
		private DevComponents.DotNetBar.LabelX startLabel;
		/// <summary>
		/// Public, so code outside the form can read or set the name that ValidateInput requires
		/// and the save handlers write into every statement.
		/// </summary>
		public DevComponents.DotNetBar.Controls.TextBoxX secondNameBox;
		private DevComponents.DotNetBar.LabelX endLabel;
		private System.Windows.Forms.Timer refreshTimer;
		private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
		private DevComponents.DotNetBar.ButtonX saveCloseButton;
		private DevComponents.DotNetBar.ButtonX submitButton;
		private DevComponents.DotNetBar.LabelX hintLabel;
		private DevComponents.DotNetBar.Controls.TextBoxX priceBox;
		private GroupBox infoGroup;
		private DevComponents.DotNetBar.Controls.TextBoxX detailBox;
		private GroupBox jobGroup;
		private DevComponents.DotNetBar.Controls.ComboBoxEx jobCombo;
		private DevComponents.DotNetBar.LabelX jobLabel;
		private Panel gridPanel;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput startDateInput;
		private DevComponents.DotNetBar.LabelX nameLabel;
		private Panel toolbarPanel;
		private DevComponents.DotNetBar.Controls.TextBoxX filterBox;
		private DevComponents.DotNetBar.Controls.CheckBoxX selectAllCheck;
		private DevComponents.DotNetBar.Controls.DataGridViewX resultGrid;
		private DevComponents.DotNetBar.Controls.ComboBoxEx reportCombo;
		private DevComponents.DotNetBar.LabelX employeeLabel;
		private DevComponents.DotNetBar.Controls.CheckBoxX secondOptionCheck;
		private DevComponents.DotNetBar.Controls.CheckBoxX firstOptionCheck;
		/// <summary>
		/// Only builds the controls; no data is read until the Load event runs DataEntryForm3_Load.
		/// </summary>
		public DataEntryForm3 ()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Binds reportCombo to employee names for display and MaNV values for SelectedValue; the
		/// save handlers put the selected value into every statement.
		/// </summary>
		private void LoadEmployees ()
		{
			try
			{
				// Lists every employee except the one whose MaNV is 1.
				string text = "SELECT  HoTen, MaNV FROM  NhanVien WHERE (MaNV <> 1)";
				DataTable dataTable = dataAccess.ExecuteQuery(text);
				reportCombo.DataSource = dataTable;
				reportCombo.DisplayMember = "HoTen";
				reportCombo.ValueMember = "MaNV";
				// The starting selection is an index from the constant table; an index outside the
				// bound rows throws, and the catch below reports it.
				reportCombo.SelectedIndex = Constants.GetInt32(46600);
			}
			catch (Exception ex)
			{
				DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Thông báo");
			}
		}

		/// <summary>
		/// Reformats priceBox as a grouped whole number while the user types. Writing Text inside
		/// the handler raises TextChanged again, so isActive alternates. On the user's edit (flag
		/// false), the text becomes a double, the flag is set and the text is rewritten. On the
		/// nested call (flag true), the flag is cleared and the caret moves to the end. For
		/// example, 1234 is rewritten with format N0 as 1,234 under a culture that groups with
		/// commas. N0 shows no decimal places, so a fraction typed after the dot does not stay in
		/// the box.
		/// </summary>
		private void ChkMaXT_TextChanged (object sender, EventArgs e)
		{
			try
			{
				if (!isActive)
				{
					string text = priceBox.Text;
					// An empty box is left alone and the flag is not touched, so clearing the
					// field does not start the reformat cycle.
					if (string.IsNullOrEmpty(text))
					{
						return;
					}
					// The one-character array and the text go through SingletonHolder083.Invoke
					// and then StaticHolder130.Call to give the double. The same pair of calls is
					// used wherever priceBox is read as a number.
					char[] array = new char[1] { (char)Constants.GetInt32(46640) };
					double result = StaticHolder130.Call(SingletonHolder083.Invoke(priceBox.Text, array));
					// Must be set before the assignment below, because that assignment re-enters
					// this handler at once.
					isActive = true;
					priceBox.Text = result.ToString("N0");
				}
				else
				{
					isActive = false;
					// Writing Text resets the caret; selecting zero characters at TextLength puts
					// it back after the last character so typing continues at the end.
					priceBox.Select(priceBox.TextLength, 0);
				}
			}
			catch (Exception ex)
			{
				DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Thông báo");
			}
		}

		/// <summary>
		/// Filters keystrokes in priceBox. Control keys such as Backspace and all digits pass, and
		/// a '.' passes only while the text has none. Every other key, including letters and a
		/// second '.', shows the same message box and is swallowed by setting Handled. Example:
		/// with text 12, typing . is accepted; with 12.5, typing either . or x is rejected.
		/// </summary>
		private void ChkMaXT_KeyPress (object sender, KeyPressEventArgs e)
		{
			char c = '.';
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
			{
				if (e.KeyChar != c || priceBox.Text.IndexOf(c.ToString()) != -1)
				{
					DevComponents.DotNetBar.MessageBoxEx.Show("Bạn nhập dấu \".\" nhiều quá !", "Thông báo", MessageBoxButtons.OK);
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Called after a successful save by btLuu_Click. The empty text makes ChkMaXT_TextChanged
		/// return early without touching isActive.
		/// </summary>
		private void ClearPriceBox ()
		{
			priceBox.Text = "";
		}

		/// <summary>
		/// Collects every problem as message lines instead of stopping at the first, and returns
		/// them joined, or the exact string 99999 when nothing was found. Both save handlers
		/// compare against that literal. Problems are: an empty priceBox, an empty secondNameBox, a
		/// numeric value of priceBox at or below zero, and each checked grid row whose key already
		/// exists in ChungTu.
		/// </summary>
		private string ValidateInput ()
		{
			string text = "";
			if (priceBox.Text == "")
			{
				text = text + "Chưa Nhập Mã XT" + Environment.NewLine;
			}
			if (secondNameBox.Text == "")
			{
				text = text + "Chưa Nhập Tên XT" + Environment.NewLine;
			}
			char[] array = new char[1] { (char)Constants.GetInt32(46704) };
			// The value is derived the same way as in ChkMaXT_TextChanged; a result of 0, for
			// example, adds the third message line.
			double num = StaticHolder130.Call(SingletonHolder083.Invoke(priceBox.Text, array));
			if (num <= 0.0)
			{
				text = text + "Chưa Nhập Số Chỉ" + Environment.NewLine;
			}
			// With no DataSource the grid has no rows, so this loop adds nothing.
			for (int i = 0; i < resultGrid.Rows.Count; i++)
			{
				DataGridViewRow row = resultGrid.Rows[i];
				string str = Convert.ToString(row.Cells[Constants.GetInt32(46720)].Value);
				// The cell read here is cast to bool, so a null value has to be skipped before the
				// cast; rows whose cell is null count as not selected.
				if (row.Cells[Constants.GetInt32(46724)].Value != null)
				{
					rowChecked = (bool)row.Cells[Constants.GetInt32(46728)].Value;
					if (rowChecked)
					{
						// The row's key text is appended after MaCV = ; any returned row adds a
						// line naming that key.
						string strSQLCheckMaCV = "SELECT  MaCV FROM ChungTu WHERE MaCV = " + str + " ";
						DataTable dataTable = dataAccess.ExecuteQuery(strSQLCheckMaCV);
						if (dataTable.Rows.Count > 0)
						{
							text = text + "Thông tin ở dòng " + str + " đã có không thể xóa <br> Vui lòng bỏ chọn dòng";
						}
					}
				}
			}
			if (text.Length > 0)
			{
				return text;
			}
			// Success sentinel; a list of messages can never equal it, because every message line
			// contains letters.
			return "99999";
		}

		/// <summary>
		/// Handler for submitButton. Stops with one message listing every validation problem;
		/// otherwise it runs one statement per checked row and then clears priceBox, leaving the
		/// form open for another entry.
		/// </summary>
		private void btLuu_Click (object sender, EventArgs e)
		{
			string text = ValidateInput();
			if (text != "99999")
			{
				DevComponents.DotNetBar.MessageBoxEx.Show("Có các thông tin bị lỗi vui lòng kiểm tra lại : <br >" + text, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// Per-row work sits in its own try block, so one failing statement is shown and logged
			// and the loop moves on to the next checked row.
			for (int i = 0; i < resultGrid.Rows.Count; i++)
			{
				DataGridViewRow row = resultGrid.Rows[i];
				string str = Convert.ToString(row.Cells[Constants.GetInt32(46772)].Value);
				if (row.Cells[Constants.GetInt32(46776)].Value != null)
				{
					rowChecked = (bool)row.Cells[Constants.GetInt32(46780)].Value;
					if (!rowChecked)
					{
						continue;
					}
					try
					{
						string text2 = priceBox.Text;
						char[] array = new char[1] { (char)Constants.GetInt32(46796) };
						// Each row gets the same amount, date, name and employee; only the row key
						// from the cell above differs between statements.
						double num = StaticHolder130.Call(SingletonHolder083.Invoke(text2, array));
						// The statement text is joined from string-table fragments placed around
						// the row key.
						string strSQL = StringTable.Get(41335) + str + StringTable.Get(1740);
						DateTime date = startDateInput.Value;
						DateTime now = DateTime.Now;
						// Values after the key, in order: the amount from num.ToString() in the
						// current culture; startDateInput's date and the current time, each in its
						// own format from the table; secondNameBox with every ' doubled, so a'b
						// becomes a''b and stays inside a quoted literal; and
						// reportCombo.SelectedValue. string.Concat over objects turns a null
						// SelectedValue into an empty piece.
						strSQL = string.Concat(new object[] { strSQL, StringTable.Get(1745), num.ToString(), StringTable.Get(1731), date.ToString(StringTable.Get(2058)), StringTable.Get(1731), now.ToString(StringTable.Get(1752)), StringTable.Get(1731), secondNameBox.Text.Replace("'", "''"), StringTable.Get(1731), reportCombo.SelectedValue, StringTable.Get(1791) });
						dataAccess.ExecuteNonQuery(strSQL);
					}
					catch (Exception ex)
					{
						DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Báo lỗi");
						dataAccess.WriteLog(ex.Message);
					}
				}
			}
			// Reached once every checked row has been attempted; any failures for single rows were
			// already shown and logged in the catch.
			endLabel.Text = "Lưu thành công";
			ClearPriceBox();
		}

		/// <summary>
		/// Handler for saveCloseButton. It runs the same validation and per-row statements as
		/// btLuu_Click but closes the form at the end instead of clearing priceBox, so a change to
		/// the statement layout has to be made in both handlers.
		/// </summary>
		private void btMoi_Click (object sender, EventArgs e)
		{
			string text = ValidateInput();
			if (text != "99999")
			{
				DevComponents.DotNetBar.MessageBoxEx.Show("Có các thông tin bị lỗi vui lòng kiểm tra lại : <br >" + text, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			for (int i = 0; i < resultGrid.Rows.Count; i++)
			{
				DataGridViewRow row = resultGrid.Rows[i];
				string str = Convert.ToString(row.Cells[Constants.GetInt32(46872)].Value);
				if (row.Cells[Constants.GetInt32(46876)].Value != null)
				{
					rowChecked = (bool)row.Cells[Constants.GetInt32(46880)].Value;
					if (!rowChecked)
					{
						continue;
					}
					try
					{
						string text2 = priceBox.Text;
						char[] array = new char[1] { (char)Constants.GetInt32(46896) };
						double num = StaticHolder130.Call(SingletonHolder083.Invoke(text2, array));
						string strSQL = StringTable.Get(41335) + str + StringTable.Get(1740);
						DateTime date = startDateInput.Value;
						DateTime now = DateTime.Now;
						// Same statement layout as in btLuu_Click: row key, amount, date, current
						// time, name with quotes doubled, then the selected employee.
						strSQL = string.Concat(new object[] { strSQL, StringTable.Get(1745), num.ToString(), StringTable.Get(1731), date.ToString(StringTable.Get(2058)), StringTable.Get(1731), now.ToString(StringTable.Get(1752)), StringTable.Get(1731), secondNameBox.Text.Replace("'", "''"), StringTable.Get(1731), reportCombo.SelectedValue, StringTable.Get(1791) });
						dataAccess.ExecuteNonQuery(strSQL);
					}
					catch (Exception ex)
					{
						DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Báo lỗi");
						dataAccess.WriteLog(ex.Message);
					}
				}
			}
			endLabel.Text = "Lưu thành công";
			// Runs after the loop whatever happened to individual rows; their failures were
			// already reported inside it.
			Close();
		}

		/// <summary>
		/// Fills the disabled infoGroup boxes from one row of a lookup keyed by searchText, using
		/// row and column positions from the constant table. When the query returns no rows, the
		/// row indexer throws; the catch shows and logs the message and leaves the boxes as they
		/// were.
		/// </summary>
		private void LoadSelectedRecord ()
		{
			try
			{
				string query = StringTable.Get(29991) + Convert.ToString(searchText) + " ";
				DataTable dataTable = dataAccess.ExecuteQuery(query);
				secondNameBox.Text = Convert.ToString(dataTable.Rows[Constants.GetInt32(46956)][Constants.GetInt32(46960)]);
				codeBox.Text = Convert.ToString(dataTable.Rows[Constants.GetInt32(46964)][Constants.GetInt32(46968)]);
				detailBox.Text = Convert.ToString(dataTable.Rows[Constants.GetInt32(46972)][Constants.GetInt32(46976)]);
			}
			catch (Exception ex)
			{
				DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, StringTable.Get(30359));
				dataAccess.WriteLog(ex.Message);
			}
		}

		/// <summary>
		/// Order matters here. chkCol must exist before LoadJobs, because binding jobCombo and
		/// setting its SelectedIndex can raise JobCombo_SelectedIndexChanged. That handler calls
		/// LoadGrid, which sizes Columns["chkCol"]; without the column, that lookup returns null
		/// and the width assignment throws into LoadGrid's catch. LoadGrid is then also called
		/// directly, so the grid is filled even if no selection change was raised.
		/// </summary>
		private void DataEntryForm3_Load (object sender, EventArgs e)
		{
			startDateInput.Value = DateTime.Now;
			LoadEmployees();
			LoadSelectedRecord();
			// Added before any DataSource is set. Columns generated later by binding are added
			// next to it, so index-based cell reads elsewhere count this column as well.
			DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
			resultGrid.Columns.Add(dataGridViewCheckBoxColumn);
			dataGridViewCheckBoxColumn.HeaderText = "Check";
			dataGridViewCheckBoxColumn.Name = "chkCol";
			LoadJobs();
			LoadGrid();
			startDateInput.Value = DateTime.Now;
		}

		/// <summary>
		/// Binds jobCombo to TenCV names and MaCV values; the selected MaCV is what LoadGrid and
		/// both filtered loaders append to their queries.
		/// </summary>
		private void LoadJobs ()
		{
			try
			{
				string text = StringTable.Get(20679);
				DataTable dataTable = dataAccess.ExecuteQuery(text);
				jobCombo.DataSource = dataTable;
				jobCombo.DisplayMember = "TenCV";
				jobCombo.ValueMember = "MaCV";
				jobCombo.SelectedIndex = Constants.GetInt32(46980);
			}
			catch (Exception ex)
			{
				DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Thông báo");
			}
		}

		/// <summary>
		/// Reloads the grid for the selected job. A result with rows becomes the DataSource and
		/// three column widths are set; an empty result unbinds the grid so earlier rows do not
		/// stay on screen. A null SelectedValue joins the query as an empty string.
		/// </summary>
		private void LoadGrid ()
		{
			try
			{
				string text = StringTable.Get(20982) + jobCombo.SelectedValue + " ";
				DataTable dataTable = dataAccess.ExecuteQuery(text);
				if (dataTable.Rows.Count > 0)
				{
					resultGrid.DataSource = dataTable;
					// Depends on chkCol having been added in DataEntryForm3_Load; the other two
					// columns are chosen by index from the constant table.
					resultGrid.Columns["chkCol"].Width = Constants.GetInt32(46992);
					resultGrid.Columns[Constants.GetInt32(46996)].Width = Constants.GetInt32(47000);
					resultGrid.Columns[Constants.GetInt32(47004)].Width = Constants.GetInt32(47008);
				}
				else
				{
					resultGrid.DataSource = null;
				}
			}
			catch (Exception ex)
			{
				DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Thông báo");
			}
		}

		/// <summary>
		/// Same as LoadGrid except for the trailing query fragment, which takes the place of the
		/// closing space; runs whenever firstOptionCheck changes.
		/// </summary>
		private void LoadGridWithFirstFilter ()
		{
			try
			{
				string text = StringTable.Get(20982) + jobCombo.SelectedValue + StringTable.Get(41521);
				DataTable dataTable = dataAccess.ExecuteQuery(text);
				if (dataTable.Rows.Count > 0)
				{
					resultGrid.DataSource = dataTable;
					resultGrid.Columns["chkCol"].Width = Constants.GetInt32(47020);
					resultGrid.Columns[Constants.GetInt32(47024)].Width = Constants.GetInt32(47028);
					resultGrid.Columns[Constants.GetInt32(47032)].Width = Constants.GetInt32(47036);
				}
				else
				{
					resultGrid.DataSource = null;
				}
			}
			catch (Exception ex)
			{
				DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Thông báo");
			}
		}

		/// <summary>
		/// Same as LoadGrid but ends the query with a second table fragment; runs whenever
		/// secondOptionCheck changes.
		/// </summary>
		private void LoadGridWithSecondFilter ()
		{
			try
			{
				string text = StringTable.Get(20982) + jobCombo.SelectedValue + StringTable.Get(41570);
				DataTable dataTable = dataAccess.ExecuteQuery(text);
				if (dataTable.Rows.Count > 0)
				{
					resultGrid.DataSource = dataTable;
					resultGrid.Columns["chkCol"].Width = Constants.GetInt32(47048);
					resultGrid.Columns[Constants.GetInt32(47052)].Width = Constants.GetInt32(47056);
					resultGrid.Columns[Constants.GetInt32(47060)].Width = Constants.GetInt32(47064);
				}
				else
				{
					resultGrid.DataSource = null;
				}
			}
			catch (Exception ex)
			{
				DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Thông báo");
			}
		}

		/// <summary>
		/// Changing the job reloads the unfiltered grid and resets the toolbar: select-all on, both
		/// option radios off. Setting these properties can raise their CheckedChanged handlers.
		/// Select-all then marks every row just loaded, and turning off an option that was on runs
		/// that option's filtered loader, which replaces the grid LoadGrid just filled.
		/// </summary>
		private void JobCombo_SelectedIndexChanged (object sender, EventArgs e)
		{
			LoadGrid();
			selectAllCheck.Checked = true;
			secondOptionCheck.Checked = false;
			firstOptionCheck.Checked = false;
		}

		/// <summary>
		/// Runs on every change, checked or unchecked, because Checked is not read; unchecking this
		/// radio also reloads with the first filter.
		/// </summary>
		private void FirstOptionCheck_CheckedChanged (object sender, EventArgs e)
		{
			LoadGridWithFirstFilter();
		}

		/// <summary>
		/// Like the first option's handler, reloads on both checking and unchecking.
		/// </summary>
		private void SecondOptionCheck_CheckedChanged (object sender, EventArgs e)
		{
			LoadGridWithSecondFilter();
		}

		/// <summary>
		/// Copies the select-all state into chkCol of every current row; rows loaded later stay
		/// untouched until this handler runs again.
		/// </summary>
		private void SelectAllCheck_CheckedChanged (object sender, EventArgs e)
		{
			for (int i = 0; i < resultGrid.Rows.Count; i++)
			{
				resultGrid.Rows[i].Cells["chkCol"].Value = selectAllCheck.Checked;
			}
		}

		/// <summary>
		/// Releases the component container, which holds the timer, before the base form disposes
		/// its controls.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out the controls. Layout is suspended, and the grid and date input are
		/// put into initialization mode first; all are resumed in matching pairs at the end. Many
		/// sizes, indexes and texts come from the constant and string tables.
		/// </summary>
		private void InitializeComponent ()
		{
			components = new Container();
			DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
			codeBox = new DevComponents.DotNetBar.Controls.TextBoxX();
			startLabel = new DevComponents.DotNetBar.LabelX();
			secondNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
			endLabel = new DevComponents.DotNetBar.LabelX();
			// Created with the components container, so Dispose releases it.
			refreshTimer = new System.Windows.Forms.Timer(components);
			filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
			saveCloseButton = new DevComponents.DotNetBar.ButtonX();
			submitButton = new DevComponents.DotNetBar.ButtonX();
			hintLabel = new DevComponents.DotNetBar.LabelX();
			priceBox = new DevComponents.DotNetBar.Controls.TextBoxX();
			infoGroup = new GroupBox();
			detailBox = new DevComponents.DotNetBar.Controls.TextBoxX();
			jobGroup = new GroupBox();
			jobCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			jobLabel = new DevComponents.DotNetBar.LabelX();
			gridPanel = new Panel();
			resultGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
			toolbarPanel = new Panel();
			filterBox = new DevComponents.DotNetBar.Controls.TextBoxX();
			firstOptionCheck = new DevComponents.DotNetBar.Controls.CheckBoxX();
			secondOptionCheck = new DevComponents.DotNetBar.Controls.CheckBoxX();
			selectAllCheck = new DevComponents.DotNetBar.Controls.CheckBoxX();
			startDateInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			nameLabel = new DevComponents.DotNetBar.LabelX();
			reportCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			employeeLabel = new DevComponents.DotNetBar.LabelX();
			filterPanel.SuspendLayout();
			infoGroup.SuspendLayout();
			jobGroup.SuspendLayout();
			gridPanel.SuspendLayout();
			((ISupportInitialize)resultGrid).BeginInit();
			toolbarPanel.SuspendLayout();
			((ISupportInitialize)startDateInput).BeginInit();
			SuspendLayout();
			codeBox.Border.Class = StringTable.Get(1085);
			codeBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			codeBox.Location = new System.Drawing.Point(276, 10);
			codeBox.Name = StringTable.Get(30808);
			codeBox.Size = new System.Drawing.Size(57, 23);
			codeBox.TabIndex = Constants.GetInt32(47136);
			startLabel.BackColor = Sentinel097.Call();
			startLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			startLabel.Dock = DockStyle.Top;
			startLabel.ForeColor = InstanceHolder103.Call();
			startLabel.Location = new System.Drawing.Point(3, 4);
			startLabel.Name = StringTable.Get(969);
			startLabel.Size = new System.Drawing.Size(54, 23);
			startLabel.TabIndex = Constants.GetInt32(47164);
			secondNameBox.Border.Class = StringTable.Get(1085);
			secondNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			secondNameBox.Location = new System.Drawing.Point(276, 58);
			secondNameBox.Name = StringTable.Get(30837);
			secondNameBox.Size = new System.Drawing.Size(100, 23);
			secondNameBox.TabIndex = Constants.GetInt32(47188);
			endLabel.BackColor = Sentinel097.Call();
			endLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			endLabel.Dock = DockStyle.Top;
			endLabel.ForeColor = SingletonHolder064.Call();
			endLabel.Location = new System.Drawing.Point(3, 113);
			endLabel.Name = StringTable.Get(996);
			endLabel.Size = new System.Drawing.Size(774, 29);
			endLabel.TabIndex = Constants.GetInt32(47216);
			refreshTimer.Enabled = true;
			filterPanel.CanvasColor = SystemColors.Control;
			filterPanel.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(47224);
			filterPanel.Controls.Add(startLabel);
			filterPanel.Controls.Add(endLabel);
			filterPanel.Dock = DockStyle.Bottom;
			filterPanel.Location = new System.Drawing.Point(0, 145);
			filterPanel.Name = StringTable.Get(693);
			filterPanel.Size = new System.Drawing.Size(774, 482);
			filterPanel.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(47248);
			filterPanel.Style.BackColorGradientAngle = 0;
			filterPanel.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(47256);
			filterPanel.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(47260);
			filterPanel.Style.BorderBottomWidth = 1;
			filterPanel.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(47268);
			filterPanel.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(47272);
			filterPanel.Style.BorderLeftWidth = 1;
			filterPanel.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(47280);
			filterPanel.Style.BorderRightWidth = 1;
			filterPanel.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(47288);
			filterPanel.Style.BorderTopWidth = 1;
			filterPanel.Style.CornerDiameter = 3;
			filterPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			filterPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			filterPanel.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(47308);
			filterPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			filterPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			filterPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			filterPanel.TabIndex = Constants.GetInt32(47324);
			saveCloseButton.AccessibleRole = AccessibleRole.PushButton;
			saveCloseButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.GetInt32(47332);
			saveCloseButton.Location = new System.Drawing.Point(77, 665);
			saveCloseButton.Name = StringTable.Get(1152);
			saveCloseButton.Size = new System.Drawing.Size(70, 34);
			saveCloseButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(47352);
			saveCloseButton.TabIndex = Constants.GetInt32(47356);
			saveCloseButton.Text = StringTable.Get(1175);
			// saveCloseButton runs btMoi_Click, which closes the form after saving.
			saveCloseButton.Click += new System.EventHandler(btMoi_Click);
			submitButton.AccessibleRole = AccessibleRole.PushButton;
			submitButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.GetInt32(47364);
			submitButton.Location = new System.Drawing.Point(154, 665);
			submitButton.Name = StringTable.Get(1198);
			submitButton.Size = new System.Drawing.Size(70, 34);
			submitButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(47384);
			submitButton.TabIndex = Constants.GetInt32(47388);
			submitButton.Text = StringTable.Get(1221);
			// submitButton runs btLuu_Click, which keeps the form open and clears priceBox.
			submitButton.Click += new System.EventHandler(btLuu_Click);
			hintLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			hintLabel.Location = new System.Drawing.Point(8, 110);
			hintLabel.Name = StringTable.Get(1025);
			hintLabel.Size = new System.Drawing.Size(40, 23);
			hintLabel.TabIndex = Constants.GetInt32(47412);
			hintLabel.Text = StringTable.Get(41621);
			priceBox.Border.Class = StringTable.Get(1085);
			priceBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			priceBox.Location = new System.Drawing.Point(659, 110);
			priceBox.Name = StringTable.Get(41646);
			priceBox.Size = new System.Drawing.Size(118, 20);
			priceBox.TabIndex = Constants.GetInt32(47436);
			// The two priceBox handlers work as a pair: KeyPress limits the characters, and
			// TextChanged reformats the number.
			priceBox.TextChanged += new System.EventHandler(ChkMaXT_TextChanged);
			priceBox.KeyPress += new KeyPressEventHandler(ChkMaXT_KeyPress);
			infoGroup.Controls.Add(detailBox);
			infoGroup.Controls.Add(codeBox);
			infoGroup.Controls.Add(secondNameBox);
			infoGroup.Dock = DockStyle.Left;
			// Disabled, so detailBox, codeBox and secondNameBox show looked-up values the user
			// cannot edit; secondNameBox still feeds validation and every saved statement.
			infoGroup.Enabled = false;
			infoGroup.Location = new System.Drawing.Point(276, 52);
			infoGroup.Name = StringTable.Get(9081);
			infoGroup.Size = new System.Drawing.Size(128, 37);
			infoGroup.TabIndex = Constants.GetInt32(47464);
			infoGroup.TabStop = false;
			detailBox.Border.Class = StringTable.Get(1085);
			detailBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			detailBox.Location = new System.Drawing.Point(5, 16);
			detailBox.Name = StringTable.Get(30781);
			detailBox.Size = new System.Drawing.Size(118, 20);
			detailBox.TabIndex = Constants.GetInt32(47492);
			jobGroup.Controls.Add(jobCombo);
			jobGroup.Controls.Add(jobLabel);
			jobGroup.Dock = DockStyle.Left;
			jobGroup.Location = new System.Drawing.Point(276, 110);
			jobGroup.Name = StringTable.Get(8746);
			jobGroup.Size = new System.Drawing.Size(214, 37);
			jobGroup.TabIndex = Constants.GetInt32(47516);
			jobGroup.TabStop = false;
			jobCombo.DisplayMember = StringTable.Get(5162);
			jobCombo.DrawMode = DrawMode.OwnerDrawVariable;
			jobCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			jobCombo.FormattingEnabled = true;
			jobCombo.ItemHeight = Constants.GetInt32(47536);
			jobCombo.Location = new System.Drawing.Point(5, 64);
			jobCombo.Name = StringTable.Get(7210);
			jobCombo.Size = new System.Drawing.Size(118, 22);
			jobCombo.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(47556);
			jobCombo.TabIndex = Constants.GetInt32(47560);
			// Wired here, so the binding in LoadJobs can already start grid reloads during Load.
			jobCombo.SelectedIndexChanged += new System.EventHandler(JobCombo_SelectedIndexChanged);
			jobLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			jobLabel.Location = new System.Drawing.Point(8, 2);
			jobLabel.Name = StringTable.Get(5539);
			jobLabel.Size = new System.Drawing.Size(91, 23);
			jobLabel.TabIndex = Constants.GetInt32(47584);
			jobLabel.Text = StringTable.Get(5371);
			gridPanel.Controls.Add(resultGrid);
			gridPanel.Controls.Add(toolbarPanel);
			gridPanel.Dock = DockStyle.Top;
			gridPanel.Location = new System.Drawing.Point(0, 170);
			gridPanel.Name = StringTable.Get(20388);
			gridPanel.Size = new System.Drawing.Size(774, 495);
			gridPanel.TabIndex = Constants.GetInt32(47608);
			// The user can neither add nor delete rows, so no placeholder new row exists and
			// Rows.Count in the loops equals the number of bound rows.
			resultGrid.AllowUserToAddRows = false;
			resultGrid.AllowUserToDeleteRows = false;
			SingletonHolder129.Invoke(resultGrid, Constants.GetInt32(47620) != 0);
			LindenHolder.Invoke(resultGrid, Constants.GetInt32(47624) != 0);
			resultGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
			headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			headerStyle.BackColor = SystemColors.Control;
			headerStyle.Font = new Font(StringTable.Get(791), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			headerStyle.ForeColor = SystemColors.ControlText;
			headerStyle.SelectionBackColor = SystemColors.Highlight;
			headerStyle.SelectionForeColor = SystemColors.ControlText;
			headerStyle.WrapMode = DataGridViewTriState.True;
			resultGrid.ColumnHeadersDefaultCellStyle = headerStyle;
			resultGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			cellStyle.BackColor = SystemColors.Window;
			cellStyle.Font = new Font(StringTable.Get(791), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			cellStyle.ForeColor = SystemColors.ControlText;
			cellStyle.SelectionBackColor = SystemColors.Highlight;
			cellStyle.SelectionForeColor = SystemColors.ControlText;
			cellStyle.WrapMode = DataGridViewTriState.True;
			resultGrid.DefaultCellStyle = cellStyle;
			resultGrid.Dock = DockStyle.Top;
			resultGrid.EnableHeadersVisualStyles = false;
			resultGrid.GridColor = Color.FromArgb(250, 250, 250);
			resultGrid.Location = new System.Drawing.Point(0, 170);
			resultGrid.Name = StringTable.Get(7475);
			rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			rowHeaderStyle.BackColor = SystemColors.Control;
			rowHeaderStyle.Font = new Font(StringTable.Get(791), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			rowHeaderStyle.ForeColor = SystemColors.ControlText;
			rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
			rowHeaderStyle.SelectionForeColor = SystemColors.ControlText;
			rowHeaderStyle.WrapMode = DataGridViewTriState.True;
			resultGrid.RowHeadersDefaultCellStyle = rowHeaderStyle;
			resultGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			resultGrid.Size = new System.Drawing.Size(768, 487);
			resultGrid.TabIndex = Constants.GetInt32(47748);
			toolbarPanel.Controls.Add(filterBox);
			toolbarPanel.Controls.Add(firstOptionCheck);
			toolbarPanel.Controls.Add(secondOptionCheck);
			toolbarPanel.Controls.Add(selectAllCheck);
			toolbarPanel.Dock = DockStyle.Top;
			toolbarPanel.Location = new System.Drawing.Point(0, 140);
			toolbarPanel.Name = StringTable.Get(20375);
			toolbarPanel.Size = new System.Drawing.Size(774, 30);
			toolbarPanel.TabIndex = Constants.GetInt32(47772);
			filterBox.Border.Class = StringTable.Get(1085);
			filterBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(47776);
			filterBox.Location = new System.Drawing.Point(Constants.GetInt32(47780), Constants.GetInt32(47784));
			filterBox.Name = StringTable.Get(20401);
			filterBox.Size = new System.Drawing.Size(Constants.GetInt32(47788), Constants.GetInt32(47792));
			filterBox.TabIndex = Constants.GetInt32(47796);
			filterBox.WatermarkText = StringTable.Get(20420);
			firstOptionCheck.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(47800);
			// Drawn as radio buttons; each change calls that option's own filtered loader.
			firstOptionCheck.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			firstOptionCheck.Location = new System.Drawing.Point(Constants.GetInt32(47808), Constants.GetInt32(47812));
			firstOptionCheck.Name = StringTable.Get(41673);
			firstOptionCheck.Size = new System.Drawing.Size(Constants.GetInt32(47816), Constants.GetInt32(47820));
			firstOptionCheck.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(47824);
			firstOptionCheck.TabIndex = Constants.GetInt32(47828);
			firstOptionCheck.Text = StringTable.Get(41686);
			firstOptionCheck.CheckedChanged += new System.EventHandler(FirstOptionCheck_CheckedChanged);
			secondOptionCheck.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(47832);
			secondOptionCheck.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			secondOptionCheck.Location = new System.Drawing.Point(Constants.GetInt32(47840), Constants.GetInt32(47844));
			secondOptionCheck.Name = StringTable.Get(41691);
			secondOptionCheck.Size = new System.Drawing.Size(Constants.GetInt32(47848), Constants.GetInt32(47852));
			secondOptionCheck.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(47856);
			secondOptionCheck.TabIndex = Constants.GetInt32(47860);
			secondOptionCheck.Text = StringTable.Get(41706);
			secondOptionCheck.CheckedChanged += new System.EventHandler(SecondOptionCheck_CheckedChanged);
			selectAllCheck.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(47864);
			selectAllCheck.Location = new System.Drawing.Point(Constants.GetInt32(47868), Constants.GetInt32(47872));
			selectAllCheck.Name = StringTable.Get(20473);
			selectAllCheck.Size = new System.Drawing.Size(Constants.GetInt32(47876), Constants.GetInt32(47880));
			selectAllCheck.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(47884);
			selectAllCheck.TabIndex = Constants.GetInt32(47888);
			selectAllCheck.Text = StringTable.Get(20492);
			// Wiring for select-all, which writes into chkCol of every current row.
			selectAllCheck.CheckedChanged += new System.EventHandler(SelectAllCheck_CheckedChanged);
			startDateInput.BackgroundStyle.Class = StringTable.Get(886);
			startDateInput.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(47892);
			startDateInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			startDateInput.ButtonDropDown.Visible = true;
			startDateInput.CustomFormat = StringTable.Get(933);
			startDateInput.Format = (DevComponents.Editors.eDateTimePickerFormat)Constants.GetInt32(47904);
			startDateInput.IsPopupCalendarOpen = false;
			startDateInput.Location = new System.Drawing.Point(Constants.GetInt32(47912), Constants.GetInt32(47916));
			startDateInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
			startDateInput.MonthCalendar.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(47924);
			startDateInput.MonthCalendar.CalendarDimensions = new System.Drawing.Size(Constants.GetInt32(47928), Constants.GetInt32(47932));
			startDateInput.MonthCalendar.ClearButtonVisible = true;
			startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(47940);
			startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.GetInt32(47944);
			startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(47948);
			startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(47952);
			startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(47956);
			startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.GetInt32(47960);
			startDateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(47964);
			startDateInput.MonthCalendar.DisplayMonth = new DateTime(Constants.GetInt32(47968), Constants.GetInt32(47972), Constants.GetInt32(47976), Constants.GetInt32(47980), Constants.GetInt32(47984), Constants.GetInt32(47988), Constants.GetInt32(47992));
			startDateInput.MonthCalendar.MarkedDates = new DateTime[0];
			startDateInput.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
			startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(48004);
			startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.GetInt32(48008);
			startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(48012);
			startDateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(48016);
			startDateInput.MonthCalendar.TodayButtonVisible = true;
			startDateInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
			startDateInput.Name = StringTable.Get(954);
			startDateInput.Size = new System.Drawing.Size(Constants.GetInt32(48028), Constants.GetInt32(48032));
			startDateInput.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(48036);
			startDateInput.TabIndex = Constants.GetInt32(48040);
			nameLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(48044);
			nameLabel.Location = new System.Drawing.Point(Constants.GetInt32(48048), Constants.GetInt32(48052));
			nameLabel.Name = StringTable.Get(1244);
			nameLabel.Size = new System.Drawing.Size(Constants.GetInt32(48056), Constants.GetInt32(48060));
			nameLabel.TabIndex = Constants.GetInt32(48064);
			nameLabel.Text = StringTable.Get(1259);
			reportCombo.DisplayMember = StringTable.Get(5162);
			reportCombo.DrawMode = (DrawMode)Constants.GetInt32(48068);
			reportCombo.DropDownStyle = (ComboBoxStyle)Constants.GetInt32(48072);
			reportCombo.FormattingEnabled = true;
			reportCombo.ItemHeight = Constants.GetInt32(48080);
			reportCombo.Location = new System.Drawing.Point(Constants.GetInt32(48084), Constants.GetInt32(48088));
			reportCombo.Name = StringTable.Get(5513);
			reportCombo.Size = new System.Drawing.Size(Constants.GetInt32(48092), Constants.GetInt32(48096));
			reportCombo.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(48100);
			reportCombo.TabIndex = Constants.GetInt32(48104);
			employeeLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(48108);
			employeeLabel.Location = new System.Drawing.Point(Constants.GetInt32(48112), Constants.GetInt32(48116));
			employeeLabel.Name = StringTable.Get(5192);
			employeeLabel.Size = new System.Drawing.Size(Constants.GetInt32(48120), Constants.GetInt32(48124));
			employeeLabel.TabIndex = Constants.GetInt32(48128);
			employeeLabel.Text = StringTable.Get(5530);
			// The Add order sets z-order, which WinForms uses when it arranges the docked panels
			// and groups.
			ClientSize = new System.Drawing.Size(789, 754);
			Controls.Add(reportCombo);
			Controls.Add(employeeLabel);
			Controls.Add(startDateInput);
			Controls.Add(nameLabel);
			Controls.Add(gridPanel);
			Controls.Add(jobGroup);
			Controls.Add(infoGroup);
			Controls.Add(filterPanel);
			Controls.Add(saveCloseButton);
			Controls.Add(submitButton);
			Controls.Add(hintLabel);
			Controls.Add(priceBox);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			Name = StringTable.Get(41713);
			StartPosition = FormStartPosition.CenterScreen;
			Text = StringTable.Get(41748);
			// DataEntryForm3_Load runs the data loading when the form is first shown.
			Load += new System.EventHandler(DataEntryForm3_Load);
			// Resumes the same controls that were suspended or put into initialization mode above,
			// ending with the form itself.
			filterPanel.ResumeLayout(false);
			infoGroup.ResumeLayout(false);
			jobGroup.ResumeLayout(false);
			gridPanel.ResumeLayout(false);
			((ISupportInitialize)resultGrid).EndInit();
			toolbarPanel.ResumeLayout(false);
			((ISupportInitialize)startDateInput).EndInit();
			ResumeLayout(false);
		}
	}
}
