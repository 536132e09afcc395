/*
 * A user control that shows database rows in a grid, with a button panel for adding, editing,
 * deleting and refreshing. LoadData fills the grid through the shared DataAccess instance; the
 * Load event and the refresh button call it directly. The add, edit and delete handlers call it
 * after their work, and the delete handler does so only once the user confirms. Exceptions in
 * loading, editing and each row delete are shown through Sentinel099 and written with
 * dataAccess.WriteLog, and the control stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Drawing;

namespace App
{
    public sealed class DataGridPanel2 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Passed through SingletonHolder138 as the first argument of every SaveHistory call in the
        /// add, edit and delete handlers; nothing here sets it.
        /// </summary>
        public string TableName;
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.ButtonX refreshButton;
        private DevComponents.DotNetBar.ButtonX deleteButton;
        private DevComponents.DotNetBar.ButtonX editButton;
        private DevComponents.DotNetBar.ButtonX addButton;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        /// <summary>
        /// One instance per panel, shared by every read, delete, history entry and log write in
        /// this control.
        /// </summary>
        private DataAccess dataAccess = new DataAccess();

        public DataGridPanel2()
        {
            InitializeComponent();
        }
        private System.ComponentModel.IContainer components = null;

        //Показать информацию в GridView
        private void LoadData()
        {
            // The grid is rebound from a fresh GetDataTable call; if that call throws, binding is
            // skipped, the grid keeps what it showed and the error is shown and logged.
            try
            {
                string query = StringTable.Get(1);

                DataTable table = dataAccess.GetDataTable(query);

                GridBinder.Invoke(dataGrid, dataAccess.GetDataTable(query));
            }
            catch (Exception ex)
            {
                DialogResult rst = Sentinel099.Execute(Sentinel035.Invoke(ex), StringTable.Get(267));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
        private void addButton_Click(object e, System.EventArgs g)
        {
            // The history entry is saved before the form is shown, and the grid reloads whatever
            // the form returns.
            ReminderForm reminderForm = new ReminderForm();
            dataAccess.SaveHistory(SingletonHolder138.Invoke(TableName), StringTable.Get(302), StringTable.Get(353));
            DialogResult rst = StaticHolder96.Invoke(reminderForm);
            LoadData();//hiện thông tin

        }
        private void DataGridPanel2_Load(object e, System.EventArgs g)
        {
            LoadData();//hiện thông tin
        }
        private void refreshButton_Click(object e, System.EventArgs g)
        {
            LoadData();//hiện thông tin
        }
        //Sửa
        private void editButton_Click(object e, System.EventArgs g)
        {
            ScheduleForm scheduleForm = new ScheduleForm();
            try
            {
                // The three text boxes are filled only when the row-count test below passes;
                // otherwise the form opens without them, and it is still shown and history is
                // still saved.
                int rowIndex = Sentinel068.Invoke(StaticHolder29.Invoke(dataGrid));

                //Nếu có chọn dòng nào đó
                if ((Sentinel119.Invoke(InstanceHolder120.Invoke(dataGrid)) > Constants.GetInt(0) ? 1 : 0) != Constants.GetInt(4))
                {

                    // Each box reads one cell of row rowIndex, with the column index coming from
                    // Constants, and converts it with SingletonHolder138.
                    TextSetter.Invoke(scheduleForm.titleBox, SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(InstanceHolder002.Invoke(SingletonHolder040.Invoke(dataGrid), rowIndex)), Constants.GetInt(8)))));
                    TextSetter.Invoke(scheduleForm.numberBox, SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(InstanceHolder002.Invoke(SingletonHolder040.Invoke(dataGrid), rowIndex)), Constants.GetInt(12)))));
                    TextSetter.Invoke(scheduleForm.pageCountBox, SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(InstanceHolder002.Invoke(SingletonHolder040.Invoke(dataGrid), rowIndex)), Constants.GetInt(16)))));
                }

                DialogResult rst = StaticHolder96.Invoke(scheduleForm);
                dataAccess.SaveHistory(SingletonHolder138.Invoke(TableName), StringTable.Get(362), StringTable.Get(405));
                LoadData();//hiện thông tin
            }
            catch (Exception ex)
            {
                DialogResult rst = Sentinel099.Execute(Sentinel035.Invoke(ex), StringTable.Get(412));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        //Xóa
        private void deleteButton_Click(object e, System.EventArgs g)
        {
            // The same row-count test as in the edit handler guards the confirmation box; the rows
            // are deleted only when the dialog result passes the second comparison.
            if ((Sentinel119.Invoke(InstanceHolder120.Invoke(dataGrid)) > Constants.GetInt(20) ? 1 : 0) != Constants.GetInt(24))
            {
                //Nếu có chọn dòng nào đó
                //Xác nhận xóa
                DialogResult rst1 = Sentinel067.Execute(StringTable.Get(465), StringTable.Get(544), (System.Windows.Forms.MessageBoxButtons)Constants.GetInt(28));
                if (((int)rst1 == Constants.GetInt(32) ? 1 : 0) != Constants.GetInt(36))
                {

                    // The upper bound is read from the grid again on every pass, and each row has
                    // its own try, so one failed delete is reported and the loop goes on to the
                    // next row.
                    for (int i = Constants.GetInt(40); i < Sentinel119.Invoke(InstanceHolder120.Invoke(dataGrid)); i += Constants.GetInt(48))
                    {
                        try
                        {
                            //Xóa bản ghi tương ứng với dòng đc chọn
                            string query = StaticHolder25.Execute(StringTable.Get(567), SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(InstanceHolder022.Invoke(InstanceHolder120.Invoke(dataGrid), i)), Constants.GetInt(44)))), StringTable.Get(648));
                            dataAccess.ExecuteNonQuery(query);
                            dataAccess.SaveHistory(SingletonHolder138.Invoke(TableName), StringTable.Get(302), StringTable.Get(651));

                        }
                        catch (Exception ex)
                        {
                            DialogResult rst = Sentinel099.Execute(Sentinel035.Invoke(ex), StringTable.Get(658));
                            dataAccess.WriteLog(Sentinel035.Invoke(ex));
                        }
                    }
                    // The grid reloads once, after all deletes have been tried.
                    LoadData();//hiện thông tin
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose and only if one was
            // created; the base class is disposed in both cases.
            if (disposing && (components != null))
                Sentinel040.Invoke(components);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called by the constructor to create the panel, buttons and grid, set their style, place
        /// the buttons in the panel and hook the Click and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle cellStyle1 = SingletonHolder103.Execute();
            System.Windows.Forms.DataGridViewCellStyle cellStyle2 = SingletonHolder103.Execute();
            System.Windows.Forms.DataGridViewCellStyle cellStyle3 = SingletonHolder103.Execute();
            this.filterPanel = BasaltHolder.Execute();
            this.refreshButton = StaticHolder124.Execute();
            this.deleteButton = StaticHolder124.Execute();
            this.editButton = StaticHolder124.Execute();
            this.addButton = StaticHolder124.Execute();
            this.dataGrid = QuinceHolder.Execute();
            LumenHolder.Invoke(this.filterPanel);
            SingletonHolder139.Invoke(this.dataGrid);
            LumenHolder.Execute(this);
            // 
            // filterPanel
            // 
            InstanceHolder047.Invoke(this.filterPanel, StaticHolder53.Execute());
            StaticHolder39.Invoke(this.filterPanel, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(56));
            ControlAdder.Invoke(Sentinel029.Invoke(this.filterPanel), this.refreshButton);
            ControlAdder.Invoke(Sentinel029.Invoke(this.filterPanel), this.deleteButton);
            ControlAdder.Invoke(Sentinel029.Invoke(this.filterPanel), this.editButton);
            ControlAdder.Invoke(Sentinel029.Invoke(this.filterPanel), this.addButton);
            GroveHolder.Invoke(this.filterPanel, (System.Windows.Forms.DockStyle)Constants.GetInt(60));
            StaticHolder117.Invoke(this.filterPanel, new System.Drawing.Point(Constants.GetInt(64), Constants.GetInt(68)));
            YewHolder.Invoke(this.filterPanel, StringTable.Get(693));
            SizeSetter.Invoke(this.filterPanel, new System.Drawing.Size(Constants.GetInt(72), Constants.GetInt(76)));
            InstanceHolder133.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(80));
            InstanceHolder024.Invoke(NookHolder.Invoke(this.filterPanel), Constants.GetInt(84));
            Sentinel090.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(88));
            InstanceHolder135.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(92));
            BorderWidthSetter.Invoke(NookHolder.Invoke(this.filterPanel), Constants.GetInt(96));
            Sentinel136.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(100));
            InstanceHolder110.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(104));
            Sentinel114.Invoke(NookHolder.Invoke(this.filterPanel), Constants.GetInt(108));
            StaticHolder28.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(112));
            PaddingSetter.Invoke(NookHolder.Invoke(this.filterPanel), Constants.GetInt(116));
            InstanceHolder126.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(120));
            StaticHolder7.Invoke(NookHolder.Invoke(this.filterPanel), Constants.GetInt(124));
            ShadowSetter.Invoke(NookHolder.Invoke(this.filterPanel), Constants.GetInt(128));
            CornerSetter.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(132));
            TextAlignmentSetter.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(136));
            TextColorSetter.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(140));
            TextAlignSetter.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(144));
            CornerSetter.Invoke(CornerAccessor.Invoke(this.filterPanel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(148));
            CornerSetter.Invoke(InstanceHolder074.Invoke(this.filterPanel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(152));
            Sentinel007.Invoke(this.filterPanel, Constants.GetInt(156));
            // 
            // refreshButton
            // 
            StaticHolder83.Invoke(this.refreshButton, (System.Windows.Forms.AccessibleRole)Constants.GetInt(160));
            StaticHolder103.Invoke(this.refreshButton, (DevComponents.DotNetBar.eButtonColor)Constants.GetInt(164));
            StaticHolder117.Invoke(this.refreshButton, new System.Drawing.Point(Constants.GetInt(168), Constants.GetInt(172)));
            YewHolder.Invoke(this.refreshButton, StringTable.Get(716));
            SizeSetter.Invoke(this.refreshButton, new System.Drawing.Size(Constants.GetInt(176), Constants.GetInt(180)));
            InstanceHolder098.Invoke(this.refreshButton, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(184));
            Sentinel007.Invoke(this.refreshButton, Constants.GetInt(188));
            TextSetter.Invoke(this.refreshButton, StringTable.Get(735));
            SingletonHolder132.Invoke(this.refreshButton, new System.EventHandler(this.refreshButton_Click));
            // 
            // deleteButton
            // 
            StaticHolder83.Invoke(this.deleteButton, (System.Windows.Forms.AccessibleRole)Constants.GetInt(192));
            StaticHolder103.Invoke(this.deleteButton, (DevComponents.DotNetBar.eButtonColor)Constants.GetInt(196));
            StaticHolder117.Invoke(this.deleteButton, new System.Drawing.Point(Constants.GetInt(200), Constants.GetInt(204)));
            YewHolder.Invoke(this.deleteButton, StringTable.Get(750));
            SizeSetter.Invoke(this.deleteButton, new System.Drawing.Size(Constants.GetInt(208), Constants.GetInt(212)));
            InstanceHolder098.Invoke(this.deleteButton, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(216));
            Sentinel007.Invoke(this.deleteButton, Constants.GetInt(220));
            TextSetter.Invoke(this.deleteButton, StringTable.Get(651));
            SingletonHolder132.Invoke(this.deleteButton, new System.EventHandler(this.deleteButton_Click));
            // 
            // editButton
            // 
            StaticHolder83.Invoke(this.editButton, (System.Windows.Forms.AccessibleRole)Constants.GetInt(224));
            StaticHolder103.Invoke(this.editButton, (DevComponents.DotNetBar.eButtonColor)Constants.GetInt(228));
            StaticHolder117.Invoke(this.editButton, new System.Drawing.Point(Constants.GetInt(232), Constants.GetInt(236)));
            YewHolder.Invoke(this.editButton, StringTable.Get(763));
            SizeSetter.Invoke(this.editButton, new System.Drawing.Size(Constants.GetInt(240), Constants.GetInt(244)));
            InstanceHolder098.Invoke(this.editButton, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(248));
            Sentinel007.Invoke(this.editButton, Constants.GetInt(252));
            TextSetter.Invoke(this.editButton, StringTable.Get(405));
            SingletonHolder132.Invoke(this.editButton, new System.EventHandler(this.editButton_Click));
            // 
            // addButton
            // 
            StaticHolder83.Invoke(this.addButton, (System.Windows.Forms.AccessibleRole)Constants.GetInt(256));
            StaticHolder103.Invoke(this.addButton, (DevComponents.DotNetBar.eButtonColor)Constants.GetInt(260));
            StaticHolder117.Invoke(this.addButton, new System.Drawing.Point(Constants.GetInt(264), Constants.GetInt(268)));
            YewHolder.Invoke(this.addButton, StringTable.Get(776));
            SizeSetter.Invoke(this.addButton, new System.Drawing.Size(Constants.GetInt(272), Constants.GetInt(276)));
            InstanceHolder098.Invoke(this.addButton, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(280));
            Sentinel007.Invoke(this.addButton, Constants.GetInt(284));
            TextSetter.Invoke(this.addButton, StringTable.Get(353));
            SingletonHolder132.Invoke(this.addButton, new System.EventHandler(this.addButton_Click));
            // 
            // dataGrid
            // 
            StaticHolder84.Invoke(this.dataGrid, Constants.GetInt(288) != 0);
            AllowUserToDeleteRowsSetter.Invoke(this.dataGrid, Constants.GetInt(292) != 0);
            Sentinel010.Invoke(this.dataGrid, (System.Windows.Forms.DataGridViewAutoSizeColumnsMode)Constants.GetInt(296));
            Sentinel098.Invoke(cellStyle1, (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt(300));
            StaticHolder91.Invoke(cellStyle1, StaticHolder53.Execute());
            SingletonHolder008.Invoke(cellStyle1, SingletonHolder114.Execute(StringTable.Get(791), Constants.GetFloat(304), (System.Drawing.FontStyle)Constants.GetInt(308), (System.Drawing.GraphicsUnit)Constants.GetInt(312), (byte)Constants.GetInt(316)));
            SingletonHolder090.Invoke(cellStyle1, StaticHolder61.Execute());
            IsleHolder.Invoke(cellStyle1, StaticHolder137.Execute());
            SelectionForeColorSetter.Invoke(cellStyle1, StaticHolder61.Execute());
            SingletonHolder108.Invoke(cellStyle1, (System.Windows.Forms.DataGridViewTriState)Constants.GetInt(320));
            Sentinel046.Invoke(this.dataGrid, cellStyle1);
            StaticHolder86.Invoke(this.dataGrid, (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)Constants.GetInt(324));
            Sentinel098.Invoke(cellStyle2, (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt(328));
            StaticHolder91.Invoke(cellStyle2, Sentinel091.Execute());
            SingletonHolder008.Invoke(cellStyle2, SingletonHolder114.Execute(StringTable.Get(791), Constants.GetFloat(332), (System.Drawing.FontStyle)Constants.GetInt(336), (System.Drawing.GraphicsUnit)Constants.GetInt(340), (byte)Constants.GetInt(344)));
            SingletonHolder090.Invoke(cellStyle2, StaticHolder61.Execute());
            IsleHolder.Invoke(cellStyle2, StaticHolder137.Execute());
            SelectionForeColorSetter.Invoke(cellStyle2, StaticHolder61.Execute());
            SingletonHolder108.Invoke(cellStyle2, (System.Windows.Forms.DataGridViewTriState)Constants.GetInt(348));
            SingletonHolder027.Invoke(this.dataGrid, cellStyle2);
            GroveHolder.Invoke(this.dataGrid, (System.Windows.Forms.DockStyle)Constants.GetInt(352));
            InstanceHolder083.Invoke(this.dataGrid, Constants.GetInt(356) != 0);
            Sentinel094.Invoke(this.dataGrid, OrchardHolder.Execute(Constants.GetInt(360), Constants.GetInt(364), Constants.GetInt(368)));
            StaticHolder117.Invoke(this.dataGrid, new System.Drawing.Point(Constants.GetInt(372), Constants.GetInt(376)));
            YewHolder.Invoke(this.dataGrid, StringTable.Get(832));
            MoorHolder.Invoke(this.dataGrid, Constants.GetInt(380) != 0);
            Sentinel098.Invoke(cellStyle3, (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt(384));
            StaticHolder91.Invoke(cellStyle3, StaticHolder53.Execute());
            SingletonHolder008.Invoke(cellStyle3, SingletonHolder114.Execute(StringTable.Get(791), Constants.GetFloat(388), (System.Drawing.FontStyle)Constants.GetInt(392), (System.Drawing.GraphicsUnit)Constants.GetInt(396), (byte)Constants.GetInt(400)));
            SingletonHolder090.Invoke(cellStyle3, StaticHolder61.Execute());
            IsleHolder.Invoke(cellStyle3, StaticHolder137.Execute());
            SelectionForeColorSetter.Invoke(cellStyle3, StaticHolder61.Execute());
            SingletonHolder108.Invoke(cellStyle3, (System.Windows.Forms.DataGridViewTriState)Constants.GetInt(404));
            EchoHolder.Invoke(this.dataGrid, cellStyle3);
            SingletonHolder026.Invoke(this.dataGrid, (System.Windows.Forms.DataGridViewSelectionMode)Constants.GetInt(408));
            SizeSetter.Invoke(this.dataGrid, new System.Drawing.Size(Constants.GetInt(412), Constants.GetInt(416)));
            Sentinel007.Invoke(this.dataGrid, Constants.GetInt(420));
            // 
            // DataGridPanel2
            // 
            Sentinel043.Execute(this, new System.Drawing.SizeF(Constants.GetFloat(424), Constants.GetFloat(428)));
            AutoScaleModeSetter.Execute(this, (System.Windows.Forms.AutoScaleMode)Constants.GetInt(432));
            ControlAdder.Invoke(Sentinel029.Execute(this), this.dataGrid);
            ControlAdder.Invoke(Sentinel029.Execute(this), this.filterPanel);
            YewHolder.Execute(this, StringTable.Get(859));
            SizeSetter.Execute(this, new System.Drawing.Size(Constants.GetInt(436), Constants.GetInt(440)));
            SingletonHolder036.Execute(this, new System.EventHandler(this.DataGridPanel2_Load));
            InstanceHolder026.Invoke(this.filterPanel, Constants.GetInt(444) != 0);
            InstanceHolder041.Invoke(this.dataGrid);
            InstanceHolder026.Execute(this, Constants.GetInt(448) != 0);
        }
    }
}
