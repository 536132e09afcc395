/*
 * Shows query results in a grid and runs one command per row when the button is clicked. LoadData
 * fetches a table through the shared DataAccess and binds it to the grid. It runs on Load and
 * again after the delete loop, so the grid reflects the executed commands. Failures in either path
 * are shown in a message and written to the log instead of being thrown.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;


namespace App
{
    public sealed class AddRecordDialog : OfficeForm
    {
        private GroupPanel filterPanel;
        private ButtonX deleteButton;
        private DataGridViewX recordGrid;
        /// <summary>
        /// One instance serves loading, the per-row commands and logging for the dialog's whole
        /// life.
        /// </summary>
        private DataAccess dataAccess = new DataAccess();
        private System.ComponentModel.IContainer components = null;

        public AddRecordDialog()
        {
            InitializeComponent();
        }

        private void LoadData()
        {
            try
            {
                string query = StringTable.Get(31557);
                DataTable table = dataAccess.GetTable(query);
                GridBinder.Apply(recordGrid, dataAccess.GetTable(query));
            }
            catch (Exception ex)
            {
                // Shows the exception text, then logs it; the grid keeps whatever it held before.
                DialogResult result = Sentinel099.Invoke(Sentinel035.Apply(ex), StringTable.Get(267));
                dataAccess.WriteLog(Sentinel035.Apply(ex));
            }
        }

        private void DeleteButton_Click(object sender, EventArgs args)
        {
            // The confirmation is asked only when the count read from the grid passes this
            // threshold comparison.
            if ((Sentinel119.Apply(InstanceHolder120.Apply(recordGrid)) > Constants.GetInt(27808) ? 1 : 0) != Constants.GetInt(27812))
            {
                DialogResult answer = Sentinel067.Invoke(StringTable.Get(465), StringTable.Get(544), (MessageBoxButtons)Constants.GetInt(27816));
                if (((int)answer == Constants.GetInt(27820) ? 1 : 0) != Constants.GetInt(27824))
                {
                    for (int i = Constants.GetInt(27828); i < Sentinel119.Apply(InstanceHolder120.Apply(recordGrid)); i += Constants.GetInt(27836))
                    {
                        // Each row has its own try, so a failing command is reported and logged
                        // while later rows still run.
                        try
                        {
                            // The command text is built from a string, a value taken from row i,
                            // and a closing string.
                            string command = StaticHolder25.Invoke(StringTable.Get(31849), SingletonHolder138.Apply(InstanceHolder019.Apply(StaticHolder37.Apply(StaticHolder111.Apply(InstanceHolder022.Apply(InstanceHolder120.Apply(recordGrid), i)), Constants.GetInt(27832)))), StringTable.Get(648));
                            dataAccess.ExecuteNonQuery(command);
                        }
                        catch (Exception ex)
                        {
                            DialogResult result = Sentinel099.Invoke(Sentinel035.Apply(ex), StringTable.Get(658));
                            dataAccess.WriteLog(Sentinel035.Apply(ex));
                        }
                    }
                    // Reloading once after the loop, not once per row, refreshes the grid with the
                    // outcome of every command.
                    LoadData();
                }
            }
        }

        private void AddRecordDialog_Load(object sender, EventArgs args)
        {
            LoadData();
        }

        // Phương thức dispose cục bộ
        protected override void Dispose(bool disposing)
        {
            // When disposing is true, the container goes to the cleanup call only if components is
            // non-null.
            if ((!disposing ? Constants.GetInt(27840) : components == null ? 1 : 0) == 0)
            {
                Sentinel040.Apply(components);
            }

            base.Dispose(disposing);
        }

        // Phương thức khởi tạo form cục bộ
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = SingletonHolder103.Invoke();
            DataGridViewCellStyle cellStyle = SingletonHolder103.Invoke();
            DataGridViewCellStyle rowHeaderStyle = SingletonHolder103.Invoke();

            filterPanel = BasaltHolder.Invoke();
            deleteButton = StaticHolder124.Invoke();
            recordGrid = QuinceHolder.Invoke();
            
            // Bắt đầu khởi tạo component
            LumenHolder.Apply(filterPanel);
            SingletonHolder139.Apply(recordGrid);
            
            LumenHolder.Invoke(this);

            // Thiết lập thuộc tính GroupPanel
            InstanceHolder047.Apply(filterPanel, StaticHolder53.Invoke());
            StaticHolder39.Apply(filterPanel, (eDotNetBarStyle)Constants.GetInt(27844));
            ControlAdder.Apply(Sentinel029.Apply(filterPanel), deleteButton);
            GroveHolder.Apply(filterPanel, (DockStyle)Constants.GetInt(27848));
            StaticHolder117.Apply(filterPanel, new System.Drawing.Point(Constants.GetInt(27852), Constants.GetInt(27856)));
            YewHolder.Apply(filterPanel, StringTable.Get(693));
            SizeSetter.Apply(filterPanel, new System.Drawing.Size(Constants.GetInt(27860), Constants.GetInt(27864)));
            
            // Thiết lập kiểu dáng GroupPanel
            InstanceHolder133.Apply(NookHolder.Apply(filterPanel), (eColorSchemePart)Constants.GetInt(27868));
            InstanceHolder024.Apply(NookHolder.Apply(filterPanel), Constants.GetInt(27872));
            Sentinel090.Apply(NookHolder.Apply(filterPanel), (eColorSchemePart)Constants.GetInt(27876));
            InstanceHolder135.Apply(NookHolder.Apply(filterPanel), (eStyleBorderType)Constants.GetInt(27880));
            BorderWidthSetter.Apply(NookHolder.Apply(filterPanel), Constants.GetInt(27884));
            Sentinel136.Apply(NookHolder.Apply(filterPanel), (eColorSchemePart)Constants.GetInt(27888));
            InstanceHolder110.Apply(NookHolder.Apply(filterPanel), (eStyleBorderType)Constants.GetInt(27892));
            Sentinel114.Apply(NookHolder.Apply(filterPanel), Constants.GetInt(27896));
            StaticHolder28.Apply(NookHolder.Apply(filterPanel), (eStyleBorderType)Constants.GetInt(27900));
            PaddingSetter.Apply(NookHolder.Apply(filterPanel), Constants.GetInt(27904));
            InstanceHolder126.Apply(NookHolder.Apply(filterPanel), (eStyleBorderType)Constants.GetInt(27908));
            StaticHolder7.Apply(NookHolder.Apply(filterPanel), Constants.GetInt(27912));
            ShadowSetter.Apply(NookHolder.Apply(filterPanel), Constants.GetInt(27916));
            CornerSetter.Apply(NookHolder.Apply(filterPanel), (eCornerType)Constants.GetInt(27920));
            TextAlignmentSetter.Apply(NookHolder.Apply(filterPanel), (eStyleTextAlignment)Constants.GetInt(27924));
            TextColorSetter.Apply(NookHolder.Apply(filterPanel), (eColorSchemePart)Constants.GetInt(27928));
            TextAlignSetter.Apply(NookHolder.Apply(filterPanel), (eStyleTextAlignment)Constants.GetInt(27932));
            CornerSetter.Apply(CornerAccessor.Apply(filterPanel), (eCornerType)Constants.GetInt(27936));
            CornerSetter.Apply(InstanceHolder074.Apply(filterPanel), (eCornerType)Constants.GetInt(27940));
            Sentinel007.Apply(filterPanel, Constants.GetInt(27944));

            // Thiết lập thuộc tính ButtonX
            StaticHolder83.Apply(deleteButton, (AccessibleRole)Constants.GetInt(27948));
            StaticHolder103.Apply(deleteButton, (eButtonColor)Constants.GetInt(27952));
            StaticHolder117.Apply(deleteButton, new System.Drawing.Point(Constants.GetInt(27956), Constants.GetInt(27960)));
            YewHolder.Apply(deleteButton, StringTable.Get(750));
            SizeSetter.Apply(deleteButton, new System.Drawing.Size(Constants.GetInt(27964), Constants.GetInt(27968)));
            InstanceHolder098.Apply(deleteButton, (eDotNetBarStyle)Constants.GetInt(27972));
            Sentinel007.Apply(deleteButton, Constants.GetInt(27976));
            TextSetter.Apply(deleteButton, StringTable.Get(651));
            SingletonHolder132.Apply(deleteButton, new System.EventHandler(DeleteButton_Click));

            // Thiết lập thuộc tính DataGridViewX
            StaticHolder84.Apply(recordGrid, Constants.GetInt(27980) != 0);
            AllowUserToDeleteRowsSetter.Apply(recordGrid, Constants.GetInt(27984) != 0);
            Sentinel010.Apply(recordGrid, (DataGridViewAutoSizeColumnsMode)Constants.GetInt(27988));
            
            // Style cho ColumnHeadersDefaultCellStyle
            Sentinel098.Apply(headerStyle, (DataGridViewContentAlignment)Constants.GetInt(27992));
            StaticHolder91.Apply(headerStyle, StaticHolder53.Invoke());
            SingletonHolder008.Apply(headerStyle, SingletonHolder114.Invoke(StringTable.Get(791), Constants.GetFloat(27996), (System.Drawing.FontStyle)Constants.GetInt(28000), (System.Drawing.GraphicsUnit)Constants.GetInt(28004), (byte)Constants.GetInt(28008)));
            SingletonHolder090.Apply(headerStyle, StaticHolder61.Invoke());
            IsleHolder.Apply(headerStyle, StaticHolder137.Invoke());
            SelectionForeColorSetter.Apply(headerStyle, StaticHolder61.Invoke());
            SingletonHolder108.Apply(headerStyle, (DataGridViewTriState)Constants.GetInt(28012));
            Sentinel046.Apply(recordGrid, headerStyle);
            StaticHolder86.Apply(recordGrid, (DataGridViewColumnHeadersHeightSizeMode)Constants.GetInt(28016));

            // Style cho DefaultCellStyle
            Sentinel098.Apply(cellStyle, (DataGridViewContentAlignment)Constants.GetInt(28020));
            StaticHolder91.Apply(cellStyle, Sentinel091.Invoke());
            SingletonHolder008.Apply(cellStyle, SingletonHolder114.Invoke(StringTable.Get(791), Constants.GetFloat(28024), (System.Drawing.FontStyle)Constants.GetInt(28028), (System.Drawing.GraphicsUnit)Constants.GetInt(28032), (byte)Constants.GetInt(28036)));
            SingletonHolder090.Apply(cellStyle, StaticHolder61.Invoke());
            IsleHolder.Apply(cellStyle, StaticHolder137.Invoke());
            SelectionForeColorSetter.Apply(cellStyle, StaticHolder61.Invoke());
            SingletonHolder108.Apply(cellStyle, (DataGridViewTriState)Constants.GetInt(28040));
            SingletonHolder027.Apply(recordGrid, cellStyle);
            GroveHolder.Apply(recordGrid, (DockStyle)Constants.GetInt(28044));
            InstanceHolder083.Apply(recordGrid, Constants.GetInt(28048) != 0);
            Sentinel094.Apply(recordGrid, OrchardHolder.Invoke(Constants.GetInt(28052), Constants.GetInt(28056), Constants.GetInt(28060)));
            StaticHolder117.Apply(recordGrid, new System.Drawing.Point(Constants.GetInt(28064), Constants.GetInt(28068)));
            YewHolder.Apply(recordGrid, StringTable.Get(832));
            MoorHolder.Apply(recordGrid, Constants.GetInt(28072) != 0);

            // Style cho RowHeadersDefaultCellStyle
            Sentinel098.Apply(rowHeaderStyle, (DataGridViewContentAlignment)Constants.GetInt(28076));
            StaticHolder91.Apply(rowHeaderStyle, StaticHolder53.Invoke());
            SingletonHolder008.Apply(rowHeaderStyle, SingletonHolder114.Invoke(StringTable.Get(791), Constants.GetFloat(28080), (System.Drawing.FontStyle)Constants.GetInt(28084), (System.Drawing.GraphicsUnit)Constants.GetInt(28088), (byte)Constants.GetInt(28092)));
            SingletonHolder090.Apply(rowHeaderStyle, StaticHolder61.Invoke());
            IsleHolder.Apply(rowHeaderStyle, StaticHolder137.Invoke());
            SelectionForeColorSetter.Apply(rowHeaderStyle, StaticHolder61.Invoke());
            SingletonHolder108.Apply(rowHeaderStyle, (DataGridViewTriState)Constants.GetInt(28096));
            EchoHolder.Apply(recordGrid, rowHeaderStyle);
            SingletonHolder026.Apply(recordGrid, (DataGridViewSelectionMode)Constants.GetInt(28100));
            SizeSetter.Apply(recordGrid, new System.Drawing.Size(Constants.GetInt(28104), Constants.GetInt(28108)));
            Sentinel007.Apply(recordGrid, Constants.GetInt(28112));

            // Thiết lập thuộc tính Form chính
            UplandHolder.Invoke(this, new System.Drawing.Size(Constants.GetInt(28116), Constants.GetInt(28120)));
            ControlAdder.Apply(Sentinel029.Invoke(this), recordGrid);
            ControlAdder.Apply(Sentinel029.Invoke(this), filterPanel);
            FormBorderSetter.Invoke(this, (FormBorderStyle)Constants.GetInt(28124));
            MaximizeBoxSetter.Invoke(this, Constants.GetInt(28128) != 0);
            YewHolder.Invoke(this, StringTable.Get(31928));
            InstanceHolder045.Invoke(this, (FormStartPosition)Constants.GetInt(28132));
            TextSetter.Apply(this, StringTable.Get(651));
            CitrineHolder.Invoke(this, new EventHandler(AddRecordDialog_Load));

            // Các thiết lập cuối cùng
            InstanceHolder026.Apply(filterPanel, Constants.GetInt(28136) != 0);
            InstanceHolder041.Apply(recordGrid);
            InstanceHolder026.Invoke(this, Constants.GetInt(28140) != 0);
        }
    }
}
