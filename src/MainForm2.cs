using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;

namespace App
{
    public sealed partial class MainForm2 : OfficeForm
    {
        /// <summary>
        /// The tile handlers read Title, so it should be set before the form is shown. It is a
        /// public field with no check, so a null is passed on unchanged.
        /// </summary>
        public MainForm2()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Every tile handler below follows the same order: clear the content area, create the
        /// view, give it the key, pass it to ExportQueue.Invoke, dock it, then add it. Only one
        /// view is ever hosted in contentPanel at a time.
        /// </summary>
        private void OnItem1Click(object sender, EventArgs e)
        {
            // The old view is removed first so the new one is the only child and can fill the
            // panel alone.
            this.ClearContentPanel();
            RecordGridControl2 recordGridControl2 = new RecordGridControl2();
            // The key goes in before ExportQueue.Invoke, so that call sees the view with its key
            // already set. Moving this line below it changes what that call gets.
            recordGridControl2.activeKey = SingletonHolder138.Invoke(this.Title);
            ExportQueue.Invoke(recordGridControl2);
            // Docking is set before the Add, so the view is laid out with its final docking from
            // the first layout pass. Each handler reads the dock style from its own Constants.Get
            // argument, so changing one tile's value leaves the others alone.
            recordGridControl2.Dock = (DockStyle)Constants.Get(121020);
            this.contentPanel.Controls.Add(recordGridControl2);
        }

        private void OnItem2Click(object sender, EventArgs e)
        {
            this.ClearContentPanel();
            RecordGridControl recordGridControl = new RecordGridControl();
            recordGridControl.TableName = SingletonHolder138.Invoke(this.Title);
            ExportQueue.Invoke(recordGridControl);
            recordGridControl.Dock = (DockStyle)Constants.Get(121024);
            this.contentPanel.Controls.Add(recordGridControl);
        }

        private void OnItem3Click(object sender, EventArgs e)
        {
            this.ClearContentPanel();
            ReportGridPanel reportGridPanel = new ReportGridPanel();
            reportGridPanel.QueryText = SingletonHolder138.Invoke(this.Title);
            ExportQueue.Invoke(reportGridPanel);
            reportGridPanel.Dock = (DockStyle)Constants.Get(121028);
            this.contentPanel.Controls.Add(reportGridPanel);
        }

        private void OnItem4Click(object sender, EventArgs e)
        {
            this.ClearContentPanel();
            // This editor and PageEditor take two values from the title, unlike the other views.
            RecordEditorControl recordEditorControl = new RecordEditorControl();
            recordEditorControl.SelectedKey = SingletonHolder138.Invoke(this.Title);
            // The search box gets the same converted title as SelectedKey, so the editor opens
            // with the box already filled and matching the selection.
            recordEditorControl.SearchTextBox.Text = SingletonHolder138.Invoke(this.Title);
            ExportQueue.Invoke(recordEditorControl);
            recordEditorControl.Dock = (DockStyle)Constants.Get(121032);
            this.contentPanel.Controls.Add(recordEditorControl);
        }

        private void OnItem5Click(object sender, EventArgs e)
        {
            this.ClearContentPanel();
            PageManagerControl pageManagerControl = new PageManagerControl();
            pageManagerControl.tableName = SingletonHolder138.Invoke(this.Title);
            ExportQueue.Invoke(pageManagerControl);
            pageManagerControl.Dock = (DockStyle)Constants.Get(121036);
            this.contentPanel.Controls.Add(pageManagerControl);
        }

        private void OnItem6Click(object sender, EventArgs e)
        {
            this.ClearContentPanel();
            RecordsControl recordsControl = new RecordsControl();
            recordsControl.Title = SingletonHolder138.Invoke(this.Title);
            ExportQueue.Invoke(recordsControl);
            recordsControl.Dock = (DockStyle)Constants.Get(121040);
            this.contentPanel.Controls.Add(recordsControl);
        }

