/*
 * Lets a user pick a group in a combo box, list that group's records in a grid with an added
 * check-box column, tick rows, enter two numbers and write one statement per ticked row through
 * DataAccess. On load the check-box column is added, the combo box is filled, then the grid;
 * changing the group reloads the grid. OnSubmitClick and OnSaveCloseClick both run ValidateInput
 * first and write only when it returns its success string; the first then clears the inputs, the
 * second closes the form. Key-press handlers filter what the two number boxes accept.
 */
namespace App
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed class PageEditorForm : DevComponents.DotNetBar.OfficeForm
    {
        private bool isSelected;
        private DevComponents.DotNetBar.Controls.TextBoxX toolbarTextBox;
        private System.Windows.Forms.Panel toolbarPanel;
        private DevComponents.DotNetBar.Controls.CheckBoxX selectAllCheckBox;
        private DevComponents.DotNetBar.Controls.DataGridViewX resultGrid;
        private DevComponents.DotNetBar.Controls.ComboBoxEx groupComboBox;
        private DevComponents.DotNetBar.LabelX groupLabel;
        private System.Windows.Forms.GroupBox inputGroupBox;
        private DevComponents.DotNetBar.ButtonX saveCloseButton;
        private DevComponents.DotNetBar.Controls.TextBoxX firstNumberTextBox;
        private DevComponents.DotNetBar.ButtonX submitButton;
        private DevComponents.DotNetBar.LabelX hintLabel;
        private System.Windows.Forms.Panel gridPanel;
        private System.Windows.Forms.GroupBox gridGroupBox;
        private DevComponents.DotNetBar.Controls.GroupPanel mainPanel;
        private System.Windows.Forms.GroupBox filterGroupBox;
        private DevComponents.DotNetBar.LabelX startLabel;
        /// <summary>
        /// Receives the completion text after the write loops in both save handlers.
        /// </summary>
        private DevComponents.DotNetBar.LabelX endLabel;
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private System.Windows.Forms.Timer refreshTimer;
        private DevComponents.DotNetBar.Controls.TextBoxX secondNumberTextBox;
        private DevComponents.DotNetBar.LabelX titleLabel;

        /// <summary>
        /// One instance per form; every query and write in this class goes through its GetTable and
        /// Execute.
        /// </summary>
        private DataAccess dataAccess = new DataAccess();

        /// <summary>
        /// Owns refreshTimer, so Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public PageEditorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal built by
        /// concatenation: it's becomes it''s. Null passes through as null, which string.Concat
        /// treats as empty.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void OnFormLoad(object sender, System.EventArgs e)
        {
            // Added before any data binding because LoadGrid sets its width and OnSelectAllClick
            // writes it by name. Cells of a new check-box column hold a null Value until something
            // sets them.
            DataGridViewCheckBoxColumn selectColumn = new DataGridViewCheckBoxColumn();
            resultGrid.Columns.Add(selectColumn);
            selectColumn.HeaderText = StringTable.Get(20661);
            selectColumn.Name = StringTable.Get(20672);

            // Groups load first so LoadGrid can read groupComboBox.SelectedValue; in the other
            // order the grid query would use whatever value the combo box held before binding.
            LoadGroups();
            LoadGrid();
        }

        private void LoadGroups()
        {
            try
            {
                string sql = StringTable.Get(20679);
                DataTable table = dataAccess.GetTable(sql);

                // DataSource is set before DisplayMember and ValueMember. Assigning SelectedIndex
                // afterwards can raise SelectedIndexChanged, which runs LoadGrid before OnFormLoad
                // runs it again.
                groupComboBox.DataSource = table;
                groupComboBox.DisplayMember = StringTable.Get(20720);
                groupComboBox.ValueMember = StringTable.Get(20731);
                groupComboBox.SelectedIndex = Constants.GetInt32(90980);
            }
            catch (Exception ex)
            {
                // Any failure, including from GetTable, is shown with the full exception text; the
                // form stays open with whatever binding was applied before the failure.
                MessageBox.Show(ex.ToString(), StringTable.Get(20740));
            }
        }

        private void LoadGrid()
        {
            try
            {
                // Convert.ToString turns a null SelectedValue into an empty string, so with no
                // selection the query still runs with nothing between the two fixed pieces.
                string sql = string.Concat(StringTable.Get(20982),
                    EscapeSql(Convert.ToString(groupComboBox.SelectedValue)),
                    StringTable.Get(648));

                DataTable table = dataAccess.GetTable(sql);

                // The branch depends on the row count compared with configured constants. The
                // binding branch also resizes the named selection column and two columns picked by
                // index, so those columns must exist or the indexer throws and the catch below
                // reports it.
                if ((table.Rows.Count > Constants.GetInt32(90984) ? 1 : 0) != Constants.GetInt32(90988))
                {
                    resultGrid.DataSource = table;
                    resultGrid.Columns[StringTable.Get(20672)].Width = Constants.GetInt32(90992);
                    resultGrid.Columns[Constants.GetInt32(90996)].Width = Constants.GetInt32(91000);
                    resultGrid.Columns[Constants.GetInt32(91004)].Width = Constants.GetInt32(91008);
                }
                else
                {
                    resultGrid.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), StringTable.Get(21234));
            }
        }

        private void OnSelectAllClick(object sender, System.EventArgs e)
        {
            // Copies the select-all box's current Checked state into the named selection cell of
            // every row.
            for (int k = Constants.GetInt32(91012); k < resultGrid.Rows.Count; k += Constants.GetInt32(91016))
            {
                resultGrid.Rows[k].Cells[StringTable.Get(20672)].Value = (object)selectAllCheckBox.Checked;
            }
        }

        private void OnGroupSelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadGrid();
            // Reset after the reload so the select-all box does not carry its state over from the
            // previous group's rows.
            selectAllCheckBox.Checked = Constants.GetInt32(91020) != 0;
        }

        /// <summary>
        /// Returns either the accumulated error text or the success string StringTable.Get(1558);
        /// both callers compare against that same string, so the two must stay in step. Checks both
        /// text boxes for emptiness and, for each ticked row, runs one lookup query on the row's
        /// code that may append a message naming that code.
        /// </summary>
        private string ValidateInput()
        {
            string errors = "";

            if ((firstNumberTextBox.Text == "" ? 1 : 0) != Constants.GetInt32(91024))
            {
                errors = errors + StringTable.Get(64930);
            }
            if ((secondNumberTextBox.Text == "" ? 1 : 0) != Constants.GetInt32(91028))
            {
                errors = errors + StringTable.Get(65013);
            }

            for (int i = Constants.GetInt32(91032); i < resultGrid.Rows.Count; i += Constants.GetInt32(91060))
            {
                DataGridViewRow row = resultGrid.Rows[i];
                string code = Convert.ToString(row.Cells[Constants.GetInt32(91036)].Value);

                // Rows whose cell was never set hold null and are skipped before the cast below; a
                // non-null value must be a boxed bool or the cast throws, and this method has no
                // catch for it.
                if (row.Cells[Constants.GetInt32(91040)].Value == null)
                    continue;

                // isSelected is a field, but each loop writes it just before reading it, so no
                // value carries between rows or methods.
                isSelected = (bool)row.Cells[Constants.GetInt32(91044)].Value;
                if ((isSelected ? 1 : 0) == Constants.GetInt32(91048))
                    continue;

                string sql = string.Concat(StringTable.Get(70400), EscapeSql(code), StringTable.Get(648));
                DataTable table = dataAccess.GetTable(sql);

                if ((table.Rows.Count > Constants.GetInt32(91052) ? 1 : 0) != Constants.GetInt32(91056))
                {
                    errors = string.Concat(errors, StringTable.Get(21425), code, StringTable.Get(21450));
                }
            }

            if ((errors.Length > Constants.GetInt32(91064) ? 1 : 0) != Constants.GetInt32(91068))
            {
                return errors;
            }
            // The success string, not an empty one, is what the save handlers test for.
            return StringTable.Get(1558);
        }

        private void ClearInputs()
        {
            firstNumberTextBox.Text = "";
            secondNumberTextBox.Text = "";
        }

        private void OnSubmitClick(object sender, System.EventArgs e)
        {
            // Validation runs before any write, so a failed check stops the whole batch and no row
            // is written.
            string errors = ValidateInput();

            if ((errors == StringTable.Get(1558) ? 1 : 0) != Constants.GetInt32(91072))
            {
                MessageBox.Show(string.Concat(StringTable.Get(1563), errors), StringTable.Get(1604),
                    (MessageBoxButtons)Constants.GetInt32(91076),
                    (MessageBoxIcon)Constants.GetInt32(91080));
                return;
            }

            // Re-reads each row's tick state instead of reusing ValidateInput's pass, applying the
            // same skips for null and unticked cells.
            for (int j = Constants.GetInt32(91084); j < resultGrid.Rows.Count; j += Constants.GetInt32(91140))
            {
                DataGridViewRow row = resultGrid.Rows[j];
                string code = Convert.ToString(row.Cells[Constants.GetInt32(91088)].Value);

                if (row.Cells[Constants.GetInt32(91092)].Value == null)
                    continue;

                isSelected = (bool)row.Cells[Constants.GetInt32(91096)].Value;
                if ((isSelected ? 1 : 0) == Constants.GetInt32(91100))
                    continue;

                // Each row's write has its own try, so one failed statement shows its exception
                // and the loop goes on; rows already written stay written.
                try
                {
                    // Parts in order: fixed text around the escaped row code, the escaped second
                    // number, separator text, the escaped first number, separator text, the
                    // current time formatted by a format string from StringTable, and closing
                    // text. The second box comes before the first.
                    string[] parts = new string[Constants.GetInt32(91104)];
                    parts[Constants.GetInt32(91108)] = string.Concat(StringTable.Get(70513), EscapeSql(code), StringTable.Get(1740));
                    parts[Constants.GetInt32(91112)] = StringTable.Get(1745);
                    parts[Constants.GetInt32(91116)] = EscapeSql(secondNumberTextBox.Text);
                    parts[Constants.GetInt32(91120)] = StringTable.Get(1731);
                    parts[Constants.GetInt32(91124)] = EscapeSql(firstNumberTextBox.Text);
                    parts[Constants.GetInt32(91128)] = StringTable.Get(1731);
                    // DateTime.Now is read per row, so rows in one batch can carry different
                    // timestamps.
                    parts[Constants.GetInt32(91132)] = DateTime.Now.ToString(StringTable.Get(1752));
                    parts[Constants.GetInt32(91136)] = StringTable.Get(1791);

                    dataAccess.Execute(string.Concat(parts));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), StringTable.Get(5106));
                }
            }

            // Runs even if some rows failed; ClearInputs empties only the two number boxes,
            // leaving the ticks and the group as they are.
            endLabel.Text = StringTable.Get(5071);
            ClearInputs();
        }

        /// <summary>
        /// Same validation and per-row writes as OnSubmitClick, but ends by closing the form; a
        /// change to the statement layout has to be made in both handlers.
        /// </summary>
        private void OnSaveCloseClick(object sender, System.EventArgs e)
        {
            string errors = ValidateInput();

            if ((errors == StringTable.Get(1558) ? 1 : 0) != Constants.GetInt32(91144))
            {
                MessageBox.Show(string.Concat(StringTable.Get(1563), errors), StringTable.Get(1604),
                    (MessageBoxButtons)Constants.GetInt32(91148),
                    (MessageBoxIcon)Constants.GetInt32(91152));
                return;
            }

            for (int j = Constants.GetInt32(91156); j < resultGrid.Rows.Count; j += Constants.GetInt32(91212))
            {
                DataGridViewRow row = resultGrid.Rows[j];
                string code = Convert.ToString(row.Cells[Constants.GetInt32(91160)].Value);

                if (row.Cells[Constants.GetInt32(91164)].Value == null)
                    continue;

                isSelected = (bool)row.Cells[Constants.GetInt32(91168)].Value;
                if ((isSelected ? 1 : 0) == Constants.GetInt32(91172))
                    continue;

                try
                {
                    string[] parts = new string[Constants.GetInt32(91176)];
                    parts[Constants.GetInt32(91180)] = string.Concat(StringTable.Get(70513), EscapeSql(code), StringTable.Get(1740));
                    parts[Constants.GetInt32(91184)] = StringTable.Get(1745);
                    parts[Constants.GetInt32(91188)] = EscapeSql(secondNumberTextBox.Text);
                    parts[Constants.GetInt32(91192)] = StringTable.Get(1731);
                    parts[Constants.GetInt32(91196)] = EscapeSql(firstNumberTextBox.Text);
                    parts[Constants.GetInt32(91200)] = StringTable.Get(1731);
                    parts[Constants.GetInt32(91204)] = DateTime.Now.ToString(StringTable.Get(1752));
                    parts[Constants.GetInt32(91208)] = StringTable.Get(1791);

                    dataAccess.Execute(string.Concat(parts));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), StringTable.Get(5106));
                }
            }

            endLabel.Text = StringTable.Get(5071);
            // Closes even when some row writes failed and were only reported.
            Close();
        }

        /// <summary>
        /// Filters keys typed into the second number box in two stages. The first expression
        /// settles control keys and digits and returns early when the key is allowed. The second
        /// handles the separator character, whose acceptance depends on whether the text already
        /// holds one. A key still rejected gets a message box, and e.Handled decides whether the
        /// text box drops it (true drops it).
        /// </summary>
        private void OnSecondNumberKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char separator = (char)Constants.GetInt32(91216);

            bool rejected = (char.IsControl(e.KeyChar)
                ? Constants.GetInt32(91224)
                : ((char.IsDigit(e.KeyChar) ? 1 : 0) == Constants.GetInt32(91220) ? 1 : 0)) != 0;
            if (!rejected)
                return;

            // IndexOf returns -1 when no separator is present yet; that result, compared with a
            // constant, decides whether a further separator is refused.
            rejected = (e.KeyChar != separator
                ? Constants.GetInt32(91236)
                : ((secondNumberTextBox.Text.IndexOf(separator.ToString()) == Constants.GetInt32(91228) ? 1 : 0) == Constants.GetInt32(91232) ? 1 : 0)) != 0;
            if (!rejected)
                return;

            MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.GetInt32(91240));
            e.Handled = Constants.GetInt32(91244) != 0;
        }

        /// <summary>
        /// Same two-stage rules as OnSecondNumberKeyPress, applied to the first number box and its
        /// own text.
        /// </summary>
        private void OnFirstNumberKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char separator = (char)Constants.GetInt32(91248);

            bool rejected = (char.IsControl(e.KeyChar)
                ? Constants.GetInt32(91256)
                : ((char.IsDigit(e.KeyChar) ? 1 : 0) == Constants.GetInt32(91252) ? 1 : 0)) != 0;
            if (!rejected)
                return;

            rejected = (e.KeyChar != separator
                ? Constants.GetInt32(91268)
                : ((firstNumberTextBox.Text.IndexOf(separator.ToString()) == Constants.GetInt32(91260) ? 1 : 0) == Constants.GetInt32(91264) ? 1 : 0)) != 0;
            if (!rejected)
                return;

            MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.GetInt32(91272));
            e.Handled = Constants.GetInt32(91276) != 0;
        }

        /// <summary>
        /// Disposes the container holding refreshTimer, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree with sizes, positions, styles and texts from Constants and
        /// StringTable, and wires the select-all Click, group SelectedIndexChanged, both KeyPress
        /// filters, both button Clicks and the form Load. Layout is suspended on each container
        /// first and resumed at the end, and BeginInit/EndInit bracket the grid's setup;
        /// refreshTimer is created inside components so Dispose releases it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            this.toolbarTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.toolbarPanel = new System.Windows.Forms.Panel();
            this.selectAllCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.resultGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupLabel = new DevComponents.DotNetBar.LabelX();
            this.inputGroupBox = new System.Windows.Forms.GroupBox();
            this.saveCloseButton = new DevComponents.DotNetBar.ButtonX();
            this.firstNumberTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.submitButton = new DevComponents.DotNetBar.ButtonX();
            this.hintLabel = new DevComponents.DotNetBar.LabelX();
            this.gridPanel = new System.Windows.Forms.Panel();
            this.gridGroupBox = new System.Windows.Forms.GroupBox();
            this.mainPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.filterGroupBox = new System.Windows.Forms.GroupBox();
            this.startLabel = new DevComponents.DotNetBar.LabelX();
            this.endLabel = new DevComponents.DotNetBar.LabelX();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.titleLabel = new DevComponents.DotNetBar.LabelX();
            this.secondNumberTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).BeginInit();
            this.inputGroupBox.SuspendLayout();
            this.gridPanel.SuspendLayout();
            this.gridGroupBox.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.filterGroupBox.SuspendLayout();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();

            this.toolbarTextBox.Border.Class = StringTable.Get(1085);
            this.toolbarTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(91284);
            this.toolbarTextBox.Location = new System.Drawing.Point(Constants.GetInt32(91288), Constants.GetInt32(91292));
            this.toolbarTextBox.Name = StringTable.Get(20401);
            this.toolbarTextBox.Size = new System.Drawing.Size(Constants.GetInt32(91296), Constants.GetInt32(91300));
            this.toolbarTextBox.TabIndex = Constants.GetInt32(91304);
            this.toolbarTextBox.WatermarkText = StringTable.Get(20420);

            this.toolbarPanel.Controls.Add(this.toolbarTextBox);
            this.toolbarPanel.Controls.Add(this.selectAllCheckBox);
            this.toolbarPanel.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt32(91308);
            this.toolbarPanel.Location = new System.Drawing.Point(Constants.GetInt32(91312), Constants.GetInt32(91316));
            this.toolbarPanel.Name = StringTable.Get(20388);
            this.toolbarPanel.Size = new System.Drawing.Size(Constants.GetInt32(91320), Constants.GetInt32(91324));
            this.toolbarPanel.TabIndex = Constants.GetInt32(91328);

            this.selectAllCheckBox.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(91332);
            this.selectAllCheckBox.Location = new System.Drawing.Point(Constants.GetInt32(91336), Constants.GetInt32(91340));
            this.selectAllCheckBox.Name = StringTable.Get(20473);
            this.selectAllCheckBox.Size = new System.Drawing.Size(Constants.GetInt32(91344), Constants.GetInt32(91348));
            this.selectAllCheckBox.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(91352);
            this.selectAllCheckBox.TabIndex = Constants.GetInt32(91356);
            this.selectAllCheckBox.Text = StringTable.Get(20492);
            this.selectAllCheckBox.Click += new System.EventHandler(this.OnSelectAllClick);

            this.resultGrid.AllowUserToAddRows = Constants.GetInt32(91360) != 0;
            this.resultGrid.AllowUserToDeleteRows = Constants.GetInt32(91364) != 0;
            this.resultGrid.AllowUserToResizeColumns = Constants.GetInt32(91368) != 0;
            this.resultGrid.AllowUserToResizeRows = Constants.GetInt32(91372) != 0;
            this.resultGrid.AutoSizeColumnsMode = (System.Windows.Forms.DataGridViewAutoSizeColumnsMode)Constants.GetInt32(91376);
            columnHeadersStyle.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt32(91380);
            columnHeadersStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeadersStyle.Font = new System.Drawing.Font(StringTable.Get(791), Constants.GetSingle(91384), (System.Drawing.FontStyle)Constants.GetInt32(91388), (System.Drawing.GraphicsUnit)Constants.GetInt32(91392), (byte)Constants.GetInt32(91396));
            columnHeadersStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            columnHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            columnHeadersStyle.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.GetInt32(91400);
            this.resultGrid.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.resultGrid.ColumnHeadersHeightSizeMode = (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)Constants.GetInt32(91404);
            defaultCellStyle.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt32(91408);
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font(StringTable.Get(791), Constants.GetSingle(91412), (System.Drawing.FontStyle)Constants.GetInt32(91416), (System.Drawing.GraphicsUnit)Constants.GetInt32(91420), (byte)Constants.GetInt32(91424));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.GetInt32(91428);
            this.resultGrid.DefaultCellStyle = defaultCellStyle;
            this.resultGrid.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt32(91432);
            this.resultGrid.EnableHeadersVisualStyles = Constants.GetInt32(91436) != 0;
            this.resultGrid.GridColor = System.Drawing.Color.FromArgb(Constants.GetInt32(91440), Constants.GetInt32(91444), Constants.GetInt32(91448));
            this.resultGrid.Location = new System.Drawing.Point(Constants.GetInt32(91452), Constants.GetInt32(91456));
            this.resultGrid.Name = StringTable.Get(7475);
            rowHeadersStyle.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt32(91460);
            rowHeadersStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeadersStyle.Font = new System.Drawing.Font(StringTable.Get(791), Constants.GetSingle(91464), (System.Drawing.FontStyle)Constants.GetInt32(91468), (System.Drawing.GraphicsUnit)Constants.GetInt32(91472), (byte)Constants.GetInt32(91476));
            rowHeadersStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            rowHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            rowHeadersStyle.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.GetInt32(91480);
            this.resultGrid.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.resultGrid.SelectionMode = (System.Windows.Forms.DataGridViewSelectionMode)Constants.GetInt32(91484);
            this.resultGrid.Size = new System.Drawing.Size(Constants.GetInt32(91488), Constants.GetInt32(91492));
            this.resultGrid.TabIndex = Constants.GetInt32(91496);

            this.groupComboBox.DisplayMember = StringTable.Get(5162);
            this.groupComboBox.DrawMode = (System.Windows.Forms.DrawMode)Constants.GetInt32(91500);
            this.groupComboBox.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)Constants.GetInt32(91504);
            this.groupComboBox.FormattingEnabled = Constants.GetInt32(91508) != 0;
            this.groupComboBox.ItemHeight = Constants.GetInt32(91512);
            this.groupComboBox.Location = new System.Drawing.Point(Constants.GetInt32(91516), Constants.GetInt32(91520));
            this.groupComboBox.Name = StringTable.Get(7210);
            this.groupComboBox.Size = new System.Drawing.Size(Constants.GetInt32(91524), Constants.GetInt32(91528));
            this.groupComboBox.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(91532);
            this.groupComboBox.TabIndex = Constants.GetInt32(91536);
            this.groupComboBox.SelectedIndexChanged += new System.EventHandler(this.OnGroupSelectedIndexChanged);

            this.groupLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(91540);
            this.groupLabel.Location = new System.Drawing.Point(Constants.GetInt32(91544), Constants.GetInt32(91548));
            this.groupLabel.Name = StringTable.Get(5539);
            this.groupLabel.Size = new System.Drawing.Size(Constants.GetInt32(91552), Constants.GetInt32(91556));
            this.groupLabel.TabIndex = Constants.GetInt32(91560);
            this.groupLabel.Text = StringTable.Get(5371);

            this.inputGroupBox.Controls.Add(this.saveCloseButton);
            this.inputGroupBox.Controls.Add(this.secondNumberTextBox);
            this.inputGroupBox.Controls.Add(this.firstNumberTextBox);
            this.inputGroupBox.Controls.Add(this.titleLabel);
            this.inputGroupBox.Controls.Add(this.submitButton);
            this.inputGroupBox.Controls.Add(this.hintLabel);
            this.inputGroupBox.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt32(91564);
            this.inputGroupBox.Location = new System.Drawing.Point(Constants.GetInt32(91568), Constants.GetInt32(91572));
            this.inputGroupBox.Name = StringTable.Get(5143);
            this.inputGroupBox.Size = new System.Drawing.Size(Constants.GetInt32(91576), Constants.GetInt32(91580));
            this.inputGroupBox.TabIndex = Constants.GetInt32(91584);
            this.inputGroupBox.TabStop = Constants.GetInt32(91588) != 0;

            this.saveCloseButton.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.GetInt32(91592);
            this.saveCloseButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.GetInt32(91596);
            this.saveCloseButton.Location = new System.Drawing.Point(Constants.GetInt32(91600), Constants.GetInt32(91604));
            this.saveCloseButton.Name = StringTable.Get(1152);
            this.saveCloseButton.Size = new System.Drawing.Size(Constants.GetInt32(91608), Constants.GetInt32(91612));
            this.saveCloseButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(91616);
            this.saveCloseButton.TabIndex = Constants.GetInt32(91620);
            this.saveCloseButton.Text = StringTable.Get(1175);
            this.saveCloseButton.Click += new System.EventHandler(this.OnSaveCloseClick);

            this.firstNumberTextBox.Border.Class = StringTable.Get(1085);
            this.firstNumberTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(91624);
            this.firstNumberTextBox.Location = new System.Drawing.Point(Constants.GetInt32(91628), Constants.GetInt32(91632));
            this.firstNumberTextBox.Name = StringTable.Get(55785);
            this.firstNumberTextBox.Size = new System.Drawing.Size(Constants.GetInt32(91636), Constants.GetInt32(91640));
            this.firstNumberTextBox.TabIndex = Constants.GetInt32(91644);
            this.firstNumberTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnFirstNumberKeyPress);

            this.submitButton.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.GetInt32(91648);
            this.submitButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.GetInt32(91652);
            this.submitButton.Location = new System.Drawing.Point(Constants.GetInt32(91656), Constants.GetInt32(91660));
            this.submitButton.Name = StringTable.Get(1198);
            this.submitButton.Size = new System.Drawing.Size(Constants.GetInt32(91664), Constants.GetInt32(91668));
            this.submitButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(91672);
            this.submitButton.TabIndex = Constants.GetInt32(91676);
            this.submitButton.Text = StringTable.Get(1221);
            this.submitButton.Click += new System.EventHandler(this.OnSubmitClick);

            this.hintLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(91680);
            this.hintLabel.Location = new System.Drawing.Point(Constants.GetInt32(91684), Constants.GetInt32(91688));
            this.hintLabel.Name = StringTable.Get(1025);
            this.hintLabel.Size = new System.Drawing.Size(Constants.GetInt32(91692), Constants.GetInt32(91696));
            this.hintLabel.TabIndex = Constants.GetInt32(91700);
            this.hintLabel.Text = StringTable.Get(65224);

            this.gridPanel.Controls.Add(this.resultGrid);
            this.gridPanel.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt32(91704);
            this.gridPanel.Location = new System.Drawing.Point(Constants.GetInt32(91708), Constants.GetInt32(91712));
            this.gridPanel.Name = StringTable.Get(20375);
            this.gridPanel.Size = new System.Drawing.Size(Constants.GetInt32(91716), Constants.GetInt32(91720));
            this.gridPanel.TabIndex = Constants.GetInt32(91724);

            this.gridGroupBox.Controls.Add(this.gridPanel);
            this.gridGroupBox.Controls.Add(this.toolbarPanel);
            this.gridGroupBox.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt32(91728);
            this.gridGroupBox.Location = new System.Drawing.Point(Constants.GetInt32(91732), Constants.GetInt32(91736));
            this.gridGroupBox.Name = StringTable.Get(8746);
            this.gridGroupBox.Size = new System.Drawing.Size(Constants.GetInt32(91740), Constants.GetInt32(91744));
            this.gridGroupBox.TabIndex = Constants.GetInt32(91748);
            this.gridGroupBox.TabStop = Constants.GetInt32(91752) != 0;

            this.mainPanel.BackColor = System.Drawing.Color.Transparent;
            this.mainPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.mainPanel.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(91756);
            this.mainPanel.Controls.Add(this.gridGroupBox);
            this.mainPanel.Controls.Add(this.filterGroupBox);
            this.mainPanel.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt32(91760);
            this.mainPanel.Location = new System.Drawing.Point(Constants.GetInt32(91764), Constants.GetInt32(91768));
            this.mainPanel.Name = StringTable.Get(18669);
            this.mainPanel.Size = new System.Drawing.Size(Constants.GetInt32(91772), Constants.GetInt32(91776));
            this.mainPanel.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(91780);
            this.mainPanel.Style.BackColorGradientAngle = Constants.GetInt32(91784);
            this.mainPanel.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(91788);
            this.mainPanel.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(91792);
            this.mainPanel.Style.BorderBottomWidth = Constants.GetInt32(91796);
            this.mainPanel.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(91800);
            this.mainPanel.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(91804);
            this.mainPanel.Style.BorderLeftWidth = Constants.GetInt32(91808);
            this.mainPanel.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(91812);
            this.mainPanel.Style.BorderRightWidth = Constants.GetInt32(91816);
            this.mainPanel.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(91820);
            this.mainPanel.Style.BorderTopWidth = Constants.GetInt32(91824);
            this.mainPanel.Style.CornerDiameter = Constants.GetInt32(91828);
            this.mainPanel.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(91832);
            this.mainPanel.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt32(91836);
            this.mainPanel.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(91840);
            this.mainPanel.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt32(91844);
            this.mainPanel.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(91848);
            this.mainPanel.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(91852);
            this.mainPanel.TabIndex = Constants.GetInt32(91856);

            this.filterGroupBox.Controls.Add(this.groupComboBox);
            this.filterGroupBox.Controls.Add(this.groupLabel);
            this.filterGroupBox.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt32(91860);
            this.filterGroupBox.Location = new System.Drawing.Point(Constants.GetInt32(91864), Constants.GetInt32(91868));
            this.filterGroupBox.Name = StringTable.Get(9081);
            this.filterGroupBox.Size = new System.Drawing.Size(Constants.GetInt32(91872), Constants.GetInt32(91876));
            this.filterGroupBox.TabIndex = Constants.GetInt32(91880);
            this.filterGroupBox.TabStop = Constants.GetInt32(91884) != 0;

            this.startLabel.BackColor = System.Drawing.Color.Transparent;
            this.startLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(91888);
            this.startLabel.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt32(91892);
            this.startLabel.ForeColor = InstanceHolder103.Invoke();
            this.startLabel.Location = new System.Drawing.Point(Constants.GetInt32(91896), Constants.GetInt32(91900));
            this.startLabel.Name = StringTable.Get(969);
            this.startLabel.Size = new System.Drawing.Size(Constants.GetInt32(91904), Constants.GetInt32(91908));
            this.startLabel.TabIndex = Constants.GetInt32(91912);

            this.endLabel.BackColor = System.Drawing.Color.Transparent;
            this.endLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(91916);
            this.endLabel.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt32(91920);
            this.endLabel.ForeColor = SingletonHolder064.Invoke();
            this.endLabel.Location = new System.Drawing.Point(Constants.GetInt32(91924), Constants.GetInt32(91928));
            this.endLabel.Name = StringTable.Get(996);
            this.endLabel.Size = new System.Drawing.Size(Constants.GetInt32(91932), Constants.GetInt32(91936));
            this.endLabel.TabIndex = Constants.GetInt32(91940);

            this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt32(91944);
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt32(91948);
            this.filterPanel.Location = new System.Drawing.Point(Constants.GetInt32(91952), Constants.GetInt32(91956));
            this.filterPanel.Name = StringTable.Get(693);
            this.filterPanel.Size = new System.Drawing.Size(Constants.GetInt32(91960), Constants.GetInt32(91964));
            this.filterPanel.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(91968);
            this.filterPanel.Style.BackColorGradientAngle = Constants.GetInt32(91972);
            this.filterPanel.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(91976);
            this.filterPanel.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(91980);
            this.filterPanel.Style.BorderBottomWidth = Constants.GetInt32(91984);
            this.filterPanel.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(91988);
            this.filterPanel.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(91992);
            this.filterPanel.Style.BorderLeftWidth = Constants.GetInt32(91996);
            this.filterPanel.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(92000);
            this.filterPanel.Style.BorderRightWidth = Constants.GetInt32(92004);
            this.filterPanel.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt32(92008);
            this.filterPanel.Style.BorderTopWidth = Constants.GetInt32(92012);
            this.filterPanel.Style.CornerDiameter = Constants.GetInt32(92016);
            this.filterPanel.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(92020);
            this.filterPanel.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt32(92024);
            this.filterPanel.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt32(92028);
            this.filterPanel.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt32(92032);
            this.filterPanel.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(92036);
            this.filterPanel.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(92040);
            this.filterPanel.TabIndex = Constants.GetInt32(92044);

            this.refreshTimer.Enabled = Constants.GetInt32(92048) != 0;

            this.titleLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(92052);
            this.titleLabel.Location = new System.Drawing.Point(Constants.GetInt32(92056), Constants.GetInt32(92060));
            this.titleLabel.Name = StringTable.Get(1055);
            this.titleLabel.Size = new System.Drawing.Size(Constants.GetInt32(92064), Constants.GetInt32(92068));
            this.titleLabel.TabIndex = Constants.GetInt32(92072);
            this.titleLabel.Text = StringTable.Get(65203);

            this.secondNumberTextBox.Border.Class = StringTable.Get(1085);
            this.secondNumberTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt32(92076);
            this.secondNumberTextBox.Location = new System.Drawing.Point(Constants.GetInt32(92080), Constants.GetInt32(92084));
            this.secondNumberTextBox.Name = StringTable.Get(65178);
            this.secondNumberTextBox.Size = new System.Drawing.Size(Constants.GetInt32(92088), Constants.GetInt32(92092));
            this.secondNumberTextBox.TabIndex = Constants.GetInt32(92096);
            this.secondNumberTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnSecondNumberKeyPress);

            this.ClientSize = new System.Drawing.Size(Constants.GetInt32(92100), Constants.GetInt32(92104));
            this.Controls.Add(this.inputGroupBox);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.filterPanel);
            this.MaximizeBox = Constants.GetInt32(92108) != 0;
            this.Name = StringTable.Get(70643);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)Constants.GetInt32(92112);
            this.Text = StringTable.Get(353);
            this.Load += new System.EventHandler(this.OnFormLoad);

            this.toolbarPanel.ResumeLayout(Constants.GetInt32(92116) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).EndInit();
            this.inputGroupBox.ResumeLayout(Constants.GetInt32(92120) != 0);
            this.gridPanel.ResumeLayout(Constants.GetInt32(92124) != 0);
            this.gridGroupBox.ResumeLayout(Constants.GetInt32(92128) != 0);
            this.mainPanel.ResumeLayout(Constants.GetInt32(92132) != 0);
            this.filterGroupBox.ResumeLayout(Constants.GetInt32(92136) != 0);
            this.filterPanel.ResumeLayout(Constants.GetInt32(92140) != 0);
            this.ResumeLayout(Constants.GetInt32(92144) != 0);
        }
    }
}
