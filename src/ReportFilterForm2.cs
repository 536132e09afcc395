/*
 * Shows records in a grid, filtered either by the day picked in monthCalendar or by the from and
 * to date inputs, combined with the category combo, the title text or no extra criterion. Every
 * filter control's change event ends in RefreshResults, which picks one of six query builders.
 * Each builder joins StringTable pieces and control values into SQL, runs it through the shared
 * DataAccess instance and binds the result to resultGrid. The add and delete buttons change data,
 * re-run the current filter and write a log entry. TitleText can also be filled by a separate form
 * through a callback.
 */
namespace App
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// All filter state lives in the controls themselves; the checkboxes alone decide which query
    /// runs on each refresh.
    /// </summary>
    public sealed class ReportFilterForm2 : OfficeForm
    {
        /// <summary>
        /// Read only when a deletion is logged; it is public so the caller can set it before
        /// showing the form.
        /// </summary>
        public string ReportName;
        private ButtonX deleteButton;
        private GroupPanel mainPanel;
        private ButtonX addButton;
        private GroupPanel filterPanel;
        private GroupBox leftGroupBox;
        private GroupBox filterGroupBox;
        private ComboBoxEx categoryComboBox;
        private MonthCalendar monthCalendar;
        private GroupBox calendarGroupBox;
        private CheckBoxX rangeCheckBox;
        private CheckBoxX dayCheckBox;
        private CheckBoxX titleCheckBox;
        private CheckBoxX categoryCheckBox;
        public TextBoxX NoteText;
        public TextBoxX TitleText;
        private GroupBox gridGroupBox;
        private DataGridViewX resultGrid;
        private CheckBoxX allCheckBox;
        private LabelX titleLabel;
        private DateTimeInput toDateInput;
        private DateTimeInput fromDateInput;
        public TextBoxX CodeText;
        /// <summary>
        /// One instance serves the category load, every filtered query, the delete statement and
        /// both log writes.
        /// </summary>
        private DataAccess dataAccess = new DataAccess();
        private IContainer components = null;

        public ReportFilterForm2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Categories load first so the combo is bound. Setting both date inputs raises
        /// ValueChanged and so RefreshResults, but that runs no query unless a day or range
        /// checkbox is already checked.
        /// </summary>
        private void ReportFilterForm2_Load(object sender, EventArgs e)
        {
            LoadCategories();
            toDateInput.Value = DateTime.Now;
            fromDateInput.Value = DateTime.Now;
        }

        private void monthCalendar_DateChanged(object sender, DateRangeEventArgs e)
        {
            RefreshResults();
        }

        /// <summary>
        /// Binding the combo and setting SelectedIndex can raise SelectedIndexChanged and so a
        /// refresh. If loading fails, the message is shown and the combo stays unbound.
        /// </summary>
        private void LoadCategories()
        {
            try
            {
                string sql = StringTable.Get(20679);
                DataTable dt = dataAccess.GetDataTable(sql);
                categoryComboBox.DataSource = dt;
                categoryComboBox.DisplayMember = StringTable.Get(20720);
                categoryComboBox.ValueMember = StringTable.Get(20731);
                categoryComboBox.SelectedIndex = Constants.GetInt32(48180);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(20740));
            }
        }

        private void LoadByDayAndTitle()
        {
            try
            {
                // SelectionStart is formatted and parsed back with the same format string. Day,
                // month and year are then appended as plain integers, so day 5 of month 3 yields
                // "5" and "3" with no leading zero.
                DateTime selected = monthCalendar.SelectionStart;
                string text = selected.ToString(StringTable.Get(2058));
                DateTime date = DateTime.ParseExact(text, StringTable.Get(2058), null);
                string[] datas = new string[] {
                    StringTable.Get(41783), StringTable.Get(42325), TitleText.Text.Replace("'", "''"), StringTable.Get(42531),
                    date.Day.ToString(), StringTable.Get(42580), date.Month.ToString(), StringTable.Get(42633),
                    date.Year.ToString(), StringTable.Get(648)
                };
                string sql = string.Concat(datas);
                DataTable dt = dataAccess.GetDataTable(sql);
                // An empty result sets DataSource to null, so the grid is cleared instead of
                // keeping stale rows.
                if (dt.Rows.Count > 0)
                {
                    resultGrid.DataSource = dt;
                }
                else
                {
                    resultGrid.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                // On any failure the grid keeps whatever it showed before, and only the message is
                // shown.
                MessageBox.Show(ex.Message, StringTable.Get(42686));
            }
        }

        private void LoadByRangeAndTitle()
        {
            try
            {
                // The displayed Text of each date input is used, not its Value, so the date text
                // follows the CustomFormat set in InitializeComponent.
                object[] datas = new object[] {
                    StringTable.Get(41783), StringTable.Get(42325), TitleText.Text.Replace("'", "''"), StringTable.Get(42763),
                    fromDateInput.Text, StringTable.Get(10648), toDateInput.Text, StringTable.Get(648)
                };
                string sql = string.Concat(datas);
                DataTable dt = dataAccess.GetDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    resultGrid.DataSource = dt;
                }
                else
                {
                    resultGrid.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(42818));
            }
        }

        private void LoadByDay()
        {
            try
            {
                DateTime selected = monthCalendar.SelectionStart;
                string text = selected.ToString(StringTable.Get(2058));
                DateTime date = DateTime.ParseExact(text, StringTable.Get(2058), null);
                // Same day handling as LoadByDayAndTitle, but with no title piece in the query.
                string[] datas = new string[] {
                    StringTable.Get(41783), StringTable.Get(42897), date.Day.ToString(), StringTable.Get(42580),
                    date.Month.ToString(), StringTable.Get(42633), date.Year.ToString(), StringTable.Get(648)
                };
                string sql = string.Concat(datas);
                DataTable dt = dataAccess.GetDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    resultGrid.DataSource = dt;
                }
                else
                {
                    resultGrid.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(43119));
            }
        }

        private void LoadByRange()
        {
            try
            {
                // Same range handling as LoadByRangeAndTitle, but with no title piece in the
                // query.
                object[] datas = new object[] {
                    StringTable.Get(41783), StringTable.Get(43212), fromDateInput.Text, StringTable.Get(10648),
                    toDateInput.Text, StringTable.Get(648)
                };
                string sql = string.Concat(datas);
                DataTable dt = dataAccess.GetDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    resultGrid.DataSource = dt;
                }
                else
                {
                    resultGrid.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(43440));
            }
        }

        private void LoadByDayAndCategory()
        {
            try
            {
                DateTime selected = monthCalendar.SelectionStart;
                string text = selected.ToString(StringTable.Get(2058));
                DateTime date = DateTime.ParseExact(text, StringTable.Get(2058), null);
                // Convert.ToString turns a null SelectedValue into an empty string, so the query
                // still runs when no category is selected.
                object[] datas = new object[] {
                    StringTable.Get(41783), StringTable.Get(43535), Convert.ToString(categoryComboBox.SelectedValue).Replace("'", "''"), StringTable.Get(42531),
                    date.Day.ToString(), StringTable.Get(42580), date.Month.ToString(), StringTable.Get(42633),
                    date.Year.ToString(), StringTable.Get(648)
                };
                string sql = string.Concat(datas);
                DataTable dt = dataAccess.GetDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    resultGrid.DataSource = dt;
                }
                else
                {
                    resultGrid.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(42686));
            }
        }

        private void LoadByRangeAndCategory()
        {
            try
            {
                object[] datas = new object[] {
                    StringTable.Get(41783), StringTable.Get(43535), Convert.ToString(categoryComboBox.SelectedValue).Replace("'", "''"), StringTable.Get(42763),
                    fromDateInput.Text, StringTable.Get(10648), toDateInput.Text, StringTable.Get(648)
                };
                string sql = string.Concat(datas);
                DataTable dt = dataAccess.GetDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    resultGrid.DataSource = dt;
                }
                else
                {
                    resultGrid.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(42818));
            }
        }

        /// <summary>
        /// This is the callback target for QueryResultForm. Assigning TitleText.Text raises
        /// TextChanged, so an active title filter reruns at once.
        /// </summary>
        public void SetTitleAndNote(string noi_quan, string TenCot, string ID_Nhanvien)
        {
            TitleText.Text = noi_quan;
            NoteText.Text = TenCot;
        }

        private void TitleText_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                QueryResultForm info = new QueryResultForm();
                info.Callback = new QueryResultForm.TripleStringHandler(SetTitleAndNote);
                // Show is non-modal, so this handler returns at once and the callback can arrive
                // at any later time.
                info.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(19597));
            }
        }

        /// <summary>
        /// CodeText's content is handed over before the dialog opens. The log entry is written
        /// before the user does anything in the dialog. ShowDialog blocks, so RefreshResults runs
        /// only after the dialog closes and sees its changes.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            ConfigurationForm info = new ConfigurationForm();
            info.FilterValue = CodeText.Text;
            dataAccess.WriteLog(CodeText.Text, StringTable.Get(43741), StringTable.Get(353));
            info.ShowDialog();
            RefreshResults();
        }

        /// <summary>
        /// Only the checked state acts; unchecking does not clear the grid. Clearing rangeCheckBox
        /// raises its handler, which returns at once because that box is now unchecked, so one
        /// query runs.
        /// </summary>
        private void dayCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (dayCheckBox.Checked)
            {
                rangeCheckBox.Checked = false;
                RefreshResults();
            }
        }

        /// <summary>
        /// Mirrors dayCheckBox_CheckedChanged, so checking either date mode clears the other.
        /// </summary>
        private void rangeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (rangeCheckBox.Checked)
            {
                dayCheckBox.Checked = false;
                RefreshResults();
            }
        }

        /// <summary>
        /// The first matching branch wins: category beats title, and title beats all. With day,
        /// category and title all checked, only LoadByDayAndCategory runs. If no date mode or no
        /// criterion box is checked, nothing runs and the grid is unchanged.
        /// </summary>
        private void RefreshResults()
        {
            if (dayCheckBox.Checked && categoryCheckBox.Checked)
            {
                LoadByDayAndCategory();
            }
            else if (rangeCheckBox.Checked && categoryCheckBox.Checked)
            {
                LoadByRangeAndCategory();
            }
            else if (dayCheckBox.Checked && titleCheckBox.Checked)
            {
                LoadByDayAndTitle();
            }
            else if (rangeCheckBox.Checked && titleCheckBox.Checked)
            {
                LoadByRangeAndTitle();
            }
            else if (dayCheckBox.Checked && allCheckBox.Checked)
            {
                LoadByDay();
            }
            else if (rangeCheckBox.Checked && allCheckBox.Checked)
            {
                LoadByRange();
            }
        }

        private void categoryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshResults();
        }

        private void titleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            RefreshResults();
        }

        private void TitleText_TextChanged(object sender, EventArgs e)
        {
            RefreshResults();
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            // With no rows, the method returns without asking for confirmation.
            if (resultGrid.Rows.Count > 0)
            {
                // The button set and the result that counts as confirmation both come from
                // Constants.
                DialogResult r = MessageBox.Show(StringTable.Get(465), StringTable.Get(544), (MessageBoxButtons)Constants.GetInt32(48528));
                if (r == (DialogResult)Constants.GetInt32(48532))
                {
                    try
                    {
                        // The key is read from CurrentRow at a column index taken from Constants.
                        // If there is no current row, the exception is caught below and shown.
                        string text = string.Concat(StringTable.Get(43786), Convert.ToString(resultGrid.CurrentRow.Cells[Constants.GetInt32(48540)].Value).Replace("'", "''"), StringTable.Get(648));
                        dataAccess.ExecuteNonQuery(text);
                        // The grid is reloaded with the current filter before the deletion is
                        // logged under ReportName.
                        RefreshResults();
                        dataAccess.WriteLog(Convert.ToString(ReportName), StringTable.Get(43741), StringTable.Get(651));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, StringTable.Get(43851));
                    }
                }
            }
        }

        private void allCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            RefreshResults();
        }

        private void categoryCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            RefreshResults();
        }

        private void fromDateInput_ValueChanged(object sender, EventArgs e)
        {
            RefreshResults();
        }

        private void toDateInput_ValueChanged(object sender, EventArgs e)
        {
            RefreshResults();
        }

        /// <summary>
        /// Disposes the designer container, then lets the base form release its own resources.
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
        /// Creates, lays out and wires every control, with all sizes, styles and texts taken from
        /// Constants and StringTable. Layout is suspended and BeginInit called before the
        /// properties are set, then resumed and EndInit called at the end, so the settings apply as
        /// one batch. Every event subscription is made here, so dropping one of them disconnects
        /// that control from RefreshResults.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.deleteButton = new ButtonX();
            this.mainPanel = new GroupPanel();
            this.gridGroupBox = new GroupBox();
            this.resultGrid = new DataGridViewX();
            this.leftGroupBox = new GroupBox();
            this.calendarGroupBox = new GroupBox();
            this.monthCalendar = new MonthCalendar();
            this.filterGroupBox = new GroupBox();
            this.CodeText = new TextBoxX();
            this.titleLabel = new LabelX();
            this.toDateInput = new DateTimeInput();
            this.fromDateInput = new DateTimeInput();
            this.NoteText = new TextBoxX();
            this.TitleText = new TextBoxX();
            this.categoryComboBox = new ComboBoxEx();
            this.titleCheckBox = new CheckBoxX();
            this.allCheckBox = new CheckBoxX();
            this.categoryCheckBox = new CheckBoxX();
            this.rangeCheckBox = new CheckBoxX();
            this.dayCheckBox = new CheckBoxX();
            this.addButton = new ButtonX();
            this.filterPanel = new GroupPanel();
            this.mainPanel.SuspendLayout();
            this.gridGroupBox.SuspendLayout();
            ((ISupportInitialize)this.resultGrid).BeginInit();
            this.leftGroupBox.SuspendLayout();
            this.calendarGroupBox.SuspendLayout();
            this.filterGroupBox.SuspendLayout();
            ((ISupportInitialize)this.toDateInput).BeginInit();
            ((ISupportInitialize)this.fromDateInput).BeginInit();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();
            this.deleteButton.AccessibleRole = (AccessibleRole)Constants.GetInt32(48548);
            this.deleteButton.ColorTable = (eButtonColor)Constants.GetInt32(48552);
            this.deleteButton.Location = new Point(Constants.GetInt32(48556), Constants.GetInt32(48560));
            this.deleteButton.Name = StringTable.Get(750);
            this.deleteButton.Size = new Size(Constants.GetInt32(48564), Constants.GetInt32(48568));
            this.deleteButton.Style = (eDotNetBarStyle)Constants.GetInt32(48572);
            this.deleteButton.TabIndex = Constants.GetInt32(48576);
            this.deleteButton.Text = StringTable.Get(651);
            this.deleteButton.Click += new EventHandler(this.deleteButton_Click);
            this.mainPanel.CanvasColor = SystemColors.Control;
            this.mainPanel.ColorSchemeStyle = (eDotNetBarStyle)Constants.GetInt32(48580);
            this.mainPanel.Controls.Add(this.gridGroupBox);
            this.mainPanel.Controls.Add(this.leftGroupBox);
            this.mainPanel.Dock = (DockStyle)Constants.GetInt32(48584);
            this.mainPanel.Location = new Point(Constants.GetInt32(48588), Constants.GetInt32(48592));
            this.mainPanel.Name = StringTable.Get(18669);
            this.mainPanel.Size = new Size(Constants.GetInt32(48596), Constants.GetInt32(48600));
            this.mainPanel.Style.BackColor2SchemePart = (eColorSchemePart)Constants.GetInt32(48604);
            this.mainPanel.Style.BackColorGradientAngle = Constants.GetInt32(48608);
            this.mainPanel.Style.BackColorSchemePart = (eColorSchemePart)Constants.GetInt32(48612);
            this.mainPanel.Style.BorderBottom = (eStyleBorderType)Constants.GetInt32(48616);
            this.mainPanel.Style.BorderBottomWidth = Constants.GetInt32(48620);
            this.mainPanel.Style.BorderColorSchemePart = (eColorSchemePart)Constants.GetInt32(48624);
            this.mainPanel.Style.BorderLeft = (eStyleBorderType)Constants.GetInt32(48628);
            this.mainPanel.Style.BorderLeftWidth = Constants.GetInt32(48632);
            this.mainPanel.Style.BorderRight = (eStyleBorderType)Constants.GetInt32(48636);
            this.mainPanel.Style.BorderRightWidth = Constants.GetInt32(48640);
            this.mainPanel.Style.BorderTop = (eStyleBorderType)Constants.GetInt32(48644);
            this.mainPanel.Style.BorderTopWidth = Constants.GetInt32(48648);
            this.mainPanel.Style.CornerDiameter = Constants.GetInt32(48652);
            this.mainPanel.Style.CornerType = (eCornerType)Constants.GetInt32(48656);
            this.mainPanel.Style.TextAlignment = (eStyleTextAlignment)Constants.GetInt32(48660);
            this.mainPanel.Style.TextColorSchemePart = (eColorSchemePart)Constants.GetInt32(48664);
            this.mainPanel.Style.TextLineAlignment = (eStyleTextAlignment)Constants.GetInt32(48668);
            this.mainPanel.StyleMouseDown.CornerType = (eCornerType)Constants.GetInt32(48672);
            this.mainPanel.StyleMouseOver.CornerType = (eCornerType)Constants.GetInt32(48676);
            this.mainPanel.TabIndex = Constants.GetInt32(48680);
            this.gridGroupBox.BackColor = Color.Transparent;
            this.gridGroupBox.Controls.Add(this.resultGrid);
            this.gridGroupBox.Dock = (DockStyle)Constants.GetInt32(48684);
            this.gridGroupBox.Location = new Point(Constants.GetInt32(48688), Constants.GetInt32(48692));
            this.gridGroupBox.Name = StringTable.Get(8069);
            this.gridGroupBox.Size = new Size(Constants.GetInt32(48696), Constants.GetInt32(48700));
            this.gridGroupBox.TabIndex = Constants.GetInt32(48704);
            this.gridGroupBox.TabStop = Constants.GetInt32(48708) != 0;
            this.resultGrid.AllowUserToAddRows = Constants.GetInt32(48712) != 0;
            this.resultGrid.AllowUserToDeleteRows = Constants.GetInt32(48716) != 0;
            this.resultGrid.AutoSizeColumnsMode = (DataGridViewAutoSizeColumnsMode)Constants.GetInt32(48720);
            style.Alignment = (DataGridViewContentAlignment)Constants.GetInt32(48724);
            style.BackColor = SystemColors.Control;
            style.Font = new Font(StringTable.Get(791), Constants.GetSingle(48728), (FontStyle)Constants.GetInt32(48732), (GraphicsUnit)Constants.GetInt32(48736), (byte)Constants.GetInt32(48740));
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.ControlText;
            style.WrapMode = (DataGridViewTriState)Constants.GetInt32(48744);
            this.resultGrid.ColumnHeadersDefaultCellStyle = style;
            this.resultGrid.ColumnHeadersHeightSizeMode = (DataGridViewColumnHeadersHeightSizeMode)Constants.GetInt32(48748);
            style2.Alignment = (DataGridViewContentAlignment)Constants.GetInt32(48752);
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font(StringTable.Get(791), Constants.GetSingle(48756), (FontStyle)Constants.GetInt32(48760), (GraphicsUnit)Constants.GetInt32(48764), (byte)Constants.GetInt32(48768));
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.ControlText;
            style2.WrapMode = (DataGridViewTriState)Constants.GetInt32(48772);
            this.resultGrid.DefaultCellStyle = style2;
            this.resultGrid.Dock = (DockStyle)Constants.GetInt32(48776);
            this.resultGrid.EnableHeadersVisualStyles = Constants.GetInt32(48780) != 0;
            this.resultGrid.GridColor = Color.FromArgb(Constants.GetInt32(48784), Constants.GetInt32(48788), Constants.GetInt32(48792));
            this.resultGrid.Location = new Point(Constants.GetInt32(48796), Constants.GetInt32(48800));
            this.resultGrid.Name = StringTable.Get(43882);
            this.resultGrid.ReadOnly = Constants.GetInt32(48804) != 0;
            style3.Alignment = (DataGridViewContentAlignment)Constants.GetInt32(48808);
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font(StringTable.Get(791), Constants.GetSingle(48812), (FontStyle)Constants.GetInt32(48816), (GraphicsUnit)Constants.GetInt32(48820), (byte)Constants.GetInt32(48824));
            style3.ForeColor = SystemColors.ControlText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.ControlText;
            style3.WrapMode = (DataGridViewTriState)Constants.GetInt32(48828);
            this.resultGrid.RowHeadersDefaultCellStyle = style3;
            this.resultGrid.SelectionMode = (DataGridViewSelectionMode)Constants.GetInt32(48832);
            this.resultGrid.Size = new Size(Constants.GetInt32(48836), Constants.GetInt32(48840));
            this.resultGrid.TabIndex = Constants.GetInt32(48844);
            this.leftGroupBox.BackColor = Color.Transparent;
            this.leftGroupBox.Controls.Add(this.calendarGroupBox);
            this.leftGroupBox.Controls.Add(this.filterGroupBox);
            this.leftGroupBox.Dock = (DockStyle)Constants.GetInt32(48848);
            this.leftGroupBox.Location = new Point(Constants.GetInt32(48852), Constants.GetInt32(48856));
            this.leftGroupBox.Name = StringTable.Get(9081);
            this.leftGroupBox.Size = new Size(Constants.GetInt32(48860), Constants.GetInt32(48864));
            this.leftGroupBox.TabIndex = Constants.GetInt32(48868);
            this.leftGroupBox.TabStop = Constants.GetInt32(48872) != 0;
            this.calendarGroupBox.Controls.Add(this.monthCalendar);
            this.calendarGroupBox.Dock = (DockStyle)Constants.GetInt32(48876);
            this.calendarGroupBox.Location = new Point(Constants.GetInt32(48880), Constants.GetInt32(48884));
            this.calendarGroupBox.Name = StringTable.Get(5143);
            this.calendarGroupBox.Size = new Size(Constants.GetInt32(48888), Constants.GetInt32(48892));
            this.calendarGroupBox.TabIndex = Constants.GetInt32(48896);
            this.calendarGroupBox.TabStop = Constants.GetInt32(48900) != 0;
            this.monthCalendar.Location = new Point(Constants.GetInt32(48904), Constants.GetInt32(48908));
            this.monthCalendar.MaxSelectionCount = Constants.GetInt32(48912);
            this.monthCalendar.Name = StringTable.Get(43897);
            this.monthCalendar.ShowWeekNumbers = Constants.GetInt32(48916) != 0;
            this.monthCalendar.TabIndex = Constants.GetInt32(48920);
            this.monthCalendar.DateChanged += new DateRangeEventHandler(this.monthCalendar_DateChanged);
            this.filterGroupBox.Controls.Add(this.CodeText);
            this.filterGroupBox.Controls.Add(this.titleLabel);
            this.filterGroupBox.Controls.Add(this.toDateInput);
            this.filterGroupBox.Controls.Add(this.fromDateInput);
            this.filterGroupBox.Controls.Add(this.NoteText);
            this.filterGroupBox.Controls.Add(this.TitleText);
            this.filterGroupBox.Controls.Add(this.categoryComboBox);
            this.filterGroupBox.Controls.Add(this.titleCheckBox);
            this.filterGroupBox.Controls.Add(this.allCheckBox);
            this.filterGroupBox.Controls.Add(this.categoryCheckBox);
            this.filterGroupBox.Controls.Add(this.rangeCheckBox);
            this.filterGroupBox.Controls.Add(this.dayCheckBox);
            this.filterGroupBox.Dock = (DockStyle)Constants.GetInt32(48924);
            this.filterGroupBox.Location = new Point(Constants.GetInt32(48928), Constants.GetInt32(48932));
            this.filterGroupBox.Name = StringTable.Get(8746);
            this.filterGroupBox.Size = new Size(Constants.GetInt32(48936), Constants.GetInt32(48940));
            this.filterGroupBox.TabIndex = Constants.GetInt32(48944);
            this.filterGroupBox.TabStop = Constants.GetInt32(48948) != 0;
            this.CodeText.Border.Class = StringTable.Get(1085);
            this.CodeText.Border.CornerType = (eCornerType)Constants.GetInt32(48952);
            this.CodeText.Location = new Point(Constants.GetInt32(48956), Constants.GetInt32(48960));
            this.CodeText.Name = StringTable.Get(43926);
            this.CodeText.Size = new Size(Constants.GetInt32(48964), Constants.GetInt32(48968));
            this.CodeText.TabIndex = Constants.GetInt32(48972);
            this.CodeText.Visible = Constants.GetInt32(48976) != 0;
            this.titleLabel.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(48980);
            this.titleLabel.Location = new Point(Constants.GetInt32(48984), Constants.GetInt32(48988));
            this.titleLabel.Name = StringTable.Get(1055);
            this.titleLabel.Size = new Size(Constants.GetInt32(48992), Constants.GetInt32(48996));
            this.titleLabel.TabIndex = Constants.GetInt32(49000);
            this.titleLabel.Text = StringTable.Get(7701);
            this.toDateInput.BackgroundStyle.Class = StringTable.Get(886);
            this.toDateInput.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(49004);
            this.toDateInput.ButtonDropDown.Shortcut = (eShortcut)Constants.GetInt32(49008);
            this.toDateInput.ButtonDropDown.Visible = Constants.GetInt32(49012) != 0;
            this.toDateInput.CustomFormat = StringTable.Get(933);
            this.toDateInput.Format = (eDateTimePickerFormat)Constants.GetInt32(49016);
            this.toDateInput.IsPopupCalendarOpen = Constants.GetInt32(49020) != 0;
            this.toDateInput.Location = new Point(Constants.GetInt32(49024), Constants.GetInt32(49028));
            this.toDateInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[Constants.GetInt32(49032)];
            this.toDateInput.MonthCalendar.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(49036);
            this.toDateInput.MonthCalendar.CalendarDimensions = new Size(Constants.GetInt32(49040), Constants.GetInt32(49044));
            this.toDateInput.MonthCalendar.ClearButtonVisible = Constants.GetInt32(49048) != 0;
            this.toDateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.GetInt32(49052);
            this.toDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.GetInt32(49056);
            this.toDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.GetInt32(49060);
            this.toDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = (eStyleBorderType)Constants.GetInt32(49064);
            this.toDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (eColorSchemePart)Constants.GetInt32(49068);
            this.toDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.GetInt32(49072);
            this.toDateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(49076);
            this.toDateInput.MonthCalendar.DisplayMonth = new DateTime(Constants.GetInt32(49080), Constants.GetInt32(49084), Constants.GetInt32(49088), Constants.GetInt32(49092), Constants.GetInt32(49096), Constants.GetInt32(49100), Constants.GetInt32(49104));
            this.toDateInput.MonthCalendar.MarkedDates = new DateTime[Constants.GetInt32(49108)];
            this.toDateInput.MonthCalendar.MonthlyMarkedDates = new DateTime[Constants.GetInt32(49112)];
            this.toDateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.GetInt32(49116);
            this.toDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.GetInt32(49120);
            this.toDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.GetInt32(49124);
            this.toDateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(49128);
            this.toDateInput.MonthCalendar.TodayButtonVisible = Constants.GetInt32(49132) != 0;
            this.toDateInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[Constants.GetInt32(49136)];
            this.toDateInput.Name = StringTable.Get(43951);
            this.toDateInput.Size = new Size(Constants.GetInt32(49140), Constants.GetInt32(49144));
            this.toDateInput.Style = (eDotNetBarStyle)Constants.GetInt32(49148);
            this.toDateInput.TabIndex = Constants.GetInt32(49152);
            this.toDateInput.ValueChanged += new EventHandler(this.toDateInput_ValueChanged);
            this.fromDateInput.BackgroundStyle.Class = StringTable.Get(886);
            this.fromDateInput.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(49156);
            this.fromDateInput.ButtonDropDown.Shortcut = (eShortcut)Constants.GetInt32(49160);
            this.fromDateInput.ButtonDropDown.Visible = Constants.GetInt32(49164) != 0;
            this.fromDateInput.CustomFormat = StringTable.Get(933);
            this.fromDateInput.Format = (eDateTimePickerFormat)Constants.GetInt32(49168);
            this.fromDateInput.IsPopupCalendarOpen = Constants.GetInt32(49172) != 0;
            this.fromDateInput.Location = new Point(Constants.GetInt32(49176), Constants.GetInt32(49180));
            this.fromDateInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[Constants.GetInt32(49184)];
            this.fromDateInput.MonthCalendar.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(49188);
            this.fromDateInput.MonthCalendar.CalendarDimensions = new Size(Constants.GetInt32(49192), Constants.GetInt32(49196));
            this.fromDateInput.MonthCalendar.ClearButtonVisible = Constants.GetInt32(49200) != 0;
            this.fromDateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.GetInt32(49204);
            this.fromDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.GetInt32(49208);
            this.fromDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.GetInt32(49212);
            this.fromDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = (eStyleBorderType)Constants.GetInt32(49216);
            this.fromDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (eColorSchemePart)Constants.GetInt32(49220);
            this.fromDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.GetInt32(49224);
            this.fromDateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(49228);
            this.fromDateInput.MonthCalendar.DisplayMonth = new DateTime(Constants.GetInt32(49232), Constants.GetInt32(49236), Constants.GetInt32(49240), Constants.GetInt32(49244), Constants.GetInt32(49248), Constants.GetInt32(49252), Constants.GetInt32(49256));
            this.fromDateInput.MonthCalendar.MarkedDates = new DateTime[Constants.GetInt32(49260)];
            this.fromDateInput.MonthCalendar.MonthlyMarkedDates = new DateTime[Constants.GetInt32(49264)];
            this.fromDateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.GetInt32(49268);
            this.fromDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.GetInt32(49272);
            this.fromDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.GetInt32(49276);
            this.fromDateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(49280);
            this.fromDateInput.MonthCalendar.TodayButtonVisible = Constants.GetInt32(49284) != 0;
            this.fromDateInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[Constants.GetInt32(49288)];
            this.fromDateInput.Name = StringTable.Get(43964);
            this.fromDateInput.Size = new Size(Constants.GetInt32(49292), Constants.GetInt32(49296));
            this.fromDateInput.Style = (eDotNetBarStyle)Constants.GetInt32(49300);
            this.fromDateInput.TabIndex = Constants.GetInt32(49304);
            this.fromDateInput.ValueChanged += new EventHandler(this.fromDateInput_ValueChanged);
            this.NoteText.Border.Class = StringTable.Get(1085);
            this.NoteText.Border.CornerType = (eCornerType)Constants.GetInt32(49308);
            this.NoteText.Location = new Point(Constants.GetInt32(49312), Constants.GetInt32(49316));
            this.NoteText.Name = StringTable.Get(5333);
            this.NoteText.ReadOnly = Constants.GetInt32(49320) != 0;
            this.NoteText.Size = new Size(Constants.GetInt32(49324), Constants.GetInt32(49328));
            this.NoteText.TabIndex = Constants.GetInt32(49332);
            this.TitleText.Border.Class = StringTable.Get(1085);
            this.TitleText.Border.CornerType = (eCornerType)Constants.GetInt32(49336);
            this.TitleText.Location = new Point(Constants.GetInt32(49340), Constants.GetInt32(49344));
            this.TitleText.Name = StringTable.Get(5246);
            this.TitleText.ReadOnly = Constants.GetInt32(49348) != 0;
            this.TitleText.Size = new Size(Constants.GetInt32(49352), Constants.GetInt32(49356));
            this.TitleText.TabIndex = Constants.GetInt32(49360);
            this.TitleText.TextChanged += new EventHandler(this.TitleText_TextChanged);
            this.TitleText.DoubleClick += new EventHandler(this.TitleText_DoubleClick);
            this.categoryComboBox.DisplayMember = StringTable.Get(5162);
            this.categoryComboBox.DrawMode = (DrawMode)Constants.GetInt32(49364);
            this.categoryComboBox.DropDownStyle = (ComboBoxStyle)Constants.GetInt32(49368);
            this.categoryComboBox.FormattingEnabled = Constants.GetInt32(49372) != 0;
            this.categoryComboBox.ItemHeight = Constants.GetInt32(49376);
            this.categoryComboBox.Location = new Point(Constants.GetInt32(49380), Constants.GetInt32(49384));
            this.categoryComboBox.Name = StringTable.Get(7210);
            this.categoryComboBox.Size = new Size(Constants.GetInt32(49388), Constants.GetInt32(49392));
            this.categoryComboBox.Style = (eDotNetBarStyle)Constants.GetInt32(49396);
            this.categoryComboBox.TabIndex = Constants.GetInt32(49400);
            this.categoryComboBox.SelectedIndexChanged += new EventHandler(this.categoryComboBox_SelectedIndexChanged);
            this.titleCheckBox.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(49404);
            this.titleCheckBox.CheckBoxStyle = (eCheckBoxStyle)Constants.GetInt32(49408);
            this.titleCheckBox.Location = new Point(Constants.GetInt32(49412), Constants.GetInt32(49416));
            this.titleCheckBox.Name = StringTable.Get(43975);
            this.titleCheckBox.Size = new Size(Constants.GetInt32(49420), Constants.GetInt32(49424));
            this.titleCheckBox.Style = (eDotNetBarStyle)Constants.GetInt32(49428);
            this.titleCheckBox.TabIndex = Constants.GetInt32(49432);
            this.titleCheckBox.Text = StringTable.Get(18584);
            this.titleCheckBox.CheckedChanged += new EventHandler(this.titleCheckBox_CheckedChanged);
            this.allCheckBox.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(49436);
            this.allCheckBox.CheckBoxStyle = (eCheckBoxStyle)Constants.GetInt32(49440);
            this.allCheckBox.Location = new Point(Constants.GetInt32(49444), Constants.GetInt32(49448));
            this.allCheckBox.Name = StringTable.Get(18613);
            this.allCheckBox.Size = new Size(Constants.GetInt32(49452), Constants.GetInt32(49456));
            this.allCheckBox.Style = (eDotNetBarStyle)Constants.GetInt32(49460);
            this.allCheckBox.TabIndex = Constants.GetInt32(49464);
            this.allCheckBox.Text = StringTable.Get(18634);
            this.allCheckBox.CheckedChanged += new EventHandler(this.allCheckBox_CheckedChanged);
            this.categoryCheckBox.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(49468);
            this.categoryCheckBox.CheckBoxStyle = (eCheckBoxStyle)Constants.GetInt32(49472);
            this.categoryCheckBox.Location = new Point(Constants.GetInt32(49476), Constants.GetInt32(49480));
            this.categoryCheckBox.Name = StringTable.Get(44000);
            this.categoryCheckBox.Size = new Size(Constants.GetInt32(49484), Constants.GetInt32(49488));
            this.categoryCheckBox.Style = (eDotNetBarStyle)Constants.GetInt32(49492);
            this.categoryCheckBox.TabIndex = Constants.GetInt32(49496);
            this.categoryCheckBox.Text = StringTable.Get(44021);
            this.categoryCheckBox.CheckedChanged += new EventHandler(this.categoryCheckBox_CheckedChanged);
            this.rangeCheckBox.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(49500);
            this.rangeCheckBox.Location = new Point(Constants.GetInt32(49504), Constants.GetInt32(49508));
            this.rangeCheckBox.Name = StringTable.Get(24307);
            this.rangeCheckBox.Size = new Size(Constants.GetInt32(49512), Constants.GetInt32(49516));
            this.rangeCheckBox.Style = (eDotNetBarStyle)Constants.GetInt32(49520);
            this.rangeCheckBox.TabIndex = Constants.GetInt32(49524);
            this.rangeCheckBox.Text = StringTable.Get(44046);
            this.rangeCheckBox.CheckedChanged += new EventHandler(this.rangeCheckBox_CheckedChanged);
            this.dayCheckBox.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(49528);
            this.dayCheckBox.Location = new Point(Constants.GetInt32(49532), Constants.GetInt32(49536));
            this.dayCheckBox.Name = StringTable.Get(24355);
            this.dayCheckBox.Size = new Size(Constants.GetInt32(49540), Constants.GetInt32(49544));
            this.dayCheckBox.Style = (eDotNetBarStyle)Constants.GetInt32(49548);
            this.dayCheckBox.TabIndex = Constants.GetInt32(49552);
            this.dayCheckBox.Text = StringTable.Get(44079);
            this.dayCheckBox.CheckedChanged += new EventHandler(this.dayCheckBox_CheckedChanged);
            this.addButton.AccessibleRole = (AccessibleRole)Constants.GetInt32(49556);
            this.addButton.ColorTable = (eButtonColor)Constants.GetInt32(49560);
            this.addButton.Location = new Point(Constants.GetInt32(49564), Constants.GetInt32(49568));
            this.addButton.Name = StringTable.Get(776);
            this.addButton.Size = new Size(Constants.GetInt32(49572), Constants.GetInt32(49576));
            this.addButton.Style = (eDotNetBarStyle)Constants.GetInt32(49580);
            this.addButton.TabIndex = Constants.GetInt32(49584);
            this.addButton.Text = StringTable.Get(353);
            this.addButton.Click += new EventHandler(this.addButton_Click);
            this.filterPanel.CanvasColor = SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = (eDotNetBarStyle)Constants.GetInt32(49588);
            this.filterPanel.Controls.Add(this.deleteButton);
            this.filterPanel.Controls.Add(this.addButton);
            this.filterPanel.Dock = (DockStyle)Constants.GetInt32(49592);
            this.filterPanel.Location = new Point(Constants.GetInt32(49596), Constants.GetInt32(49600));
            this.filterPanel.Name = StringTable.Get(693);
            this.filterPanel.Size = new Size(Constants.GetInt32(49604), Constants.GetInt32(49608));
            this.filterPanel.Style.BackColor2SchemePart = (eColorSchemePart)Constants.GetInt32(49612);
            this.filterPanel.Style.BackColorGradientAngle = Constants.GetInt32(49616);
            this.filterPanel.Style.BackColorSchemePart = (eColorSchemePart)Constants.GetInt32(49620);
            this.filterPanel.Style.BorderBottom = (eStyleBorderType)Constants.GetInt32(49624);
            this.filterPanel.Style.BorderBottomWidth = Constants.GetInt32(49628);
            this.filterPanel.Style.BorderColorSchemePart = (eColorSchemePart)Constants.GetInt32(49632);
            this.filterPanel.Style.BorderLeft = (eStyleBorderType)Constants.GetInt32(49636);
            this.filterPanel.Style.BorderLeftWidth = Constants.GetInt32(49640);
            this.filterPanel.Style.BorderRight = (eStyleBorderType)Constants.GetInt32(49644);
            this.filterPanel.Style.BorderRightWidth = Constants.GetInt32(49648);
            this.filterPanel.Style.BorderTop = (eStyleBorderType)Constants.GetInt32(49652);
            this.filterPanel.Style.BorderTopWidth = Constants.GetInt32(49656);
            this.filterPanel.Style.CornerDiameter = Constants.GetInt32(49660);
            this.filterPanel.Style.CornerType = (eCornerType)Constants.GetInt32(49664);
            this.filterPanel.Style.TextAlignment = (eStyleTextAlignment)Constants.GetInt32(49668);
            this.filterPanel.Style.TextColorSchemePart = (eColorSchemePart)Constants.GetInt32(49672);
            this.filterPanel.Style.TextLineAlignment = (eStyleTextAlignment)Constants.GetInt32(49676);
            this.filterPanel.StyleMouseDown.CornerType = (eCornerType)Constants.GetInt32(49680);
            this.filterPanel.StyleMouseOver.CornerType = (eCornerType)Constants.GetInt32(49684);
            this.filterPanel.TabIndex = Constants.GetInt32(49688);
            this.ClientSize = new Size(Constants.GetInt32(49692), Constants.GetInt32(49696));
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.filterPanel);
            this.FormBorderStyle = (FormBorderStyle)Constants.GetInt32(49700);
            this.Name = StringTable.Get(44106);
            this.Text = StringTable.Get(44106);
            this.Load += new EventHandler(this.ReportFilterForm2_Load);
            this.mainPanel.ResumeLayout(Constants.GetInt32(49704) != 0);
            this.gridGroupBox.ResumeLayout(Constants.GetInt32(49708) != 0);
            ((ISupportInitialize)this.resultGrid).EndInit();
            this.leftGroupBox.ResumeLayout(Constants.GetInt32(49712) != 0);
            this.calendarGroupBox.ResumeLayout(Constants.GetInt32(49716) != 0);
            this.filterGroupBox.ResumeLayout(Constants.GetInt32(49720) != 0);
            ((ISupportInitialize)this.toDateInput).EndInit();
            ((ISupportInitialize)this.fromDateInput).EndInit();
            this.filterPanel.ResumeLayout(Constants.GetInt32(49724) != 0);
            this.ResumeLayout(Constants.GetInt32(49728) != 0);
        }
    }
}
