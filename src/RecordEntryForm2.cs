/*
 * A data-entry form that lists items for a key, shows a description for the chosen item and a
 * date, and writes a record when submitted. On load, it fills the combo box with the items
 * matching KeyTextBox, loads the description for the selected item, and reads a date into
 * DateInput. Opening the drop-down reloads the full item list, and each selection change reloads
 * the description. Submit validates the description text, builds one query from the controls, runs
 * it through the shared DataAccess and closes the form. The load handler reads KeyTextBox, so a
 * caller must set its Text before the form loads.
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
    public sealed class RecordEntryForm2 : OfficeForm
    {
        private System.ComponentModel.IContainer components;
        public CheckBoxX ActiveCheckBox;
        private GroupPanel filterPanel;
        private LabelX startLabel;
        private LabelX endLabel;
        public TextBoxX KeyTextBox;
        public ComboBoxEx ItemComboBox;
        private LabelX titleLabel;
        private LabelX itemLabel;
        public DateTimeInput DateInput;
        public TextBoxX AmountTextBox;
        public TextBoxX DescriptionTextBox;
        private ButtonX submitButton;
        private LabelX hintLabel;
        private LabelX nameLabel;
        private DataAccess dataAccess;
        /// <summary>
        /// Re-entry flag for DescriptionTextBox_TextChanged. While it is false, the next text
        /// change is parsed and reformatted. The handler sets it to true before writing the
        /// formatted text back, so the change that write raises takes the other branch and resets
        /// it.
        /// </summary>
        public bool IsNewRecord;

        /// <summary>
        /// DataAccess is created before InitializeComponent, so any handler raised during setup
        /// already has it. IsNewRecord starts false, so the first description edit gets
        /// reformatted.
        /// </summary>
        public RecordEntryForm2()
        {
            components = null;
            dataAccess = new DataAccess();
            IsNewRecord = false;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, styles and places every control, then wires the DropDown, SelectedIndexChanged,
        /// TextChanged, Click and Load handlers. The filter panel contains only the start and end
        /// labels. SuspendLayout/ResumeLayout and DateInput's BeginInit/EndInit bracket the
        /// property setting so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.ActiveCheckBox = new CheckBoxX();
            this.filterPanel = new GroupPanel();
            this.startLabel = new LabelX();
            this.endLabel = new LabelX();
            this.KeyTextBox = new TextBoxX();
            this.ItemComboBox = new ComboBoxEx();
            this.titleLabel = new LabelX();
            this.itemLabel = new LabelX();
            this.DateInput = new DateTimeInput();
            this.AmountTextBox = new TextBoxX();
            this.DescriptionTextBox = new TextBoxX();
            this.submitButton = new ButtonX();
            this.hintLabel = new LabelX();
            this.nameLabel = new LabelX();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateInput)).BeginInit();
            this.SuspendLayout();
            // 
            // ActiveCheckBox
            // 
            this.ActiveCheckBox.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(32420);
            this.ActiveCheckBox.Location = new Point(Constants.GetInt32(32424), Constants.GetInt32(32428));
            this.ActiveCheckBox.Name = StringTable.Get(20543);
            this.ActiveCheckBox.Size = new Size(Constants.GetInt32(32432), Constants.GetInt32(32436));
            this.ActiveCheckBox.Style = (eDotNetBarStyle)Constants.GetInt32(32440);
            this.ActiveCheckBox.TabIndex = Constants.GetInt32(32444);
            this.ActiveCheckBox.Text = StringTable.Get(33582);
            // 
            // filterPanel
            // 
            this.filterPanel.CanvasColor = SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = (eDotNetBarStyle)Constants.GetInt32(32448);
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = (DockStyle)Constants.GetInt32(32452);
            this.filterPanel.Location = new Point(Constants.GetInt32(32456), Constants.GetInt32(32460));
            this.filterPanel.Name = StringTable.Get(693);
            this.filterPanel.Size = new Size(Constants.GetInt32(32464), Constants.GetInt32(32468));
            this.filterPanel.Style.BackColor2SchemePart = (eColorSchemePart)Constants.GetInt32(32472);
            this.filterPanel.Style.BackColorGradientAngle = Constants.GetInt32(32476);
            this.filterPanel.Style.BackColorSchemePart = (eColorSchemePart)Constants.GetInt32(32480);
            this.filterPanel.Style.BorderBottom = (eStyleBorderType)Constants.GetInt32(32484);
            this.filterPanel.Style.BorderBottomWidth = Constants.GetInt32(32488);
            this.filterPanel.Style.BorderColorSchemePart = (eColorSchemePart)Constants.GetInt32(32492);
            this.filterPanel.Style.BorderLeft = (eStyleBorderType)Constants.GetInt32(32496);
            this.filterPanel.Style.BorderLeftWidth = Constants.GetInt32(32500);
            this.filterPanel.Style.BorderRight = (eStyleBorderType)Constants.GetInt32(32504);
            this.filterPanel.Style.BorderRightWidth = Constants.GetInt32(32508);
            this.filterPanel.Style.BorderTop = (eStyleBorderType)Constants.GetInt32(32512);
            this.filterPanel.Style.BorderTopWidth = Constants.GetInt32(32516);
            this.filterPanel.Style.CornerDiameter = Constants.GetInt32(32520);
            this.filterPanel.Style.CornerType = (eCornerType)Constants.GetInt32(32524);
            this.filterPanel.Style.TextAlignment = (eStyleTextAlignment)Constants.GetInt32(32528);
            this.filterPanel.Style.TextColorSchemePart = (eColorSchemePart)Constants.GetInt32(32532);
            this.filterPanel.Style.TextLineAlignment = (eStyleTextAlignment)Constants.GetInt32(32536);
            this.filterPanel.StyleMouseDown.CornerType = (eCornerType)Constants.GetInt32(32540);
            this.filterPanel.StyleMouseOver.CornerType = (eCornerType)Constants.GetInt32(32544);
            this.filterPanel.TabIndex = Constants.GetInt32(32548);
            // 
            // startLabel
            // 
            this.startLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.startLabel.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(32552);
            this.startLabel.Dock = (DockStyle)Constants.GetInt32(32556);
            this.startLabel.ForeColor = Color.Navy;
            this.startLabel.Location = new Point(Constants.GetInt32(32560), Constants.GetInt32(32564));
            this.startLabel.Name = StringTable.Get(969);
            this.startLabel.Size = new Size(Constants.GetInt32(32568), Constants.GetInt32(32572));
            this.startLabel.TabIndex = Constants.GetInt32(32576);
            // 
            // endLabel
            // 
            this.endLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.endLabel.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(32580);
            this.endLabel.Dock = (DockStyle)Constants.GetInt32(32584);
            this.endLabel.ForeColor = Color.Maroon;
            this.endLabel.Location = new Point(Constants.GetInt32(32588), Constants.GetInt32(32592));
            this.endLabel.Name = StringTable.Get(996);
            this.endLabel.Size = new Size(Constants.GetInt32(32596), Constants.GetInt32(32600));
            this.endLabel.TabIndex = Constants.GetInt32(32604);
            // 
            // KeyTextBox
            // 
            this.KeyTextBox.Border.Class = StringTable.Get(1085);
            this.KeyTextBox.Border.CornerType = (eCornerType)Constants.GetInt32(32608);
            this.KeyTextBox.Location = new Point(Constants.GetInt32(32612), Constants.GetInt32(32616));
            this.KeyTextBox.Name = StringTable.Get(2426);
            this.KeyTextBox.Size = new Size(Constants.GetInt32(32620), Constants.GetInt32(32624));
            this.KeyTextBox.TabIndex = Constants.GetInt32(32628);
            this.KeyTextBox.Visible = Constants.GetInt32(32632) != 0;
            // 
            // ItemComboBox
            // 
            this.ItemComboBox.DisplayMember = StringTable.Get(5162);
            this.ItemComboBox.DrawMode = (DrawMode)Constants.GetInt32(32636);
            this.ItemComboBox.DropDownStyle = (ComboBoxStyle)Constants.GetInt32(32640);
            this.ItemComboBox.FormattingEnabled = Constants.GetInt32(32644) != 0;
            this.ItemComboBox.ItemHeight = Constants.GetInt32(32648);
            this.ItemComboBox.Location = new Point(Constants.GetInt32(32652), Constants.GetInt32(32656));
            this.ItemComboBox.Name = StringTable.Get(5171);
            this.ItemComboBox.Size = new Size(Constants.GetInt32(32660), Constants.GetInt32(32664));
            this.ItemComboBox.Style = (eDotNetBarStyle)Constants.GetInt32(32668);
            this.ItemComboBox.TabIndex = Constants.GetInt32(32672);
            this.ItemComboBox.DropDown += new EventHandler(this.ItemComboBox_DropDown);
            this.ItemComboBox.SelectedIndexChanged += new EventHandler(this.ItemComboBox_SelectedIndexChanged);
            // 
            // titleLabel
            // 
            this.titleLabel.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(32676);
            this.titleLabel.Location = new Point(Constants.GetInt32(32680), Constants.GetInt32(32684));
            this.titleLabel.Name = StringTable.Get(1055);
            this.titleLabel.Size = new Size(Constants.GetInt32(32688), Constants.GetInt32(32692));
            this.titleLabel.TabIndex = Constants.GetInt32(32696);
            this.titleLabel.Text = StringTable.Get(22395);
            // 
            // itemLabel
            // 
            this.itemLabel.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(32700);
            this.itemLabel.Location = new Point(Constants.GetInt32(32704), Constants.GetInt32(32708));
            this.itemLabel.Name = StringTable.Get(5192);
            this.itemLabel.Size = new Size(Constants.GetInt32(32712), Constants.GetInt32(32716));
            this.itemLabel.TabIndex = Constants.GetInt32(32720);
            this.itemLabel.Text = StringTable.Get(33599);
            // 
            // DateInput
            // 
            this.DateInput.BackgroundStyle.Class = StringTable.Get(886);
            this.DateInput.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(32724);
            this.DateInput.ButtonDropDown.Shortcut = (eShortcut)Constants.GetInt32(32728);
            this.DateInput.ButtonDropDown.Visible = Constants.GetInt32(32732) != 0;
            this.DateInput.CustomFormat = StringTable.Get(933);
            this.DateInput.Format = (eDateTimePickerFormat)Constants.GetInt32(32736);
            this.DateInput.IsPopupCalendarOpen = Constants.GetInt32(32740) != 0;
            this.DateInput.Location = new Point(Constants.GetInt32(32744), Constants.GetInt32(32748));
            this.DateInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[Constants.GetInt32(32752)];
            this.DateInput.MonthCalendar.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(32756);
            this.DateInput.MonthCalendar.CalendarDimensions = new Size(Constants.GetInt32(32760), Constants.GetInt32(32764));
            this.DateInput.MonthCalendar.ClearButtonVisible = Constants.GetInt32(32768) != 0;
            this.DateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.GetInt32(32772);
            this.DateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.GetInt32(32776);
            this.DateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.GetInt32(32780);
            this.DateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = (eStyleBorderType)Constants.GetInt32(32784);
            this.DateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (eColorSchemePart)Constants.GetInt32(32788);
            this.DateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.GetInt32(32792);
            this.DateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(32796);
            this.DateInput.MonthCalendar.DisplayMonth = new DateTime(Constants.GetInt32(32800), Constants.GetInt32(32804), Constants.GetInt32(32808), Constants.GetInt32(32812), Constants.GetInt32(32816), Constants.GetInt32(32820), Constants.GetInt32(32824));
            this.DateInput.MonthCalendar.MarkedDates = new DateTime[Constants.GetInt32(32828)];
            this.DateInput.MonthCalendar.MonthlyMarkedDates = new DateTime[Constants.GetInt32(32832)];
            this.DateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.GetInt32(32836);
            this.DateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.GetInt32(32840);
            this.DateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.GetInt32(32844);
            this.DateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(32848);
            this.DateInput.MonthCalendar.TodayButtonVisible = Constants.GetInt32(32852) != 0;
            this.DateInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[Constants.GetInt32(32856)];
            this.DateInput.Name = StringTable.Get(954);
            this.DateInput.Size = new Size(Constants.GetInt32(32860), Constants.GetInt32(32864));
            this.DateInput.Style = (eDotNetBarStyle)Constants.GetInt32(32868);
            this.DateInput.TabIndex = Constants.GetInt32(32872);
            // 
            // AmountTextBox
            // 
            this.AmountTextBox.Border.Class = StringTable.Get(1085);
            this.AmountTextBox.Border.CornerType = (eCornerType)Constants.GetInt32(32876);
            this.AmountTextBox.Location = new Point(Constants.GetInt32(32880), Constants.GetInt32(32884));
            this.AmountTextBox.Name = StringTable.Get(22433);
            this.AmountTextBox.PreventEnterBeep = Constants.GetInt32(32888) != 0;
            this.AmountTextBox.Size = new Size(Constants.GetInt32(32892), Constants.GetInt32(32896));
            this.AmountTextBox.TabIndex = Constants.GetInt32(32900);
            // 
            // DescriptionTextBox
            // 
            this.DescriptionTextBox.Border.Class = StringTable.Get(1085);
            this.DescriptionTextBox.Border.CornerType = (eCornerType)Constants.GetInt32(32904);
            this.DescriptionTextBox.Location = new Point(Constants.GetInt32(32908), Constants.GetInt32(32912));
            this.DescriptionTextBox.Name = StringTable.Get(1112);
            this.DescriptionTextBox.PreventEnterBeep = Constants.GetInt32(32916) != 0;
            this.DescriptionTextBox.Size = new Size(Constants.GetInt32(32920), Constants.GetInt32(32924));
            this.DescriptionTextBox.TabIndex = Constants.GetInt32(32928);
            this.DescriptionTextBox.TextChanged += new EventHandler(this.DescriptionTextBox_TextChanged);
            // 
            // submitButton
            // 
            this.submitButton.AccessibleRole = (AccessibleRole)Constants.GetInt32(32932);
            this.submitButton.ColorTable = (eButtonColor)Constants.GetInt32(32936);
            this.submitButton.Location = new Point(Constants.GetInt32(32940), Constants.GetInt32(32944));
            this.submitButton.Name = StringTable.Get(1198);
            this.submitButton.Size = new Size(Constants.GetInt32(32948), Constants.GetInt32(32952));
            this.submitButton.Style = (eDotNetBarStyle)Constants.GetInt32(32956);
            this.submitButton.TabIndex = Constants.GetInt32(32960);
            this.submitButton.Text = StringTable.Get(2419);
            this.submitButton.Click += new EventHandler(this.submitButton_Click);
            // 
            // hintLabel
            // 
            this.hintLabel.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(32964);
            this.hintLabel.Location = new Point(Constants.GetInt32(32968), Constants.GetInt32(32972));
            this.hintLabel.Name = StringTable.Get(1025);
            this.hintLabel.Size = new Size(Constants.GetInt32(32976), Constants.GetInt32(32980));
            this.hintLabel.TabIndex = Constants.GetInt32(32984);
            this.hintLabel.Text = StringTable.Get(1040);
            // 
            // nameLabel
            // 
            this.nameLabel.BackgroundStyle.CornerType = (eCornerType)Constants.GetInt32(32988);
            this.nameLabel.Location = new Point(Constants.GetInt32(32992), Constants.GetInt32(32996));
            this.nameLabel.Name = StringTable.Get(1244);
            this.nameLabel.Size = new Size(Constants.GetInt32(33000), Constants.GetInt32(33004));
            this.nameLabel.TabIndex = Constants.GetInt32(33008);
            this.nameLabel.Text = StringTable.Get(33606);
            // 
            // RecordEntryForm2
            // 
            this.ClientSize = new Size(Constants.GetInt32(33012), Constants.GetInt32(33016));
            this.Controls.Add(this.ActiveCheckBox);
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.KeyTextBox);
            this.Controls.Add(this.ItemComboBox);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.itemLabel);
            this.Controls.Add(this.DateInput);
            this.Controls.Add(this.AmountTextBox);
            this.Controls.Add(this.DescriptionTextBox);
            this.Controls.Add(this.submitButton);
            this.Controls.Add(this.hintLabel);
            this.Controls.Add(this.nameLabel);
            this.FormBorderStyle = (FormBorderStyle)Constants.GetInt32(33020);
            this.MaximizeBox = Constants.GetInt32(33024) != 0;
            this.Name = StringTable.Get(33625);
            this.StartPosition = (FormStartPosition)Constants.GetInt32(33028);
            this.Text = StringTable.Get(405);
            this.Load += new EventHandler(this.RecordEntryForm2_Load);
            this.filterPanel.ResumeLayout(Constants.GetInt32(33032) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.DateInput)).EndInit();
            this.ResumeLayout(Constants.GetInt32(33036) != 0);
        }

        private void RecordEntryForm2_Load(object sender, EventArgs e)
        {
            // The order matters: LoadDescription reads ItemComboBox.SelectedValue, so the items
            // must be bound first.
            LoadItemsByKey();
            LoadDescription();
            LoadDate();
        }

        private void LoadItems()
        {
            try
            {
                string query = StringTable.Get(33652);
                DataTable table = dataAccess.GetDataTable(query);
                ItemComboBox.DataSource = table;
                ItemComboBox.DisplayMember = StringTable.Get(33687);
                ItemComboBox.ValueMember = StringTable.Get(33700);
                // Changing the selected index raises SelectedIndexChanged, which reloads the
                // description for the new item.
                ItemComboBox.SelectedIndex = Constants.GetInt32(33040);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(33709));
            }
        }

        private void LoadItemsByKey()
        {
            try
            {
                // Doubling single quotes keeps the key text from ending the quoted literal it is
                // placed in.
                string query = StringTable.Get(33742) + KeyTextBox.Text.Replace("'", "''") + StringTable.Get(648);
                DataTable table = dataAccess.GetDataTable(query);
                ItemComboBox.DataSource = table;
                ItemComboBox.DisplayMember = StringTable.Get(33687);
                ItemComboBox.ValueMember = StringTable.Get(33700);
                ItemComboBox.SelectedIndex = Constants.GetInt32(33044);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(33709));
            }
        }

        private void LoadDescription()
        {
            try
            {
                string query = string.Concat(StringTable.Get(33908), ItemComboBox.SelectedValue, StringTable.Get(648));
                DataTable table = dataAccess.GetDataTable(query);
                // An empty result shows fallback text; otherwise the first column of the first row
                // becomes the description.
                if (table.Rows.Count > 0)
                {
                    DescriptionTextBox.Text = Convert.ToString(table.Rows[0][0]);
                }
                else
                {
                    DescriptionTextBox.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(33981));
            }
        }

        private void LoadDate()
        {
            try
            {
                // Any failure here is swallowed, leaving DateInput at its current value.
                dataAccess.ExecuteReader(StringTable.Get(34020) + KeyTextBox.Text.Replace("'", "''") + StringTable.Get(648), DateInput, Constants.GetInt32(33064));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns either the concatenated error messages or a fixed success string, which
        /// submitButton_Click compares against. Example: an empty description fails the empty check
        /// and also fails TryParse, so both messages are appended.
        /// </summary>
        private string ValidateInput()
        {
            string errors = "";
            double amount;
            if (DescriptionTextBox.Text == "")
            {
                errors = errors + StringTable.Get(1430);
            }
            string text = DescriptionTextBox.Text;
            char[] separators = new char[] { (char)Constants.GetInt32(33080) };
            // The separator character is trimmed from both ends only, and the parsed value must
            // exceed the configured minimum.
            if (!double.TryParse(text.Trim(separators), out amount) || amount <= Constants.GetDouble(33084))
            {
                errors = errors + StringTable.Get(4861);
            }
            if (errors.Length > 0)
            {
                return errors;
            }
            return StringTable.Get(1558);
        }

        private void submitButton_Click(object sender, EventArgs e)
        {
            string result = ValidateInput();
            if (result != StringTable.Get(1558))
            {
                MessageBox.Show(StringTable.Get(1563) + result, StringTable.Get(1604), (MessageBoxButtons)Constants.GetInt32(33104), (MessageBoxIcon)Constants.GetInt32(33108));
            }
            else
            {
                try
                {
                    // The checkbox chooses between two stored strings that are written into the
                    // query.
                    string active = ActiveCheckBox.Checked ? StringTable.Get(3875) : StringTable.Get(3884);
                    string amountText = DescriptionTextBox.Text;
                    char[] separators = new char[] { (char)Constants.GetInt32(33120) };
                    double amount = Convert.ToDouble(amountText.Trim(separators));
                    string query = string.Concat(new object[]
                    {
                        StringTable.Get(34105),
                        ItemComboBox.SelectedValue,
                        StringTable.Get(34162),
                        amount.ToString(),
                        StringTable.Get(1740)
                    });
                    // The picked date and the current time are formatted with separate format
                    // strings, and the key is quote-doubled as in the loaders.
                    query = query
                        + StringTable.Get(34185)
                        + DateInput.Value.ToString(StringTable.Get(2058))
                        + StringTable.Get(22308)
                        + DateTime.Now.ToString(StringTable.Get(1752))
                        + StringTable.Get(34210)
                        + active
                        + StringTable.Get(34237)
                        + KeyTextBox.Text.Replace("'", "''")
                        + StringTable.Get(648);
                    dataAccess.ExecuteNonQuery(query);
                    Close();
                }
                catch (Exception ex)
                {
                    // On failure the form stays open, and the error is both shown and logged.
                    MessageBox.Show(ex.Message, StringTable.Get(22360));
                    dataAccess.WriteLog(ex.Message);
                }
            }
        }

        private void ItemComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDescription();
        }

        private void DescriptionTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsNewRecord)
                {
                    string text = DescriptionTextBox.Text;
                    if (string.IsNullOrEmpty(text)) return;
                    char[] separators = new char[] { (char)Constants.GetInt32(33228) };
                    double value = Convert.ToDouble(DescriptionTextBox.Text.Trim(separators));
                    IsNewRecord = true;
                    // Writing Text here raises TextChanged again; that inner call sees IsNewRecord
                    // true and takes the else branch.
                    DescriptionTextBox.Text = value.ToString(StringTable.Get(1322));
                }
                else
                {
                    IsNewRecord = false;
                    // Moves the caret to the end after the formatted text replaces what was typed.
                    DescriptionTextBox.Select(DescriptionTextBox.TextLength, Constants.GetInt32(33240));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
        }

        private void ItemComboBox_DropDown(object sender, EventArgs e)
        {
            // Each drop-down rebinds the unfiltered item list, replacing the key-filtered list
            // bound on load.
            LoadItems();
        }
    }
}