        private void OnItem7Click(object sender, EventArgs e)
        {
            this.ClearContentPanel();
            QueryResultsPanel queryResultsPanel = new QueryResultsPanel();
            queryResultsPanel.tableName = SingletonHolder138.Invoke(this.Title);
            ExportQueue.Invoke(queryResultsPanel);
            queryResultsPanel.Dock = (DockStyle)Constants.Get(121044);
            this.contentPanel.Controls.Add(queryResultsPanel);
        }

        private void OnItem8Click(object sender, EventArgs e)
        {
            this.ClearContentPanel();
            DataGridPanel2 dataGridPanel2 = new DataGridPanel2();
            dataGridPanel2.TableName = SingletonHolder138.Invoke(this.Title);
            ExportQueue.Invoke(dataGridPanel2);
            dataGridPanel2.Dock = (DockStyle)Constants.Get(121048);
            this.contentPanel.Controls.Add(dataGridPanel2);
        }

        /// <summary>
        /// This is the only tile that does not replace the central view. It opens a modal dialog,
        /// and the content area is left as it was.
        /// </summary>
        private void OnOpenDialogClick(object sender, EventArgs e)
        {
            EntryForm4 entryForm4 = new EntryForm4();
            // The dialog gets the raw Title. It is not passed through SingletonHolder138.Invoke as
            // the keys for the central views are.
            entryForm4.Keyword = this.Title;
            // ShowDialog blocks this handler until the dialog closes, so the main window cannot
            // take other clicks while it is open.
            DialogResult dialogResult = entryForm4.ShowDialog();
        }

        private void OnItem10Click(object sender, EventArgs e)
        {
            this.ClearContentPanel();
            // Like RecordEditorControl, this view receives the converted title twice: once as its
            // key and once as the path box text.
            PageEditor pageEditor = new PageEditor();
            pageEditor.SettingKey = SingletonHolder138.Invoke(this.Title);
            // The path box is filled with the same value as SettingKey, so both show the same
            // setting when the editor opens.
            pageEditor.PathBox.Text = SingletonHolder138.Invoke(this.Title);
            ExportQueue.Invoke(pageEditor);
            pageEditor.Dock = (DockStyle)Constants.Get(121052);
            this.contentPanel.Controls.Add(pageEditor);
        }

        private void OnItem11Click(object sender, EventArgs e)
        {
            this.ClearContentPanel();
            EntryEditorControl entryEditorControl = new EntryEditorControl();
            entryEditorControl.targetPath = SingletonHolder138.Invoke(this.Title);
            ExportQueue.Invoke(entryEditorControl);
            entryEditorControl.Dock = (DockStyle)Constants.Get(121056);
            this.contentPanel.Controls.Add(entryEditorControl);
        }

        private void OnItem12Click(object sender, EventArgs e)
        {
            this.ClearContentPanel();
            RecordGridPanel recordGridPanel = new RecordGridPanel();
            recordGridPanel.FilePath = SingletonHolder138.Invoke(this.Title);
            ExportQueue.Invoke(recordGridPanel);
            recordGridPanel.Dock = (DockStyle)Constants.Get(121060);
            this.contentPanel.Controls.Add(recordGridPanel);
        }

        private void OnItem13Click(object sender, EventArgs e)
        {
            this.ClearContentPanel();
            GridEditor gridEditor = new GridEditor();
            gridEditor.FilePath = SingletonHolder138.Invoke(this.Title);
            ExportQueue.Invoke(gridEditor);
            gridEditor.Dock = (DockStyle)Constants.Get(121064);
            this.contentPanel.Controls.Add(gridEditor);
        }

        private void OnItem14Click(object sender, EventArgs e)
        {
            this.ClearContentPanel();
            QueryGridControl queryGridControl = new QueryGridControl();
            queryGridControl.TableName = SingletonHolder138.Invoke(this.Title);
            ExportQueue.Invoke(queryGridControl);
            queryGridControl.Dock = (DockStyle)Constants.Get(121068);
            this.contentPanel.Controls.Add(queryGridControl);
        }

