/*
 * A WinForms dialog built on DevComponents controls shows query rows in a grid with an added check
 * box column. The user can tick rows one by one or all at once, and then run a statement for each
 * ticked row using the value chosen in the report combo. Form_Load adds the check column and then
 * fills the source combo, the grid and the report combo, all through the shared dataAccess
 * instance. Changing the source combo reloads the grid. The confirm and submit handlers walk the
 * rows the same way and differ only in the call made after the loop.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	public sealed class RecordEditorForm5 : OfficeForm
	{
		private TextBoxX infoTextBox;
		private Panel topPanel;
		private CheckBoxX selectAllCheckBox;
		private DataGridViewX resultGrid;
		private ComboBoxEx sourceCombo;
		private LabelX sourceLabel;
		private GroupBox actionGroup;
		private ComboBoxEx reportCombo;
		private LabelX reportLabel;
		private ButtonX confirmButton;
		private ButtonX submitButton;
		private Panel gridPanel;
		private GroupBox gridGroup;
		private GroupPanel mainPanel;
		private GroupBox sourceGroup;
		private LabelX startLabel;
		private LabelX endLabel;
		private GroupPanel filterPanel;
		private System.Windows.Forms.Timer refreshTimer;
		/// <summary>
		/// Both button handlers overwrite this for each row they inspect, so it holds only the last
		/// row's value; no other member reads it.
		/// </summary>
		private bool isChecked;
		private IContainer components = null;
		/// <summary>
		/// One instance serves every load method and both button handlers, and each call passes it
		/// a complete query string.
		/// </summary>
		private DataAccess dataAccess = new DataAccess();
		public RecordEditorForm5()
		{
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			// When disposing, Sentinel040 receives components only if it is non-null; otherwise
			// the stored value from Constants.GetInt(22444) decides. base.Dispose runs in every
			// case.
			if ((!disposing ? Constants.GetInt(22444) : (components == null ? 1 : 0)) == 0)
			{
                Sentinel040.Invoke(components);
            }
			base.Dispose(disposing);
		}
		/// <summary>
		/// Nesting: topPanel and gridPanel go into gridGroup, gridGroup and sourceGroup into
		/// mainPanel, and startLabel and endLabel into filterPanel. It also wires Form_Load, the
		/// source combo change and the three click handlers.
		/// </summary>
		private void InitializeComponent()
		{
            components = Sentinel104.Call();
            DataGridViewCellStyle columnHeaderStyle = SingletonHolder103.Call();
            DataGridViewCellStyle cellStyle = SingletonHolder103.Call();
            DataGridViewCellStyle rowHeaderStyle = SingletonHolder103.Call();
            infoTextBox = SingletonHolder120.Call();
            topPanel = Sentinel042.Call();
            selectAllCheckBox = QuillHolder.Call();
            resultGrid = QuinceHolder.Call();
            sourceCombo = ComboBoxFactory.Call();
            sourceLabel = Sentinel028.Call();
            actionGroup = StaticHolder18.Call();
            reportCombo = ComboBoxFactory.Call();
            reportLabel = Sentinel028.Call();
            confirmButton = StaticHolder124.Call();
            submitButton = StaticHolder124.Call();
            gridPanel = Sentinel042.Call();
            gridGroup = StaticHolder18.Call();
            mainPanel = BasaltHolder.Call();
            sourceGroup = StaticHolder18.Call();
            startLabel = Sentinel028.Call();
            endLabel = Sentinel028.Call();
            filterPanel = BasaltHolder.Call();
            refreshTimer = Sentinel076.Call(components);
            LumenHolder.Invoke(topPanel);
            SingletonHolder139.Invoke(resultGrid);
            LumenHolder.Invoke(actionGroup);
            LumenHolder.Invoke(gridPanel);
            LumenHolder.Invoke(gridGroup);
            LumenHolder.Invoke(mainPanel);
            LumenHolder.Invoke(sourceGroup);
            LumenHolder.Invoke(filterPanel);
            LumenHolder.Call(this);

            InstanceHolder111.Invoke(NovaHolder.Invoke(infoTextBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(infoTextBox), (eCornerType)Constants.GetInt(22448));
            StaticHolder117.Invoke(infoTextBox, new Point(Constants.GetInt(22452), Constants.GetInt(22456)));
            YewHolder.Invoke(infoTextBox, StringTable.Get(20401));
            SizeSetter.Invoke(infoTextBox, new Size(Constants.GetInt(22460), Constants.GetInt(22464)));
            Sentinel007.Invoke(infoTextBox, Constants.GetInt(22468));
            Sentinel005.Invoke(infoTextBox, StringTable.Get(28165));

            ControlAdder.Invoke(Sentinel029.Invoke(topPanel), infoTextBox);
            ControlAdder.Invoke(Sentinel029.Invoke(topPanel), selectAllCheckBox);
            GroveHolder.Invoke(topPanel, (DockStyle)Constants.GetInt(22472));
            StaticHolder117.Invoke(topPanel, new Point(Constants.GetInt(22476), Constants.GetInt(22480)));
            YewHolder.Invoke(topPanel, StringTable.Get(20388));
            SizeSetter.Invoke(topPanel, new Size(Constants.GetInt(22484), Constants.GetInt(22488)));
            Sentinel007.Invoke(topPanel, Constants.GetInt(22492));

            CornerSetter.Invoke(StaticHolder2.Invoke(selectAllCheckBox), (eCornerType)Constants.GetInt(22496));
            StaticHolder117.Invoke(selectAllCheckBox, new Point(Constants.GetInt(22500), Constants.GetInt(22504)));
            YewHolder.Invoke(selectAllCheckBox, StringTable.Get(20473));
            SizeSetter.Invoke(selectAllCheckBox, new Size(Constants.GetInt(22508), Constants.GetInt(22512)));
            StaticHolder105.Invoke(selectAllCheckBox, (eDotNetBarStyle)Constants.GetInt(22516));
            Sentinel007.Invoke(selectAllCheckBox, Constants.GetInt(22520));
            TextSetter.Invoke(selectAllCheckBox, StringTable.Get(20492));
            InstanceHolder051.Invoke(selectAllCheckBox, new EventHandler(SelectAllCheckBox_Click));

            StaticHolder84.Invoke(resultGrid, Constants.GetInt(22524) != 0);
            AllowUserToDeleteRowsSetter.Invoke(resultGrid, Constants.GetInt(22528) != 0);
            SingletonHolder129.Invoke(resultGrid, Constants.GetInt(22532) != 0);
            LindenHolder.Invoke(resultGrid, Constants.GetInt(22536) != 0);
            Sentinel010.Invoke(resultGrid, (DataGridViewAutoSizeColumnsMode)Constants.GetInt(22540));
            Sentinel098.Invoke(columnHeaderStyle, (DataGridViewContentAlignment)Constants.GetInt(22544));
            StaticHolder91.Invoke(columnHeaderStyle, StaticHolder53.Call());
            SingletonHolder008.Invoke(columnHeaderStyle, SingletonHolder114.Call(StringTable.Get(791), Constants.GetFloat(22548), (FontStyle)Constants.GetInt(22552), (GraphicsUnit)Constants.GetInt(22556), (byte)Constants.GetInt(22560)));
            SingletonHolder090.Invoke(columnHeaderStyle, StaticHolder61.Call());
            IsleHolder.Invoke(columnHeaderStyle, StaticHolder137.Call());
            SelectionForeColorSetter.Invoke(columnHeaderStyle, StaticHolder61.Call());
            SingletonHolder108.Invoke(columnHeaderStyle, (DataGridViewTriState)Constants.GetInt(22564));
            Sentinel046.Invoke(resultGrid, columnHeaderStyle);
            StaticHolder86.Invoke(resultGrid, (DataGridViewColumnHeadersHeightSizeMode)Constants.GetInt(22568));
            Sentinel098.Invoke(cellStyle, (DataGridViewContentAlignment)Constants.GetInt(22572));
            StaticHolder91.Invoke(cellStyle, Sentinel091.Call());
            SingletonHolder008.Invoke(cellStyle, SingletonHolder114.Call(StringTable.Get(791), Constants.GetFloat(22576), (FontStyle)Constants.GetInt(22580), (GraphicsUnit)Constants.GetInt(22584), (byte)Constants.GetInt(22588)));
            SingletonHolder090.Invoke(cellStyle, StaticHolder61.Call());
            IsleHolder.Invoke(cellStyle, StaticHolder137.Call());
            SelectionForeColorSetter.Invoke(cellStyle, StaticHolder61.Call());
            SingletonHolder108.Invoke(cellStyle, (DataGridViewTriState)Constants.GetInt(22592));
            SingletonHolder027.Invoke(resultGrid, cellStyle);
            GroveHolder.Invoke(resultGrid, (DockStyle)Constants.GetInt(22596));
            InstanceHolder083.Invoke(resultGrid, Constants.GetInt(22600) != 0);
            Sentinel094.Invoke(resultGrid, OrchardHolder.Call(Constants.GetInt(22604), Constants.GetInt(22608), Constants.GetInt(22612)));
            StaticHolder117.Invoke(resultGrid, new Point(Constants.GetInt(22616), Constants.GetInt(22620)));
            YewHolder.Invoke(resultGrid, StringTable.Get(7475));
            Sentinel098.Invoke(rowHeaderStyle, (DataGridViewContentAlignment)Constants.GetInt(22624));
            StaticHolder91.Invoke(rowHeaderStyle, StaticHolder53.Call());
            SingletonHolder008.Invoke(rowHeaderStyle, SingletonHolder114.Call(StringTable.Get(791), Constants.GetFloat(22628), (FontStyle)Constants.GetInt(22632), (GraphicsUnit)Constants.GetInt(22636), (byte)Constants.GetInt(22640)));
            SingletonHolder090.Invoke(rowHeaderStyle, StaticHolder61.Call());
            IsleHolder.Invoke(rowHeaderStyle, StaticHolder137.Call());
            SelectionForeColorSetter.Invoke(rowHeaderStyle, StaticHolder61.Call());
            SingletonHolder108.Invoke(rowHeaderStyle, (DataGridViewTriState)Constants.GetInt(22644));
            EchoHolder.Invoke(resultGrid, rowHeaderStyle);
            SingletonHolder026.Invoke(resultGrid, (DataGridViewSelectionMode)Constants.GetInt(22648));
            SizeSetter.Invoke(resultGrid, new Size(Constants.GetInt(22652), Constants.GetInt(22656)));
            Sentinel007.Invoke(resultGrid, Constants.GetInt(22660));

            MesaHolder.Invoke(sourceCombo, StringTable.Get(5162));
            HollowHolder.Invoke(sourceCombo, (DrawMode)Constants.GetInt(22664));
            DropDownStyleSetter.Invoke(sourceCombo, (ComboBoxStyle)Constants.GetInt(22668));
            RidgeHolder.Invoke(sourceCombo, Constants.GetInt(22672) != 0);
            StaticHolder66.Invoke(sourceCombo, Constants.GetInt(22676));
            StaticHolder117.Invoke(sourceCombo, new Point(Constants.GetInt(22680), Constants.GetInt(22684)));
            YewHolder.Invoke(sourceCombo, StringTable.Get(28208));
            SizeSetter.Invoke(sourceCombo, new Size(Constants.GetInt(22688), Constants.GetInt(22692)));
            StaticHolder136.Invoke(sourceCombo, (eDotNetBarStyle)Constants.GetInt(22696));
            Sentinel007.Invoke(sourceCombo, Constants.GetInt(22700));
            Sentinel134.Invoke(sourceCombo, new EventHandler(SourceCombo_SelectedIndexChanged));

            CornerSetter.Invoke(StaticHolder2.Invoke(sourceLabel), (eCornerType)Constants.GetInt(22704));
            StaticHolder117.Invoke(sourceLabel, new Point(Constants.GetInt(22708), Constants.GetInt(22712)));
            YewHolder.Invoke(sourceLabel, StringTable.Get(5539));
            SizeSetter.Invoke(sourceLabel, new Size(Constants.GetInt(22716), Constants.GetInt(22720)));
            Sentinel007.Invoke(sourceLabel, Constants.GetInt(22724));
            TextSetter.Invoke(sourceLabel, StringTable.Get(28231));

            ControlAdder.Invoke(Sentinel029.Invoke(actionGroup), reportCombo);
            ControlAdder.Invoke(Sentinel029.Invoke(actionGroup), reportLabel);
            ControlAdder.Invoke(Sentinel029.Invoke(actionGroup), confirmButton);
            ControlAdder.Invoke(Sentinel029.Invoke(actionGroup), submitButton);
            GroveHolder.Invoke(actionGroup, (DockStyle)Constants.GetInt(22728));
            StaticHolder117.Invoke(actionGroup, new Point(Constants.GetInt(22732), Constants.GetInt(22736)));
            YewHolder.Invoke(actionGroup, StringTable.Get(5143));
            SizeSetter.Invoke(actionGroup, new Size(Constants.GetInt(22740), Constants.GetInt(22744)));
            Sentinel007.Invoke(actionGroup, Constants.GetInt(22748));
            InstanceHolder006.Invoke(actionGroup, Constants.GetInt(22752) != 0);

            MesaHolder.Invoke(reportCombo, StringTable.Get(5162));
            HollowHolder.Invoke(reportCombo, (DrawMode)Constants.GetInt(22756));
            DropDownStyleSetter.Invoke(reportCombo, (ComboBoxStyle)Constants.GetInt(22760));
            RidgeHolder.Invoke(reportCombo, Constants.GetInt(22764) != 0);
            StaticHolder66.Invoke(reportCombo, Constants.GetInt(22768));
            StaticHolder117.Invoke(reportCombo, new Point(Constants.GetInt(22772), Constants.GetInt(22776)));
            YewHolder.Invoke(reportCombo, StringTable.Get(5513));
            SizeSetter.Invoke(reportCombo, new Size(Constants.GetInt(22780), Constants.GetInt(22784)));
            StaticHolder136.Invoke(reportCombo, (eDotNetBarStyle)Constants.GetInt(22788));
            Sentinel007.Invoke(reportCombo, Constants.GetInt(22792));

            CornerSetter.Invoke(StaticHolder2.Invoke(reportLabel), (eCornerType)Constants.GetInt(22796));
            StaticHolder117.Invoke(reportLabel, new Point(Constants.GetInt(22800), Constants.GetInt(22804)));
            YewHolder.Invoke(reportLabel, StringTable.Get(5192));
            SizeSetter.Invoke(reportLabel, new Size(Constants.GetInt(22808), Constants.GetInt(22812)));
            Sentinel007.Invoke(reportLabel, Constants.GetInt(22816));
            TextSetter.Invoke(reportLabel, StringTable.Get(5530));

            StaticHolder83.Invoke(confirmButton, (AccessibleRole)Constants.GetInt(22820));
            StaticHolder103.Invoke(confirmButton, (eButtonColor)Constants.GetInt(22824));
            StaticHolder117.Invoke(confirmButton, new Point(Constants.GetInt(22828), Constants.GetInt(22832)));
            YewHolder.Invoke(confirmButton, StringTable.Get(1152));
            SizeSetter.Invoke(confirmButton, new Size(Constants.GetInt(22836), Constants.GetInt(22840)));
            InstanceHolder098.Invoke(confirmButton, (eDotNetBarStyle)Constants.GetInt(22844));
            Sentinel007.Invoke(confirmButton, Constants.GetInt(22848));
            TextSetter.Invoke(confirmButton, StringTable.Get(1175));
            SingletonHolder132.Invoke(confirmButton, new EventHandler(ConfirmButton_Click));

            StaticHolder83.Invoke(submitButton, (AccessibleRole)Constants.GetInt(22852));
            StaticHolder103.Invoke(submitButton, (eButtonColor)Constants.GetInt(22856));
            StaticHolder117.Invoke(submitButton, new Point(Constants.GetInt(22860), Constants.GetInt(22864)));
            YewHolder.Invoke(submitButton, StringTable.Get(1198));
            SizeSetter.Invoke(submitButton, new Size(Constants.GetInt(22868), Constants.GetInt(22872)));
            InstanceHolder098.Invoke(submitButton, (eDotNetBarStyle)Constants.GetInt(22876));
            Sentinel007.Invoke(submitButton, Constants.GetInt(22880));
            TextSetter.Invoke(submitButton, StringTable.Get(1221));
            SingletonHolder132.Invoke(submitButton, new EventHandler(SubmitButton_Click));

            ControlAdder.Invoke(Sentinel029.Invoke(gridPanel), resultGrid);
            GroveHolder.Invoke(gridPanel, (DockStyle)Constants.GetInt(22884));
            StaticHolder117.Invoke(gridPanel, new Point(Constants.GetInt(22888), Constants.GetInt(22892)));
            YewHolder.Invoke(gridPanel, StringTable.Get(20375));
            SizeSetter.Invoke(gridPanel, new Size(Constants.GetInt(22896), Constants.GetInt(22900)));
            Sentinel007.Invoke(gridPanel, Constants.GetInt(22904));

            ControlAdder.Invoke(Sentinel029.Invoke(gridGroup), gridPanel);
            ControlAdder.Invoke(Sentinel029.Invoke(gridGroup), topPanel);
            GroveHolder.Invoke(gridGroup, (DockStyle)Constants.GetInt(22908));
            StaticHolder117.Invoke(gridGroup, new Point(Constants.GetInt(22912), Constants.GetInt(22916)));
            YewHolder.Invoke(gridGroup, StringTable.Get(8746));
            SizeSetter.Invoke(gridGroup, new Size(Constants.GetInt(22920), Constants.GetInt(22924)));
            Sentinel007.Invoke(gridGroup, Constants.GetInt(22928));
            InstanceHolder006.Invoke(gridGroup, Constants.GetInt(22932) != 0);

            FontSetter.Invoke(mainPanel, Sentinel097.Call());
            InstanceHolder047.Invoke(mainPanel, StaticHolder53.Call());
            StaticHolder39.Invoke(mainPanel, (eDotNetBarStyle)Constants.GetInt(22936));
            ControlAdder.Invoke(Sentinel029.Invoke(mainPanel), gridGroup);
            ControlAdder.Invoke(Sentinel029.Invoke(mainPanel), sourceGroup);
            GroveHolder.Invoke(mainPanel, (DockStyle)Constants.GetInt(22940));
            StaticHolder117.Invoke(mainPanel, new Point(Constants.GetInt(22944), Constants.GetInt(22948)));
            YewHolder.Invoke(mainPanel, StringTable.Get(18669));
            SizeSetter.Invoke(mainPanel, new Size(Constants.GetInt(22952), Constants.GetInt(22956)));
            InstanceHolder133.Invoke(NookHolder.Invoke(mainPanel), (eColorSchemePart)Constants.GetInt(22960));
            InstanceHolder024.Invoke(NookHolder.Invoke(mainPanel), Constants.GetInt(22964));
            Sentinel090.Invoke(NookHolder.Invoke(mainPanel), (eColorSchemePart)Constants.GetInt(22968));
            InstanceHolder135.Invoke(NookHolder.Invoke(mainPanel), (eStyleBorderType)Constants.GetInt(22972));
            BorderWidthSetter.Invoke(NookHolder.Invoke(mainPanel), Constants.GetInt(22976));
            Sentinel136.Invoke(NookHolder.Invoke(mainPanel), (eColorSchemePart)Constants.GetInt(22980));
            InstanceHolder110.Invoke(NookHolder.Invoke(mainPanel), (eStyleBorderType)Constants.GetInt(22984));
            Sentinel114.Invoke(NookHolder.Invoke(mainPanel), Constants.GetInt(22988));
            StaticHolder28.Invoke(NookHolder.Invoke(mainPanel), (eStyleBorderType)Constants.GetInt(22992));
            PaddingSetter.Invoke(NookHolder.Invoke(mainPanel), Constants.GetInt(22996));
            InstanceHolder126.Invoke(NookHolder.Invoke(mainPanel), (eStyleBorderType)Constants.GetInt(23000));
            StaticHolder7.Invoke(NookHolder.Invoke(mainPanel), Constants.GetInt(23004));
            ShadowSetter.Invoke(NookHolder.Invoke(mainPanel), Constants.GetInt(23008));
            CornerSetter.Invoke(NookHolder.Invoke(mainPanel), (eCornerType)Constants.GetInt(23012));
            TextAlignmentSetter.Invoke(NookHolder.Invoke(mainPanel), (eStyleTextAlignment)Constants.GetInt(23016));
            TextColorSetter.Invoke(NookHolder.Invoke(mainPanel), (eColorSchemePart)Constants.GetInt(23020));
            TextAlignSetter.Invoke(NookHolder.Invoke(mainPanel), (eStyleTextAlignment)Constants.GetInt(23024));
            CornerSetter.Invoke(CornerAccessor.Invoke(mainPanel), (eCornerType)Constants.GetInt(23028));
            CornerSetter.Invoke(InstanceHolder074.Invoke(mainPanel), (eCornerType)Constants.GetInt(23032));
            Sentinel007.Invoke(mainPanel, Constants.GetInt(23036));

            ControlAdder.Invoke(Sentinel029.Invoke(sourceGroup), sourceCombo);
            ControlAdder.Invoke(Sentinel029.Invoke(sourceGroup), sourceLabel);
            GroveHolder.Invoke(sourceGroup, (DockStyle)Constants.GetInt(23040));
            StaticHolder117.Invoke(sourceGroup, new Point(Constants.GetInt(23044), Constants.GetInt(23048)));
            YewHolder.Invoke(sourceGroup, StringTable.Get(9081));
            SizeSetter.Invoke(sourceGroup, new Size(Constants.GetInt(23052), Constants.GetInt(23056)));
            Sentinel007.Invoke(sourceGroup, Constants.GetInt(23060));
            InstanceHolder006.Invoke(sourceGroup, Constants.GetInt(23064) != 0);

            FontSetter.Invoke(startLabel, Sentinel097.Call());
            CornerSetter.Invoke(StaticHolder2.Invoke(startLabel), (eCornerType)Constants.GetInt(23068));
            GroveHolder.Invoke(startLabel, (DockStyle)Constants.GetInt(23072));
            Sentinel056.Invoke(startLabel, InstanceHolder103.Call());
            StaticHolder117.Invoke(startLabel, new Point(Constants.GetInt(23076), Constants.GetInt(23080)));
            YewHolder.Invoke(startLabel, StringTable.Get(969));
            SizeSetter.Invoke(startLabel, new Size(Constants.GetInt(23084), Constants.GetInt(23088)));
            Sentinel007.Invoke(startLabel, Constants.GetInt(23092));

            FontSetter.Invoke(endLabel, Sentinel097.Call());
            CornerSetter.Invoke(StaticHolder2.Invoke(endLabel), (eCornerType)Constants.GetInt(23096));
            GroveHolder.Invoke(endLabel, (DockStyle)Constants.GetInt(23100));
            Sentinel056.Invoke(endLabel, SingletonHolder064.Call());
            StaticHolder117.Invoke(endLabel, new Point(Constants.GetInt(23104), Constants.GetInt(23108)));
            YewHolder.Invoke(endLabel, StringTable.Get(996));
            SizeSetter.Invoke(endLabel, new Size(Constants.GetInt(23112), Constants.GetInt(23116)));
            Sentinel007.Invoke(endLabel, Constants.GetInt(23120));

            InstanceHolder047.Invoke(filterPanel, StaticHolder53.Call());
            StaticHolder39.Invoke(filterPanel, (eDotNetBarStyle)Constants.GetInt(23124));
            ControlAdder.Invoke(Sentinel029.Invoke(filterPanel), startLabel);
            ControlAdder.Invoke(Sentinel029.Invoke(filterPanel), endLabel);
            GroveHolder.Invoke(filterPanel, (DockStyle)Constants.GetInt(23128));
            StaticHolder117.Invoke(filterPanel, new Point(Constants.GetInt(23132), Constants.GetInt(23136)));
            YewHolder.Invoke(filterPanel, StringTable.Get(693));
            SizeSetter.Invoke(filterPanel, new Size(Constants.GetInt(23140), Constants.GetInt(23144)));
            InstanceHolder133.Invoke(NookHolder.Invoke(filterPanel), (eColorSchemePart)Constants.GetInt(23148));
            InstanceHolder024.Invoke(NookHolder.Invoke(filterPanel), Constants.GetInt(23152));
            Sentinel090.Invoke(NookHolder.Invoke(filterPanel), (eColorSchemePart)Constants.GetInt(23156));
            InstanceHolder135.Invoke(NookHolder.Invoke(filterPanel), (eStyleBorderType)Constants.GetInt(23160));
            BorderWidthSetter.Invoke(NookHolder.Invoke(filterPanel), Constants.GetInt(23164));
            Sentinel136.Invoke(NookHolder.Invoke(filterPanel), (eColorSchemePart)Constants.GetInt(23168));
            InstanceHolder110.Invoke(NookHolder.Invoke(filterPanel), (eStyleBorderType)Constants.GetInt(23172));
            Sentinel114.Invoke(NookHolder.Invoke(filterPanel), Constants.GetInt(23176));
            StaticHolder28.Invoke(NookHolder.Invoke(filterPanel), (eStyleBorderType)Constants.GetInt(23180));
            PaddingSetter.Invoke(NookHolder.Invoke(filterPanel), Constants.GetInt(23184));
            InstanceHolder126.Invoke(NookHolder.Invoke(filterPanel), (eStyleBorderType)Constants.GetInt(23188));
            StaticHolder7.Invoke(NookHolder.Invoke(filterPanel), Constants.GetInt(23192));
            ShadowSetter.Invoke(NookHolder.Invoke(filterPanel), Constants.GetInt(23196));
            CornerSetter.Invoke(NookHolder.Invoke(filterPanel), (eCornerType)Constants.GetInt(23200));
            TextAlignmentSetter.Invoke(NookHolder.Invoke(filterPanel), (eStyleTextAlignment)Constants.GetInt(23204));
            TextColorSetter.Invoke(NookHolder.Invoke(filterPanel), (eColorSchemePart)Constants.GetInt(23208));
            TextAlignSetter.Invoke(NookHolder.Invoke(filterPanel), (eStyleTextAlignment)Constants.GetInt(23212));
            CornerSetter.Invoke(CornerAccessor.Invoke(filterPanel), (eCornerType)Constants.GetInt(23216));
            CornerSetter.Invoke(InstanceHolder074.Invoke(filterPanel), (eCornerType)Constants.GetInt(23220));
            Sentinel007.Invoke(filterPanel, Constants.GetInt(23224));

            InstanceHolder113.Invoke(refreshTimer, Constants.GetInt(23228) != 0);

            UplandHolder.Call(this, new Size(Constants.GetInt(23232), Constants.GetInt(23236)));
            ControlAdder.Invoke(Sentinel029.Call(this), actionGroup);
            ControlAdder.Invoke(Sentinel029.Call(this), mainPanel);
            ControlAdder.Invoke(Sentinel029.Call(this), filterPanel);
            FormBorderSetter.Call(this, (FormBorderStyle)Constants.GetInt(23240));
            MaximizeBoxSetter.Call(this, Constants.GetInt(23244) != 0);
            YewHolder.Call(this, StringTable.Get(28250));
            InstanceHolder045.Call(this, (FormStartPosition)Constants.GetInt(23248));
            TextSetter.Invoke(this, StringTable.Get(353));
            CitrineHolder.Call(this, new EventHandler(Form_Load));
            InstanceHolder026.Invoke(topPanel, Constants.GetInt(23252) != 0);
            InstanceHolder041.Invoke(resultGrid);
            InstanceHolder026.Invoke(actionGroup, Constants.GetInt(23256) != 0);
            InstanceHolder026.Invoke(gridPanel, Constants.GetInt(23260) != 0);
            InstanceHolder026.Invoke(gridGroup, Constants.GetInt(23264) != 0);
            InstanceHolder026.Invoke(mainPanel, Constants.GetInt(23268) != 0);
            InstanceHolder026.Invoke(sourceGroup, Constants.GetInt(23272) != 0);
            InstanceHolder026.Invoke(filterPanel, Constants.GetInt(23276) != 0);
            InstanceHolder026.Call(this, Constants.GetInt(23280) != 0);
        }
		#region Event Handlers
		#region Form Event Handlers
        private void Form_Load(object sender, EventArgs args)
        {
            // The column is added before LoadGrid runs because LoadGrid and
            // SelectAllCheckBox_Click both reach it by the name key 20672 assigned just below.
            DataGridViewCheckBoxColumn checkColumn = InstanceHolder044.Call();
            int columnIndex = StaticHolder12.Invoke(Sentinel051.Invoke(resultGrid), checkColumn);
            ColumnHeaderText.Invoke(checkColumn, StringTable.Get(20661));
            StaticHolder122.Invoke(checkColumn, StringTable.Get(20672));
            // LoadGrid reads the selected value of sourceCombo to build its query, so this combo
            // is filled first.
            LoadSourceCombo();
            LoadGrid();
            LoadReportCombo();
        }
		#endregion Form Event Handlers
		#endregion Event Handlers
		#region Private Methods
		/// <summary>
		/// Any exception goes through Sentinel035 to Sentinel099 and is not rethrown, so Form_Load
		/// still goes on to LoadGrid.
		/// </summary>
		private void LoadSourceCombo()
		{
			try
			{
                string query = StringTable.Get(28293);
                DataTable table = dataAccess.GetTable(query);
                MesaHolder.Invoke(sourceCombo, StringTable.Get(28340));
                SingletonHolder096.Invoke(sourceCombo, StringTable.Get(28359));
                // Here the two display settings are applied before the table is attached;
                // LoadReportCombo attaches the table first and sets them after.
                WrenHolder.Invoke(sourceCombo, table);
                StaticHolder58.Invoke(sourceCombo, Constants.GetInt(23284));
			}
			catch (Exception ex)
			{
				DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(28370));
			}
		}
		private void LoadReportCombo()
		{
			try
			{
                string query = StringTable.Get(6172);
                DataTable table = dataAccess.GetTable(query);
                WrenHolder.Invoke(reportCombo, table);
                MesaHolder.Invoke(reportCombo, StringTable.Get(6215));
                SingletonHolder096.Invoke(reportCombo, StringTable.Get(6230));
                StaticHolder58.Invoke(reportCombo, Constants.GetInt(23288));
			}
			catch (Exception ex)
			{
				DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(6239));
			}
		}
		private void LoadGrid()
		{
			try
            {
                // The query places the selected value of sourceCombo between two fixed strings, so
                // each selection change gives a different result.
                string query = InstanceHolder059.Call(StringTable.Get(28405), Sentinel106.Invoke(sourceCombo), StringTable.Get(648));
				DataTable table = dataAccess.GetTable(query);
                // When the row-count check passes, the table is bound and three columns are
                // adjusted. Otherwise null is bound, which clears rows left from an earlier
                // source.
                if ((InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.GetInt(23292) ? 1 : 0) != Constants.GetInt(23296))
				{
					GridBinder.Invoke(resultGrid, table);
                    // The first column is found by the check column's name key 20672, and the next
                    // two by index.
                    GridColumnSetter.Invoke(SingletonHolder024.Invoke(Sentinel051.Invoke(resultGrid), StringTable.Get(20672)), Constants.GetInt(23300));
                    GridColumnSetter.Invoke(SingletonHolder084.Invoke(Sentinel051.Invoke(resultGrid), Constants.GetInt(23304)), Constants.GetInt(23308));
                    GridColumnSetter.Invoke(SingletonHolder084.Invoke(Sentinel051.Invoke(resultGrid), Constants.GetInt(23312)), Constants.GetInt(23316));
				}
				else
				{
					GridBinder.Invoke(resultGrid, null);
				}
			}
			catch (Exception ex)
			{
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(21234));
			}
		}
		#endregion
		#region Checkbox click
		/// <summary>
		/// Copies the select-all box's state into the check cell of every row now in the grid. It
		/// uses the same name key 20672 as Form_Load.
		/// </summary>
		private void SelectAllCheckBox_Click(object sender, EventArgs args)
		{
            for (int row = Constants.GetInt(23320); row < Sentinel065.Invoke(SingletonHolder040.Invoke(resultGrid)); row += Constants.GetInt(23324))
			{
				KelpHolder.Invoke(StaticHolder142.Invoke(StaticHolder111.Invoke(InstanceHolder002.Invoke(SingletonHolder040.Invoke(resultGrid), row)), StringTable.Get(20672)), StaticHolder46.Invoke(selectAllCheckBox));
			}
		}
		#endregion
		/// <summary>
		/// The grid is reloaded first, and only then is selectAllCheckBox given a stored boolean.
		/// </summary>
		private void SourceCombo_SelectedIndexChanged(object sender, EventArgs args)
		{
			LoadGrid();
            FellHolder.Invoke(selectAllCheckBox, Constants.GetInt(23328) != 0);
		}
		#region Submit button click
		/// <summary>
		/// Rows whose check cell is null are skipped. The rest run the statement when their boolean
		/// passes the comparison. Each row has its own try, so a failing statement is reported and
		/// the loop moves on to the next row.
		/// </summary>
		private void SubmitButton_Click(object sender, EventArgs args)
		{
			string key;
            for (int row = Constants.GetInt(23332); row < Sentinel065.Invoke(SingletonHolder040.Invoke(resultGrid)); row += Constants.GetInt(23376))
			{
				DataGridViewRow gridRow = InstanceHolder002.Invoke(SingletonHolder040.Invoke(resultGrid), row);
				key = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(gridRow), Constants.GetInt(23336))));
				string query;
				if (InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(gridRow), Constants.GetInt(23340))) != null)
				{
					isChecked = (bool)InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(gridRow), Constants.GetInt(23344)));
					if ((isChecked ? 1 : 0) != Constants.GetInt(23348))
					{
						try
						{
                            object[] parts = new object[Constants.GetInt(23352)];
							parts[Constants.GetInt(23356)] = StringTable.Get(28651);
                            parts[Constants.GetInt(23360)] = Sentinel106.Invoke(reportCombo);
                            parts[Constants.GetInt(23364)] = StringTable.Get(1731);
							// Single quotes in the key are doubled so it can sit inside a quoted
							// SQL literal; for example ab'c becomes ab''c. A null key stays null
							// through ?.
							parts[Constants.GetInt(23368)] = SingletonHolder138.Invoke(key)?.Replace("'", "''");
                            parts[Constants.GetInt(23372)] = StringTable.Get(1791);
							query = SingletonHolder052.Call(parts);
							dataAccess.Execute(query);
						}
						catch (Exception ex)
						{
                            DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(5106));
						}
					}
				}
			}
            // Runs once after the loop, even if some rows failed.
            TextSetter.Invoke(endLabel, StringTable.Get(5071));
		}
		#endregion
		#region Confirm button
		/// <summary>
		/// Walks the rows and builds the statement exactly as SubmitButton_Click does; only the
		/// step after the loop differs.
		/// </summary>
		private void ConfirmButton_Click(object sender, EventArgs args)
		{
			string key;
            for (int row = Constants.GetInt(23380); row < Sentinel065.Invoke(SingletonHolder040.Invoke(resultGrid)); row += Constants.GetInt(23424))
			{
				DataGridViewRow gridRow = InstanceHolder002.Invoke(SingletonHolder040.Invoke(resultGrid), row);
				key = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(gridRow), Constants.GetInt(23384))));
				string query;
				if (InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(gridRow), Constants.GetInt(23388))) != null)
				{
					isChecked = (bool)InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(gridRow), Constants.GetInt(23392)));
					if ((isChecked ? 1 : 0) != Constants.GetInt(23396))
					{
						try
						{
                            object[] parts = new object[Constants.GetInt(23400)];
							parts[Constants.GetInt(23404)] = StringTable.Get(28651);
                            parts[Constants.GetInt(23408)] = Sentinel106.Invoke(reportCombo);
                            parts[Constants.GetInt(23412)] = StringTable.Get(1731);
							parts[Constants.GetInt(23416)] = SingletonHolder138.Invoke(key)?.Replace("'", "''");
                            parts[Constants.GetInt(23420)] = StringTable.Get(1791);
							query = SingletonHolder052.Call(parts);
							dataAccess.Execute(query);
						}
						catch (Exception ex)
						{
                            DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(5106));
						}
					}
				}
			}
            // Called on the form once every row has been tried, whether or not any statement
            // failed.
            SingletonHolder116.Call(this);
		}
		#endregion
	}
}
