/*
 * Shows a report form in which the user picks a start and end date and a mode (all rows, one
 * employee, or one group), runs a query through dataAccess, and binds the result to resultGrid. On
 * load the group combo box is filled and both date inputs are set. After that, every change to a
 * filter control goes through ApplyFilter, which picks one of LoadAll, LoadByEmployee or
 * LoadByGroup. Each loader builds query text from string-table pieces plus the current filter
 * values, runs it, and binds either the table or null. Exceptions in the loaders are caught and
 * passed to Sentinel099.Call along with a string-table entry.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
	public sealed class DiagnosticReport : OfficeForm
	{
		public string ReportName;

		private GroupPanel filterPanel;

		private ButtonX viewButton;

		private ButtonX closeButton;

		private GroupBox filterGroupBox;

		private LabelX titleLabel;

		private DateTimeInput endDateInput;

		private DateTimeInput startDateInput;

		public TextBoxX nameTextBox;

		public TextBoxX searchTextBox;

		private ComboBoxEx groupComboBox;

		private CheckBoxX byEmployeeCheckBox;

		private CheckBoxX allCheckBox;

		private CheckBoxX byGroupCheckBox;

		private CheckBoxX filterCheckBox;

		private GroupPanel gridPanel;

		private DataGridViewX resultGrid;

		/// <summary>
		/// One DataAccess instance per form, shared by LoadGroups and all three loaders for every
		/// query they run.
		/// </summary>
		private DataAccess dataAccess = new DataAccess();

		private System.ComponentModel.IContainer components = null;

		public DiagnosticReport()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Wired as the form's Load handler at the end of InitializeComponent. It fills the group
		/// list before giving each date input a value from its own InstanceHolder065.Call.
		/// </summary>
		private void ReportFilterForm4_Load(object sender, EventArgs e)
		{
			LoadGroups();
			SingletonHolder140.Invoke(endDateInput, InstanceHolder065.Call());
			SingletonHolder140.Invoke(startDateInput, InstanceHolder065.Call());
		}

		/// <summary>
		/// Binds the table from a fixed string-table query to groupComboBox, then applies two
		/// string-table entries and a constant to it. If any step throws, the remaining steps are
		/// skipped and the exception message from Sentinel035 goes to Sentinel099.Call.
		/// </summary>
		private void LoadGroups()
		{
			try
			{
				string query = StringTable.Get(20679);
				DataTable table = dataAccess.GetDataTable(query);
				WrenHolder.Invoke(groupComboBox, table);
				MesaHolder.Invoke(groupComboBox, StringTable.Get(20720));
				SingletonHolder096.Invoke(groupComboBox, StringTable.Get(20731));
				StaticHolder58.Invoke(groupComboBox, Constants.GetInt(75200));
			}
			catch (Exception ex)
			{
				DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(20740));
			}
		}

		/// <summary>
		/// Starts from seven fixed string-table pieces, then places the start and end date values
		/// between further pieces and appends a closing piece. LoadByGroup and LoadByEmployee
		/// repeat the same seven-piece prefix, so any change to it must be made in all three.
		/// </summary>
		private void LoadAll()
		{
			try
			{
				string query = StringTable.Get(60007);
				query = TextJoiner.Call(query, StringTable.Get(60233));
				query = TextJoiner.Call(query, StringTable.Get(60539));
				query = TextJoiner.Call(query, StringTable.Get(60847));
				query = TextJoiner.Call(query, StringTable.Get(61149));
				query = TextJoiner.Call(query, StringTable.Get(61453));
				query = TextJoiner.Call(query, StringTable.Get(61759));
				DataTable table;
				query = SingletonHolder052.Call(new object[] { query, StringTable.Get(61959), InstanceHolder049.Invoke(startDateInput), StringTable.Get(10648), InstanceHolder049.Invoke(endDateInput), StringTable.Get(648) });
				query = TextJoiner.Call(query, StringTable.Get(62115));
				table = dataAccess.GetDataTable(query);
				// Binds the table or null depending on whether InstanceHolder016 of
				// InstanceHolder078 of the table exceeds one constant. The result is inverted when
				// the second constant is nonzero.
				if ((InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.GetInt(75232)) != (Constants.GetInt(75236) != 0))
				{
					GridBinder.Invoke(resultGrid, table);
				}
				else
				{
					GridBinder.Invoke(resultGrid, null);
				}
			}
			catch (Exception ex)
			{
				DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(19322));
			}
		}

		private void LoadByGroup()
		{
			try
			{
				string query = StringTable.Get(60007);
				query = TextJoiner.Call(query, StringTable.Get(60233));
				query = TextJoiner.Call(query, StringTable.Get(60539));
				query = TextJoiner.Call(query, StringTable.Get(60847));
				query = TextJoiner.Call(query, StringTable.Get(61149));
				query = TextJoiner.Call(query, StringTable.Get(61453));
				query = TextJoiner.Call(query, StringTable.Get(61759));
				DataTable table;
				// Same layout as LoadAll, except the value from Sentinel106 for groupComboBox is
				// placed after the end date, before the closing piece.
				query = SingletonHolder052.Call(new object[] { query, StringTable.Get(61959), InstanceHolder049.Invoke(startDateInput), StringTable.Get(10648), InstanceHolder049.Invoke(endDateInput), StringTable.Get(62226), Sentinel106.Invoke(groupComboBox), StringTable.Get(648) });
				query = TextJoiner.Call(query, StringTable.Get(62115));
				table = dataAccess.GetDataTable(query);
				if ((InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.GetInt(75276)) != (Constants.GetInt(75280) != 0))
				{
					GridBinder.Invoke(resultGrid, table);
				}
				else
				{
					GridBinder.Invoke(resultGrid, null);
				}
			}
			catch (Exception ex)
			{
				DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(62259));
			}
		}

		private void LoadByEmployee()
		{
			try
			{
				string query = StringTable.Get(60007);
				query = TextJoiner.Call(query, StringTable.Get(60233));
				query = TextJoiner.Call(query, StringTable.Get(60539));
				query = TextJoiner.Call(query, StringTable.Get(60847));
				query = TextJoiner.Call(query, StringTable.Get(61149));
				query = TextJoiner.Call(query, StringTable.Get(61453));
				query = TextJoiner.Call(query, StringTable.Get(61759));
				DataTable table;
				string employeeCode = Sentinel110.Invoke(searchTextBox);
				// Single quotes in the code are doubled before it goes into the query text, so
				// O'Neil becomes O''Neil. A null code skips the replace and enters the array as
				// null.
				if (employeeCode != null)
				{
					employeeCode = employeeCode.Replace("'", "''");
				}
				query = SingletonHolder052.Call(new object[] { query, StringTable.Get(61959), InstanceHolder049.Invoke(startDateInput), StringTable.Get(10648), InstanceHolder049.Invoke(endDateInput), StringTable.Get(62356), employeeCode, StringTable.Get(648) });
				query = TextJoiner.Call(query, StringTable.Get(62115));
				table = dataAccess.GetDataTable(query);
				if ((InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.GetInt(75320)) != (Constants.GetInt(75324) != 0))
				{
					GridBinder.Invoke(resultGrid, table);
				}
				else
				{
					GridBinder.Invoke(resultGrid, null);
				}
			}
			catch (Exception ex)
			{
				DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(19516));
			}
		}

		/// <summary>
		/// Checks the loaders in a fixed order (all, employee, group) and runs only the first whose
		/// skip flag is false, so each call runs at most one query. When filterCheckBox is
		/// unchecked, each flag comes from a constant alone and ignores the mode check boxes. If
		/// all three flags are true, nothing loads and the grid keeps its previous content.
		/// </summary>
		private void ApplyFilter()
		{
			bool skip = StaticHolder46.Invoke(filterCheckBox) ? (StaticHolder46.Invoke(allCheckBox) ? 1 : 0) == Constants.GetInt(75328) : Constants.GetInt(75332) != 0;
			if (!skip)
			{
				LoadAll();
			}
			else
			{
				skip = StaticHolder46.Invoke(filterCheckBox) ? (StaticHolder46.Invoke(byEmployeeCheckBox) ? 1 : 0) == Constants.GetInt(75336) : Constants.GetInt(75340) != 0;
				if (!skip)
				{
					LoadByEmployee();
				}
				else
				{
					skip = StaticHolder46.Invoke(filterCheckBox) ? (StaticHolder46.Invoke(byGroupCheckBox) ? 1 : 0) == Constants.GetInt(75344) : Constants.GetInt(75348) != 0;
					if (!skip)
					{
						LoadByGroup();
					}
				}
			}
		}

		/// <summary>
		/// The four check boxes, the combo box and both date inputs all rerun ApplyFilter on every
		/// change, so each change can issue a new query.
		/// </summary>
		private void filterCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			ApplyFilter();
		}

		private void allCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			ApplyFilter();
		}

		private void byGroupCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			ApplyFilter();
		}

		private void byEmployeeCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			ApplyFilter();
		}

		/// <summary>
		/// ApplyFilter runs only when the result of comparing the text with the empty string, taken
		/// as 0 or 1, differs from a constant.
		/// </summary>
		private void searchTextBox_TextChanged(object sender, EventArgs e)
		{
			if ((StringComparer.Call(Sentinel110.Invoke(searchTextBox), "") ? 1 : 0) != Constants.GetInt(75352))
			{
				ApplyFilter();
			}
		}

		private void groupComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			ApplyFilter();
		}

		private void startDateInput_ValueChanged(object sender, EventArgs e)
		{
			ApplyFilter();
		}

		private void endDateInput_ValueChanged(object sender, EventArgs e)
		{
			ApplyFilter();
		}

		/// <summary>
		/// Used as the lookup form's Callback. It writes the returned code into searchTextBox and
		/// the name into nameTextBox.
		/// </summary>
		public void SetFilterValues(string code, string name, string extra)
		{
			TextSetter.Invoke(searchTextBox, code);
			TextSetter.Invoke(nameTextBox, name);
		}

		/// <summary>
		/// Wired to searchTextBox through Sentinel123. Each call creates a new QueryResultForm
		/// whose Callback is SetFilterValues, then hands it to ExportQueue.Invoke.
		/// </summary>
		private void OpenEmployeeLookup(object sender, EventArgs e)
		{
			try
			{
				QueryResultForm lookupForm = new QueryResultForm();
				lookupForm.Callback = SetFilterValues;
				ExportQueue.Invoke(lookupForm);
			}
			catch (Exception ex)
			{
				DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(19597));
			}
		}

		private void resultGrid_Paint(object sender, PaintEventArgs e)
		{
		}

		private void closeButton_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// When disposing, components is released through Sentinel040 only if it is non-null. When
		/// not disposing, whether that call happens depends on a constant. base.Dispose runs in
		/// every case.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if ((disposing ? (components != null) : (Constants.GetInt(75356) == 0)) != false)
			{
				Sentinel040.Invoke(components);
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every control and starts with LumenHolder and SingletonHolder139 calls on the
		/// containers and grid, matched by InstanceHolder026 and InstanceHolder041 calls at the
		/// end. It then sets properties, wires every event handler used above, and adds gridPanel,
		/// filterGroupBox and filterPanel to the form in that order. The three cell styles are
		/// created first because they are filled in and assigned to resultGrid later.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle headerStyle = SingletonHolder103.Call();
			DataGridViewCellStyle cellStyle = SingletonHolder103.Call();
			DataGridViewCellStyle rowHeaderStyle = SingletonHolder103.Call();
			filterPanel = BasaltHolder.Call();
			viewButton = StaticHolder124.Call();
			closeButton = StaticHolder124.Call();
			filterGroupBox = StaticHolder18.Call();
			titleLabel = Sentinel028.Call();
			endDateInput = SingletonHolder130.Call();
			startDateInput = SingletonHolder130.Call();
			nameTextBox = SingletonHolder120.Call();
			searchTextBox = SingletonHolder120.Call();
			groupComboBox = ComboBoxFactory.Call();
			byEmployeeCheckBox = QuillHolder.Call();
			allCheckBox = QuillHolder.Call();
			byGroupCheckBox = QuillHolder.Call();
			filterCheckBox = QuillHolder.Call();
			gridPanel = BasaltHolder.Call();
			resultGrid = QuinceHolder.Call();
			LumenHolder.Invoke(filterPanel);
			LumenHolder.Invoke(filterGroupBox);
			SingletonHolder139.Invoke(endDateInput);
			SingletonHolder139.Invoke(startDateInput);
			LumenHolder.Invoke(gridPanel);
			SingletonHolder139.Invoke(resultGrid);
			LumenHolder.Call(this);
			InstanceHolder047.Invoke(filterPanel, StaticHolder53.Call());
			StaticHolder39.Invoke(filterPanel, (eDotNetBarStyle)Constants.GetInt(75360));
			ControlAdder.Invoke(Sentinel029.Invoke(filterPanel), viewButton);
			ControlAdder.Invoke(Sentinel029.Invoke(filterPanel), closeButton);
			GroveHolder.Invoke(filterPanel, (DockStyle)Constants.GetInt(75364));
			StaticHolder117.Invoke(filterPanel, new Point(Constants.GetInt(75368), Constants.GetInt(75372)));
			YewHolder.Invoke(filterPanel, StringTable.Get(693));
			SizeSetter.Invoke(filterPanel, new Size(Constants.GetInt(75376), Constants.GetInt(75380)));
			InstanceHolder133.Invoke(NookHolder.Invoke(filterPanel), (eColorSchemePart)Constants.GetInt(75384));
			InstanceHolder024.Invoke(NookHolder.Invoke(filterPanel), Constants.GetInt(75388));
			Sentinel090.Invoke(NookHolder.Invoke(filterPanel), (eColorSchemePart)Constants.GetInt(75392));
			InstanceHolder135.Invoke(NookHolder.Invoke(filterPanel), (eStyleBorderType)Constants.GetInt(75396));
			BorderWidthSetter.Invoke(NookHolder.Invoke(filterPanel), Constants.GetInt(75400));
			Sentinel136.Invoke(NookHolder.Invoke(filterPanel), (eColorSchemePart)Constants.GetInt(75404));
			InstanceHolder110.Invoke(NookHolder.Invoke(filterPanel), (eStyleBorderType)Constants.GetInt(75408));
			Sentinel114.Invoke(NookHolder.Invoke(filterPanel), Constants.GetInt(75412));
			StaticHolder28.Invoke(NookHolder.Invoke(filterPanel), (eStyleBorderType)Constants.GetInt(75416));
			PaddingSetter.Invoke(NookHolder.Invoke(filterPanel), Constants.GetInt(75420));
			InstanceHolder126.Invoke(NookHolder.Invoke(filterPanel), (eStyleBorderType)Constants.GetInt(75424));
			StaticHolder7.Invoke(NookHolder.Invoke(filterPanel), Constants.GetInt(75428));
			ShadowSetter.Invoke(NookHolder.Invoke(filterPanel), Constants.GetInt(75432));
			CornerSetter.Invoke(NookHolder.Invoke(filterPanel), (eCornerType)Constants.GetInt(75436));
			TextAlignmentSetter.Invoke(NookHolder.Invoke(filterPanel), (eStyleTextAlignment)Constants.GetInt(75440));
			TextColorSetter.Invoke(NookHolder.Invoke(filterPanel), (eColorSchemePart)Constants.GetInt(75444));
			TextAlignSetter.Invoke(NookHolder.Invoke(filterPanel), (eStyleTextAlignment)Constants.GetInt(75448));
			CornerSetter.Invoke(CornerAccessor.Invoke(filterPanel), (eCornerType)Constants.GetInt(75452));
			CornerSetter.Invoke(InstanceHolder074.Invoke(filterPanel), (eCornerType)Constants.GetInt(75456));
			Sentinel007.Invoke(filterPanel, Constants.GetInt(75460));
			StaticHolder83.Invoke(viewButton, (System.Windows.Forms.AccessibleRole)Constants.GetInt(75464));
			StaticHolder103.Invoke(viewButton, (eButtonColor)Constants.GetInt(75468));
			StaticHolder117.Invoke(viewButton, new Point(Constants.GetInt(75472), Constants.GetInt(75476)));
			YewHolder.Invoke(viewButton, StringTable.Get(750));
			SizeSetter.Invoke(viewButton, new Size(Constants.GetInt(75480), Constants.GetInt(75484)));
			InstanceHolder098.Invoke(viewButton, (eDotNetBarStyle)Constants.GetInt(75488));
			Sentinel007.Invoke(viewButton, Constants.GetInt(75492));
			TextSetter.Invoke(viewButton, StringTable.Get(651));
			StaticHolder83.Invoke(closeButton, (System.Windows.Forms.AccessibleRole)Constants.GetInt(75496));
			StaticHolder103.Invoke(closeButton, (eButtonColor)Constants.GetInt(75500));
			StaticHolder117.Invoke(closeButton, new Point(Constants.GetInt(75504), Constants.GetInt(75508)));
			YewHolder.Invoke(closeButton, StringTable.Get(776));
			SizeSetter.Invoke(closeButton, new Size(Constants.GetInt(75512), Constants.GetInt(75516)));
			InstanceHolder098.Invoke(closeButton, (eDotNetBarStyle)Constants.GetInt(75520));
			Sentinel007.Invoke(closeButton, Constants.GetInt(75524));
			TextSetter.Invoke(closeButton, StringTable.Get(353));
			SingletonHolder132.Invoke(closeButton, new EventHandler(closeButton_Click));
			FontSetter.Invoke(filterGroupBox, Sentinel097.Call());
			ControlAdder.Invoke(Sentinel029.Invoke(filterGroupBox), titleLabel);
			ControlAdder.Invoke(Sentinel029.Invoke(filterGroupBox), endDateInput);
			ControlAdder.Invoke(Sentinel029.Invoke(filterGroupBox), startDateInput);
			ControlAdder.Invoke(Sentinel029.Invoke(filterGroupBox), nameTextBox);
			ControlAdder.Invoke(Sentinel029.Invoke(filterGroupBox), searchTextBox);
			ControlAdder.Invoke(Sentinel029.Invoke(filterGroupBox), groupComboBox);
			ControlAdder.Invoke(Sentinel029.Invoke(filterGroupBox), byEmployeeCheckBox);
			ControlAdder.Invoke(Sentinel029.Invoke(filterGroupBox), allCheckBox);
			ControlAdder.Invoke(Sentinel029.Invoke(filterGroupBox), byGroupCheckBox);
			ControlAdder.Invoke(Sentinel029.Invoke(filterGroupBox), filterCheckBox);
			GroveHolder.Invoke(filterGroupBox, (DockStyle)Constants.GetInt(75528));
			StaticHolder117.Invoke(filterGroupBox, new Point(Constants.GetInt(75532), Constants.GetInt(75536)));
			YewHolder.Invoke(filterGroupBox, StringTable.Get(8746));
			SizeSetter.Invoke(filterGroupBox, new Size(Constants.GetInt(75540), Constants.GetInt(75544)));
			Sentinel007.Invoke(filterGroupBox, Constants.GetInt(75548));
			InstanceHolder006.Invoke(filterGroupBox, Constants.GetInt(75552) != 0);
			CornerSetter.Invoke(StaticHolder2.Invoke(titleLabel), (eCornerType)Constants.GetInt(75556));
			StaticHolder117.Invoke(titleLabel, new Point(Constants.GetInt(75560), Constants.GetInt(75564)));
			YewHolder.Invoke(titleLabel, StringTable.Get(1055));
			SizeSetter.Invoke(titleLabel, new Size(Constants.GetInt(75568), Constants.GetInt(75572)));
			Sentinel007.Invoke(titleLabel, Constants.GetInt(75576));
			TextSetter.Invoke(titleLabel, StringTable.Get(38308));
			InstanceHolder111.Invoke(InstanceHolder061.Invoke(endDateInput), StringTable.Get(886));
			CornerSetter.Invoke(InstanceHolder061.Invoke(endDateInput), (eCornerType)Constants.GetInt(75580));
			QuarryHolder.Invoke(Sentinel133.Invoke(endDateInput), (eShortcut)Constants.GetInt(75584));
			HeathHolder.Invoke(Sentinel133.Invoke(endDateInput), Constants.GetInt(75588) != 0);
			SingletonHolder041.Invoke(endDateInput, StringTable.Get(933));
			SingletonHolder059.Invoke(endDateInput, (eDateTimePickerFormat)Constants.GetInt(75592));
			InstanceHolder132.Invoke(endDateInput, Constants.GetInt(75596) != 0);
			StaticHolder117.Invoke(endDateInput, new Point(Constants.GetInt(75600), Constants.GetInt(75604)));
			InstanceHolder093.Invoke(StaticHolder26.Invoke(endDateInput), new DateTime[Constants.GetInt(75608)]);
			CornerSetter.Invoke(SingletonHolder021.Invoke(StaticHolder26.Invoke(endDateInput)), (eCornerType)Constants.GetInt(75612));
			Sentinel108.Invoke(StaticHolder26.Invoke(endDateInput), new Size(Constants.GetInt(75616), Constants.GetInt(75620)));
			CalendarEnabledHost.Invoke(StaticHolder26.Invoke(endDateInput), Constants.GetInt(75624) != 0);
			InstanceHolder133.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(endDateInput)), (eColorSchemePart)Constants.GetInt(75628));
			InstanceHolder024.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(endDateInput)), Constants.GetInt(75632));
			Sentinel090.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(endDateInput)), (eColorSchemePart)Constants.GetInt(75636));
			InstanceHolder126.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(endDateInput)), (eStyleBorderType)Constants.GetInt(75640));
			ColorSchemeAccessor.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(endDateInput)), (eColorSchemePart)Constants.GetInt(75644));
			StaticHolder7.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(endDateInput)), Constants.GetInt(75648));
			CornerSetter.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(endDateInput)), (eCornerType)Constants.GetInt(75652));
			NettleHolder.Invoke(StaticHolder26.Invoke(endDateInput), new DateTime(Constants.GetInt(75656), Constants.GetInt(75660), Constants.GetInt(75664), Constants.GetInt(75668), Constants.GetInt(75672), Constants.GetInt(75676), Constants.GetInt(75680)));
			BlackoutDatesSetter.Invoke(StaticHolder26.Invoke(endDateInput), new DateTime[Constants.GetInt(75684)]);
			BlackoutHost.Invoke(StaticHolder26.Invoke(endDateInput), new DateTime[Constants.GetInt(75688)]);
			InstanceHolder133.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(endDateInput)), (eColorSchemePart)Constants.GetInt(75692));
			InstanceHolder024.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(endDateInput)), Constants.GetInt(75696));
			Sentinel090.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(endDateInput)), (eColorSchemePart)Constants.GetInt(75700));
			CornerSetter.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(endDateInput)), (eCornerType)Constants.GetInt(75704));
			SingletonHolder071.Invoke(StaticHolder26.Invoke(endDateInput), Constants.GetInt(75708) != 0);
			StaticHolder55.Invoke(StaticHolder26.Invoke(endDateInput), new DayOfWeek[Constants.GetInt(75712)]);
			YewHolder.Invoke(endDateInput, StringTable.Get(43951));
			SizeSetter.Invoke(endDateInput, new Size(Constants.GetInt(75716), Constants.GetInt(75720)));
			InstanceHolder098.Invoke(endDateInput, (eDotNetBarStyle)Constants.GetInt(75724));
			Sentinel007.Invoke(endDateInput, Constants.GetInt(75728));
			StaticHolder100.Invoke(endDateInput, new EventHandler(endDateInput_ValueChanged));
			InstanceHolder111.Invoke(InstanceHolder061.Invoke(startDateInput), StringTable.Get(886));
			CornerSetter.Invoke(InstanceHolder061.Invoke(startDateInput), (eCornerType)Constants.GetInt(75732));
			QuarryHolder.Invoke(Sentinel133.Invoke(startDateInput), (eShortcut)Constants.GetInt(75736));
			HeathHolder.Invoke(Sentinel133.Invoke(startDateInput), Constants.GetInt(75740) != 0);
			SingletonHolder041.Invoke(startDateInput, StringTable.Get(933));
			SingletonHolder059.Invoke(startDateInput, (eDateTimePickerFormat)Constants.GetInt(75744));
			InstanceHolder132.Invoke(startDateInput, Constants.GetInt(75748) != 0);
			StaticHolder117.Invoke(startDateInput, new Point(Constants.GetInt(75752), Constants.GetInt(75756)));
			InstanceHolder093.Invoke(StaticHolder26.Invoke(startDateInput), new DateTime[Constants.GetInt(75760)]);
			CornerSetter.Invoke(SingletonHolder021.Invoke(StaticHolder26.Invoke(startDateInput)), (eCornerType)Constants.GetInt(75764));
			Sentinel108.Invoke(StaticHolder26.Invoke(startDateInput), new Size(Constants.GetInt(75768), Constants.GetInt(75772)));
			CalendarEnabledHost.Invoke(StaticHolder26.Invoke(startDateInput), Constants.GetInt(75776) != 0);
			InstanceHolder133.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(startDateInput)), (eColorSchemePart)Constants.GetInt(75780));
			InstanceHolder024.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(startDateInput)), Constants.GetInt(75784));
			Sentinel090.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(startDateInput)), (eColorSchemePart)Constants.GetInt(75788));
			InstanceHolder126.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(startDateInput)), (eStyleBorderType)Constants.GetInt(75792));
			ColorSchemeAccessor.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(startDateInput)), (eColorSchemePart)Constants.GetInt(75796));
			StaticHolder7.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(startDateInput)), Constants.GetInt(75800));
			CornerSetter.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(startDateInput)), (eCornerType)Constants.GetInt(75804));
			NettleHolder.Invoke(StaticHolder26.Invoke(startDateInput), new DateTime(Constants.GetInt(75808), Constants.GetInt(75812), Constants.GetInt(75816), Constants.GetInt(75820), Constants.GetInt(75824), Constants.GetInt(75828), Constants.GetInt(75832)));
			BlackoutDatesSetter.Invoke(StaticHolder26.Invoke(startDateInput), new DateTime[Constants.GetInt(75836)]);
			BlackoutHost.Invoke(StaticHolder26.Invoke(startDateInput), new DateTime[Constants.GetInt(75840)]);
			InstanceHolder133.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(startDateInput)), (eColorSchemePart)Constants.GetInt(75844));
			InstanceHolder024.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(startDateInput)), Constants.GetInt(75848));
			Sentinel090.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(startDateInput)), (eColorSchemePart)Constants.GetInt(75852));
			CornerSetter.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(startDateInput)), (eCornerType)Constants.GetInt(75856));
			SingletonHolder071.Invoke(StaticHolder26.Invoke(startDateInput), Constants.GetInt(75860) != 0);
			StaticHolder55.Invoke(StaticHolder26.Invoke(startDateInput), new DayOfWeek[Constants.GetInt(75864)]);
			YewHolder.Invoke(startDateInput, StringTable.Get(43964));
			SizeSetter.Invoke(startDateInput, new Size(Constants.GetInt(75868), Constants.GetInt(75872)));
			InstanceHolder098.Invoke(startDateInput, (eDotNetBarStyle)Constants.GetInt(75876));
			Sentinel007.Invoke(startDateInput, Constants.GetInt(75880));
			StaticHolder100.Invoke(startDateInput, new EventHandler(startDateInput_ValueChanged));
			InstanceHolder111.Invoke(NovaHolder.Invoke(nameTextBox), StringTable.Get(1085));
			CornerSetter.Invoke(NovaHolder.Invoke(nameTextBox), (eCornerType)Constants.GetInt(75884));
			StaticHolder117.Invoke(nameTextBox, new Point(Constants.GetInt(75888), Constants.GetInt(75892)));
			YewHolder.Invoke(nameTextBox, StringTable.Get(5333));
			IvyHolder.Invoke(nameTextBox, Constants.GetInt(75896) != 0);
			SizeSetter.Invoke(nameTextBox, new Size(Constants.GetInt(75900), Constants.GetInt(75904)));
			Sentinel007.Invoke(nameTextBox, Constants.GetInt(75908));
			InstanceHolder111.Invoke(NovaHolder.Invoke(searchTextBox), StringTable.Get(1085));
			CornerSetter.Invoke(NovaHolder.Invoke(searchTextBox), (eCornerType)Constants.GetInt(75912));
			StaticHolder117.Invoke(searchTextBox, new Point(Constants.GetInt(75916), Constants.GetInt(75920)));
			YewHolder.Invoke(searchTextBox, StringTable.Get(5246));
			IvyHolder.Invoke(searchTextBox, Constants.GetInt(75924) != 0);
			SizeSetter.Invoke(searchTextBox, new Size(Constants.GetInt(75928), Constants.GetInt(75932)));
			Sentinel007.Invoke(searchTextBox, Constants.GetInt(75936));
			Sentinel064.Invoke(searchTextBox, new EventHandler(searchTextBox_TextChanged));
			Sentinel123.Invoke(searchTextBox, new EventHandler(OpenEmployeeLookup));
			MesaHolder.Invoke(groupComboBox, StringTable.Get(5162));
			HollowHolder.Invoke(groupComboBox, (DrawMode)Constants.GetInt(75940));
			DropDownStyleSetter.Invoke(groupComboBox, (System.Windows.Forms.ComboBoxStyle)Constants.GetInt(75944));
			RidgeHolder.Invoke(groupComboBox, Constants.GetInt(75948) != 0);
			StaticHolder66.Invoke(groupComboBox, Constants.GetInt(75952));
			StaticHolder117.Invoke(groupComboBox, new Point(Constants.GetInt(75956), Constants.GetInt(75960)));
			YewHolder.Invoke(groupComboBox, StringTable.Get(7210));
			SizeSetter.Invoke(groupComboBox, new Size(Constants.GetInt(75964), Constants.GetInt(75968)));
			StaticHolder136.Invoke(groupComboBox, (eDotNetBarStyle)Constants.GetInt(75972));
			Sentinel007.Invoke(groupComboBox, Constants.GetInt(75976));
			Sentinel134.Invoke(groupComboBox, new EventHandler(groupComboBox_SelectedIndexChanged));
			CornerSetter.Invoke(StaticHolder2.Invoke(byEmployeeCheckBox), (eCornerType)Constants.GetInt(75980));
			PierHolder.Invoke(byEmployeeCheckBox, (eCheckBoxStyle)Constants.GetInt(75984));
			StaticHolder117.Invoke(byEmployeeCheckBox, new Point(Constants.GetInt(75988), Constants.GetInt(75992)));
			YewHolder.Invoke(byEmployeeCheckBox, StringTable.Get(43975));
			SizeSetter.Invoke(byEmployeeCheckBox, new Size(Constants.GetInt(75996), Constants.GetInt(76000)));
			StaticHolder105.Invoke(byEmployeeCheckBox, (eDotNetBarStyle)Constants.GetInt(76004));
			Sentinel007.Invoke(byEmployeeCheckBox, Constants.GetInt(76008));
			TextSetter.Invoke(byEmployeeCheckBox, StringTable.Get(18584));
			InstanceHolder051.Invoke(byEmployeeCheckBox, new EventHandler(byEmployeeCheckBox_CheckedChanged));
			CornerSetter.Invoke(StaticHolder2.Invoke(allCheckBox), (eCornerType)Constants.GetInt(76012));
			PierHolder.Invoke(allCheckBox, (eCheckBoxStyle)Constants.GetInt(76016));
			StaticHolder117.Invoke(allCheckBox, new Point(Constants.GetInt(76020), Constants.GetInt(76024)));
			YewHolder.Invoke(allCheckBox, StringTable.Get(18613));
			SizeSetter.Invoke(allCheckBox, new Size(Constants.GetInt(76028), Constants.GetInt(76032)));
			StaticHolder105.Invoke(allCheckBox, (eDotNetBarStyle)Constants.GetInt(76036));
			Sentinel007.Invoke(allCheckBox, Constants.GetInt(76040));
			TextSetter.Invoke(allCheckBox, StringTable.Get(18634));
			InstanceHolder051.Invoke(allCheckBox, new EventHandler(allCheckBox_CheckedChanged));
			CornerSetter.Invoke(StaticHolder2.Invoke(byGroupCheckBox), (eCornerType)Constants.GetInt(76044));
			PierHolder.Invoke(byGroupCheckBox, (eCheckBoxStyle)Constants.GetInt(76048));
			StaticHolder117.Invoke(byGroupCheckBox, new Point(Constants.GetInt(76052), Constants.GetInt(76056)));
			YewHolder.Invoke(byGroupCheckBox, StringTable.Get(44000));
			SizeSetter.Invoke(byGroupCheckBox, new Size(Constants.GetInt(76060), Constants.GetInt(76064)));
			StaticHolder105.Invoke(byGroupCheckBox, (eDotNetBarStyle)Constants.GetInt(76068));
			Sentinel007.Invoke(byGroupCheckBox, Constants.GetInt(76072));
			TextSetter.Invoke(byGroupCheckBox, StringTable.Get(44021));
			InstanceHolder051.Invoke(byGroupCheckBox, new EventHandler(byGroupCheckBox_CheckedChanged));
			CornerSetter.Invoke(StaticHolder2.Invoke(filterCheckBox), (eCornerType)Constants.GetInt(76076));
			StaticHolder117.Invoke(filterCheckBox, new Point(Constants.GetInt(76080), Constants.GetInt(76084)));
			YewHolder.Invoke(filterCheckBox, StringTable.Get(24307));
			SizeSetter.Invoke(filterCheckBox, new Size(Constants.GetInt(76088), Constants.GetInt(76092)));
			StaticHolder105.Invoke(filterCheckBox, (eDotNetBarStyle)Constants.GetInt(76096));
			Sentinel007.Invoke(filterCheckBox, Constants.GetInt(76100));
			TextSetter.Invoke(filterCheckBox, StringTable.Get(7706));
			InstanceHolder051.Invoke(filterCheckBox, new EventHandler(filterCheckBox_CheckedChanged));
			InstanceHolder047.Invoke(gridPanel, StaticHolder53.Call());
			StaticHolder39.Invoke(gridPanel, (eDotNetBarStyle)Constants.GetInt(76104));
			ControlAdder.Invoke(Sentinel029.Invoke(gridPanel), resultGrid);
			GroveHolder.Invoke(gridPanel, (DockStyle)Constants.GetInt(76108));
			StaticHolder117.Invoke(gridPanel, new Point(Constants.GetInt(76112), Constants.GetInt(76116)));
			YewHolder.Invoke(gridPanel, StringTable.Get(7452));
			SizeSetter.Invoke(gridPanel, new Size(Constants.GetInt(76120), Constants.GetInt(76124)));
			InstanceHolder133.Invoke(NookHolder.Invoke(gridPanel), (eColorSchemePart)Constants.GetInt(76128));
			InstanceHolder024.Invoke(NookHolder.Invoke(gridPanel), Constants.GetInt(76132));
			Sentinel090.Invoke(NookHolder.Invoke(gridPanel), (eColorSchemePart)Constants.GetInt(76136));
			InstanceHolder135.Invoke(NookHolder.Invoke(gridPanel), (eStyleBorderType)Constants.GetInt(76140));
			BorderWidthSetter.Invoke(NookHolder.Invoke(gridPanel), Constants.GetInt(76144));
			Sentinel136.Invoke(NookHolder.Invoke(gridPanel), (eColorSchemePart)Constants.GetInt(76148));
			InstanceHolder110.Invoke(NookHolder.Invoke(gridPanel), (eStyleBorderType)Constants.GetInt(76152));
			Sentinel114.Invoke(NookHolder.Invoke(gridPanel), Constants.GetInt(76156));
			StaticHolder28.Invoke(NookHolder.Invoke(gridPanel), (eStyleBorderType)Constants.GetInt(76160));
			PaddingSetter.Invoke(NookHolder.Invoke(gridPanel), Constants.GetInt(76164));
			InstanceHolder126.Invoke(NookHolder.Invoke(gridPanel), (eStyleBorderType)Constants.GetInt(76168));
			StaticHolder7.Invoke(NookHolder.Invoke(gridPanel), Constants.GetInt(76172));
			ShadowSetter.Invoke(NookHolder.Invoke(gridPanel), Constants.GetInt(76176));
			CornerSetter.Invoke(NookHolder.Invoke(gridPanel), (eCornerType)Constants.GetInt(76180));
			TextAlignmentSetter.Invoke(NookHolder.Invoke(gridPanel), (eStyleTextAlignment)Constants.GetInt(76184));
			TextColorSetter.Invoke(NookHolder.Invoke(gridPanel), (eColorSchemePart)Constants.GetInt(76188));
			TextAlignSetter.Invoke(NookHolder.Invoke(gridPanel), (eStyleTextAlignment)Constants.GetInt(76192));
			CornerSetter.Invoke(CornerAccessor.Invoke(gridPanel), (eCornerType)Constants.GetInt(76196));
			CornerSetter.Invoke(InstanceHolder074.Invoke(gridPanel), (eCornerType)Constants.GetInt(76200));
			Sentinel007.Invoke(gridPanel, Constants.GetInt(76204));
			TextSetter.Invoke(gridPanel, StringTable.Get(62387));
			StaticHolder84.Invoke(resultGrid, Constants.GetInt(76208) != 0);
			AllowUserToDeleteRowsSetter.Invoke(resultGrid, Constants.GetInt(76212) != 0);
			Sentinel010.Invoke(resultGrid, (DataGridViewAutoSizeColumnsMode)Constants.GetInt(76216));
			Sentinel098.Invoke(headerStyle, (DataGridViewContentAlignment)Constants.GetInt(76220));
			StaticHolder91.Invoke(headerStyle, StaticHolder53.Call());
			SingletonHolder008.Invoke(headerStyle, SingletonHolder114.Call(StringTable.Get(791), Constants.GetSingle(76224), (System.Drawing.FontStyle)Constants.GetInt(76228), (System.Drawing.GraphicsUnit)Constants.GetInt(76232), (System.Byte)Constants.GetInt(76236)));
			SingletonHolder090.Invoke(headerStyle, StaticHolder61.Call());
			IsleHolder.Invoke(headerStyle, StaticHolder137.Call());
			SelectionForeColorSetter.Invoke(headerStyle, StaticHolder61.Call());
			SingletonHolder108.Invoke(headerStyle, (DataGridViewTriState)Constants.GetInt(76240));
			Sentinel046.Invoke(resultGrid, headerStyle);
			StaticHolder86.Invoke(resultGrid, (DataGridViewColumnHeadersHeightSizeMode)Constants.GetInt(76244));
			Sentinel098.Invoke(cellStyle, (DataGridViewContentAlignment)Constants.GetInt(76248));
			StaticHolder91.Invoke(cellStyle, Sentinel091.Call());
			SingletonHolder008.Invoke(cellStyle, SingletonHolder114.Call(StringTable.Get(791), Constants.GetSingle(76252), (System.Drawing.FontStyle)Constants.GetInt(76256), (System.Drawing.GraphicsUnit)Constants.GetInt(76260), (System.Byte)Constants.GetInt(76264)));
			SingletonHolder090.Invoke(cellStyle, StaticHolder61.Call());
			IsleHolder.Invoke(cellStyle, StaticHolder137.Call());
			SelectionForeColorSetter.Invoke(cellStyle, StaticHolder61.Call());
			SingletonHolder108.Invoke(cellStyle, (DataGridViewTriState)Constants.GetInt(76268));
			SingletonHolder027.Invoke(resultGrid, cellStyle);
			GroveHolder.Invoke(resultGrid, (DockStyle)Constants.GetInt(76272));
			InstanceHolder083.Invoke(resultGrid, Constants.GetInt(76276) != 0);
			Sentinel094.Invoke(resultGrid, OrchardHolder.Call(Constants.GetInt(76280), Constants.GetInt(76284), Constants.GetInt(76288)));
			StaticHolder117.Invoke(resultGrid, new Point(Constants.GetInt(76292), Constants.GetInt(76296)));
			YewHolder.Invoke(resultGrid, StringTable.Get(18711));
			MoorHolder.Invoke(resultGrid, Constants.GetInt(76300) != 0);
			Sentinel098.Invoke(rowHeaderStyle, (DataGridViewContentAlignment)Constants.GetInt(76304));
			StaticHolder91.Invoke(rowHeaderStyle, StaticHolder53.Call());
			SingletonHolder008.Invoke(rowHeaderStyle, SingletonHolder114.Call(StringTable.Get(791), Constants.GetSingle(76308), (System.Drawing.FontStyle)Constants.GetInt(76312), (System.Drawing.GraphicsUnit)Constants.GetInt(76316), (System.Byte)Constants.GetInt(76320)));
			SingletonHolder090.Invoke(rowHeaderStyle, StaticHolder61.Call());
			IsleHolder.Invoke(rowHeaderStyle, StaticHolder137.Call());
			SelectionForeColorSetter.Invoke(rowHeaderStyle, StaticHolder61.Call());
			SingletonHolder108.Invoke(rowHeaderStyle, (DataGridViewTriState)Constants.GetInt(76324));
			EchoHolder.Invoke(resultGrid, rowHeaderStyle);
			SingletonHolder026.Invoke(resultGrid, (DataGridViewSelectionMode)Constants.GetInt(76328));
			SizeSetter.Invoke(resultGrid, new Size(Constants.GetInt(76332), Constants.GetInt(76336)));
			Sentinel007.Invoke(resultGrid, Constants.GetInt(76340));
			InstanceHolder106.Invoke(resultGrid, new PaintEventHandler(resultGrid_Paint));
			UplandHolder.Call(this, new Size(Constants.GetInt(76344), Constants.GetInt(76348)));
			ControlAdder.Invoke(Sentinel029.Call(this), gridPanel);
			ControlAdder.Invoke(Sentinel029.Call(this), filterGroupBox);
			ControlAdder.Invoke(Sentinel029.Call(this), filterPanel);
			Sentinel113.Invoke(this, Constants.GetInt(76352) != 0);
			FormBorderSetter.Call(this, (FormBorderStyle)Constants.GetInt(76356));
			MaximizeBoxSetter.Call(this, Constants.GetInt(76360) != 0);
			YewHolder.Call(this, StringTable.Get(62424));
			InstanceHolder045.Call(this, (FormStartPosition)Constants.GetInt(76364));
			TextSetter.Invoke(this, StringTable.Get(62387));
			CitrineHolder.Call(this, new EventHandler(ReportFilterForm4_Load));
			InstanceHolder026.Invoke(filterPanel, Constants.GetInt(76368) != 0);
			InstanceHolder026.Invoke(filterGroupBox, Constants.GetInt(76372) != 0);
			InstanceHolder041.Invoke(endDateInput);
			InstanceHolder041.Invoke(startDateInput);
			InstanceHolder026.Invoke(gridPanel, Constants.GetInt(76376) != 0);
			InstanceHolder041.Invoke(resultGrid);
			InstanceHolder026.Call(this, Constants.GetInt(76380) != 0);
		}
	}
}
