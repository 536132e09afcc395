/*
 * Shows records in a grid and lets the user add, edit, delete and refresh them. LoadData builds
 * one query from five StringTable pieces and binds the result from DataAccess to the grid; it runs
 * on form load, on Refresh, and after each add, edit or delete. Add and Edit open modal entry
 * forms, log the action through DataAccess, and reload the grid. Delete runs one statement per
 * selected row. Errors are shown in a message box and written to the log.
 */
#pragma warning disable
using System;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Drawing;


namespace App {
    public sealed class RecordEditorForm2 : OfficeForm {
        /// <summary>
        /// Add and Edit call ToString on this, so it must be set before either button is clicked.
        /// In Add a null here is not caught.
        /// </summary>
        public string FilePath;
        private GroupPanel filterPanel;
        private ButtonX refreshButton;
        private ButtonX deleteButton;
        private ButtonX editButton;
        private ButtonX addButton;
        private GroupPanel gridPanel;
        private DataGridViewX dataGrid;
        /// <summary>
        /// Its text is handed to each entry form opened from Add or Edit.
        /// </summary>
        public TextBox SearchBox;
        /// <summary>
        /// Shared by every handler for loading, changing and logging records.
        /// </summary>
        private DataAccess dataAccess = new DataAccess();
        private System.ComponentModel.IContainer components = null;
        public RecordEditorForm2() {
            InitializeComponent();
        }
        /// <summary>
        /// If the query or the load throws, the grid keeps its previous DataSource and the error is
        /// only shown and logged.
        /// </summary>
        private void LoadData() {
            try {
                string query = StringTable.Get(46791);
                query = string.Concat(query, StringTable.Get(46959));
                query = string.Concat(query, StringTable.Get(47115));
                query = string.Concat(query, StringTable.Get(47281));
                query = string.Concat(query, StringTable.Get(47386));
                dataGrid.DataSource = dataAccess.GetDataTable(query);
            } catch (Exception ex) {
                DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(267));
                dataAccess.WriteLog(ex.Message);
            }
        }
        private void AddButton_Click(object sender, EventArgs e) {
            DataEntryForm3 entryForm = new DataEntryForm3();
            entryForm.searchText = SearchBox.Text.ToString();
            // The dialog result is ignored, so the action is logged and the grid reloaded even if
            // the user cancels.
            DialogResult result = entryForm.ShowDialog();
            dataAccess.LogAction(FilePath.ToString(), StringTable.Get(47538), StringTable.Get(353));
            LoadData();
        }
        private void Form_Load(object sender, EventArgs e) {
            LoadData();
        }
        private void EditButton_Click(object sender, EventArgs e) {
            DataEntryForm entryForm = new DataEntryForm();
            try {
                // With no current row this throws, and the catch below shows and logs it.
                int rowIndex = dataGrid.CurrentRow.Index;
                if ((dataGrid.SelectedRows.Count > Constants.GetInt32(61356) ? 1 : 0) != Constants.GetInt32(61360)) {
                    string query = StringTable.Get(46791);
                    query = string.Concat(query, StringTable.Get(46959));
                    query = string.Concat(query, StringTable.Get(47115));
                    query = string.Concat(query, StringTable.Get(47281));
                    query = string.Concat(query, StringTable.Get(47386));
                    // The cells are read from the row the user chose before the grid is rebound,
                    // so rowIndex still points at that record.
                    entryForm.descriptionBox.Text = dataGrid.Rows[rowIndex].Cells[Constants.GetInt32(61364)].Value.ToString();
                    entryForm.rangeBox.Text = dataGrid.Rows[rowIndex].Cells[Constants.GetInt32(61368)].Value.ToString();
                    entryForm.nameBox.Text = dataGrid.Rows[rowIndex].Cells[Constants.GetInt32(61372)].Value.ToString();
                    entryForm.filePathBox.Text = dataGrid.Rows[rowIndex].Cells[Constants.GetInt32(61376)].Value.ToString();
                    dataGrid.DataSource = dataAccess.GetDataTable(query);
                }
                entryForm.selectedKey = SearchBox.Text.ToString();
                DialogResult result = entryForm.ShowDialog();
                // As in Add, this log entry and the reload run whatever the dialog returned.
                dataAccess.LogAction(FilePath.ToString(), StringTable.Get(47538), StringTable.Get(405));
                LoadData();
            } catch (Exception ex) {
                DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(412));
                dataAccess.WriteLog(ex.Message);
            }
        }
        private void RefreshButton_Click(object sender, EventArgs e) {
            LoadData();
        }
        private void DeleteButton_Click(object sender, EventArgs e) {
            if ((dataGrid.SelectedRows.Count > Constants.GetInt32(61380) ? 1 : 0) == Constants.GetInt32(61384)) {
                return;
            }
            DialogResult answer = MessageBox.Show(StringTable.Get(465), StringTable.Get(544), (MessageBoxButtons)Constants.GetInt32(61388));
            if (((int)answer == Constants.GetInt32(61392) ? 1 : 0) == Constants.GetInt32(61396)) {
                return;
            }
            // Each row's statement is tried on its own, so one failure is reported and the loop
            // goes on with the other selected rows.
            for (int i = Constants.GetInt32(61400); i < dataGrid.SelectedRows.Count; i += Constants.GetInt32(61408)) {
                try {
                    // Single quotes in the cell value are doubled before it is placed between the
                    // two string pieces, for example O'Neil becomes O''Neil.
                    string query = string.Concat(StringTable.Get(47581), dataGrid.SelectedRows[i].Cells[Constants.GetInt32(61404)].Value.ToString().Replace("'", "''"), StringTable.Get(648));
                    dataAccess.ExecuteNonQuery(query);
                } catch (Exception ex) {
                    DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(658));
                    dataAccess.WriteLog(ex.Message);
                }
            }
            // The grid is reloaded once, after all deletes, so indexes into SelectedRows stay
            // valid during the loop.
            LoadData();
        }
        protected override void Dispose(bool disposing) {
            // When disposing is true, components is disposed only if it is not null.
            if ((!disposing ? Constants.GetInt32(61412) : (components == null ? 1 : 0)) == 0) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Layout of both panels and the form is suspended, and the grid is inside BeginInit, until
        /// every property is set. Each button's Click event is wired here to its handler.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            filterPanel = new GroupPanel();
            refreshButton = new ButtonX();
            deleteButton = new ButtonX();
            editButton = new ButtonX();
            addButton = new ButtonX();
            gridPanel = new GroupPanel();
            dataGrid = new DataGridViewX();
            SearchBox = new TextBox();
            filterPanel.SuspendLayout();
            gridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGrid).BeginInit();
            this.SuspendLayout();
            filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            filterPanel.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(61416);
            filterPanel.Controls.Add(SearchBox);
            filterPanel.Controls.Add(refreshButton);
            filterPanel.Controls.Add(deleteButton);
            filterPanel.Controls.Add(editButton);
            filterPanel.Controls.Add(addButton);
            filterPanel.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt32(61420);
            filterPanel.Location = new System.Drawing.Point(Constants.GetInt32(61424), Constants.GetInt32(61428));
            filterPanel.Name = StringTable.Get(693);
            filterPanel.Size = new System.Drawing.Size(Constants.GetInt32(61432), Constants.GetInt32(61436));
            filterPanel.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(61440);
            filterPanel.Style.BackColorGradientAngle = Constants.GetInt32(61444);
            filterPanel.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(61448);
            filterPanel.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(61452);
            filterPanel.Style.BorderBottomWidth = Constants.GetInt32(61456);
            filterPanel.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(61460);
            filterPanel.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(61464);
            filterPanel.Style.BorderLeftWidth = Constants.GetInt32(61468);
            filterPanel.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(61472);
            filterPanel.Style.BorderRightWidth = Constants.GetInt32(61476);
            filterPanel.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(61480);
            filterPanel.Style.BorderTopWidth = Constants.GetInt32(61484);
            filterPanel.Style.CornerDiameter = Constants.GetInt32(61488);
            filterPanel.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(61492);
            filterPanel.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt32(61496);
            filterPanel.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(61500);
            filterPanel.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt32(61504);
            filterPanel.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(61508);
            filterPanel.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(61512);
            filterPanel.TabIndex = Constants.GetInt32(61516);
            refreshButton.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.GetInt32(61520);
            refreshButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.GetInt32(61524);
            refreshButton.Location = new System.Drawing.Point(Constants.GetInt32(61528), Constants.GetInt32(61532));
            refreshButton.Name = StringTable.Get(716);
            refreshButton.Size = new System.Drawing.Size(Constants.GetInt32(61536), Constants.GetInt32(61540));
            refreshButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(61544);
            refreshButton.TabIndex = Constants.GetInt32(61548);
            refreshButton.Text = StringTable.Get(735);
            refreshButton.Click += new System.EventHandler(RefreshButton_Click);
            deleteButton.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.GetInt32(61552);
            deleteButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.GetInt32(61556);
            deleteButton.Location = new System.Drawing.Point(Constants.GetInt32(61560), Constants.GetInt32(61564));
            deleteButton.Name = StringTable.Get(750);
            deleteButton.Size = new System.Drawing.Size(Constants.GetInt32(61568), Constants.GetInt32(61572));
            deleteButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(61576);
            deleteButton.TabIndex = Constants.GetInt32(61580);
            deleteButton.Text = StringTable.Get(651);
            deleteButton.Click += new System.EventHandler(DeleteButton_Click);
            editButton.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.GetInt32(61584);
            editButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.GetInt32(61588);
            editButton.Location = new System.Drawing.Point(Constants.GetInt32(61592), Constants.GetInt32(61596));
            editButton.Name = StringTable.Get(763);
            editButton.Size = new System.Drawing.Size(Constants.GetInt32(61600), Constants.GetInt32(61604));
            editButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(61608);
            editButton.TabIndex = Constants.GetInt32(61612);
            editButton.Text = StringTable.Get(405);
            editButton.Click += new System.EventHandler(EditButton_Click);
            addButton.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.GetInt32(61616);
            addButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.GetInt32(61620);
            addButton.Location = new System.Drawing.Point(Constants.GetInt32(61624), Constants.GetInt32(61628));
            addButton.Name = StringTable.Get(776);
            addButton.Size = new System.Drawing.Size(Constants.GetInt32(61632), Constants.GetInt32(61636));
            addButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(61640);
            addButton.TabIndex = Constants.GetInt32(61644);
            addButton.Text = StringTable.Get(353);
            addButton.Click += new System.EventHandler(AddButton_Click);
            gridPanel.BackColor = System.Drawing.Color.Transparent;
            gridPanel.CanvasColor = System.Drawing.SystemColors.Control;
            gridPanel.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(61648);
            gridPanel.Controls.Add(dataGrid);
            gridPanel.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt32(61652);
            gridPanel.Location = new System.Drawing.Point(Constants.GetInt32(61656), Constants.GetInt32(61660));
            gridPanel.Name = StringTable.Get(35902);
            gridPanel.Size = new System.Drawing.Size(Constants.GetInt32(61664), Constants.GetInt32(61668));
            gridPanel.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(61672);
            gridPanel.Style.BackColorGradientAngle = Constants.GetInt32(61676);
            gridPanel.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(61680);
            gridPanel.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(61684);
            gridPanel.Style.BorderBottomWidth = Constants.GetInt32(61688);
            gridPanel.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(61692);
            gridPanel.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(61696);
            gridPanel.Style.BorderLeftWidth = Constants.GetInt32(61700);
            gridPanel.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(61704);
            gridPanel.Style.BorderRightWidth = Constants.GetInt32(61708);
            gridPanel.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(61712);
            gridPanel.Style.BorderTopWidth = Constants.GetInt32(61716);
            gridPanel.Style.CornerDiameter = Constants.GetInt32(61720);
            gridPanel.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(61724);
            gridPanel.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt32(61728);
            gridPanel.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(61732);
            gridPanel.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt32(61736);
            gridPanel.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(61740);
            gridPanel.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(61744);
            gridPanel.TabIndex = Constants.GetInt32(61748);
            dataGrid.AllowUserToAddRows = Constants.GetInt32(61752) != 0;
            dataGrid.AllowUserToDeleteRows = Constants.GetInt32(61756) != 0;
            dataGrid.AutoSizeColumnsMode = (System.Windows.Forms.DataGridViewAutoSizeColumnsMode)Constants.GetInt32(61760);
            headerStyle.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt32(61764);
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font(StringTable.Get(791), Constants.GetSingle(61768), (System.Drawing.FontStyle)Constants.GetInt32(61772), (System.Drawing.GraphicsUnit)Constants.GetInt32(61776), (byte)Constants.GetInt32(61780));
            headerStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            headerStyle.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.GetInt32(61784);
            dataGrid.ColumnHeadersDefaultCellStyle = headerStyle;
            dataGrid.ColumnHeadersHeightSizeMode = (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)Constants.GetInt32(61788);
            cellStyle.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt32(61792);
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font(StringTable.Get(791), Constants.GetSingle(61796), (System.Drawing.FontStyle)Constants.GetInt32(61800), (System.Drawing.GraphicsUnit)Constants.GetInt32(61804), (byte)Constants.GetInt32(61808));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(Constants.GetInt32(61812), Constants.GetInt32(61816), Constants.GetInt32(61820));
            cellStyle.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.GetInt32(61824);
            dataGrid.DefaultCellStyle = cellStyle;
            dataGrid.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt32(61828);
            dataGrid.EnableHeadersVisualStyles = Constants.GetInt32(61832) != 0;
            dataGrid.GridColor = System.Drawing.Color.FromArgb(Constants.GetInt32(61836), Constants.GetInt32(61840), Constants.GetInt32(61844));
            dataGrid.Location = new System.Drawing.Point(Constants.GetInt32(61848), Constants.GetInt32(61852));
            dataGrid.Name = StringTable.Get(832);
            dataGrid.ReadOnly = Constants.GetInt32(61856) != 0;
            rowHeaderStyle.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt32(61860);
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font(StringTable.Get(791), Constants.GetSingle(61864), (System.Drawing.FontStyle)Constants.GetInt32(61868), (System.Drawing.GraphicsUnit)Constants.GetInt32(61872), (byte)Constants.GetInt32(61876));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderStyle.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.GetInt32(61880);
            dataGrid.RowHeadersDefaultCellStyle = rowHeaderStyle;
            dataGrid.SelectionMode = (System.Windows.Forms.DataGridViewSelectionMode)Constants.GetInt32(61884);
            dataGrid.Size = new System.Drawing.Size(Constants.GetInt32(61888), Constants.GetInt32(61892));
            dataGrid.TabIndex = Constants.GetInt32(61896);
            SearchBox.Location = new System.Drawing.Point(Constants.GetInt32(61900), Constants.GetInt32(61904));
            SearchBox.Name = StringTable.Get(47648);
            SearchBox.Size = new System.Drawing.Size(Constants.GetInt32(61908), Constants.GetInt32(61912));
            SearchBox.TabIndex = Constants.GetInt32(61916);
            SearchBox.Visible = Constants.GetInt32(61920) != 0;
            this.ClientSize = new System.Drawing.Size(Constants.GetInt32(61924), Constants.GetInt32(61928));
            this.Controls.Add(gridPanel);
            this.Controls.Add(filterPanel);
            this.DoubleBuffered = Constants.GetInt32(61932) != 0;
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Constants.GetInt32(61936);
            this.Name = StringTable.Get(47663);
            this.Text = StringTable.Get(47663);
            this.Load += new System.EventHandler(Form_Load);
            filterPanel.ResumeLayout(Constants.GetInt32(61940) != 0);
            filterPanel.PerformLayout();
            gridPanel.ResumeLayout(Constants.GetInt32(61944) != 0);
            ((System.ComponentModel.ISupportInitialize)dataGrid).EndInit();
            this.ResumeLayout(Constants.GetInt32(61948) != 0);
        }
    }
}
