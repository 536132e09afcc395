/*
 * A DotNetBar dialog that reads lookup data through DataAccess, lets the user pick an item, shows
 * a numeric value for it and writes one record with a SQL command built by string concatenation.
 * On load, the combo is filled from a query filtered by FilterTextBox. The value for the combo's
 * current text then goes into PathTextBox, and DateInput is filled last. Submit requires
 * PathTextBox to hold a number above a threshold, builds the command from the combo text, that
 * number, the chosen date, the current time and the filter text, runs it and closes. IsLocked,
 * seeded in the constructor, is flipped by PathTextBox_TextChanged around its own rewrite of the
 * text.
 */
using System;
using System.ComponentModel;
using System.Data;
using Npgsql;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
    public sealed class ReportExportForm : OfficeForm
	{
		/// <summary>
		/// One instance per form, used for every query, the insert and the error log.
		/// </summary>
		private DataAccess dataAccess;
		public bool IsLocked;
		private System.ComponentModel.IContainer components;
		public TextBoxX FilterTextBox;
		private GroupPanel filterPanel;
		private LabelX startLabel;
		private LabelX endLabel;
		public ComboBoxEx ItemCombo;
		private LabelX titleLabel;
		private LabelX dateLabel;
		public DateTimeInput DateInput;
		public TextBoxX NameTextBox;
		private ButtonX submitButton;
		public TextBoxX PathTextBox;
		private LabelX hintLabel;
		private LabelX nameLabel;

		public ReportExportForm()
		{
			dataAccess = new DataAccess();
			IsLocked = Constants.GetInt32(18156) != 0;
			components = null;
			InitializeComponent();
		}

		/// <summary>
		/// Order matters: LoadReportTitle reads ItemCombo.Text, so the combo must be bound first.
		/// </summary>
		private void ReportExportForm_Load(object e, EventArgs g)
		{
			LoadItemsForRecord();
			LoadReportTitle();
			LoadDate();
		}

		/// <summary>
		/// Runs on every drop-down, so the list is re-queried each time it opens. A new DataSource
		/// and SelectedIndex can raise SelectedIndexChanged and reload the title.
		/// </summary>
		private void LoadComboItems()
		{
			try
			{
				var query = StringTable.Get(21675);
				var table = dataAccess.GetDataTable(query);
				ItemCombo.DataSource = table;
				ItemCombo.DisplayMember = StringTable.Get(21728);
				ItemCombo.ValueMember = StringTable.Get(21747);
				ItemCombo.SelectedIndex = Constants.GetInt32(17360);
			}
			catch (Exception ex)
			{
				var dialogResult = MessageBox.Show(ex.Message, StringTable.Get(21758));
			}
		}

		private void LoadItemsForRecord()
		{
			try
			{
				// Single quotes are doubled so the typed text stays inside one SQL string literal.
				var query = StringTable.Get(21803) + FilterTextBox.Text.Replace("'", "''") + StringTable.Get(648);
				var table = dataAccess.GetDataTable(query);
				ItemCombo.DataSource = table;
				ItemCombo.DisplayMember = StringTable.Get(21728);
				ItemCombo.ValueMember = StringTable.Get(21747);
				ItemCombo.SelectedIndex = Constants.GetInt32(17364);
			}
			catch (Exception ex)
			{
				var dialogResult = MessageBox.Show(ex.Message, StringTable.Get(21758));
			}
		}

		private void LoadReportTitle()
		{
			try
			{
				var query = StringTable.Get(22009) + ItemCombo.Text.Replace("'", "''") + StringTable.Get(648);
				var table = dataAccess.GetDataTable(query);
				// A cell from the result goes into PathTextBox only when the row-count comparison
				// passes; otherwise a fixed string is shown.
				if ((table.Rows.Count > Constants.GetInt32(17368) ? 1 : 0) != Constants.GetInt32(17372))
				{
					var value = table.Rows[Constants.GetInt32(17376)][Constants.GetInt32(17380)].ToString();
					PathTextBox.Text = value;
				}
				else
				{
					PathTextBox.Text = StringTable.Get(4914);
				}
			}
			catch (Exception ex)
			{
				var dialogResult = MessageBox.Show(ex.Message, StringTable.Get(21758));
			}
		}

		/// <summary>
		/// Any exception here is swallowed with no message.
		/// </summary>
		private void LoadDate()
		{
			try
			{
				var sqlDataReader = dataAccess.FillDateInput(
					StringTable.Get(22102) + FilterTextBox.Text.Replace("'", "''") + StringTable.Get(648),
					DateInput, Constants.GetInt32(17384));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Returns the joined error messages, or the StringTable.Get(1558) marker that
		/// SubmitButton_Click compares against when there are none.
		/// </summary>
		private string ValidateInput()
		{
			var text = "";
			if ((PathTextBox.Text == "" ? 1 : 0) != Constants.GetInt32(17388))
			{
				text += StringTable.Get(1430);
			}

			string text2 = PathTextBox.Text;
			// One character is trimmed from both ends before parsing; Submit and the TextChanged
			// handler trim the same way.
			var separator = new char[Constants.GetInt32(17392)];
			separator[Constants.GetInt32(17396)] = (char) Constants.GetInt32(17400);
			double number;
			// TryParse sets number to 0 on failure, so unparsable text is judged as 0 by the
			// threshold check.
			double.TryParse(text2.Trim(separator), out number);
			if (number <= Constants.GetDouble(17404))
			{
				text += StringTable.Get(4861);
			}

			if ((text.Length > Constants.GetInt32(17412) ? 1 : 0) != Constants.GetInt32(17416))
			{
				return text;
			}

			return StringTable.Get(1558);
		}

		private void SubmitButton_Click(object e, EventArgs g)
		{
			var text = ValidateInput();
			if ((text == StringTable.Get(1558) ? 1 : 0) != Constants.GetInt32(17420))
			{
				var dialogResult =
					MessageBox.Show(StringTable.Get(1563) + text, StringTable.Get(1604),
						(MessageBoxButtons) Constants.GetInt32(17424), (MessageBoxIcon) Constants.GetInt32(17428));
				return;
			}

			try
			{
				// double.Parse can still throw here; the catch below shows the message, logs it
				// and leaves the form open.
				var text2 = PathTextBox.Text;
				var separator = new char[Constants.GetInt32(17432)];
				separator[Constants.GetInt32(17436)] = (char) Constants.GetInt32(17440);
				var value = double.Parse(text2.Trim(separator));
				// The command is built in two stages: this array forms the first part, which
				// becomes the first element of parts.
				var head = new object[Constants.GetInt32(17444)];
				head[Constants.GetInt32(17448)] = StringTable.Get(22187);
				head[Constants.GetInt32(17452)] = ItemCombo.Text.Replace("'", "''");
				head[Constants.GetInt32(17456)] = StringTable.Get(22256);
				head[Constants.GetInt32(17460)] = value.ToString();
				head[Constants.GetInt32(17464)] = StringTable.Get(1740);
				string cmdText = string.Concat(head);
				var parts = new string[Constants.GetInt32(17468)];
				parts[Constants.GetInt32(17472)] = cmdText;
				parts[Constants.GetInt32(17476)] = StringTable.Get(22285);
				parts[Constants.GetInt32(17480)] = DateInput.Value.ToString(StringTable.Get(2058));
				parts[Constants.GetInt32(17484)] = StringTable.Get(22308);
				parts[Constants.GetInt32(17488)] = DateTime.Now.ToString(StringTable.Get(1752));
				parts[Constants.GetInt32(17492)] = StringTable.Get(22331);
				parts[Constants.GetInt32(17496)] = FilterTextBox.Text.Replace("'", "''");
				parts[Constants.GetInt32(17500)] = StringTable.Get(648);
				cmdText = string.Concat(parts);
				dataAccess.ExecuteNonQuery(cmdText);
				// Closes only after ExecuteNonQuery returns without throwing.
				Close();
			}
			catch (Exception ex)
			{
				var dialogResult = MessageBox.Show(ex.Message, StringTable.Get(22360));
				dataAccess.WriteLog(ex.Message);
			}
		}

		/// <summary>
		/// Assigning PathTextBox.Text inside this handler raises TextChanged again. One branch
		/// reformats the parsed number and flips IsLocked. The other flips it back and moves the
		/// caret to the end, so the user keeps typing after the reformatted text.
		/// </summary>
		private void PathTextBox_TextChanged(object e, EventArgs g)
		{
			try
			{
				if ((IsLocked ? 1 : 0) != Constants.GetInt32(17504))
				{
					string value = PathTextBox.Text;
					if ((string.IsNullOrEmpty(value) ? 1 : 0) != Constants.GetInt32(17508))
					{
						return;
					}

					string text2 = PathTextBox.Text;
					var separator = new char[Constants.GetInt32(17532)];
					separator[Constants.GetInt32(17536)] = (char) Constants.GetInt32(17540);
					// Throws on text that is not a number after trimming; the catch shows a
					// message box.
					var num3 = double.Parse(text2.Trim(separator));
					IsLocked = Constants.GetInt32(17544) != 0;
					PathTextBox.Text = num3.ToString(StringTable.Get(1322));
				}
				else
				{
					IsLocked = Constants.GetInt32(17548) != 0;
					PathTextBox.Select(PathTextBox.TextLength, Constants.GetInt32(17552));
				}
			}
			catch (Exception ex)
			{
				var dialogResult = MessageBox.Show(ex.Message, StringTable.Get(1337));
			}
		}

		/// <summary>
		/// Rebinds the list each time the user opens the drop-down.
		/// </summary>
		private void ItemCombo_DropDown(object e, EventArgs g)
		{
			LoadComboItems();
		}

		/// <summary>
		/// Keeps PathTextBox in step with the selected item.
		/// </summary>
		private void ItemCombo_SelectedIndexChanged(object e, EventArgs g)
		{
			LoadReportTitle();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing ? components != null : Constants.GetInt32(17556) == 0)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// All layout values come from Constants and StringTable. This method also wires the Load,
		/// DropDown, SelectedIndexChanged, Click and TextChanged handlers.
		/// </summary>
		private void InitializeComponent()
		{
			FilterTextBox = new TextBoxX();
			filterPanel = new GroupPanel();
			startLabel = new LabelX();
			endLabel = new LabelX();
			ItemCombo = new ComboBoxEx();
			titleLabel = new LabelX();
			dateLabel = new LabelX();
			DateInput = new DateTimeInput();
			NameTextBox = new TextBoxX();
			submitButton = new ButtonX();
			PathTextBox = new TextBoxX();
			hintLabel = new LabelX();
			nameLabel = new LabelX();
			filterPanel.SuspendLayout();
			((ISupportInitialize) DateInput).BeginInit();
			SuspendLayout();
			FilterTextBox.Border.Class = StringTable.Get(1085);
			FilterTextBox.Border.CornerType = (eCornerType) Constants.GetInt32(17560);
			FilterTextBox.Location = new Point(Constants.GetInt32(17564), Constants.GetInt32(17568));
			FilterTextBox.Name = StringTable.Get(2426);
			FilterTextBox.Size = new Size(Constants.GetInt32(17572), Constants.GetInt32(17576));
			FilterTextBox.TabIndex = Constants.GetInt32(17580);
			FilterTextBox.Visible = Constants.GetInt32(17584) != 0;
			filterPanel.CanvasColor = StaticHolder53.Run();
			filterPanel.ColorSchemeStyle = (eDotNetBarStyle) Constants.GetInt32(17588);
			filterPanel.Controls.Add(startLabel);
			filterPanel.Controls.Add(endLabel);
			filterPanel.Dock = (DockStyle) Constants.GetInt32(17592);
			filterPanel.Location = new Point(Constants.GetInt32(17596), Constants.GetInt32(17600));
			filterPanel.Name = StringTable.Get(693);
			filterPanel.Size = new Size(Constants.GetInt32(17604), Constants.GetInt32(17608));
			filterPanel.Style.BackColor2SchemePart = (eColorSchemePart) Constants.GetInt32(17612);
			filterPanel.Style.BackColorGradientAngle = Constants.GetInt32(17616);
			filterPanel.Style.BackColorSchemePart = (eColorSchemePart) Constants.GetInt32(17620);
			filterPanel.Style.BorderBottom = (eStyleBorderType) Constants.GetInt32(17624);
			filterPanel.Style.BorderBottomWidth = Constants.GetInt32(17628);
			filterPanel.Style.BorderColorSchemePart = (eColorSchemePart) Constants.GetInt32(17632);
			filterPanel.Style.BorderLeft = (eStyleBorderType) Constants.GetInt32(17636);
			filterPanel.Style.BorderLeftWidth = Constants.GetInt32(17640);
			filterPanel.Style.BorderRight = (eStyleBorderType) Constants.GetInt32(17644);
			filterPanel.Style.BorderRightWidth = Constants.GetInt32(17648);
			filterPanel.Style.BorderTop = (eStyleBorderType) Constants.GetInt32(17652);
			filterPanel.Style.BorderTopWidth = Constants.GetInt32(17656);
			filterPanel.Style.CornerDiameter = Constants.GetInt32(17660);
			filterPanel.Style.CornerType = (eCornerType) Constants.GetInt32(17664);
			filterPanel.Style.TextAlignment = (eStyleTextAlignment) Constants.GetInt32(17668);
			filterPanel.Style.TextColorSchemePart = (eColorSchemePart) Constants.GetInt32(17672);
			filterPanel.Style.TextLineAlignment = (eStyleTextAlignment) Constants.GetInt32(17676);
			filterPanel.StyleMouseDown.CornerType = (eCornerType) Constants.GetInt32(17680);
			filterPanel.StyleMouseOver.CornerType = (eCornerType) Constants.GetInt32(17684);
			filterPanel.TabIndex = Constants.GetInt32(17688);
			startLabel.BackColor = Sentinel097.Run();
			startLabel.BackgroundStyle.CornerType = (eCornerType) Constants.GetInt32(17692);
			startLabel.Dock = (DockStyle) Constants.GetInt32(17696);
			startLabel.ForeColor = InstanceHolder103.Run();
			startLabel.Location = new Point(Constants.GetInt32(17700), Constants.GetInt32(17704));
			startLabel.Name = StringTable.Get(969);
			startLabel.Size = new Size(Constants.GetInt32(17708), Constants.GetInt32(17712));
			startLabel.TabIndex = Constants.GetInt32(17716);
			endLabel.BackColor = Sentinel097.Run();
			endLabel.BackgroundStyle.CornerType = (eCornerType) Constants.GetInt32(17720);
			endLabel.Dock = (DockStyle) Constants.GetInt32(17724);
			endLabel.ForeColor = SingletonHolder064.Run();
			endLabel.Location = new Point(Constants.GetInt32(17728), Constants.GetInt32(17732));
			endLabel.Name = StringTable.Get(996);
			endLabel.Size = new Size(Constants.GetInt32(17736), Constants.GetInt32(17740));
			endLabel.TabIndex = Constants.GetInt32(17744);
			ItemCombo.DisplayMember = StringTable.Get(5162);
			ItemCombo.DrawMode = (DrawMode) Constants.GetInt32(17748);
			ItemCombo.DropDownStyle = (ComboBoxStyle) Constants.GetInt32(17752);
			ItemCombo.FormattingEnabled = Constants.GetInt32(17756) != 0;
			ItemCombo.ItemHeight = Constants.GetInt32(17760);
			ItemCombo.Location = new Point(Constants.GetInt32(17764), Constants.GetInt32(17768));
			ItemCombo.Name = StringTable.Get(5171);
			ItemCombo.Size = new Size(Constants.GetInt32(17772), Constants.GetInt32(17776));
			ItemCombo.Style = (eDotNetBarStyle) Constants.GetInt32(17780);
			ItemCombo.TabIndex = Constants.GetInt32(17784);
			ItemCombo.DropDown += ItemCombo_DropDown;
			ItemCombo.SelectedIndexChanged += ItemCombo_SelectedIndexChanged;
			titleLabel.BackgroundStyle.CornerType = (eCornerType) Constants.GetInt32(17788);
			titleLabel.Location = new Point(Constants.GetInt32(17792), Constants.GetInt32(17796));
			titleLabel.Name = StringTable.Get(1055);
			titleLabel.Size = new Size(Constants.GetInt32(17800), Constants.GetInt32(17804));
			titleLabel.TabIndex = Constants.GetInt32(17808);
			titleLabel.Text = StringTable.Get(22395);
			dateLabel.BackgroundStyle.CornerType = (eCornerType) Constants.GetInt32(17812);
			dateLabel.Location = new Point(Constants.GetInt32(17816), Constants.GetInt32(17820));
			dateLabel.Name = StringTable.Get(5192);
			dateLabel.Size = new Size(Constants.GetInt32(17824), Constants.GetInt32(17828));
			dateLabel.TabIndex = Constants.GetInt32(17832);
			dateLabel.Text = StringTable.Get(22414);
			DateInput.BackgroundStyle.Class = StringTable.Get(886);
			DateInput.BackgroundStyle.CornerType = (eCornerType) Constants.GetInt32(17836);
			DateInput.ButtonDropDown.Shortcut = (eShortcut) Constants.GetInt32(17840);
			DateInput.ButtonDropDown.Visible = Constants.GetInt32(17844) != 0;
			DateInput.CustomFormat = StringTable.Get(933);
			DateInput.Format = (eDateTimePickerFormat) Constants.GetInt32(17848);
			DateInput.IsPopupCalendarOpen = Constants.GetInt32(17852) != 0;
			DateInput.Location = new Point(Constants.GetInt32(17856), Constants.GetInt32(17860));
			DateInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[Constants.GetInt32(17864)];
			DateInput.MonthCalendar.BackgroundStyle.CornerType = (eCornerType) Constants.GetInt32(17868);
			DateInput.MonthCalendar.CalendarDimensions = new Size(Constants.GetInt32(17872), Constants.GetInt32(17876));
			DateInput.MonthCalendar.ClearButtonVisible = Constants.GetInt32(17880) != 0;
			DateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (eColorSchemePart) Constants.GetInt32(17884);
			DateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.GetInt32(17888);
			DateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (eColorSchemePart) Constants.GetInt32(17892);
			DateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = (eStyleBorderType) Constants.GetInt32(17896);
			DateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (eColorSchemePart) Constants.GetInt32(17900);
			DateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.GetInt32(17904);
			DateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = (eCornerType) Constants.GetInt32(17908);
			DateInput.MonthCalendar.DisplayMonth = new DateTime(Constants.GetInt32(17912), Constants.GetInt32(17916),
				Constants.GetInt32(17920), Constants.GetInt32(17924), Constants.GetInt32(17928),
				Constants.GetInt32(17932), Constants.GetInt32(17936));
			DateInput.MonthCalendar.MarkedDates = new DateTime[Constants.GetInt32(17940)];
			DateInput.MonthCalendar.MonthlyMarkedDates = new DateTime[Constants.GetInt32(17944)];
			DateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (eColorSchemePart) Constants.GetInt32(17948);
			DateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.GetInt32(17952);
			DateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (eColorSchemePart) Constants.GetInt32(17956);
			DateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = (eCornerType) Constants.GetInt32(17960);
			DateInput.MonthCalendar.TodayButtonVisible = Constants.GetInt32(17964) != 0;
			DateInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[Constants.GetInt32(17968)];
			DateInput.Name = StringTable.Get(954);
			DateInput.Size = new Size(Constants.GetInt32(17972), Constants.GetInt32(17976));
			DateInput.Style = (eDotNetBarStyle) Constants.GetInt32(17980);
			DateInput.TabIndex = Constants.GetInt32(17984);
			NameTextBox.Border.Class = StringTable.Get(1085);
			NameTextBox.Border.CornerType = (eCornerType) Constants.GetInt32(17988);
			NameTextBox.Location = new Point(Constants.GetInt32(17992), Constants.GetInt32(17996));
			NameTextBox.Name = StringTable.Get(22433);
			NameTextBox.ReadOnly = Constants.GetInt32(18000) != 0;
			NameTextBox.Size = new Size(Constants.GetInt32(18004), Constants.GetInt32(18008));
			NameTextBox.TabIndex = Constants.GetInt32(18012);
			submitButton.AccessibleRole = (AccessibleRole) Constants.GetInt32(18016);
			submitButton.ColorTable = (eButtonColor) Constants.GetInt32(18020);
			submitButton.Location = new Point(Constants.GetInt32(18024), Constants.GetInt32(18028));
			submitButton.Name = StringTable.Get(1198);
			submitButton.Size = new Size(Constants.GetInt32(18032), Constants.GetInt32(18036));
			submitButton.Style = (eDotNetBarStyle) Constants.GetInt32(18040);
			submitButton.TabIndex = Constants.GetInt32(18044);
			submitButton.Text = StringTable.Get(2419);
			submitButton.Click += SubmitButton_Click;
			PathTextBox.Border.Class = StringTable.Get(1085);
			PathTextBox.Border.CornerType = (eCornerType) Constants.GetInt32(18048);
			PathTextBox.Location = new Point(Constants.GetInt32(18052), Constants.GetInt32(18056));
			PathTextBox.Name = StringTable.Get(1112);
			PathTextBox.ReadOnly = Constants.GetInt32(18060) != 0;
			PathTextBox.Size = new Size(Constants.GetInt32(18064), Constants.GetInt32(18068));
			PathTextBox.TabIndex = Constants.GetInt32(18072);
			PathTextBox.TextChanged += PathTextBox_TextChanged;
			hintLabel.BackgroundStyle.CornerType = (eCornerType) Constants.GetInt32(18076);
			hintLabel.Location = new Point(Constants.GetInt32(18080), Constants.GetInt32(18084));
			hintLabel.Name = StringTable.Get(1025);
			hintLabel.Size = new Size(Constants.GetInt32(18088), Constants.GetInt32(18092));
			hintLabel.TabIndex = Constants.GetInt32(18096);
			hintLabel.Text = StringTable.Get(1040);
			nameLabel.BackgroundStyle.CornerType = (eCornerType) Constants.GetInt32(18100);
			nameLabel.Location = new Point(Constants.GetInt32(18104), Constants.GetInt32(18108));
			nameLabel.Name = StringTable.Get(1244);
			nameLabel.Size = new Size(Constants.GetInt32(18112), Constants.GetInt32(18116));
			nameLabel.TabIndex = Constants.GetInt32(18120);
			nameLabel.Text = StringTable.Get(22450);
			ClientSize = new Size(Constants.GetInt32(18124), Constants.GetInt32(18128));
			Controls.Add(FilterTextBox);
			Controls.Add(filterPanel);
			Controls.Add(ItemCombo);
			Controls.Add(titleLabel);
			Controls.Add(dateLabel);
			Controls.Add(DateInput);
			Controls.Add(NameTextBox);
			Controls.Add(submitButton);
			Controls.Add(PathTextBox);
			Controls.Add(hintLabel);
			Controls.Add(nameLabel);
			EnableGlass = Constants.GetInt32(18132) != 0;
			FormBorderStyle = (FormBorderStyle) Constants.GetInt32(18136);
			MaximizeBox = Constants.GetInt32(18140) != 0;
			Name = StringTable.Get(22469);
			StartPosition = (FormStartPosition) Constants.GetInt32(18144);
			Text = StringTable.Get(22498);
			Load += ReportExportForm_Load;
			filterPanel.ResumeLayout(Constants.GetInt32(18148) != 0);
			((ISupportInitialize) DateInput).EndInit();
			ResumeLayout(Constants.GetInt32(18152) != 0);
		}
	}
}
