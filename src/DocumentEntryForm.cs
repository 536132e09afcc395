/*
 * A data entry form: on Load it fills three read-only detail boxes and a date from database
 * lookups keyed by the caller-set selectedCode and codeTextBox, then lets the user enter a page
 * range and title. Submit runs ValidateInput, and only if it returns the success sentinel does it
 * build one SQL statement from the inputs, run it through DataAccess.ExecuteNonQuery and close the
 * form. The page range box is filtered key by key in KeyPress and reformatted in TextChanged, with
 * the shared isEditMode flag deciding which TextChanged branch runs. SQL, messages, indexes and
 * layout values all come from ResourceStrings and ConstantTable.
 */
using System;
using System.Data;
using Npgsql;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	public sealed class DocumentEntryForm : DevComponents.DotNetBar.OfficeForm
	{
		private DataAccess dataAccess = new DataAccess();
		/// <summary>
		/// Appended directly into the lookup SQL in LoadDetails; if it is still null when the form
		/// loads, the ToString call throws and the catch shows and logs the error.
		/// </summary>
		public string selectedCode;
		/// <summary>
		/// Flipped by pageRangeTextBox_TextChanged on every text change, so it persists between
		/// edits rather than being reset.
		/// </summary>
		public bool isEditMode = ConstantTable.GetInt32(27340) != 0;
		private System.ComponentModel.IContainer components = null;
		private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
		private DevComponents.DotNetBar.LabelX startLabel;
		private DevComponents.DotNetBar.LabelX endLabel;
		private System.Windows.Forms.Timer refreshTimer;
		private System.Windows.Forms.GroupBox inputGroupBox;
		private DevComponents.DotNetBar.LabelX titleLabel;
		private DevComponents.DotNetBar.ButtonX submitButton;
		private DevComponents.DotNetBar.LabelX hintLabel;
		private DevComponents.DotNetBar.LabelX nameLabel;
		private System.Windows.Forms.GroupBox infoGroupBox;
		private DevComponents.DotNetBar.Controls.TextBoxX extraTextBox;
		private DevComponents.DotNetBar.Controls.TextBoxX detailTextBox;
		public DevComponents.DotNetBar.Controls.TextBoxX nameTextBox;
		public DevComponents.DotNetBar.Controls.TextBoxX codeTextBox;
		public DevComponents.Editors.DateTimeAdv.DateTimeInput dateInput;
		public DevComponents.DotNetBar.Controls.TextBoxX titleTextBox;
		public DevComponents.DotNetBar.Controls.TextBoxX pageRangeTextBox;
		private DevComponents.DotNetBar.LabelX lowerLabel;
		private DevComponents.DotNetBar.LabelX upperLabel;
		public DevComponents.DotNetBar.Controls.TextBoxX lowerTextBox;
		public DevComponents.DotNetBar.Controls.TextBoxX upperTextBox;

		public DocumentEntryForm()
		{
			InitializeComponent();
		}

		private void LoadDetails()
		{
			try
			{
				DataTable table;
				// Row and column indexes below come from the constant table, so an empty result or
				// a shorter row throws and lands in the catch.
				string sql = ResourceStrings.GetString(29991) + selectedCode.ToString() + ResourceStrings.GetString(648);
				table = dataAccess.GetDataTable(sql);
				nameTextBox.Text = table.Rows[ConstantTable.GetInt32(26312)][ConstantTable.GetInt32(26316)].ToString();
				detailTextBox.Text = table.Rows[ConstantTable.GetInt32(26320)][ConstantTable.GetInt32(26324)].ToString();
				extraTextBox.Text = table.Rows[ConstantTable.GetInt32(26328)][ConstantTable.GetInt32(26332)].ToString();
			}
			catch (Exception ex)
			{
				DialogResult dl = MessageBox.Show(ex.ToString(), ResourceStrings.GetString(30359));
				dataAccess.WriteLog(ex.ToString());
			}
		}

		private void DocumentEntryForm_Load(object sender, EventArgs e)
		{
			// Both lookups run at Load, so selectedCode and codeTextBox must be set by the caller
			// before the form is shown.
			LoadDetails();
			LoadDate();
		}

		private string ValidateInput()
		{
			string message = "";
			double value;
			// An empty page range adds only the missing-field message, because the numeric check
			// below is skipped when the text is empty.
			if (pageRangeTextBox.Text == "")
			{
				message = message + ResourceStrings.GetString(1430);
			}
			if (titleTextBox.Text == "")
			{
				message = message + ResourceStrings.GetString(6863);
			}
			if (pageRangeTextBox.Text != "")
			{
				string text = pageRangeTextBox.Text;
				char[] trimChars = new char[] { (char)ConstantTable.GetInt32(26356) };
				if (!double.TryParse(text.Trim(trimChars), out value) || value <= ConstantTable.GetDouble(26360))
				{
					message = message + ResourceStrings.GetString(4861);
				}
			}
			// Callers do not test for emptiness; they compare the result against the same sentinel
			// string 1558 returned here.
			if (message.Length > ConstantTable.GetInt32(26368))
			{
				return message;
			}
			else
			{
				return ResourceStrings.GetString(1558);
			}
		}

		private void LoadDate()
		{
			try
			{
				// Exceptions here are discarded with no message or log, unlike LoadDetails.
				NpgsqlDataReader reader = dataAccess.LoadDateInput(ResourceStrings.GetString(30438) + codeTextBox.Text.Replace("'", "''") + ResourceStrings.GetString(648), dateInput, ConstantTable.GetInt32(26376));
			}
			catch (Exception)
			{
			}
		}

		private void submitButton_Click(object sender, EventArgs e)
		{
			string message = ValidateInput();
			if (message != ResourceStrings.GetString(1558))
			{
				DialogResult cv = MessageBox.Show(ResourceStrings.GetString(1563) + message, ResourceStrings.GetString(1604), (MessageBoxButtons)ConstantTable.GetInt32(26384), (MessageBoxIcon)ConstantTable.GetInt32(26388));
			}
			else
			{
				try
				{
					string text = pageRangeTextBox.Text;
					double value;
					string sql;
					char[] trimChars = new char[] { (char)ConstantTable.GetInt32(26400) };
					value = Convert.ToDouble(text.Trim(trimChars));
					// Replacing each ' with '' keeps the user text inside a quoted SQL literal.
					sql = ResourceStrings.GetString(30513) + value.ToString() + ResourceStrings.GetString(30570) + titleTextBox.Text.Replace("'", "''") + ResourceStrings.GetString(30595) + dateInput.Value.ToString(ResourceStrings.GetString(2058)) + ResourceStrings.GetString(1740);
					sql = sql + ResourceStrings.GetString(2301) + DateTime.Now.ToString(ResourceStrings.GetString(1752)) + ResourceStrings.GetString(30616) + nameTextBox.Text.Replace("'", "''") + ResourceStrings.GetString(30649) + codeTextBox.Text.Replace("'", "''") + ResourceStrings.GetString(12798) + upperTextBox.Text.Replace("'", "''") + ResourceStrings.GetString(648);
					dataAccess.ExecuteNonQuery(sql);
					endLabel.Text = ResourceStrings.GetString(2355);
					// The form only closes after ExecuteNonQuery returns; on an exception it stays
					// open with the entered values.
					this.Close();
				}
				catch (Exception ex)
				{
					DialogResult dl = MessageBox.Show(ex.ToString(), ResourceStrings.GetString(30678));
					dataAccess.WriteLog(ex.ToString());
				}
			}
		}

		private void pageRangeTextBox_TextChanged(object sender, EventArgs e)
		{
			try
			{
				string text;
				int separatorIndex;
				double value;
				// Setting Text at the end of this branch raises TextChanged again, so the
				// isEditMode assignment made just before it decides which branch that nested call
				// takes.
				if (isEditMode)
				{
					text = pageRangeTextBox.Text;
					if (string.IsNullOrEmpty(text)) return;
					separatorIndex = text.IndexOf((char)ConstantTable.GetInt32(26488));
					if (separatorIndex != ConstantTable.GetInt32(26492))
					{
						string decimals = text.Substring(separatorIndex + ConstantTable.GetInt32(26500), ConstantTable.GetInt32(26504));
					}
					string current = pageRangeTextBox.Text;
					char[] trimChars = new char[] { (char)ConstantTable.GetInt32(26516) };
					value = Convert.ToDouble(current.Trim(trimChars));
					isEditMode = ConstantTable.GetInt32(26520) != 0;
					pageRangeTextBox.Text = value.ToString(ResourceStrings.GetString(1322));
				}
				else
				{
					isEditMode = ConstantTable.GetInt32(26524) != 0;
					// Moves the caret to the end of the text after the reformat.
					pageRangeTextBox.Select(pageRangeTextBox.TextLength, ConstantTable.GetInt32(26528));
				}
			}
			catch (Exception ex)
			{
				DialogResult dl = MessageBox.Show(ex.ToString(), ResourceStrings.GetString(1337));
			}
		}

		private void pageRangeTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			char separator = (char)ConstantTable.GetInt32(26532);
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
			{
				// A character that is neither a control key nor a digit passes only when it is the
				// separator and the IndexOf comparison with the constant holds. Any other case
				// shows a message and sets Handled.
				if (e.KeyChar != separator || pageRangeTextBox.Text.IndexOf(separator.ToString()) != ConstantTable.GetInt32(26544))
				{
					DialogResult dl = MessageBox.Show(ResourceStrings.GetString(1384), ResourceStrings.GetString(1419), (MessageBoxButtons)ConstantTable.GetInt32(26556));
					e.Handled = ConstantTable.GetInt32(26560) != 0;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and wires the controls. Every location, size, style and flag comes from
		/// ConstantTable, and names and captions come from ResourceStrings. Layout is suspended
		/// until all children are added.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.startLabel = new DevComponents.DotNetBar.LabelX();
			this.endLabel = new DevComponents.DotNetBar.LabelX();
			this.refreshTimer = new System.Windows.Forms.Timer(this.components);
			this.inputGroupBox = new System.Windows.Forms.GroupBox();
			this.lowerLabel = new DevComponents.DotNetBar.LabelX();
			this.upperLabel = new DevComponents.DotNetBar.LabelX();
			this.lowerTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.upperTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.codeTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.dateInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.titleTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.pageRangeTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.titleLabel = new DevComponents.DotNetBar.LabelX();
			this.submitButton = new DevComponents.DotNetBar.ButtonX();
			this.hintLabel = new DevComponents.DotNetBar.LabelX();
			this.nameLabel = new DevComponents.DotNetBar.LabelX();
			this.infoGroupBox = new System.Windows.Forms.GroupBox();
			this.extraTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.detailTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.nameTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.filterPanel.SuspendLayout();
			this.inputGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dateInput)).BeginInit();
			this.infoGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// filterPanel
			// 
			this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
			this.filterPanel.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)ConstantTable.GetInt32(26568);
			this.filterPanel.Controls.Add(this.startLabel);
			this.filterPanel.Controls.Add(this.endLabel);
			this.filterPanel.Dock = (System.Windows.Forms.DockStyle)ConstantTable.GetInt32(26572);
			this.filterPanel.Location = new System.Drawing.Point(ConstantTable.GetInt32(26576), ConstantTable.GetInt32(26580));
			this.filterPanel.Name = ResourceStrings.GetString(693);
			this.filterPanel.Size = new System.Drawing.Size(ConstantTable.GetInt32(26584), ConstantTable.GetInt32(26588));
			// 
			// 
			// 
			this.filterPanel.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)ConstantTable.GetInt32(26592);
			this.filterPanel.Style.BackColorGradientAngle = ConstantTable.GetInt32(26596);
			this.filterPanel.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)ConstantTable.GetInt32(26600);
			this.filterPanel.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)ConstantTable.GetInt32(26604);
			this.filterPanel.Style.BorderBottomWidth = ConstantTable.GetInt32(26608);
			this.filterPanel.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)ConstantTable.GetInt32(26612);
			this.filterPanel.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)ConstantTable.GetInt32(26616);
			this.filterPanel.Style.BorderLeftWidth = ConstantTable.GetInt32(26620);
			this.filterPanel.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)ConstantTable.GetInt32(26624);
			this.filterPanel.Style.BorderRightWidth = ConstantTable.GetInt32(26628);
			this.filterPanel.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)ConstantTable.GetInt32(26632);
			this.filterPanel.Style.BorderTopWidth = ConstantTable.GetInt32(26636);
			this.filterPanel.Style.CornerDiameter = ConstantTable.GetInt32(26640);
			this.filterPanel.Style.CornerType = (DevComponents.DotNetBar.eCornerType)ConstantTable.GetInt32(26644);
			this.filterPanel.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)ConstantTable.GetInt32(26648);
			this.filterPanel.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)ConstantTable.GetInt32(26652);
			this.filterPanel.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)ConstantTable.GetInt32(26656);
			// 
			// 
			// 
			this.filterPanel.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)ConstantTable.GetInt32(26660);
			// 
			// 
			// 
			this.filterPanel.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)ConstantTable.GetInt32(26664);
			this.filterPanel.TabIndex = ConstantTable.GetInt32(26668);
			// 
			// startLabel
			// 
			this.startLabel.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.startLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)ConstantTable.GetInt32(26672);
			this.startLabel.Dock = (System.Windows.Forms.DockStyle)ConstantTable.GetInt32(26676);
			this.startLabel.ForeColor = System.Drawing.Color.Blue;
			this.startLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(26680), ConstantTable.GetInt32(26684));
			this.startLabel.Name = ResourceStrings.GetString(969);
			this.startLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(26688), ConstantTable.GetInt32(26692));
			this.startLabel.TabIndex = ConstantTable.GetInt32(26696);
			// 
			// endLabel
			// 
			this.endLabel.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.endLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)ConstantTable.GetInt32(26700);
			this.endLabel.Dock = (System.Windows.Forms.DockStyle)ConstantTable.GetInt32(26704);
			this.endLabel.ForeColor = System.Drawing.Color.Red;
			this.endLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(26708), ConstantTable.GetInt32(26712));
			this.endLabel.Name = ResourceStrings.GetString(996);
			this.endLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(26716), ConstantTable.GetInt32(26720));
			this.endLabel.TabIndex = ConstantTable.GetInt32(26724);
			// 
			// refreshTimer
			// 
			this.refreshTimer.Enabled = ConstantTable.GetInt32(26728) != 0;
			// 
			// inputGroupBox
			// 
			this.inputGroupBox.Controls.Add(this.lowerLabel);
			this.inputGroupBox.Controls.Add(this.upperLabel);
			this.inputGroupBox.Controls.Add(this.lowerTextBox);
			this.inputGroupBox.Controls.Add(this.upperTextBox);
			this.inputGroupBox.Controls.Add(this.codeTextBox);
			this.inputGroupBox.Controls.Add(this.dateInput);
			this.inputGroupBox.Controls.Add(this.titleTextBox);
			this.inputGroupBox.Controls.Add(this.pageRangeTextBox);
			this.inputGroupBox.Controls.Add(this.titleLabel);
			this.inputGroupBox.Controls.Add(this.submitButton);
			this.inputGroupBox.Controls.Add(this.hintLabel);
			this.inputGroupBox.Controls.Add(this.nameLabel);
			this.inputGroupBox.Dock = (System.Windows.Forms.DockStyle)ConstantTable.GetInt32(26732);
			this.inputGroupBox.Location = new System.Drawing.Point(ConstantTable.GetInt32(26736), ConstantTable.GetInt32(26740));
			this.inputGroupBox.Name = ResourceStrings.GetString(5143);
			this.inputGroupBox.Size = new System.Drawing.Size(ConstantTable.GetInt32(26744), ConstantTable.GetInt32(26748));
			this.inputGroupBox.TabIndex = ConstantTable.GetInt32(26752);
			this.inputGroupBox.TabStop = ConstantTable.GetInt32(26756) != 0;
			// 
			// lowerLabel
			// 
			// 
			// 
			// 
			this.lowerLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)ConstantTable.GetInt32(26760);
			this.lowerLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(26764), ConstantTable.GetInt32(26768));
			this.lowerLabel.Name = ResourceStrings.GetString(5539);
			this.lowerLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(26772), ConstantTable.GetInt32(26776));
			this.lowerLabel.TabIndex = ConstantTable.GetInt32(26780);
			this.lowerLabel.Text = ResourceStrings.GetString(30717);
			// 
			// upperLabel
			// 
			// 
			// 
			// 
			this.upperLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)ConstantTable.GetInt32(26784);
			this.upperLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(26788), ConstantTable.GetInt32(26792));
			this.upperLabel.Name = ResourceStrings.GetString(5192);
			this.upperLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(26796), ConstantTable.GetInt32(26800));
			this.upperLabel.TabIndex = ConstantTable.GetInt32(26804);
			this.upperLabel.Text = ResourceStrings.GetString(5322);
			// 
			// lowerTextBox
			// 
			// 
			// 
			// 
			this.lowerTextBox.Border.Class = ResourceStrings.GetString(1085);
			this.lowerTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)ConstantTable.GetInt32(26808);
			this.lowerTextBox.Location = new System.Drawing.Point(ConstantTable.GetInt32(26812), ConstantTable.GetInt32(26816));
			this.lowerTextBox.Name = ResourceStrings.GetString(5333);
			this.lowerTextBox.ReadOnly = ConstantTable.GetInt32(26820) != 0;
			this.lowerTextBox.Size = new System.Drawing.Size(ConstantTable.GetInt32(26824), ConstantTable.GetInt32(26828));
			this.lowerTextBox.TabIndex = ConstantTable.GetInt32(26832);
			// 
			// upperTextBox
			// 
			// 
			// 
			// 
			this.upperTextBox.Border.Class = ResourceStrings.GetString(1085);
			this.upperTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)ConstantTable.GetInt32(26836);
			this.upperTextBox.Location = new System.Drawing.Point(ConstantTable.GetInt32(26840), ConstantTable.GetInt32(26844));
			this.upperTextBox.Name = ResourceStrings.GetString(5246);
			this.upperTextBox.ReadOnly = ConstantTable.GetInt32(26848) != 0;
			this.upperTextBox.Size = new System.Drawing.Size(ConstantTable.GetInt32(26852), ConstantTable.GetInt32(26856));
			this.upperTextBox.TabIndex = ConstantTable.GetInt32(26860);
			// 
			// codeTextBox
			// 
			// 
			// 
			// 
			this.codeTextBox.Border.Class = ResourceStrings.GetString(1085);
			this.codeTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)ConstantTable.GetInt32(26864);
			this.codeTextBox.Location = new System.Drawing.Point(ConstantTable.GetInt32(26868), ConstantTable.GetInt32(26872));
			this.codeTextBox.Name = ResourceStrings.GetString(2426);
			this.codeTextBox.Size = new System.Drawing.Size(ConstantTable.GetInt32(26876), ConstantTable.GetInt32(26880));
			this.codeTextBox.TabIndex = ConstantTable.GetInt32(26884);
			this.codeTextBox.Visible = ConstantTable.GetInt32(26888) != 0;
			// 
			// dateInput
			// 
			// 
			// 
			// 
			this.dateInput.BackgroundStyle.Class = ResourceStrings.GetString(886);
			this.dateInput.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)ConstantTable.GetInt32(26892);
			this.dateInput.ButtonDropDown.Shortcut = (DevComponents.DotNetBar.eShortcut)ConstantTable.GetInt32(26896);
			this.dateInput.ButtonDropDown.Visible = ConstantTable.GetInt32(26900) != 0;
			this.dateInput.CustomFormat = ResourceStrings.GetString(933);
			this.dateInput.Format = (DevComponents.Editors.eDateTimePickerFormat)ConstantTable.GetInt32(26904);
			this.dateInput.IsPopupCalendarOpen = ConstantTable.GetInt32(26908) != 0;
			this.dateInput.Location = new System.Drawing.Point(ConstantTable.GetInt32(26912), ConstantTable.GetInt32(26916));
			// 
			// 
			// 
			this.dateInput.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[ConstantTable.GetInt32(26920)];
			// 
			// 
			// 
			this.dateInput.MonthCalendar.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)ConstantTable.GetInt32(26924);
			this.dateInput.MonthCalendar.CalendarDimensions = new System.Drawing.Size(ConstantTable.GetInt32(26928), ConstantTable.GetInt32(26932));
			this.dateInput.MonthCalendar.ClearButtonVisible = ConstantTable.GetInt32(26936) != 0;
			// 
			// 
			// 
			this.dateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)ConstantTable.GetInt32(26940);
			this.dateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = ConstantTable.GetInt32(26944);
			this.dateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)ConstantTable.GetInt32(26948);
			this.dateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)ConstantTable.GetInt32(26952);
			this.dateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)ConstantTable.GetInt32(26956);
			this.dateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = ConstantTable.GetInt32(26960);
			this.dateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)ConstantTable.GetInt32(26964);
			this.dateInput.MonthCalendar.DisplayMonth = new System.DateTime(ConstantTable.GetInt32(26968), ConstantTable.GetInt32(26972), ConstantTable.GetInt32(26976), ConstantTable.GetInt32(26980), ConstantTable.GetInt32(26984), ConstantTable.GetInt32(26988), ConstantTable.GetInt32(26992));
			this.dateInput.MonthCalendar.MarkedDates = new System.DateTime[ConstantTable.GetInt32(26996)];
			this.dateInput.MonthCalendar.MonthlyMarkedDates = new System.DateTime[ConstantTable.GetInt32(27000)];
			// 
			// 
			// 
			this.dateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)ConstantTable.GetInt32(27004);
			this.dateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = ConstantTable.GetInt32(27008);
			this.dateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)ConstantTable.GetInt32(27012);
			this.dateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)ConstantTable.GetInt32(27016);
			this.dateInput.MonthCalendar.TodayButtonVisible = ConstantTable.GetInt32(27020) != 0;
			this.dateInput.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[ConstantTable.GetInt32(27024)];
			this.dateInput.Name = ResourceStrings.GetString(954);
			this.dateInput.Size = new System.Drawing.Size(ConstantTable.GetInt32(27028), ConstantTable.GetInt32(27032));
			this.dateInput.Style = (DevComponents.DotNetBar.eDotNetBarStyle)ConstantTable.GetInt32(27036);
			this.dateInput.TabIndex = ConstantTable.GetInt32(27040);
			// 
			// titleTextBox
			// 
			// 
			// 
			// 
			this.titleTextBox.Border.Class = ResourceStrings.GetString(1085);
			this.titleTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)ConstantTable.GetInt32(27044);
			this.titleTextBox.Location = new System.Drawing.Point(ConstantTable.GetInt32(27048), ConstantTable.GetInt32(27052));
			this.titleTextBox.Name = ResourceStrings.GetString(30730);
			this.titleTextBox.Size = new System.Drawing.Size(ConstantTable.GetInt32(27056), ConstantTable.GetInt32(27060));
			this.titleTextBox.TabIndex = ConstantTable.GetInt32(27064);
			// 
			// pageRangeTextBox
			// 
			// 
			// 
			// 
			this.pageRangeTextBox.Border.Class = ResourceStrings.GetString(1085);
			this.pageRangeTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)ConstantTable.GetInt32(27068);
			this.pageRangeTextBox.Location = new System.Drawing.Point(ConstantTable.GetInt32(27072), ConstantTable.GetInt32(27076));
			this.pageRangeTextBox.Name = ResourceStrings.GetString(1112);
			this.pageRangeTextBox.Size = new System.Drawing.Size(ConstantTable.GetInt32(27080), ConstantTable.GetInt32(27084));
			this.pageRangeTextBox.TabIndex = ConstantTable.GetInt32(27088);
			this.pageRangeTextBox.TextChanged += new System.EventHandler(this.pageRangeTextBox_TextChanged);
			this.pageRangeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pageRangeTextBox_KeyPress);
			// 
			// titleLabel
			// 
			// 
			// 
			// 
			this.titleLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)ConstantTable.GetInt32(27092);
			this.titleLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(27096), ConstantTable.GetInt32(27100));
			this.titleLabel.Name = ResourceStrings.GetString(1055);
			this.titleLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(27104), ConstantTable.GetInt32(27108));
			this.titleLabel.TabIndex = ConstantTable.GetInt32(27112);
			this.titleLabel.Text = ResourceStrings.GetString(30745);
			// 
			// submitButton
			// 
			this.submitButton.AccessibleRole = (System.Windows.Forms.AccessibleRole)ConstantTable.GetInt32(27116);
			this.submitButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)ConstantTable.GetInt32(27120);
			this.submitButton.Location = new System.Drawing.Point(ConstantTable.GetInt32(27124), ConstantTable.GetInt32(27128));
			this.submitButton.Name = ResourceStrings.GetString(1198);
			this.submitButton.Size = new System.Drawing.Size(ConstantTable.GetInt32(27132), ConstantTable.GetInt32(27136));
			this.submitButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)ConstantTable.GetInt32(27140);
			this.submitButton.TabIndex = ConstantTable.GetInt32(27144);
			this.submitButton.Text = ResourceStrings.GetString(2419);
			this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
			// 
			// hintLabel
			// 
			// 
			// 
			// 
			this.hintLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)ConstantTable.GetInt32(27148);
			this.hintLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(27152), ConstantTable.GetInt32(27156));
			this.hintLabel.Name = ResourceStrings.GetString(1025);
			this.hintLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(27160), ConstantTable.GetInt32(27164));
			this.hintLabel.TabIndex = ConstantTable.GetInt32(27168);
			this.hintLabel.Text = ResourceStrings.GetString(1040);
			// 
			// nameLabel
			// 
			// 
			// 
			// 
			this.nameLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)ConstantTable.GetInt32(27172);
			this.nameLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(27176), ConstantTable.GetInt32(27180));
			this.nameLabel.Name = ResourceStrings.GetString(1244);
			this.nameLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(27184), ConstantTable.GetInt32(27188));
			this.nameLabel.TabIndex = ConstantTable.GetInt32(27192);
			this.nameLabel.Text = ResourceStrings.GetString(30764);
			// 
			// infoGroupBox
			// 
			this.infoGroupBox.Controls.Add(this.extraTextBox);
			this.infoGroupBox.Controls.Add(this.detailTextBox);
			this.infoGroupBox.Controls.Add(this.nameTextBox);
			this.infoGroupBox.Dock = (System.Windows.Forms.DockStyle)ConstantTable.GetInt32(27196);
			this.infoGroupBox.Enabled = ConstantTable.GetInt32(27200) != 0;
			this.infoGroupBox.Location = new System.Drawing.Point(ConstantTable.GetInt32(27204), ConstantTable.GetInt32(27208));
			this.infoGroupBox.Name = ResourceStrings.GetString(9081);
			this.infoGroupBox.Size = new System.Drawing.Size(ConstantTable.GetInt32(27212), ConstantTable.GetInt32(27216));
			this.infoGroupBox.TabIndex = ConstantTable.GetInt32(27220);
			this.infoGroupBox.TabStop = ConstantTable.GetInt32(27224) != 0;
			// 
			// extraTextBox
			// 
			// 
			// 
			// 
			this.extraTextBox.Border.Class = ResourceStrings.GetString(1085);
			this.extraTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)ConstantTable.GetInt32(27228);
			this.extraTextBox.Location = new System.Drawing.Point(ConstantTable.GetInt32(27232), ConstantTable.GetInt32(27236));
			this.extraTextBox.Name = ResourceStrings.GetString(30781);
			this.extraTextBox.Size = new System.Drawing.Size(ConstantTable.GetInt32(27240), ConstantTable.GetInt32(27244));
			this.extraTextBox.TabIndex = ConstantTable.GetInt32(27248);
			// 
			// detailTextBox
			// 
			// 
			// 
			// 
			this.detailTextBox.Border.Class = ResourceStrings.GetString(1085);
			this.detailTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)ConstantTable.GetInt32(27252);
			this.detailTextBox.Location = new System.Drawing.Point(ConstantTable.GetInt32(27256), ConstantTable.GetInt32(27260));
			this.detailTextBox.Name = ResourceStrings.GetString(30808);
			this.detailTextBox.Size = new System.Drawing.Size(ConstantTable.GetInt32(27264), ConstantTable.GetInt32(27268));
			this.detailTextBox.TabIndex = ConstantTable.GetInt32(27272);
			// 
			// nameTextBox
			// 
			// 
			// 
			// 
			this.nameTextBox.Border.Class = ResourceStrings.GetString(1085);
			this.nameTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)ConstantTable.GetInt32(27276);
			this.nameTextBox.Location = new System.Drawing.Point(ConstantTable.GetInt32(27280), ConstantTable.GetInt32(27284));
			this.nameTextBox.Name = ResourceStrings.GetString(30837);
			this.nameTextBox.Size = new System.Drawing.Size(ConstantTable.GetInt32(27288), ConstantTable.GetInt32(27292));
			this.nameTextBox.TabIndex = ConstantTable.GetInt32(27296);
			// 
			// DocumentEntryForm
			// 
			this.ClientSize = new System.Drawing.Size(ConstantTable.GetInt32(27300), ConstantTable.GetInt32(27304));
			this.Controls.Add(this.infoGroupBox);
			this.Controls.Add(this.inputGroupBox);
			this.Controls.Add(this.filterPanel);
			this.DoubleBuffered = ConstantTable.GetInt32(27308) != 0;
			this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)ConstantTable.GetInt32(27312);
			this.MaximizeBox = ConstantTable.GetInt32(27316) != 0;
			this.Name = ResourceStrings.GetString(30872);
			this.StartPosition = (System.Windows.Forms.FormStartPosition)ConstantTable.GetInt32(27320);
			this.Text = ResourceStrings.GetString(30897);
			this.Load += new System.EventHandler(this.DocumentEntryForm_Load);
			this.filterPanel.ResumeLayout(ConstantTable.GetInt32(27324) != 0);
			this.inputGroupBox.ResumeLayout(ConstantTable.GetInt32(27328) != 0);
			((System.ComponentModel.ISupportInitialize)(this.dateInput)).EndInit();
			this.infoGroupBox.ResumeLayout(ConstantTable.GetInt32(27332) != 0);
			this.ResumeLayout(ConstantTable.GetInt32(27336) != 0);
		}
	}
}
