/*
 * A user control with a data grid and refresh, add, edit and delete buttons, all sharing one
 * DataAccess instance. LoadData gets a query from StringTable, fetches a DataTable through
 * DataAccess and hands it with the grid to GridBinder. LoadData runs on the control's Load event,
 * on refresh, and after the add, edit and delete handlers finish their work. Add and edit open a
 * dialog and write a log entry built from activeKey. Delete asks for confirmation and then runs
 * one built command per loop step.
 */
using DevComponents.DotNetBar.Controls;
namespace App
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using DevComponents.DotNetBar;

    public sealed class RecordGridControl2 : System.Windows.Forms.UserControl
    {
        public RecordGridControl2()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Within this control activeKey is only read, never assigned; it is passed into the log
        /// entries written by the add and edit handlers.
        /// </summary>
        public string activeKey;
        private GroupPanel filterPanel;
        private GroupPanel gridPanel;
        private ButtonX refreshButton;
        private ButtonX deleteButton;
        private ButtonX editButton;
        private ButtonX addButton;
        private DataGridViewX dataGrid;
        /// <summary>
        /// A single DataAccess instance serves queries, commands, log entries and error logging for
        /// every handler.
        /// </summary>
        private DataAccess dataAccess = new DataAccess();
        private IContainer components = null;

        /// <summary>
        /// Reloads the grid from a fresh query.
        /// </summary>
        private void LoadData()
        {
            try
            {
                DataTable table;
                string query = StringTable.Get(40720);
                table = dataAccess.GetDataTable(query);
                GridBinder.Invoke(dataGrid, table);
            }
            catch (Exception ex)
            {
                DialogResult errorResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(267));
                dataAccess.LogError(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// Add writes its log entry before the dialog opens. LoadData runs afterward whatever
        /// result the dialog returns.
        /// </summary>
        private void addButton_Click(object sender, System.EventArgs e)
        {
            DateEntryDialog entryDialog = new DateEntryDialog();
            dataAccess.WriteLog(SingletonHolder138.Invoke(activeKey), StringTable.Get(362), StringTable.Get(353));
            System.Windows.Forms.DialogResult dialogResult = StaticHolder96.Invoke(entryDialog);
            this.LoadData();
        }

        private void refreshButton_Click(object sender, System.EventArgs e)
        {
            this.LoadData();
        }

        private void RecordGridControl2_Load(object sender, System.EventArgs e)
        {
            this.LoadData();
        }

        private void editButton_Click(object sender, System.EventArgs e)
        {
            ReportForm9 editForm = new ReportForm9();

            try
            {
                // The row index is taken before the count check below. Only the three text box
                // fills use it.
                int rowIndex = Sentinel068.Invoke(StaticHolder29.Invoke(dataGrid));

                // The three text boxes are filled only when this comparison of a grid count
                // against a constant passes. Otherwise the form opens with empty fields.
                if ((Sentinel119.Invoke(InstanceHolder120.Invoke(dataGrid)) > Constants.GetInt32(46040) ? 1 : 0) != Constants.GetInt32(46044))
                {
                    TextSetter.Invoke(editForm.fileTextBox, SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(InstanceHolder002.Invoke(SingletonHolder040.Invoke(dataGrid), rowIndex)), Constants.GetInt32(46048)))));
                    TextSetter.Invoke(editForm.filterTextBox, SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(InstanceHolder002.Invoke(SingletonHolder040.Invoke(dataGrid), rowIndex)), Constants.GetInt32(46052)))));
                    TextSetter.Invoke(editForm.inputTextBox, SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(InstanceHolder002.Invoke(SingletonHolder040.Invoke(dataGrid), rowIndex)), Constants.GetInt32(46056)))));
                }

                // The log entry and the reload follow the dialog whatever it returns. Any
                // exception skips both and is reported by the catch below.
                System.Windows.Forms.DialogResult editResult = StaticHolder96.Invoke(editForm);
                dataAccess.WriteLog(SingletonHolder138.Invoke(activeKey), StringTable.Get(362), StringTable.Get(405));
                this.LoadData();
            }
            catch (Exception ex)
            {
                DialogResult errorResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(412));
                dataAccess.LogError(Sentinel035.Invoke(ex));
            }
        }

        private void deleteButton_Click(object sender, System.EventArgs e)
        {
            if ((Sentinel119.Invoke(InstanceHolder120.Invoke(dataGrid)) > Constants.GetInt32(46060) ? 1 : 0) != Constants.GetInt32(46064))
            {
                System.Windows.Forms.DialogResult confirmResult = Sentinel067.Call(StringTable.Get(465), StringTable.Get(544), (System.Windows.Forms.MessageBoxButtons)Constants.GetInt32(46068));

                // The delete loop runs only when the confirmation result equals the constant
                // compared here.
                if (((int)confirmResult == Constants.GetInt32(46072) ? 1 : 0) != Constants.GetInt32(46076))
                {
                    for (int i = Constants.GetInt32(46080); i < Sentinel119.Invoke(InstanceHolder120.Invoke(dataGrid)); i = i + Constants.GetInt32(46088))
                    {
                        // Each iteration has its own try, so one failed command is reported and
                        // logged and the loop goes on to the next index.
                        try
                        {
                            string command = StaticHolder25.Call(StringTable.Get(40986), SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(InstanceHolder022.Invoke(InstanceHolder120.Invoke(dataGrid), i)), Constants.GetInt32(46084)))), StringTable.Get(648));
                            dataAccess.ExecuteNonQuery(command);
                        }
                        catch (Exception ex)
                        {
                            DialogResult errorResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(658));
                            dataAccess.LogError(Sentinel035.Invoke(ex));
                        }
                    }
                    // The grid reloads once, after all commands have run.
                    this.LoadData();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing is true, this branch runs only if components is non-null. When
            // disposing is false, the outcome depends on the constant.
            if ((disposing ? (components == null ? 1 : 0) : Constants.GetInt32(46092)) == 0)
            {
                Sentinel040.Invoke(components);
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panels, buttons and grid and sets their styles from Constants and
        /// StringTable. It connects each button to its click handler and the control's Load event
        /// to RecordGridControl2_Load, which makes the first LoadData call.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderCellStyle = new DataGridViewCellStyle();
            filterPanel = (new GroupPanel());
            refreshButton = (new ButtonX());
            deleteButton = (new ButtonX());
            editButton = (new ButtonX());
            addButton = (new ButtonX());
            gridPanel = (new GroupPanel());
            dataGrid = (new DataGridViewX());
            LumenHolder.Invoke(filterPanel);
            LumenHolder.Invoke(gridPanel);
            SingletonHolder139.Invoke(dataGrid);
            LumenHolder.Call(this);
            InstanceHolder047.Invoke(filterPanel, StaticHolder53.Call());
            StaticHolder39.Invoke(
            filterPanel,
            (eDotNetBarStyle)Constants.GetInt32(46096));
            ControlAdder.Invoke(
            Sentinel029.Invoke(filterPanel), refreshButton);
            ControlAdder.Invoke(
            Sentinel029.Invoke(filterPanel), deleteButton);
            ControlAdder.Invoke(
            Sentinel029.Invoke(filterPanel), editButton);
            ControlAdder.Invoke(
            Sentinel029.Invoke(filterPanel), addButton);
            GroveHolder.Invoke(
            filterPanel,
            (System.Windows.Forms.DockStyle)Constants.GetInt32(46100));
            StaticHolder117.Invoke(
            filterPanel,
            new System.Drawing.Point(Constants.GetInt32(46104), Constants.GetInt32(46108)));
            YewHolder.Invoke(
            filterPanel, StringTable.Get(693));
            SizeSetter.Invoke(
            filterPanel,
            new System.Drawing.Size(Constants.GetInt32(46112),
                         Constants.GetInt32(46116)));

            InstanceHolder133.Invoke(
            NookHolder.Invoke(filterPanel),
            (eColorSchemePart)Constants.GetInt32(46120));
            InstanceHolder024.Invoke(
            NookHolder.Invoke(filterPanel),
            Constants.GetInt32(46124));
            Sentinel090.Invoke(
            NookHolder.Invoke(filterPanel),
            (eColorSchemePart)Constants.GetInt32(46128));
            InstanceHolder135.Invoke(
            NookHolder.Invoke(filterPanel),
            (eStyleBorderType)Constants.GetInt32(46132));
            BorderWidthSetter.Invoke(
            NookHolder.Invoke(filterPanel),
            Constants.GetInt32(46136));
            Sentinel136.Invoke(
            NookHolder.Invoke(filterPanel),
            (eColorSchemePart)Constants.GetInt32(46140));
            InstanceHolder110.Invoke(
            NookHolder.Invoke(filterPanel)
            , (eStyleBorderType)Constants.GetInt32(46144));
            Sentinel114.Invoke(
            NookHolder.Invoke(filterPanel),
            Constants.GetInt32(46148));
            StaticHolder28.Invoke(
            NookHolder.Invoke(filterPanel),
            (eStyleBorderType)Constants.GetInt32(46152));
            PaddingSetter.Invoke(
            NookHolder.Invoke(filterPanel),
            Constants.GetInt32(46156));
            InstanceHolder126.Invoke(
            NookHolder.Invoke(filterPanel),
            (eStyleBorderType)Constants.GetInt32(46160));
            StaticHolder7.Invoke(
            NookHolder.Invoke(filterPanel),
            Constants.GetInt32(46164));
            ShadowSetter.Invoke(
            NookHolder.Invoke(filterPanel),
            Constants.GetInt32(46168));
            CornerSetter.Invoke(
            NookHolder.Invoke(filterPanel),
            (eCornerType)Constants.GetInt32(46172));
            TextAlignmentSetter.Invoke(
            NookHolder.Invoke(filterPanel),
            (eStyleTextAlignment)Constants.GetInt32(46176));
            TextColorSetter.Invoke(
            NookHolder.Invoke(filterPanel)
            , (eColorSchemePart)Constants.GetInt32(46180));
            TextAlignSetter.Invoke(
            NookHolder.Invoke(filterPanel),
            (eStyleTextAlignment)Constants.GetInt32(46184));
            CornerSetter.Invoke(
            CornerAccessor.Invoke(filterPanel),
            (eCornerType)Constants.GetInt32(46188));
            CornerSetter.Invoke(
            InstanceHolder074.Invoke(filterPanel),
            (eCornerType)Constants.GetInt32(46192));
            Sentinel007.Invoke(
            filterPanel,
            Constants.GetInt32(46196));

            StaticHolder83.Invoke(
            refreshButton,
            (System.Windows.Forms.AccessibleRole)Constants.GetInt32(46200));
            StaticHolder103.Invoke(
            refreshButton,
            (DevComponents.DotNetBar.eButtonColor)Constants.GetInt32(46204));
            StaticHolder117.Invoke(
            refreshButton,
            new System.Drawing.Point(Constants.GetInt32(46208), Constants.GetInt32(46212)));
            YewHolder.Invoke(
            refreshButton, StringTable.Get(716));
            SizeSetter.Invoke(
            refreshButton,
            new System.Drawing.Size(Constants.GetInt32(46216), Constants.GetInt32(46220)));
            InstanceHolder098.Invoke(
            refreshButton,
            (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(46224));
            Sentinel007.Invoke(
            refreshButton,
            Constants.GetInt32(46228));
            TextSetter.Invoke(
            refreshButton, StringTable.Get(735));
            SingletonHolder132.Invoke(
            refreshButton,
            new System.EventHandler(refreshButton_Click));

            StaticHolder83.Invoke(
            deleteButton,
            (System.Windows.Forms.AccessibleRole)Constants.GetInt32(46232));
            StaticHolder103.Invoke(
            deleteButton,
            (DevComponents.DotNetBar.eButtonColor)Constants.GetInt32(46236));
            StaticHolder117.Invoke(
            deleteButton,
            new System.Drawing.Point(Constants.GetInt32(46240), Constants.GetInt32(46244)));
            YewHolder.Invoke(
            deleteButton, StringTable.Get(750));
            SizeSetter.Invoke(
            deleteButton,
            new System.Drawing.Size(Constants.GetInt32(46248), Constants.GetInt32(46252)));
            InstanceHolder098.Invoke(
            deleteButton,
            (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(46256));
            Sentinel007.Invoke(
            deleteButton,
            Constants.GetInt32(46260));
            TextSetter.Invoke(
            deleteButton, StringTable.Get(651));
            SingletonHolder132.Invoke(
            deleteButton,
            new System.EventHandler(deleteButton_Click));

            StaticHolder83.Invoke(
            editButton,
            (System.Windows.Forms.AccessibleRole)Constants.GetInt32(46264));
            StaticHolder103.Invoke(
            editButton,
            (DevComponents.DotNetBar.eButtonColor)Constants.GetInt32(46268));
            StaticHolder117.Invoke(
            editButton,
            new System.Drawing.Point(Constants.GetInt32(46272), Constants.GetInt32(46276)));
            YewHolder.Invoke(
            editButton, StringTable.Get(763));
            SizeSetter.Invoke(
            editButton,
            new System.Drawing.Size(Constants.GetInt32(46280), Constants.GetInt32(46284)));
            InstanceHolder098.Invoke(
            editButton,
            (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(46288));
            Sentinel007.Invoke(
            editButton,
            Constants.GetInt32(46292));
            TextSetter.Invoke(
            editButton, StringTable.Get(405));
            SingletonHolder132.Invoke(
            editButton,
            new System.EventHandler(editButton_Click));

            StaticHolder83.Invoke(
            addButton,
            (System.Windows.Forms.AccessibleRole)Constants.GetInt32(46296));
            StaticHolder103.Invoke(
            addButton,
            (DevComponents.DotNetBar.eButtonColor)Constants.GetInt32(46300));
            StaticHolder117.Invoke(
            addButton,
            new System.Drawing.Point(Constants.GetInt32(46304), Constants.GetInt32(46308)));
            YewHolder.Invoke(
            addButton, StringTable.Get(776));
            SizeSetter.Invoke(
            addButton,
            new System.Drawing.Size(Constants.GetInt32(46312), Constants.GetInt32(46316)));
            InstanceHolder098.Invoke(
            addButton,
            (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(46320));
            Sentinel007.Invoke(
            addButton,
            Constants.GetInt32(46324));
            TextSetter.Invoke(
            addButton, StringTable.Get(353));
            SingletonHolder132.Invoke(
            addButton,
            new System.EventHandler(addButton_Click));

            InstanceHolder047.Invoke(
            gridPanel, StaticHolder53.Call());
            StaticHolder39.Invoke(
            gridPanel,
            (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(46328));
            ControlAdder.Invoke(
            Sentinel029.Invoke(gridPanel), dataGrid);
            GroveHolder.Invoke(
            gridPanel,
            (System.Windows.Forms.DockStyle)Constants.GetInt32(46332));
            StaticHolder117.Invoke(
            gridPanel,
            new System.Drawing.Point(Constants.GetInt32(46336), Constants.GetInt32(46340)));
            YewHolder.Invoke(
            gridPanel, StringTable.Get(7452));
            SizeSetter.Invoke(
            gridPanel,
            new System.Drawing.Size(Constants.GetInt32(46344),
                         Constants.GetInt32(46348)));
            InstanceHolder133.Invoke(
            NookHolder.Invoke(gridPanel),
            (eColorSchemePart)Constants.GetInt32(46352));
            InstanceHolder024.Invoke(
            NookHolder.Invoke(gridPanel),
            Constants.GetInt32(46356));
            Sentinel090.Invoke(
            NookHolder.Invoke(gridPanel),
            (eColorSchemePart)Constants.GetInt32(46360));
            InstanceHolder135.Invoke(
            NookHolder.Invoke(gridPanel),
            (eStyleBorderType)Constants.GetInt32(46364));
            BorderWidthSetter.Invoke(
            NookHolder.Invoke(gridPanel),
            Constants.GetInt32(46368));
            Sentinel136.Invoke(
            NookHolder.Invoke(gridPanel),
            (eColorSchemePart)Constants.GetInt32(46372));
            InstanceHolder110.Invoke(
            NookHolder.Invoke(gridPanel)
            , (eStyleBorderType)Constants.GetInt32(46376));
            Sentinel114.Invoke(
            NookHolder.Invoke(gridPanel),
            Constants.GetInt32(46380));
            StaticHolder28.Invoke(
            NookHolder.Invoke(gridPanel),
            (eStyleBorderType)Constants.GetInt32(46384));
            PaddingSetter.Invoke(
            NookHolder.Invoke(gridPanel),
            Constants.GetInt32(46388));
            InstanceHolder126.Invoke(
            NookHolder.Invoke(gridPanel),
            (eStyleBorderType)Constants.GetInt32(46392));
            StaticHolder7.Invoke(
            NookHolder.Invoke(gridPanel),
            Constants.GetInt32(46396));
            ShadowSetter.Invoke(
            NookHolder.Invoke(gridPanel),
            Constants.GetInt32(46400));
            CornerSetter.Invoke(
            NookHolder.Invoke(gridPanel),
            (eCornerType)Constants.GetInt32(46404));
            TextAlignmentSetter.Invoke(
            NookHolder.Invoke(gridPanel),
            (eStyleTextAlignment)Constants.GetInt32(46408));
            TextColorSetter.Invoke(
            NookHolder.Invoke(gridPanel)
            , (eColorSchemePart)Constants.GetInt32(46412));
            TextAlignSetter.Invoke(
            NookHolder.Invoke(gridPanel),
            (eStyleTextAlignment)Constants.GetInt32(46416));
            CornerSetter.Invoke(
            CornerAccessor.Invoke(gridPanel),
            (eCornerType)Constants.GetInt32(46420));
            CornerSetter.Invoke(
            InstanceHolder074.Invoke(gridPanel),
            (eCornerType)Constants.GetInt32(46424));
            Sentinel007.Invoke(
            gridPanel,
            Constants.GetInt32(46428));

            StaticHolder84.Invoke(
            dataGrid,
            Constants.GetInt32(46432) != 0);
            AllowUserToDeleteRowsSetter.Invoke(
            dataGrid,
            Constants.GetInt32(46436) != 0);

            Sentinel010.Invoke(
            dataGrid,
            (System.Windows.Forms.DataGridViewAutoSizeColumnsMode)Constants.GetInt32(46440));
            Sentinel098.Invoke(
            headerCellStyle,
            (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt32(46444));
            StaticHolder91.Invoke(
            headerCellStyle, StaticHolder53.Call());

            SingletonHolder008.Invoke(
            headerCellStyle,
            SingletonHolder114.Call(StringTable.Get(791),
                         Constants.GetSingle(46448),
                         (System.Drawing.FontStyle)Constants.GetInt32(46452),
                         (System.Drawing.GraphicsUnit)Constants.GetInt32(46456),
                         (byte)Constants.GetInt32(46460)));
            SingletonHolder090.Invoke(
            headerCellStyle, StaticHolder61.Call());
            IsleHolder.Invoke(
            headerCellStyle, StaticHolder137.Call());
            SelectionForeColorSetter.Invoke(
            headerCellStyle, StaticHolder61.Call());
            SingletonHolder108.Invoke(
            headerCellStyle,
            (System.Windows.Forms.DataGridViewTriState)Constants.GetInt32(46464));
            Sentinel046.Invoke(
            dataGrid, headerCellStyle);
            StaticHolder86.Invoke(
            dataGrid,
            (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)Constants.GetInt32(46468));
            Sentinel098.Invoke(
            defaultCellStyle,
            (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt32(46472));
            StaticHolder91.Invoke(
            defaultCellStyle, Sentinel091.Call());
            SingletonHolder008.Invoke(
            defaultCellStyle,
            SingletonHolder114.Call(StringTable.Get(791),
                         Constants.GetSingle(46476),
                         (System.Drawing.FontStyle)Constants.GetInt32(46480),
                         (System.Drawing.GraphicsUnit)Constants.GetInt32(46484),
                         (byte)Constants.GetInt32(46488)));
            SingletonHolder090.Invoke(
            defaultCellStyle, StaticHolder61.Call());
            IsleHolder.Invoke(
            defaultCellStyle, StaticHolder137.Call());
            SelectionForeColorSetter.Invoke(
            defaultCellStyle, StaticHolder61.Call());
            SingletonHolder108.Invoke(
            defaultCellStyle,
            (System.Windows.Forms.DataGridViewTriState)Constants.GetInt32(46492));
            SingletonHolder027.Invoke(
            dataGrid, defaultCellStyle);
            GroveHolder.Invoke(
            dataGrid,
            (System.Windows.Forms.DockStyle)Constants.GetInt32(46496));
            InstanceHolder083.Invoke(
            dataGrid,
            Constants.GetInt32(46500) != 0);
            Sentinel094.Invoke(
            dataGrid,
            OrchardHolder.Call(Constants.GetInt32(46504), Constants.GetInt32(46508), Constants.GetInt32(46512)));
            StaticHolder117.Invoke(
            dataGrid,
            new System.Drawing.Point(Constants.GetInt32(46516), Constants.GetInt32(46520)));
            YewHolder.Invoke(
            dataGrid, StringTable.Get(832));
            MoorHolder.Invoke(
            dataGrid,
            Constants.GetInt32(46524) != 0);
            Sentinel098.Invoke(
            rowHeaderCellStyle,
            (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt32(46528));
            StaticHolder91.Invoke(
            rowHeaderCellStyle, StaticHolder53.Call());
            SingletonHolder008.Invoke(
            rowHeaderCellStyle,
            SingletonHolder114.Call(StringTable.Get(791),
                         Constants.GetSingle(46532),
                         (System.Drawing.FontStyle)Constants.GetInt32(46536),
                         (System.Drawing.GraphicsUnit)Constants.GetInt32(46540),
                         (byte)Constants.GetInt32(46544)));
            SingletonHolder090.Invoke(
            rowHeaderCellStyle, StaticHolder61.Call());
            IsleHolder.Invoke(
            rowHeaderCellStyle, StaticHolder137.Call());
            SelectionForeColorSetter.Invoke(
            rowHeaderCellStyle, StaticHolder61.Call());
            SingletonHolder108.Invoke(
            rowHeaderCellStyle,
            (System.Windows.Forms.DataGridViewTriState)Constants.GetInt32(46548));
            EchoHolder.Invoke(
            dataGrid, rowHeaderCellStyle);
            SingletonHolder026.Invoke(
            dataGrid,
            (System.Windows.Forms.DataGridViewSelectionMode)Constants.GetInt32(46552));
            SizeSetter.Invoke(
            dataGrid,
            new System.Drawing.Size(Constants.GetInt32(46556), Constants.GetInt32(46560)));
            Sentinel007.Invoke(
            dataGrid,
            Constants.GetInt32(46564));

            Sentinel043.Call(this,
            new System.Drawing.SizeF(Constants.GetSingle(46568),
                         Constants.GetSingle(46572)));

            AutoScaleModeSetter.Call(this,
            (System.Windows.Forms.AutoScaleMode)Constants.GetInt32(46576));

            ControlAdder.Invoke(
            Sentinel029.Call(this), gridPanel);
            ControlAdder.Invoke(
            Sentinel029.Call(this), filterPanel);

            YewHolder.Call(this, StringTable.Get(41059));
            SizeSetter.Call(this,
            new System.Drawing.Size(Constants.GetInt32(46580), Constants.GetInt32(46584)));
            SingletonHolder036.Call(this,
            new System.EventHandler(RecordGridControl2_Load));

            InstanceHolder026.Invoke(
            filterPanel,
            Constants.GetInt32(46588) != 0);
            InstanceHolder026.Invoke(
            gridPanel,
            Constants.GetInt32(46592) != 0);
            InstanceHolder041.Invoke(dataGrid);
            InstanceHolder026.Call(this,
            Constants.GetInt32(46596) != 0);
        }
    }
}