        private void OnItem15Click(object sender, EventArgs e)
        {
            this.ClearContentPanel();
            PageEditorControl2 pageEditorControl2 = new PageEditorControl2();
            pageEditorControl2.currentTableName = SingletonHolder138.Invoke(this.Title);
            ExportQueue.Invoke(pageEditorControl2);
            pageEditorControl2.Dock = (DockStyle)Constants.Get(121072);
            this.contentPanel.Controls.Add(pageEditorControl2);
        }

        private void OnItem16Click(object sender, EventArgs e)
        {
            this.ClearContentPanel();
            RecordGridControl3 recordGridControl3 = new RecordGridControl3();
            recordGridControl3.tableName = SingletonHolder138.Invoke(this.Title);
            ExportQueue.Invoke(recordGridControl3);
            recordGridControl3.Dock = (DockStyle)Constants.Get(121076);
            this.contentPanel.Controls.Add(recordGridControl3);
        }

        private void OnItem17Click(object sender, EventArgs e)
        {
            this.ClearContentPanel();
            PageEditorControl3 pageEditorControl3 = new PageEditorControl3();
            pageEditorControl3.RecordKey = SingletonHolder138.Invoke(this.Title);
            ExportQueue.Invoke(pageEditorControl3);
            pageEditorControl3.Dock = (DockStyle)Constants.Get(121080);
            this.contentPanel.Controls.Add(pageEditorControl3);
        }

        /// <summary>
        /// This is the key the whole window works on. Every tile converts it again on each click,
        /// so a change here affects the next view that is opened, not the one already shown.
        /// </summary>
        public string Title;

        private Panel topPanel;

        private MetroTilePanel mainTilePanel;

        private ItemContainer groupOne;

        private MetroTileItem tileOne;

        private MetroTileItem tileTwo;

        private MetroTileItem tileThree;

        private MetroTileItem tileFour;

        private MetroTileItem tileFive;

        private MetroTileItem tileSix;

        private MetroTileItem tileSeven;

        private MetroTileItem tileEight;

        private MetroTilePanel sidePanel;

        private ItemContainer groupTwo;

        private MetroTileItem tileNine;

        private MetroTileItem tileTen;

        private MetroTileItem tileEleven;

        private ItemContainer groupThree;

        private MetroTileItem tileTwelve;

        /// <summary>
        /// This is the host for the swapped views. Each tile handler clears it before adding its
        /// own control.
        /// </summary>
        private Panel contentPanel;

        private ItemContainer groupFour;

        private ItemContainer groupFive;

        private MetroTileItem tileThirteen;

        private MetroTileItem tileFourteen;

        private MetroTileItem tileFifteen;

        private MetroTileItem tileSixteen;

        private MetroTileItem tileSeventeen;

        private MetroTileItem tileEighteen;

        private MetroTileItem tileNineteen;

        private MetroTileItem tileTwenty;

        private MetroTileItem tileTwentyOne;

        private MetroTileItem tileTwentyTwo;

        private MetroTileItem tileTwentyThree;

        private MetroTileItem tileTwentyFour;

        private MetroTileItem tileTwentyFive;

        private MetroTileItem tileTwentySix;

        private MetroTileItem tileTwentySeven;

        private ItemContainer groupSix;

        private MetroTileItem tileTwentyEight;

        private MetroTileItem tileTwentyNine;

        private MetroTileItem tileThirty;

        private MetroTileItem tileThirtyOne;

        private MetroTileItem tileThirtyTwo;

        private MetroTileItem tileThirtyThree;

        private MetroTileItem tileThirtyFour;

        private ItemContainer groupSeven;

        private MetroTileItem tileThirtyFive;

        private MetroTileItem tileThirtySix;

        private MetroTileItem tileThirtySeven;

        private MetroTileItem tileThirtyEight;

        private MetroTileItem tileThirtyNine;

        private MetroTileItem tileForty;

        private MetroTileItem tileFortyOne;

        private DataAccess layoutHelper = new DataAccess();

        private IContainer components = null;
    }
}
