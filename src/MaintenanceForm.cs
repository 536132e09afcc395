/*
 * A DotNetBar dialog for choosing a group and a type, ticking rows in a grid loaded from the
 * database, and writing one record per ticked row with a number and a start date. On load it fills
 * both combos, reads a default number for the selected type and loads the grid for the selected
 * group; changing either combo re-runs the matching lookup. Both buttons run ValidateInput first
 * and call SaveCheckedRows only when it returns the StringTable 1558 marker. Each query is built
 * by joining StringTable fragments with control values and is run through the single DataAccess
 * instance. IsEditMode is shared between the constructor and numberBox_TextChanged and decides how
 * a text change is handled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
    public sealed class MaintenanceForm : OfficeForm
    {
        #region khai báo
        private DataAccess dataAccess;
        /// <summary>
        /// Scratch value overwritten for each row in ValidateInput and SaveCheckedRows, so after a
        /// loop it holds only the last non-null row's state.
        /// </summary>
        private bool isChecked;
        /// <summary>
        /// Starts from a Constants value and is flipped by numberBox_TextChanged on each pass.
        /// </summary>
        public bool IsEditMode;
        private IContainer components;
        private System.Windows.Forms.Panel selectPanel;
        private TextBoxX noteTextBox;
        private CheckBoxX selectAllCheckBox;
        private DateTimeInput startDateInput;
        private DataGridViewX resultGrid;
        private System.Windows.Forms.Panel gridPanel;
        private ComboBoxEx typeCombo;
        private ComboBoxEx groupCombo;
        private System.Windows.Forms.GroupBox inputGroupBox;
        private LabelX typeLabel;
        private ButtonX saveCloseButton;
        private TextBoxX numberBox;
        private ButtonX submitButton;
        private LabelX hintLabel;
        private LabelX nameLabel;
        private System.Windows.Forms.GroupBox gridGroupBox;
        private LabelX groupLabel;
        private GroupPanel mainPanel;
        private System.Windows.Forms.GroupBox groupSelectBox;
        private LabelX startLabel;
        private LabelX endLabel;
        private GroupPanel filterPanel;
        private System.Windows.Forms.Timer refreshTimer;
        #endregion

        #region khởi tạo
        /// <summary>
        /// components is set to null here, but InitializeComponent replaces it with a Container
        /// that owns refreshTimer, and Dispose relies on that.
        /// </summary>
        public MaintenanceForm()
        {
            dataAccess = new DataAccess();
            IsEditMode = Constants.GetInt(132728) != 0;
            components = null;
            InitializeComponent();
        }
        #endregion

        #region load dữ liệu lên Form
        /// <summary>
        /// The unbound check column is added before any data binding so it survives DataSource
        /// changes, and its name (StringTable 20672) is the key used by LoadGrid and
        /// selectAllCheckBox_CheckedChanged.
        /// </summary>
        private void MaintenanceForm_Load(object sender, EventArgs e)
        {
            DataGridViewCheckBoxColumn checkColumn = new DataGridViewCheckBoxColumn();
            resultGrid.Columns.Add(checkColumn);
            checkColumn.HeaderText = StringTable.Get(20661);
            checkColumn.Name = StringTable.Get(20672);
            // Order matters: the types must be bound before LoadDefaultNumber reads
            // typeCombo.SelectedValue, and the groups before LoadGrid reads
            // groupCombo.SelectedValue. Setting SelectedIndex inside the loaders can also raise
            // the combo handlers, so these lookups may run more than once.
            LoadGroups();
            LoadTypes();
            LoadDefaultNumber();
            LoadGrid();
            startDateInput.Value = DateTime.Now;
        }

        private void LoadGroups()
        {
            try
            {
                string sql = StringTable.Get(20679);
                DataTable dt = dataAccess.GetDataTable(sql);
                groupCombo.DataSource = dt;
                groupCombo.DisplayMember = StringTable.Get(20720);
                groupCombo.ValueMember = StringTable.Get(20731);
                groupCombo.SelectedIndex = Constants.GetInt(131232);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, StringTable.Get(20740));
            }
        }

        private void LoadTypes()
        {
            try
            {
                string sql = StringTable.Get(20771);
                DataTable dt = dataAccess.GetDataTable(sql);
                typeCombo.DataSource = dt;
                typeCombo.DisplayMember = StringTable.Get(20820);
                typeCombo.ValueMember = StringTable.Get(20839);
                typeCombo.SelectedIndex = Constants.GetInt(131236);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, StringTable.Get(20850));
            }
        }

        /// <summary>
        /// Inserts typeCombo.SelectedValue between two SQL fragments and shows the first column of
        /// the first row. With no rows it uses the same fallback text as ResetNumber. Either
        /// assignment raises numberBox_TextChanged.
        /// </summary>
        private void LoadDefaultNumber()
        {
            try
            {
                string sql = StringTable.Get(20891) + typeCombo.SelectedValue + StringTable.Get(648);
                DataTable dt = dataAccess.GetDataTable(sql);
                if (dt.Rows.Count > 0)
                    numberBox.Text = dt.Rows[0][0].ToString();
                else
                    numberBox.Text = StringTable.Get(4914);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, StringTable.Get(20850));
            }
        }

        /// <summary>
        /// Column widths are set only when rows come back. Setting DataSource to null removes the
        /// bound columns but keeps the manually added check column.
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                string sql = StringTable.Get(20982) + groupCombo.SelectedValue + StringTable.Get(648);
                DataTable dt = dataAccess.GetDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    resultGrid.DataSource = dt;
                    resultGrid.Columns[StringTable.Get(20672)].Width = Constants.GetInt(131264);
                    // These two columns are addressed by position, so the column order from the
                    // query must match the Constants indices.
                    resultGrid.Columns[Constants.GetInt(131268)].Width = Constants.GetInt(131272);
                    resultGrid.Columns[Constants.GetInt(131276)].Width = Constants.GetInt(131280);
                }
                else
                {
                    resultGrid.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, StringTable.Get(21234));
            }
        }
        #endregion

        #region event
        private void typeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDefaultNumber();
        }

        /// <summary>
        /// Copies the header checkbox state into the check cell of every row; with an empty grid
        /// nothing happens.
        /// </summary>
        private void selectAllCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < resultGrid.Rows.Count; i++)
            {
                resultGrid.Rows[i].Cells[StringTable.Get(20672)].Value = selectAllCheckBox.Checked;
            }
        }

        private void groupCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
            // Resets the header checkbox after the reload; if the value changes, CheckedChanged
            // fires and applies that state to the new rows.
            selectAllCheckBox.Checked = Constants.GetInt(131292) != 0;
        }
        #endregion

        /// <summary>
        /// Appends one StringTable message per problem and returns the combined text, or the 1558
        /// marker when nothing was appended; callers compare against that marker.
        /// </summary>
        private string ValidateInput()
        {
            string errors = "";
            if (numberBox.Text == "")
                errors = errors + StringTable.Get(1430);

            string numberText = numberBox.Text;
            double value;
            // If TryParse fails, value stays 0 and is still checked against the threshold, so
            // unparsable text is judged as 0.
            double.TryParse(numberText.Trim(new char[] { (char)Constants.GetInt(131308) }), out value);
            if (value <= Constants.GetDouble(131312))
                errors = errors + StringTable.Get(4861);

            // Only rows whose check cell is non-null and true are looked up. For each, a query on
            // code, type and the start date's year, month and day is run, and any returned row
            // adds an error naming that code.
            for (int i = 0; i < resultGrid.Rows.Count; i++)
            {
                DataGridViewRow row = resultGrid.Rows[i];
                string code = row.Cells[Constants.GetInt(131324)].Value.ToString();
                if (row.Cells[Constants.GetInt(131328)].Value != null)
                {
                    isChecked = (bool)row.Cells[Constants.GetInt(131332)].Value;
                    if (isChecked)
                    {
                        // Single quotes in the code are doubled before it is embedded in the SQL
                        // string.
                        string sql = StringTable.Get(87845) + code.Replace("'", "''") + StringTable.Get(21388) + typeCombo.SelectedValue + StringTable.Get(648);
                        DateTime date = startDateInput.Value;
                        sql = sql + StringTable.Get(87960) + date.Year + StringTable.Get(87997) + date.Month
                            + StringTable.Get(88040) + date.Day + StringTable.Get(648);
                        DataTable dt = dataAccess.GetDataTable(sql);
                        if (dt.Rows.Count > 0)
                            errors = errors + StringTable.Get(21425) + code + StringTable.Get(21450);
                    }
                }
            }

            if (errors.Length > 0)
                return errors;
            return StringTable.Get(1558);
        }

        private void ResetNumber()
        {
            numberBox.Text = StringTable.Get(4914);
        }

        /// <summary>
        /// Each ticked row gets its own statement and its own try block. A failure shows a message
        /// and the loop moves on, and statements already run for earlier rows remain executed.
        /// </summary>
        private void SaveCheckedRows()
        {
            for (int j = 0; j < resultGrid.Rows.Count; j++)
            {
                DataGridViewRow row = resultGrid.Rows[j];
                string code = row.Cells[Constants.GetInt(131436)].Value.ToString();
                if (row.Cells[Constants.GetInt(131440)].Value != null)
                {
                    isChecked = (bool)row.Cells[Constants.GetInt(131444)].Value;
                    if (isChecked)
                    {
                        try
                        {
                            // Uses double.Parse, unlike the TryParse in ValidateInput, so text
                            // that fails to parse here ends in the catch for that row.
                            double value = double.Parse(numberBox.Text.Trim(new char[] { (char)Constants.GetInt(131460) }));
                            string sql = StringTable.Get(88081) + code.Replace("'", "''") + StringTable.Get(1740);
                            // Type, number, start date and the current time are joined with the
                            // 1731 separator fragment; both dates are formatted with format
                            // strings taken from StringTable.
                            sql = sql + StringTable.Get(1745) + typeCombo.SelectedValue + StringTable.Get(1731)
                                + value.ToString() + StringTable.Get(1731)
                                + startDateInput.Value.ToString(StringTable.Get(2058)) + StringTable.Get(1731)
                                + DateTime.Now.ToString(StringTable.Get(1752)) + StringTable.Get(1791);
                            dataAccess.ExecuteNonQuery(sql);
                        }
                        catch (Exception ex)
                        {
                            MessageBoxEx.Show(ex.Message, StringTable.Get(5106));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On success it saves, shows a status text in endLabel and resets the number so another
        /// entry can be made without closing the form.
        /// </summary>
        private void submitButton_Click(object sender, EventArgs e)
        {
            string result = ValidateInput();
            if (result != StringTable.Get(1558))
            {
                MessageBoxEx.Show(StringTable.Get(1563) + result, StringTable.Get(1604), (MessageBoxButtons)Constants.GetInt(131424), (MessageBoxIcon)Constants.GetInt(131428));
            }
            else
            {
                SaveCheckedRows();
                endLabel.Text = StringTable.Get(5071);
                ResetNumber();
            }
        }

        /// <summary>
        /// Same validation and save as submitButton_Click, but the form closes afterwards instead
        /// of resetting the number.
        /// </summary>
        private void saveCloseButton_Click(object sender, EventArgs e)
        {
            string result = ValidateInput();
            if (result != StringTable.Get(1558))
            {
                MessageBoxEx.Show(StringTable.Get(1563) + result, StringTable.Get(1604), (MessageBoxButtons)Constants.GetInt(131516), (MessageBoxIcon)Constants.GetInt(131520));
            }
            else
            {
                SaveCheckedRows();
                endLabel.Text = StringTable.Get(5071);
                this.Close();
            }
        }

        /// <summary>
        /// Handles the text in two passes. When IsEditMode is set, it parses the text, assigns the
        /// flag and writes back the formatted value. That write raises TextChanged again
        /// re-entrantly, and the nested call reads the newly assigned flag, so the flag must be set
        /// before the text is rewritten. The other branch assigns the flag and places the caret at
        /// the end.
        /// </summary>
        private void numberBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsEditMode)
                {
                    string text = numberBox.Text;
                    // Empty text leaves both the flag and the box unchanged.
                    if (string.IsNullOrEmpty(text))
                        return;
                    double value = double.Parse(numberBox.Text.Trim(new char[] { (char)Constants.GetInt(131640) }));
                    IsEditMode = Constants.GetInt(131644) != 0;
                    numberBox.Text = value.ToString(StringTable.Get(1322));
                }
                else
                {
                    IsEditMode = Constants.GetInt(131648) != 0;
                    numberBox.Select(numberBox.TextLength, Constants.GetInt(131652));
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, StringTable.Get(1337));
            }
        }

        /// <summary>
        /// Disposing components also disposes refreshTimer, which was created with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control with sizes, styles and texts from Constants and
        /// StringTable. It wires the form Load, both combo SelectedIndexChanged events, the header
        /// checkbox, both buttons and numberBox TextChanged to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.selectPanel = new System.Windows.Forms.Panel();
            this.noteTextBox = new TextBoxX();
            this.selectAllCheckBox = new CheckBoxX();
            this.startDateInput = new DateTimeInput();
            this.resultGrid = new DataGridViewX();
            this.gridPanel = new System.Windows.Forms.Panel();
            this.typeCombo = new ComboBoxEx();
            this.groupCombo = new ComboBoxEx();
            this.inputGroupBox = new System.Windows.Forms.GroupBox();
            this.typeLabel = new LabelX();
            this.saveCloseButton = new ButtonX();
            this.numberBox = new TextBoxX();
            this.submitButton = new ButtonX();
            this.hintLabel = new LabelX();
            this.nameLabel = new LabelX();
            this.gridGroupBox = new System.Windows.Forms.GroupBox();
            this.groupLabel = new LabelX();
            this.mainPanel = new GroupPanel();
            this.groupSelectBox = new System.Windows.Forms.GroupBox();
            this.startLabel = new LabelX();
            this.endLabel = new LabelX();
            this.filterPanel = new GroupPanel();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.selectPanel.SuspendLayout();
            ((ISupportInitialize)this.startDateInput).BeginInit();
            ((ISupportInitialize)this.resultGrid).BeginInit();
            this.gridPanel.SuspendLayout();
            this.inputGroupBox.SuspendLayout();
            this.gridGroupBox.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.groupSelectBox.SuspendLayout();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // selectPanel
            // 
            this.selectPanel.Controls.Add(this.noteTextBox);
            this.selectPanel.Controls.Add(this.selectAllCheckBox);
            this.selectPanel.Dock = (DockStyle)Constants.GetInt(131660);
            this.selectPanel.Location = new Point(Constants.GetInt(131664), Constants.GetInt(131668));
            this.selectPanel.Name = StringTable.Get(20388);
            this.selectPanel.Size = new Size(Constants.GetInt(131672), Constants.GetInt(131676));
            this.selectPanel.TabIndex = Constants.GetInt(131680);
            // 
            // noteTextBox
            // 
            this.noteTextBox.Border.Class = StringTable.Get(1085);
            this.noteTextBox.Border.CornerType = (eCornerType)Constants.GetInt(131684);
            this.noteTextBox.Location = new Point(Constants.GetInt(131688), Constants.GetInt(131692));
            this.noteTextBox.Name = StringTable.Get(20401);
            this.noteTextBox.Size = new Size(Constants.GetInt(131696), Constants.GetInt(131700));
            this.noteTextBox.TabIndex = Constants.GetInt(131704);
            this.noteTextBox.WatermarkText = StringTable.Get(20420);
            // 
            // selectAllCheckBox
            // 
            this.selectAllCheckBox.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt(131708);
            this.selectAllCheckBox.Location = new Point(Constants.GetInt(131712), Constants.GetInt(131716));
            this.selectAllCheckBox.Name = StringTable.Get(20473);
            this.selectAllCheckBox.Size = new Size(Constants.GetInt(131720), Constants.GetInt(131724));
            this.selectAllCheckBox.Style = (eDotNetBarStyle)Constants.GetInt(131728);
            this.selectAllCheckBox.TabIndex = Constants.GetInt(131732);
            this.selectAllCheckBox.Text = StringTable.Get(20492);
            this.selectAllCheckBox.CheckedChanged += new EventHandler(this.selectAllCheckBox_CheckedChanged);
            // 
            // startDateInput
            // 
            this.startDateInput.BackgroundStyle.Class = StringTable.Get(886);
            this.startDateInput.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt(131736);
            this.startDateInput.ButtonDropDown.Shortcut = (eShortcut)Constants.GetInt(131740);
            this.startDateInput.ButtonDropDown.Visible = Constants.GetInt(131744) != 0;
            this.startDateInput.CustomFormat = StringTable.Get(933);
            this.startDateInput.Format = (eDateTimePickerFormat)Constants.GetInt(131748);
            this.startDateInput.IsPopupCalendarOpen = Constants.GetInt(131752) != 0;
            this.startDateInput.Location = new Point(Constants.GetInt(131756), Constants.GetInt(131760));
            this.startDateInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[Constants.GetInt(131764)];
            this.startDateInput.MonthCalendar.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt(131768);
            this.startDateInput.MonthCalendar.CalendarDimensions = new Size(Constants.GetInt(131772), Constants.GetInt(131776));
            this.startDateInput.MonthCalendar.ClearButtonVisible = Constants.GetInt(131780) != 0;
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.GetInt(131784);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.GetInt(131788);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.GetInt(131792);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = (eStyleBorderType)Constants.GetInt(131796);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (eColorSchemePart)Constants.GetInt(131800);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.GetInt(131804);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = (eCornerType)Constants.GetInt(131808);
            this.startDateInput.MonthCalendar.DisplayMonth = new DateTime(Constants.GetInt(131812), Constants.GetInt(131816), Constants.GetInt(131820), Constants.GetInt(131824), Constants.GetInt(131828), Constants.GetInt(131832), Constants.GetInt(131836));
            this.startDateInput.MonthCalendar.MarkedDates = new DateTime[Constants.GetInt(131840)];
            this.startDateInput.MonthCalendar.MonthlyMarkedDates = new DateTime[Constants.GetInt(131844)];
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.GetInt(131848);
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.GetInt(131852);
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.GetInt(131856);
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = (eCornerType)Constants.GetInt(131860);
            this.startDateInput.MonthCalendar.TodayButtonVisible = Constants.GetInt(131864) != 0;
            this.startDateInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[Constants.GetInt(131868)];
            this.startDateInput.Name = StringTable.Get(954);
            this.startDateInput.Size = new Size(Constants.GetInt(131872), Constants.GetInt(131876));
            this.startDateInput.Style = (eDotNetBarStyle)Constants.GetInt(131880);
            this.startDateInput.TabIndex = Constants.GetInt(131884);
            // 
            // resultGrid
            // 
            this.resultGrid.AllowUserToAddRows = Constants.GetInt(131888) != 0;
            this.resultGrid.AllowUserToDeleteRows = Constants.GetInt(131892) != 0;
            this.resultGrid.AllowUserToResizeColumns = Constants.GetInt(131896) != 0;
            this.resultGrid.AllowUserToResizeRows = Constants.GetInt(131900) != 0;
            this.resultGrid.AutoSizeColumnsMode = (DataGridViewAutoSizeColumnsMode)Constants.GetInt(131904);
            headerStyle.Alignment = (DataGridViewContentAlignment)Constants.GetInt(131908);
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font(StringTable.Get(791), Constants.GetFloat(131912), (FontStyle)Constants.GetInt(131916), (GraphicsUnit)Constants.GetInt(131920), (byte)Constants.GetInt(131924));
            headerStyle.ForeColor = SystemColors.ControlText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.ControlText;
            headerStyle.WrapMode = (DataGridViewTriState)Constants.GetInt(131928);
            this.resultGrid.ColumnHeadersDefaultCellStyle = headerStyle;
            this.resultGrid.ColumnHeadersHeightSizeMode = (DataGridViewColumnHeadersHeightSizeMode)Constants.GetInt(131932);
            cellStyle.Alignment = (DataGridViewContentAlignment)Constants.GetInt(131936);
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font(StringTable.Get(791), Constants.GetFloat(131940), (FontStyle)Constants.GetInt(131944), (GraphicsUnit)Constants.GetInt(131948), (byte)Constants.GetInt(131952));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = (DataGridViewTriState)Constants.GetInt(131956);
            this.resultGrid.DefaultCellStyle = cellStyle;
            this.resultGrid.Dock = (DockStyle)Constants.GetInt(131960);
            this.resultGrid.EnableHeadersVisualStyles = Constants.GetInt(131964) != 0;
            this.resultGrid.GridColor = Color.FromArgb(Constants.GetInt(131968), Constants.GetInt(131972), Constants.GetInt(131976));
            this.resultGrid.Location = new Point(Constants.GetInt(131980), Constants.GetInt(131984));
            this.resultGrid.Name = StringTable.Get(7475);
            rowHeaderStyle.Alignment = (DataGridViewContentAlignment)Constants.GetInt(131988);
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font(StringTable.Get(791), Constants.GetFloat(131992), (FontStyle)Constants.GetInt(131996), (GraphicsUnit)Constants.GetInt(132000), (byte)Constants.GetInt(132004));
            rowHeaderStyle.ForeColor = SystemColors.ControlText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.ControlText;
            rowHeaderStyle.WrapMode = (DataGridViewTriState)Constants.GetInt(132008);
            this.resultGrid.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.resultGrid.SelectionMode = (DataGridViewSelectionMode)Constants.GetInt(132012);
            this.resultGrid.Size = new Size(Constants.GetInt(132016), Constants.GetInt(132020));
            this.resultGrid.TabIndex = Constants.GetInt(132024);
            // 
            // gridPanel
            // 
            this.gridPanel.Controls.Add(this.resultGrid);
            this.gridPanel.Dock = (DockStyle)Constants.GetInt(132028);
            this.gridPanel.Location = new Point(Constants.GetInt(132032), Constants.GetInt(132036));
            this.gridPanel.Name = StringTable.Get(20375);
            this.gridPanel.Size = new Size(Constants.GetInt(132040), Constants.GetInt(132044));
            this.gridPanel.TabIndex = Constants.GetInt(132048);
            // 
            // typeCombo
            // 
            this.typeCombo.DisplayMember = StringTable.Get(5162);
            this.typeCombo.DrawMode = (DrawMode)Constants.GetInt(132052);
            this.typeCombo.DropDownStyle = (ComboBoxStyle)Constants.GetInt(132056);
            this.typeCombo.FormattingEnabled = Constants.GetInt(132060) != 0;
            this.typeCombo.ItemHeight = Constants.GetInt(132064);
            this.typeCombo.Location = new Point(Constants.GetInt(132068), Constants.GetInt(132072));
            this.typeCombo.Name = StringTable.Get(5171);
            this.typeCombo.Size = new Size(Constants.GetInt(132076), Constants.GetInt(132080));
            this.typeCombo.Style = (eDotNetBarStyle)Constants.GetInt(132084);
            this.typeCombo.TabIndex = Constants.GetInt(132088);
            this.typeCombo.SelectedIndexChanged += new EventHandler(this.typeCombo_SelectedIndexChanged);
            // 
            // groupCombo
            // 
            this.groupCombo.DisplayMember = StringTable.Get(5162);
            this.groupCombo.DrawMode = (DrawMode)Constants.GetInt(132092);
            this.groupCombo.DropDownStyle = (ComboBoxStyle)Constants.GetInt(132096);
            this.groupCombo.FormattingEnabled = Constants.GetInt(132100) != 0;
            this.groupCombo.ItemHeight = Constants.GetInt(132104);
            this.groupCombo.Location = new Point(Constants.GetInt(132108), Constants.GetInt(132112));
            this.groupCombo.Name = StringTable.Get(7210);
            this.groupCombo.Size = new Size(Constants.GetInt(132116), Constants.GetInt(132120));
            this.groupCombo.Style = (eDotNetBarStyle)Constants.GetInt(132124);
            this.groupCombo.TabIndex = Constants.GetInt(132128);
            this.groupCombo.SelectedIndexChanged += new EventHandler(this.groupCombo_SelectedIndexChanged);
            // 
            // inputGroupBox
            // 
            this.inputGroupBox.Controls.Add(this.typeCombo);
            this.inputGroupBox.Controls.Add(this.typeLabel);
            this.inputGroupBox.Controls.Add(this.startDateInput);
            this.inputGroupBox.Controls.Add(this.saveCloseButton);
            this.inputGroupBox.Controls.Add(this.numberBox);
            this.inputGroupBox.Controls.Add(this.submitButton);
            this.inputGroupBox.Controls.Add(this.hintLabel);
            this.inputGroupBox.Controls.Add(this.nameLabel);
            this.inputGroupBox.Dock = (DockStyle)Constants.GetInt(132132);
            this.inputGroupBox.Location = new Point(Constants.GetInt(132136), Constants.GetInt(132140));
            this.inputGroupBox.Name = StringTable.Get(5143);
            this.inputGroupBox.Size = new Size(Constants.GetInt(132144), Constants.GetInt(132148));
            this.inputGroupBox.TabIndex = Constants.GetInt(132152);
            this.inputGroupBox.TabStop = Constants.GetInt(132156) != 0;
            // 
            // typeLabel
            // 
            this.typeLabel.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt(132160);
            this.typeLabel.Location = new Point(Constants.GetInt(132164), Constants.GetInt(132168));
            this.typeLabel.Name = StringTable.Get(5192);
            this.typeLabel.Size = new Size(Constants.GetInt(132172), Constants.GetInt(132176));
            this.typeLabel.TabIndex = Constants.GetInt(132180);
            this.typeLabel.Text = StringTable.Get(20515);
            // 
            // saveCloseButton
            // 
            this.saveCloseButton.AccessibleRole = (AccessibleRole)Constants.GetInt(132184);
            this.saveCloseButton.ColorTable = (eButtonColor)Constants.GetInt(132188);
            this.saveCloseButton.Location = new Point(Constants.GetInt(132192), Constants.GetInt(132196));
            this.saveCloseButton.Name = StringTable.Get(1152);
            this.saveCloseButton.Size = new Size(Constants.GetInt(132200), Constants.GetInt(132204));
            this.saveCloseButton.Style = (eDotNetBarStyle)Constants.GetInt(132208);
            this.saveCloseButton.TabIndex = Constants.GetInt(132212);
            this.saveCloseButton.Text = StringTable.Get(1175);
            this.saveCloseButton.Click += new EventHandler(this.saveCloseButton_Click);
            // 
            // numberBox
            // 
            this.numberBox.Border.Class = StringTable.Get(1085);
            this.numberBox.Border.CornerType = (eCornerType)Constants.GetInt(132216);
            this.numberBox.Location = new Point(Constants.GetInt(132220), Constants.GetInt(132224));
            this.numberBox.Name = StringTable.Get(1112);
            this.numberBox.PreventEnterBeep = Constants.GetInt(132228) != 0;
            this.numberBox.Size = new Size(Constants.GetInt(132232), Constants.GetInt(132236));
            this.numberBox.TabIndex = Constants.GetInt(132240);
            this.numberBox.TextChanged += new EventHandler(this.numberBox_TextChanged);
            // 
            // submitButton
            // 
            this.submitButton.AccessibleRole = (AccessibleRole)Constants.GetInt(132244);
            this.submitButton.ColorTable = (eButtonColor)Constants.GetInt(132248);
            this.submitButton.Location = new Point(Constants.GetInt(132252), Constants.GetInt(132256));
            this.submitButton.Name = StringTable.Get(1198);
            this.submitButton.Size = new Size(Constants.GetInt(132260), Constants.GetInt(132264));
            this.submitButton.Style = (eDotNetBarStyle)Constants.GetInt(132268);
            this.submitButton.TabIndex = Constants.GetInt(132272);
            this.submitButton.Text = StringTable.Get(1221);
            this.submitButton.Click += new EventHandler(this.submitButton_Click);
            // 
            // hintLabel
            // 
            this.hintLabel.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt(132276);
            this.hintLabel.Location = new Point(Constants.GetInt(132280), Constants.GetInt(132284));
            this.hintLabel.Name = StringTable.Get(1025);
            this.hintLabel.Size = new Size(Constants.GetInt(132288), Constants.GetInt(132292));
            this.hintLabel.TabIndex = Constants.GetInt(132296);
            this.hintLabel.Text = StringTable.Get(1040);
            // 
            // nameLabel
            // 
            this.nameLabel.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt(132300);
            this.nameLabel.Location = new Point(Constants.GetInt(132304), Constants.GetInt(132308));
            this.nameLabel.Name = StringTable.Get(1244);
            this.nameLabel.Size = new Size(Constants.GetInt(132312), Constants.GetInt(132316));
            this.nameLabel.TabIndex = Constants.GetInt(132320);
            this.nameLabel.Text = StringTable.Get(1259);
            // 
            // gridGroupBox
            // 
            this.gridGroupBox.Controls.Add(this.gridPanel);
            this.gridGroupBox.Controls.Add(this.selectPanel);
            this.gridGroupBox.Dock = (DockStyle)Constants.GetInt(132324);
            this.gridGroupBox.Location = new Point(Constants.GetInt(132328), Constants.GetInt(132332));
            this.gridGroupBox.Name = StringTable.Get(8746);
            this.gridGroupBox.Size = new Size(Constants.GetInt(132336), Constants.GetInt(132340));
            this.gridGroupBox.TabIndex = Constants.GetInt(132344);
            this.gridGroupBox.TabStop = Constants.GetInt(132348) != 0;
            // 
            // groupLabel
            // 
            this.groupLabel.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt(132352);
            this.groupLabel.Location = new Point(Constants.GetInt(132356), Constants.GetInt(132360));
            this.groupLabel.Name = StringTable.Get(5539);
            this.groupLabel.Size = new Size(Constants.GetInt(132364), Constants.GetInt(132368));
            this.groupLabel.TabIndex = Constants.GetInt(132372);
            this.groupLabel.Text = StringTable.Get(5371);
            // 
            // mainPanel
            // 
            this.mainPanel.BackColor = Color.Transparent;
            this.mainPanel.CanvasColor = SystemColors.Control;
            this.mainPanel.ColorSchemeStyle = (eDotNetBarStyle)Constants.GetInt(132376);
            this.mainPanel.Controls.Add(this.gridGroupBox);
            this.mainPanel.Controls.Add(this.groupSelectBox);
            this.mainPanel.Dock = (DockStyle)Constants.GetInt(132380);
            this.mainPanel.Location = new Point(Constants.GetInt(132384), Constants.GetInt(132388));
            this.mainPanel.Name = StringTable.Get(18669);
            this.mainPanel.Size = new Size(Constants.GetInt(132392), Constants.GetInt(132396));
            this.mainPanel.Style.BackColor2SchemePart = (eColorSchemePart)Constants.GetInt(132400);
            this.mainPanel.Style.BackColorGradientAngle = Constants.GetInt(132404);
            this.mainPanel.Style.BackColorSchemePart = (eColorSchemePart)Constants.GetInt(132408);
            this.mainPanel.Style.BorderBottom = (eStyleBorderType)Constants.GetInt(132412);
            this.mainPanel.Style.BorderBottomWidth = Constants.GetInt(132416);
            this.mainPanel.Style.BorderColorSchemePart = (eColorSchemePart)Constants.GetInt(132420);
            this.mainPanel.Style.BorderLeft = (eStyleBorderType)Constants.GetInt(132424);
            this.mainPanel.Style.BorderLeftWidth = Constants.GetInt(132428);
            this.mainPanel.Style.BorderRight = (eStyleBorderType)Constants.GetInt(132432);
            this.mainPanel.Style.BorderRightWidth = Constants.GetInt(132436);
            this.mainPanel.Style.BorderTop = (eStyleBorderType)Constants.GetInt(132440);
            this.mainPanel.Style.BorderTopWidth = Constants.GetInt(132444);
            this.mainPanel.Style.CornerDiameter = Constants.GetInt(132448);
            this.mainPanel.Style.CornerType = (eCornerType)Constants.GetInt(132452);
            this.mainPanel.Style.TextAlignment = (eStyleTextAlignment)Constants.GetInt(132456);
            this.mainPanel.Style.TextColorSchemePart = (eColorSchemePart)Constants.GetInt(132460);
            this.mainPanel.Style.TextLineAlignment = (eStyleTextAlignment)Constants.GetInt(132464);
            this.mainPanel.StyleMouseDown.CornerType = (eCornerType)Constants.GetInt(132468);
            this.mainPanel.StyleMouseOver.CornerType = (eCornerType)Constants.GetInt(132472);
            this.mainPanel.TabIndex = Constants.GetInt(132476);
            // 
            // groupSelectBox
            // 
            this.groupSelectBox.Controls.Add(this.groupCombo);
            this.groupSelectBox.Controls.Add(this.groupLabel);
            this.groupSelectBox.Dock = (DockStyle)Constants.GetInt(132480);
            this.groupSelectBox.Location = new Point(Constants.GetInt(132484), Constants.GetInt(132488));
            this.groupSelectBox.Name = StringTable.Get(9081);
            this.groupSelectBox.Size = new Size(Constants.GetInt(132492), Constants.GetInt(132496));
            this.groupSelectBox.TabIndex = Constants.GetInt(132500);
            this.groupSelectBox.TabStop = Constants.GetInt(132504) != 0;
            // 
            // startLabel
            // 
            this.startLabel.BackColor = Color.Transparent;
            this.startLabel.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt(132508);
            this.startLabel.Dock = (DockStyle)Constants.GetInt(132512);
            this.startLabel.ForeColor = Color.Blue;
            this.startLabel.Location = new Point(Constants.GetInt(132516), Constants.GetInt(132520));
            this.startLabel.Name = StringTable.Get(969);
            this.startLabel.Size = new Size(Constants.GetInt(132524), Constants.GetInt(132528));
            this.startLabel.TabIndex = Constants.GetInt(132532);
            // 
            // endLabel
            // 
            this.endLabel.BackColor = Color.Transparent;
            this.endLabel.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt(132536);
            this.endLabel.Dock = (DockStyle)Constants.GetInt(132540);
            this.endLabel.ForeColor = Color.Red;
            this.endLabel.Location = new Point(Constants.GetInt(132544), Constants.GetInt(132548));
            this.endLabel.Name = StringTable.Get(996);
            this.endLabel.Size = new Size(Constants.GetInt(132552), Constants.GetInt(132556));
            this.endLabel.TabIndex = Constants.GetInt(132560);
            // 
            // filterPanel
            // 
            this.filterPanel.CanvasColor = SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = (eDotNetBarStyle)Constants.GetInt(132564);
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = (DockStyle)Constants.GetInt(132568);
            this.filterPanel.Location = new Point(Constants.GetInt(132572), Constants.GetInt(132576));
            this.filterPanel.Name = StringTable.Get(693);
            this.filterPanel.Size = new Size(Constants.GetInt(132580), Constants.GetInt(132584));
            this.filterPanel.Style.BackColor2SchemePart = (eColorSchemePart)Constants.GetInt(132588);
            this.filterPanel.Style.BackColorGradientAngle = Constants.GetInt(132592);
            this.filterPanel.Style.BackColorSchemePart = (eColorSchemePart)Constants.GetInt(132596);
            this.filterPanel.Style.BorderBottom = (eStyleBorderType)Constants.GetInt(132600);
            this.filterPanel.Style.BorderBottomWidth = Constants.GetInt(132604);
            this.filterPanel.Style.BorderColorSchemePart = (eColorSchemePart)Constants.GetInt(132608);
            this.filterPanel.Style.BorderLeft = (eStyleBorderType)Constants.GetInt(132612);
            this.filterPanel.Style.BorderLeftWidth = Constants.GetInt(132616);
            this.filterPanel.Style.BorderRight = (eStyleBorderType)Constants.GetInt(132620);
            this.filterPanel.Style.BorderRightWidth = Constants.GetInt(132624);
            this.filterPanel.Style.BorderTop = (eStyleBorderType)Constants.GetInt(132628);
            this.filterPanel.Style.BorderTopWidth = Constants.GetInt(132632);
            this.filterPanel.Style.CornerDiameter = Constants.GetInt(132636);
            this.filterPanel.Style.CornerType = (eCornerType)Constants.GetInt(132640);
            this.filterPanel.Style.TextAlignment = (eStyleTextAlignment)Constants.GetInt(132644);
            this.filterPanel.Style.TextColorSchemePart = (eColorSchemePart)Constants.GetInt(132648);
            this.filterPanel.Style.TextLineAlignment = (eStyleTextAlignment)Constants.GetInt(132652);
            this.filterPanel.StyleMouseDown.CornerType = (eCornerType)Constants.GetInt(132656);
            this.filterPanel.StyleMouseOver.CornerType = (eCornerType)Constants.GetInt(132660);
            this.filterPanel.TabIndex = Constants.GetInt(132664);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Enabled = Constants.GetInt(132668) != 0;
            // 
            // MaintenanceForm
            // 
            this.ClientSize = new Size(Constants.GetInt(132672), Constants.GetInt(132676));
            this.Controls.Add(this.inputGroupBox);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.filterPanel);
            this.DoubleBuffered = Constants.GetInt(132680) != 0;
            this.FormBorderStyle = (FormBorderStyle)Constants.GetInt(132684);
            this.MaximizeBox = Constants.GetInt(132688) != 0;
            this.Name = StringTable.Get(88231);
            this.StartPosition = (FormStartPosition)Constants.GetInt(132692);
            this.Text = StringTable.Get(20636);
            this.Load += new EventHandler(this.MaintenanceForm_Load);
            this.selectPanel.ResumeLayout(false);
            ((ISupportInitialize)this.startDateInput).EndInit();
            ((ISupportInitialize)this.resultGrid).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.inputGroupBox.ResumeLayout(false);
            this.gridGroupBox.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.groupSelectBox.ResumeLayout(false);
            this.filterPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
