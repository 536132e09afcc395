/*
 * Edits and stores one entry. On load, a type list is read through DataAccess into the combo box
 * and the start date is set. The name, code and title boxes are filled by a picker window through
 * FillFields, and the amount box is filtered key by key and reformatted as its text changes. Both
 * save buttons run ValidateInput, build one command string from the name, the selected type, the
 * parsed amount, the start date and a second time value, and pass it to ExecuteNonQuery. The
 * isEditMode flag carries state from one amount-box event to the next.
 */
namespace App
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors.DateTimeAdv;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public sealed class EntryEditorForm : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// LoadTypes and both save handlers use this one instance for the whole life of the form.
        /// </summary>
        private DataAccess dataAccess;
        /// <summary>
        /// NumberBox_TextChanged reads and flips this to choose between reformatting the amount and
        /// moving the caret. Its starting value comes from a constant, and since it is public,
        /// other code can change it before the box is edited.
        /// </summary>
        public bool isEditMode;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox infoGroupBox;
        private ComboBoxEx typeComboBox;
        private LabelX typeLabel;
        private DateTimeInput startDateInput;
        private ButtonX saveAndCloseButton;
        private TextBoxX numberBox;
        private ButtonX submitButton;
        private LabelX hintLabel;
        private LabelX amountLabel;
        public TextBoxX titleTextBox;
        public TextBoxX nameTextBox;
        public LabelX titleLabel;
        public LabelX nameLabel;
        public TextBoxX codeTextBox;
        public LabelX codeLabel;
        private GroupPanel filterPanel;
        private LabelX startLabel;
        private LabelX endLabel;

        /// <summary>
        /// dataAccess and isEditMode are set before InitializeComponent, so both exist before any
        /// handler it wires can run.
        /// </summary>
        public EntryEditorForm()
        {
            dataAccess = new DataAccess();
            isEditMode = Constants.GetInt(5008) != 0;
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// Callback target for the picker opened by OpenPicker. It overwrites all three boxes, so a
        /// later pick replaces the values of an earlier one.
        /// </summary>
        public void FillFields(string name, string code, string title)
        {
            nameTextBox.Text = name;
            codeTextBox.Text = code;
            titleTextBox.Text = title;
        }

        /// <summary>
        /// The picker is opened modeless with Show, so this returns at once and the boxes change
        /// only when the picker invokes Callback. Each call creates a new picker window.
        /// </summary>
        private void OpenPicker(object sender, EventArgs e)
        {
            try
            {
                QueryResultForm picker = new QueryResultForm();
                picker.Callback = new QueryResultForm.TripleStringHandler(this.FillFields);
                picker.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(4627));
            }
        }

        /// <summary>
        /// Types are loaded before the start date is set, and both happen once per form load.
        /// </summary>
        private void EntryEditorForm_Load(object sender, EventArgs e)
        {
            this.LoadTypes();
            this.startDateInput.Value = InstanceHolder065.Call();
        }

        /// <summary>
        /// DisplayMember and ValueMember follow DataSource, and SelectedIndex comes last because it
        /// indexes the rows that the DataSource assignment brings in. If the query throws, the
        /// combo stays without data after the message, so SelectedValue later reaches EscapeSql as
        /// null.
        /// </summary>
        private void LoadTypes()
        {
            try
            {
                string query = StringTable.Get(4686);
                DataTable table = this.dataAccess.GetDataTable(query);
                this.typeComboBox.DataSource = table;
                this.typeComboBox.DisplayMember = StringTable.Get(4727);
                this.typeComboBox.ValueMember = StringTable.Get(4738);
                this.typeComboBox.SelectedIndex = Constants.GetInt(4012);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(4749));
            }
        }

        /// <summary>
        /// Gathers the message of every failed check in check order and returns it, or returns the
        /// StringTable.Get(1558) value when the text does not pass the length test. Both save
        /// handlers compare against that same value to tell success from failure, so the two must
        /// stay in step.
        /// </summary>
        private string ValidateInput()
        {
            string errors = "";
            if ((EmptyChecker.Call(this.numberBox.Text, "") ? 1 : 0) != Constants.GetInt(4016))
            {
                errors = errors + StringTable.Get(1430);
            }

            if ((EmptyChecker.Call(this.nameTextBox.Text, "") ? 1 : 0) != Constants.GetInt(4020))
            {
                errors = errors + StringTable.Get(4794);
            }

            // The amount check is reached even when the earlier empty check has already added its
            // message, so an empty or unparsable box can lead to more than one message.
            if ((StringComparer.Call(this.numberBox.Text, "") ? 1 : 0) != Constants.GetInt(4024))
            {
                string text = this.numberBox.Text;
                char[] separators = new char[Constants.GetInt(4028)];
                separators[Constants.GetInt(4032)] = (char)Constants.GetInt(4036);
                try
                {
                    // Both parse exceptions add the same message as a value at or below the limit,
                    // so bad text and a too-small amount read alike to the user.
                    double amount = StaticHolder130.Call(SingletonHolder083.Invoke(text, separators));
                    if (amount <= Constants.GetDouble(4040))
                    {
                        errors = errors + StringTable.Get(4861);
                    }
                }
                catch (FormatException)
                {
                    errors = errors + StringTable.Get(4861);
                }
                catch (OverflowException)
                {
                    errors = errors + StringTable.Get(4861);
                }
            }

            if ((errors.Length > Constants.GetInt(4048) ? 1 : 0) != Constants.GetInt(4052))
            {
                return errors;
            }

            return StringTable.Get(1558);
        }

        /// <summary>
        /// Only a successful submit calls this, so name, type and date keep their values and only
        /// the amount is reset for the next entry.
        /// </summary>
        private void ClearInput()
        {
            this.numberBox.Text = StringTable.Get(4914);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted literal, for example it's
        /// becomes it''s. Convert.ToString turns a null object into an empty string, so an
        /// unselected type gives an empty value instead of an exception.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Follows the same steps as SaveAndCloseButton_Click but ends by clearing the amount box,
        /// so the form stays open.
        /// </summary>
        private void SubmitButton_Click(object sender, EventArgs e)
        {
            string errors = this.ValidateInput();
            // Any result other than the success value is shown after the StringTable.Get(1563)
            // prefix, and nothing is written.
            if ((StringComparer.Call(errors, StringTable.Get(1558)) ? 1 : 0) != Constants.GetInt(4056))
            {
                MessageBox.Show(StringTable.Get(1563) + errors, StringTable.Get(1604), (MessageBoxButtons)Constants.GetInt(4060), (MessageBoxIcon)Constants.GetInt(4064));
            }
            else
            {
                try
                {
                    // This mirrors the conversion in ValidateInput. Any exception from it or from
                    // ExecuteNonQuery lands in the catch below, so on failure the status label is
                    // not set and the box is not cleared.
                    string text = this.numberBox.Text;
                    char[] separators = new char[Constants.GetInt(4068)];
                    separators[Constants.GetInt(4072)] = (char)Constants.GetInt(4076);
                    double amount = StaticHolder130.Call(SingletonHolder083.Invoke(text, separators));
                    string query = string.Concat(StringTable.Get(4917), EscapeSql(this.nameTextBox.Text), StringTable.Get(1740));
                    object[] parts = new object[Constants.GetInt(4080)];
                    parts[Constants.GetInt(4084)] = query;
                    parts[Constants.GetInt(4088)] = StringTable.Get(1745);
                    parts[Constants.GetInt(4092)] = EscapeSql(this.typeComboBox.SelectedValue);
                    parts[Constants.GetInt(4096)] = StringTable.Get(1731);
                    // double.ToString() uses the current culture, so the decimal mark in the
                    // command follows the machine's regional settings.
                    parts[Constants.GetInt(4100)] = amount.ToString();
                    parts[Constants.GetInt(4104)] = StringTable.Get(1731);
                    parts[Constants.GetInt(4108)] = this.startDateInput.Value.ToString(StringTable.Get(2058));
                    parts[Constants.GetInt(4112)] = StringTable.Get(1731);
                    // This is a second time value from the same source Load uses for the start
                    // date, formatted with its own pattern.
                    parts[Constants.GetInt(4116)] = InstanceHolder065.Call().ToString(StringTable.Get(1752));
                    parts[Constants.GetInt(4120)] = StringTable.Get(1791);
                    // string.Concat joins the slots in index order, and a null slot adds nothing.
                    query = string.Concat(parts);
                    this.dataAccess.ExecuteNonQuery(query);
                    this.endLabel.Text = StringTable.Get(5071);
                    this.ClearInput();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, StringTable.Get(5106));
                }
            }
        }

        /// <summary>
        /// Runs the same validation and command as SubmitButton_Click, but on success the form
        /// closes. On a validation or write error it stays open with the message shown.
        /// </summary>
        private void SaveAndCloseButton_Click(object sender, EventArgs e)
        {
            string errors = this.ValidateInput();
            if ((StringComparer.Call(errors, StringTable.Get(1558)) ? 1 : 0) != Constants.GetInt(4124))
            {
                MessageBox.Show(StringTable.Get(1563) + errors, StringTable.Get(1604), (MessageBoxButtons)Constants.GetInt(4128), (MessageBoxIcon)Constants.GetInt(4132));
            }
            else
            {
                try
                {
                    string text = this.numberBox.Text;
                    char[] separators = new char[Constants.GetInt(4136)];
                    separators[Constants.GetInt(4140)] = (char)Constants.GetInt(4144);
                    double amount = StaticHolder130.Call(SingletonHolder083.Invoke(text, separators));
                    string query = string.Concat(StringTable.Get(4917), EscapeSql(this.nameTextBox.Text), StringTable.Get(1740));
                    object[] parts = new object[Constants.GetInt(4148)];
                    parts[Constants.GetInt(4152)] = query;
                    parts[Constants.GetInt(4156)] = StringTable.Get(1745);
                    parts[Constants.GetInt(4160)] = EscapeSql(this.typeComboBox.SelectedValue);
                    parts[Constants.GetInt(4164)] = StringTable.Get(1731);
                    parts[Constants.GetInt(4168)] = amount.ToString();
                    parts[Constants.GetInt(4172)] = StringTable.Get(1731);
                    parts[Constants.GetInt(4176)] = this.startDateInput.Value.ToString(StringTable.Get(2058));
                    parts[Constants.GetInt(4180)] = StringTable.Get(1731);
                    parts[Constants.GetInt(4184)] = InstanceHolder065.Call().ToString(StringTable.Get(1752));
                    parts[Constants.GetInt(4188)] = StringTable.Get(1791);
                    query = string.Concat(parts);
                    this.dataAccess.ExecuteNonQuery(query);
                    this.endLabel.Text = StringTable.Get(5071);
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, StringTable.Get(5106));
                }
            }
        }

        /// <summary>
        /// Reformats the amount only after the text passes the BayHolder checks. It also handles
        /// the nested TextChanged raised by its own Text assignment, with isEditMode deciding which
        /// branch each call takes.
        /// </summary>
        private void NumberBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if ((this.isEditMode ? 1 : 0) != Constants.GetInt(4192))
                {
                    string text = this.numberBox.Text;
                    if ((BayHolder.Call(text) ? 1 : 0) != Constants.GetInt(4196))
                    {
                        return;
                    }

                    // When the separator is found, the text after it gets the same check before
                    // any reformatting.
                    int separatorIndex = SingletonHolder095.Invoke(text, (char)Constants.GetInt(4200));
                    if ((separatorIndex == Constants.GetInt(4204) ? 1 : 0) == Constants.GetInt(4208))
                    {
                        string following = Sentinel034.Invoke(text, separatorIndex + Constants.GetInt(4212), Constants.GetInt(4216));
                        if ((BayHolder.Call(following) ? 1 : 0) != Constants.GetInt(4196))
                        {
                            return;
                        }
                    }

                    string current = this.numberBox.Text;
                    char[] separators = new char[Constants.GetInt(4220)];
                    separators[Constants.GetInt(4224)] = (char)Constants.GetInt(4228);
                    double amount = StaticHolder130.Call(SingletonHolder083.Invoke(current, separators));
                    // The flag changes before Text is assigned because that assignment raises
                    // TextChanged again. The nested call reads the new flag value to choose its
                    // branch.
                    this.isEditMode = Constants.GetInt(4232) != 0;
                    this.numberBox.Text = amount.ToString(StringTable.Get(1322));
                }
                else
                {
                    this.isEditMode = Constants.GetInt(4236) != 0;
                    // Select places the caret or selection once the text has been replaced, using
                    // the start computed from the box.
                    this.numberBox.Select(Sentinel017.Invoke(this.numberBox), Constants.GetInt(4240));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
        }

        /// <summary>
        /// Runs before the character reaches the box. Setting e.Handled to true keeps the box from
        /// inserting it. A separator key is judged by a lookup of the separator in the current
        /// text, and any other key is judged by a constant.
        /// </summary>
        private void NumberBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)Constants.GetInt(4244);
            bool rejected = (Sentinel049.Call(e.KeyChar) ? Constants.GetInt(4252) : ((Sentinel087.Call(e.KeyChar) ? 1 : 0) == Constants.GetInt(4248) ? 1 : 0)) != 0;
            if (rejected)
            {
                rejected = (e.KeyChar != separator ? Constants.GetInt(4264) : ((InstanceHolder075.Invoke(this.numberBox.Text, separator.ToString()) == Constants.GetInt(4256) ? 1 : 0) == Constants.GetInt(4260) ? 1 : 0)) != 0;
                if (!rejected)
                {
                    return;
                }

                MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.GetInt(4268));
                e.Handled = Constants.GetInt(4272) != 0;
            }
        }

        /// <summary>
        /// When disposing is true, components is disposed only if it is not null. base.Dispose runs
        /// in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((!disposing ? Constants.GetInt(4276) : (components == null ? 1 : 0)) == 0)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control and wires the Click, TextChanged, KeyPress and Load
        /// handlers plus the name box picker hook. Layout is suspended and the date input put into
        /// BeginInit first, then resumed and ended at the close, so the properties set in between
        /// are applied in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.infoGroupBox = new System.Windows.Forms.GroupBox();
            this.typeComboBox = new ComboBoxEx();
            this.typeLabel = new LabelX();
            this.startDateInput = new DateTimeInput();
            this.saveAndCloseButton = new ButtonX();
            this.numberBox = new TextBoxX();
            this.submitButton = new ButtonX();
            this.hintLabel = new LabelX();
            this.amountLabel = new LabelX();
            this.titleTextBox = new TextBoxX();
            this.nameTextBox = new TextBoxX();
            this.titleLabel = new LabelX();
            this.nameLabel = new LabelX();
            this.codeTextBox = new TextBoxX();
            this.codeLabel = new LabelX();
            this.filterPanel = new GroupPanel();
            this.startLabel = new LabelX();
            this.endLabel = new LabelX();
            this.infoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startDateInput)).BeginInit();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();

            this.infoGroupBox.Controls.Add(this.titleTextBox);
            this.infoGroupBox.Controls.Add(this.nameTextBox);
            this.infoGroupBox.Controls.Add(this.titleLabel);
            this.infoGroupBox.Controls.Add(this.nameLabel);
            this.infoGroupBox.Controls.Add(this.codeTextBox);
            this.infoGroupBox.Controls.Add(this.codeLabel);
            this.infoGroupBox.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(4280);
            this.infoGroupBox.Location = new System.Drawing.Point(Constants.GetInt(4284), Constants.GetInt(4288));
            this.infoGroupBox.Name = StringTable.Get(5143);
            this.infoGroupBox.Size = new System.Drawing.Size(Constants.GetInt(4292), Constants.GetInt(4296));
            this.infoGroupBox.TabIndex = Constants.GetInt(4300);
            this.infoGroupBox.TabStop = Constants.GetInt(4304) != 0;

            this.typeComboBox.DisplayMember = StringTable.Get(5162);
            this.typeComboBox.DrawMode = (System.Windows.Forms.DrawMode)Constants.GetInt(4308);
            this.typeComboBox.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)Constants.GetInt(4312);
            this.typeComboBox.FormattingEnabled = Constants.GetInt(4316) != 0;
            this.typeComboBox.ItemHeight = Constants.GetInt(4320);
            this.typeComboBox.Location = new System.Drawing.Point(Constants.GetInt(4324), Constants.GetInt(4328));
            this.typeComboBox.Name = StringTable.Get(5171);
            this.typeComboBox.Size = new System.Drawing.Size(Constants.GetInt(4332), Constants.GetInt(4336));
            this.typeComboBox.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(4340);
            this.typeComboBox.TabIndex = Constants.GetInt(4344);

            this.typeLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(4348);
            this.typeLabel.Location = new System.Drawing.Point(Constants.GetInt(4352), Constants.GetInt(4356));
            this.typeLabel.Name = StringTable.Get(5192);
            this.typeLabel.Size = new System.Drawing.Size(Constants.GetInt(4360), Constants.GetInt(4364));
            this.typeLabel.TabIndex = Constants.GetInt(4368);
            this.typeLabel.Text = StringTable.Get(5207);

            this.startDateInput.BackgroundStyle.Class = StringTable.Get(886);
            this.startDateInput.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(4372);
            this.startDateInput.ButtonDropDown.Shortcut = (DevComponents.DotNetBar.eShortcut)Constants.GetInt(4376);
            this.startDateInput.ButtonDropDown.Visible = Constants.GetInt(4380) != 0;
            this.startDateInput.CustomFormat = StringTable.Get(933);
            this.startDateInput.Format = (DevComponents.Editors.eDateTimePickerFormat)Constants.GetInt(4384);
            this.startDateInput.IsPopupCalendarOpen = Constants.GetInt(4388) != 0;
            this.startDateInput.Location = new System.Drawing.Point(Constants.GetInt(4392), Constants.GetInt(4396));
            this.startDateInput.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[Constants.GetInt(4400)];
            this.startDateInput.MonthCalendar.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(4404);
            this.startDateInput.MonthCalendar.CalendarDimensions = new System.Drawing.Size(Constants.GetInt(4408), Constants.GetInt(4412));
            this.startDateInput.MonthCalendar.ClearButtonVisible = Constants.GetInt(4416) != 0;
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(4420);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.GetInt(4424);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(4428);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(4432);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(4436);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.GetInt(4440);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(4444);
            this.startDateInput.MonthCalendar.DisplayMonth = new System.DateTime(Constants.GetInt(4448), Constants.GetInt(4452), Constants.GetInt(4456), Constants.GetInt(4460), Constants.GetInt(4464), Constants.GetInt(4468), Constants.GetInt(4472));
            this.startDateInput.MonthCalendar.MarkedDates = new System.DateTime[Constants.GetInt(4476)];
            this.startDateInput.MonthCalendar.MonthlyMarkedDates = new System.DateTime[Constants.GetInt(4480)];
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(4484);
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.GetInt(4488);
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(4492);
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(4496);
            this.startDateInput.MonthCalendar.TodayButtonVisible = Constants.GetInt(4500) != 0;
            this.startDateInput.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[Constants.GetInt(4504)];
            this.startDateInput.Name = StringTable.Get(954);
            this.startDateInput.Size = new System.Drawing.Size(Constants.GetInt(4508), Constants.GetInt(4512));
            this.startDateInput.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(4516);
            this.startDateInput.TabIndex = Constants.GetInt(4520);

            this.saveAndCloseButton.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.GetInt(4524);
            this.saveAndCloseButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.GetInt(4528);
            this.saveAndCloseButton.Location = new System.Drawing.Point(Constants.GetInt(4532), Constants.GetInt(4536));
            this.saveAndCloseButton.Name = StringTable.Get(1152);
            this.saveAndCloseButton.Size = new System.Drawing.Size(Constants.GetInt(4540), Constants.GetInt(4544));
            this.saveAndCloseButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(4548);
            this.saveAndCloseButton.TabIndex = Constants.GetInt(4552);
            this.saveAndCloseButton.Text = StringTable.Get(1175);
            this.saveAndCloseButton.Click += new System.EventHandler(this.SaveAndCloseButton_Click);

            this.numberBox.Border.Class = StringTable.Get(1085);
            this.numberBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(4556);
            this.numberBox.Location = new System.Drawing.Point(Constants.GetInt(4560), Constants.GetInt(4564));
            this.numberBox.Name = StringTable.Get(1112);
            this.numberBox.Size = new System.Drawing.Size(Constants.GetInt(4568), Constants.GetInt(4572));
            this.numberBox.TabIndex = Constants.GetInt(4576);
            this.numberBox.TextChanged += new System.EventHandler(this.NumberBox_TextChanged);
            this.numberBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberBox_KeyPress);

            this.submitButton.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.GetInt(4580);
            this.submitButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.GetInt(4584);
            this.submitButton.Location = new System.Drawing.Point(Constants.GetInt(4588), Constants.GetInt(4592));
            this.submitButton.Name = StringTable.Get(1198);
            this.submitButton.Size = new System.Drawing.Size(Constants.GetInt(4596), Constants.GetInt(4600));
            this.submitButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(4604);
            this.submitButton.TabIndex = Constants.GetInt(4608);
            this.submitButton.Text = StringTable.Get(1221);
            this.submitButton.Click += new System.EventHandler(this.SubmitButton_Click);

            this.hintLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(4612);
            this.hintLabel.Location = new System.Drawing.Point(Constants.GetInt(4616), Constants.GetInt(4620));
            this.hintLabel.Name = StringTable.Get(1025);
            this.hintLabel.Size = new System.Drawing.Size(Constants.GetInt(4624), Constants.GetInt(4628));
            this.hintLabel.TabIndex = Constants.GetInt(4632);
            this.hintLabel.Text = StringTable.Get(1040);

            this.amountLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(4636);
            this.amountLabel.Location = new System.Drawing.Point(Constants.GetInt(4640), Constants.GetInt(4644));
            this.amountLabel.Name = StringTable.Get(1244);
            this.amountLabel.Size = new System.Drawing.Size(Constants.GetInt(4648), Constants.GetInt(4652));
            this.amountLabel.TabIndex = Constants.GetInt(4656);
            this.amountLabel.Text = StringTable.Get(5218);

            this.titleTextBox.Border.Class = StringTable.Get(1085);
            this.titleTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(4660);
            this.titleTextBox.Location = new System.Drawing.Point(Constants.GetInt(4664), Constants.GetInt(4668));
            this.titleTextBox.Name = StringTable.Get(5227);
            this.titleTextBox.ReadOnly = Constants.GetInt(4672) != 0;
            this.titleTextBox.Size = new System.Drawing.Size(Constants.GetInt(4676), Constants.GetInt(4680));
            this.titleTextBox.TabIndex = Constants.GetInt(4684);

            this.nameTextBox.Border.Class = StringTable.Get(1085);
            this.nameTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(4688);
            this.nameTextBox.Location = new System.Drawing.Point(Constants.GetInt(4692), Constants.GetInt(4696));
            this.nameTextBox.Name = StringTable.Get(5246);
            this.nameTextBox.ReadOnly = Constants.GetInt(4700) != 0;
            this.nameTextBox.Size = new System.Drawing.Size(Constants.GetInt(4704), Constants.GetInt(4708));
            this.nameTextBox.TabIndex = Constants.GetInt(4712);
            Sentinel123.Invoke(this.nameTextBox, new System.EventHandler(this.OpenPicker));

            this.titleLabel.BackColor = Sentinel097.Call();
            this.titleLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(4716);
            this.titleLabel.Location = new System.Drawing.Point(Constants.GetInt(4720), Constants.GetInt(4724));
            this.titleLabel.Name = StringTable.Get(5261);
            this.titleLabel.Size = new System.Drawing.Size(Constants.GetInt(4728), Constants.GetInt(4732));
            this.titleLabel.TabIndex = Constants.GetInt(4736);
            this.titleLabel.Text = StringTable.Get(5278);

            this.nameLabel.BackColor = Sentinel097.Call();
            this.nameLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(4740);
            this.nameLabel.Location = new System.Drawing.Point(Constants.GetInt(4744), Constants.GetInt(4748));
            this.nameLabel.Name = StringTable.Get(5305);
            this.nameLabel.Size = new System.Drawing.Size(Constants.GetInt(4752), Constants.GetInt(4756));
            this.nameLabel.TabIndex = Constants.GetInt(4760);
            this.nameLabel.Text = StringTable.Get(5322);

            this.codeTextBox.Border.Class = StringTable.Get(1085);
            this.codeTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(4764);
            this.codeTextBox.Location = new System.Drawing.Point(Constants.GetInt(4768), Constants.GetInt(4772));
            this.codeTextBox.Name = StringTable.Get(5333);
            this.codeTextBox.ReadOnly = Constants.GetInt(4776) != 0;
            this.codeTextBox.Size = new System.Drawing.Size(Constants.GetInt(4780), Constants.GetInt(4784));
            this.codeTextBox.TabIndex = Constants.GetInt(4788);

            this.codeLabel.BackColor = Sentinel097.Call();
            this.codeLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(4792);
            this.codeLabel.Location = new System.Drawing.Point(Constants.GetInt(4796), Constants.GetInt(4800));
            this.codeLabel.Name = StringTable.Get(5354);
            this.codeLabel.Size = new System.Drawing.Size(Constants.GetInt(4804), Constants.GetInt(4808));
            this.codeLabel.TabIndex = Constants.GetInt(4812);
            this.codeLabel.Text = StringTable.Get(5371);

            this.filterPanel.CanvasColor = StaticHolder53.Call();
            this.filterPanel.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(4816);
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(4820);
            this.filterPanel.Location = new System.Drawing.Point(Constants.GetInt(4824), Constants.GetInt(4828));
            this.filterPanel.Name = StringTable.Get(693);
            this.filterPanel.Size = new System.Drawing.Size(Constants.GetInt(4832), Constants.GetInt(4836));
            this.filterPanel.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(4840);
            this.filterPanel.Style.BackColorGradientAngle = Constants.GetInt(4844);
            this.filterPanel.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(4848);
            this.filterPanel.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(4852);
            this.filterPanel.Style.BorderBottomWidth = Constants.GetInt(4856);
            this.filterPanel.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(4860);
            this.filterPanel.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(4864);
            this.filterPanel.Style.BorderLeftWidth = Constants.GetInt(4868);
            this.filterPanel.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(4872);
            this.filterPanel.Style.BorderRightWidth = Constants.GetInt(4876);
            this.filterPanel.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(4880);
            this.filterPanel.Style.BorderTopWidth = Constants.GetInt(4884);
            this.filterPanel.Style.CornerDiameter = Constants.GetInt(4888);
            this.filterPanel.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(4892);
            this.filterPanel.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(4896);
            this.filterPanel.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(4900);
            this.filterPanel.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(4904);
            this.filterPanel.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(4908);
            this.filterPanel.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(4912);
            this.filterPanel.TabIndex = Constants.GetInt(4916);

            this.startLabel.BackColor = Sentinel097.Call();
            this.startLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(4920);
            this.startLabel.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(4924);
            this.startLabel.ForeColor = InstanceHolder103.Call();
            this.startLabel.Location = new System.Drawing.Point(Constants.GetInt(4928), Constants.GetInt(4932));
            this.startLabel.Name = StringTable.Get(969);
            this.startLabel.Size = new System.Drawing.Size(Constants.GetInt(4936), Constants.GetInt(4940));
            this.startLabel.TabIndex = Constants.GetInt(4944);

            this.endLabel.BackColor = Sentinel097.Call();
            this.endLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(4948);
            this.endLabel.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(4952);
            this.endLabel.ForeColor = SingletonHolder064.Call();
            this.endLabel.Location = new System.Drawing.Point(Constants.GetInt(4956), Constants.GetInt(4960));
            this.endLabel.Name = StringTable.Get(996);
            this.endLabel.Size = new System.Drawing.Size(Constants.GetInt(4964), Constants.GetInt(4968));
            this.endLabel.TabIndex = Constants.GetInt(4972);

            this.ClientSize = new System.Drawing.Size(Constants.GetInt(4976), Constants.GetInt(4980));
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.typeComboBox);
            this.Controls.Add(this.typeLabel);
            this.Controls.Add(this.infoGroupBox);
            this.Controls.Add(this.startDateInput);
            this.Controls.Add(this.amountLabel);
            this.Controls.Add(this.saveAndCloseButton);
            this.Controls.Add(this.hintLabel);
            this.Controls.Add(this.numberBox);
            this.Controls.Add(this.submitButton);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Constants.GetInt(4984);
            this.MaximizeBox = Constants.GetInt(4988) != 0;
            this.Name = StringTable.Get(5386);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)Constants.GetInt(4992);
            this.Text = StringTable.Get(353);
            this.Load += new System.EventHandler(this.EntryEditorForm_Load);
            this.infoGroupBox.ResumeLayout(Constants.GetInt(4996) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.startDateInput)).EndInit();
            this.filterPanel.ResumeLayout(Constants.GetInt(5000) != 0);
            this.ResumeLayout(Constants.GetInt(5004) != 0);
        }
    }
}
