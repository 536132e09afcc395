using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed class DataEntryForm2 : OfficeForm
    {
        private IContainer components;

        private LabelX startLabel;

        private GroupPanel filterPanel;

        private LabelX endLabel;

        private LabelX dateLabel;

        private LabelX nameLabel;

        private LabelX hintLabel;

        private ButtonX submitButton;

        public LabelX ConnectionLabel;

        public TextBoxX ServerTextBox;

        public TextBoxX DatabaseTextBox;

        public ComboBoxEx TableComboBox;

        public DateTimeInput DateInput;

        public TextBoxX ValueTextBox;

        private DataAccess dataAccess;

        public bool IsRunning;

        /// <summary>
        /// dataAccess is created before InitializeComponent, which wires the handlers that use it.
        /// </summary>
        public DataEntryForm2()
        {
            this.components = null;
            this.dataAccess = new DataAccess();
            this.IsRunning = false;
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.startLabel = new DevComponents.DotNetBar.LabelX();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.endLabel = new DevComponents.DotNetBar.LabelX();
            this.TableComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dateLabel = new DevComponents.DotNetBar.LabelX();
            this.DateInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.nameLabel = new DevComponents.DotNetBar.LabelX();
            this.hintLabel = new DevComponents.DotNetBar.LabelX();
            this.ValueTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.submitButton = new DevComponents.DotNetBar.ButtonX();
            this.ConnectionLabel = new DevComponents.DotNetBar.LabelX();
            this.ServerTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DatabaseTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateInput)).BeginInit();
            base.SuspendLayout();
            this.startLabel.BackColor = System.Drawing.Color.Transparent;
            this.startLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.startLabel.ForeColor = System.Drawing.Color.Navy;
            this.startLabel.Location = new Point(0, 0);
            this.startLabel.Name = StringTable.Get(969);
            this.startLabel.Size = new Size(293, 23);
            this.startLabel.TabIndex = 0;
            this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.filterPanel.Location = new Point(0, 100);
            this.filterPanel.Name = StringTable.Get(693);
            this.filterPanel.Size = new Size(299, 120);
            this.filterPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.filterPanel.Style.BackColorGradientAngle = 90;
            this.filterPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.filterPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.Style.BorderBottomWidth = 1;
            this.filterPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.filterPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.Style.BorderLeftWidth = 1;
            this.filterPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.Style.BorderRightWidth = 1;
            this.filterPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.Style.BorderTopWidth = 1;
            this.filterPanel.Style.CornerDiameter = 4;
            this.filterPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.filterPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.filterPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.filterPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.filterPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.filterPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.filterPanel.TabIndex = 3;
            this.endLabel.BackColor = System.Drawing.Color.Transparent;
            this.endLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.endLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.endLabel.Location = new Point(0, 91);
            this.endLabel.Name = StringTable.Get(996);
            this.endLabel.Size = new Size(293, 23);
            this.endLabel.TabIndex = 1;
            this.TableComboBox.DisplayMember = StringTable.Get(5162);
            this.TableComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.TableComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.TableComboBox.FormattingEnabled = true;
            this.TableComboBox.ItemHeight = 14;
            this.TableComboBox.Location = new Point(75, 6);
            this.TableComboBox.Name = StringTable.Get(5171);
            this.TableComboBox.Size = new Size(211, 20);
            this.TableComboBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.TableComboBox.TabIndex = 1;
            this.TableComboBox.SelectedIndexChanged += new EventHandler(this.TableComboBox_SelectedIndexChanged);
            this.dateLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateLabel.Location = new Point(8, 51);
            this.dateLabel.Name = StringTable.Get(5192);
            this.dateLabel.Size = new Size(137, 20);
            this.dateLabel.TabIndex = 5;
            this.dateLabel.Text = StringTable.Get(5207);
            this.DateInput.BackgroundStyle.Class = StringTable.Get(886);
            this.DateInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.DateInput.ButtonDropDown.Visible = true;
            this.DateInput.CustomFormat = StringTable.Get(933);
            this.DateInput.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.DateInput.IsPopupCalendarOpen = false;
            this.DateInput.Location = new Point(151, 51);
            this.DateInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.DateInput.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateInput.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.DateInput.MonthCalendar.ClearButtonVisible = true;
            this.DateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.DateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.DateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.DateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.DateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.DateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.DateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateInput.MonthCalendar.DisplayMonth = new DateTime(2008, 12, 10, 10, 58, 29, 625);
            this.DateInput.MonthCalendar.MarkedDates = new DateTime[0];
            this.DateInput.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.DateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.DateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.DateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.DateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateInput.MonthCalendar.TodayButtonVisible = true;
            this.DateInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.DateInput.Name = StringTable.Get(954);
            this.DateInput.Size = new Size(135, 20);
            this.DateInput.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.DateInput.TabIndex = 6;
            this.nameLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nameLabel.Location = new Point(8, 6);
            this.nameLabel.Name = StringTable.Get(1244);
            this.nameLabel.Size = new Size(65, 20);
            this.nameLabel.TabIndex = 7;
            this.nameLabel.Text = StringTable.Get(5218);
            this.hintLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hintLabel.Location = new Point(8, 29);
            this.hintLabel.Name = StringTable.Get(1025);
            this.hintLabel.Size = new Size(65, 20);
            this.hintLabel.TabIndex = 8;
            this.hintLabel.Text = StringTable.Get(1040);
            this.ValueTextBox.Border.Class = StringTable.Get(1085);
            this.ValueTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ValueTextBox.Location = new Point(75, 29);
            this.ValueTextBox.Name = StringTable.Get(1112);
            this.ValueTextBox.Size = new Size(70, 20);
            this.ValueTextBox.TabIndex = 2;
            this.ValueTextBox.TextChanged += new EventHandler(this.ValueTextBox_TextChanged);
            this.ValueTextBox.KeyPress += new KeyPressEventHandler(this.ValueTextBox_KeyPress);
            this.submitButton.AccessibleRole = AccessibleRole.PushButton;
            this.submitButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.submitButton.Location = new Point(151, 75);
            this.submitButton.Name = StringTable.Get(1198);
            this.submitButton.Size = new Size(135, 22);
            this.submitButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.submitButton.TabIndex = 9;
            this.submitButton.Text = StringTable.Get(2419);
            this.submitButton.Click += new EventHandler(this.SubmitButton_Click);
            this.ConnectionLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConnectionLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ConnectionLabel.Location = new Point(8, 75);
            this.ConnectionLabel.Name = StringTable.Get(5261);
            this.ConnectionLabel.Size = new Size(137, 20);
            this.ConnectionLabel.TabIndex = 10;
            this.ConnectionLabel.Text = StringTable.Get(22395);
            this.ServerTextBox.Border.Class = StringTable.Get(1085);
            this.ServerTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ServerTextBox.Location = new Point(151, 29);
            this.ServerTextBox.Name = StringTable.Get(5333);
            this.ServerTextBox.ReadOnly = true;
            this.ServerTextBox.Size = new Size(135, 20);
            this.ServerTextBox.TabIndex = 11;
            this.DatabaseTextBox.Border.Class = StringTable.Get(1085);
            this.DatabaseTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DatabaseTextBox.Location = new Point(151, 29);
            this.DatabaseTextBox.Name = StringTable.Get(2426);
            this.DatabaseTextBox.ReadOnly = true;
            this.DatabaseTextBox.Size = new Size(135, 20);
            this.DatabaseTextBox.TabIndex = 12;
            this.DatabaseTextBox.Visible = false;
            base.ClientSize = new Size(298, 220);
            base.Controls.Add(this.ConnectionLabel);
            base.Controls.Add(this.DatabaseTextBox);
            base.Controls.Add(this.ServerTextBox);
            base.Controls.Add(this.filterPanel);
            base.Controls.Add(this.TableComboBox);
            base.Controls.Add(this.dateLabel);
            base.Controls.Add(this.DateInput);
            base.Controls.Add(this.nameLabel);
            base.Controls.Add(this.hintLabel);
            base.Controls.Add(this.ValueTextBox);
            base.Controls.Add(this.submitButton);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            base.Name = StringTable.Get(44980);
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.Get(405);
            this.Load += new EventHandler(this.DataEntryForm2_Load);
            this.filterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DateInput)).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Returns all failed checks joined together. It returns StringTable.Get(1558) only when
        /// every check passes, so SubmitButton_Click must compare against that same value.
        /// </summary>
        private string ValidateInput()
        {
            string text = "";
            if (this.ValueTextBox.Text == "")
            {
                text += StringTable.Get(1430);
            }
            // Zero and negative numbers are rejected. The parse here matches the one in
            // SubmitButton_Click, so a value that passes is the value that gets saved.
            if (this.ValueTextBox.Text != "")
            {
                string text2 = this.ValueTextBox.Text;
                char[] array = new char[] { ',' };
                double num = Convert.ToDouble(text2.Trim(array));
                if (num <= 0.0)
                {
                    text += StringTable.Get(4861);
                }
            }
            if (text.Length > 0)
            {
                return text;
            }
            return StringTable.Get(1558);
        }

        private void LoadDetails()
        {
            try
            {
                this.dataAccess.GetDataReader(StringTable.Get(45019) + this.DatabaseTextBox.Text.Replace("'", "''") + StringTable.Get(648), this.DateInput, 0);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Filters the item list by the text in DatabaseTextBox. Single quotes are doubled before
        /// being placed in the query.
        /// </summary>
        private void LoadFilteredItems()
        {
            try
            {
                string sqlString = StringTable.Get(45114) + this.DatabaseTextBox.Text.ToString().Trim().Replace("'", "''") + StringTable.Get(648);
                DataTable dataTable = this.dataAccess.GetTable(sqlString);
                this.TableComboBox.DataSource = dataTable;
                this.TableComboBox.DisplayMember = StringTable.Get(4727);
                this.TableComboBox.ValueMember = StringTable.Get(4738);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.ToString(), StringTable.Get(45326));
            }
        }

        /// <summary>
        /// Loads the list with no filter. Setting SelectedIndex to 0 throws if the table is empty,
        /// and that error is shown in a message box.
        /// </summary>
        private void LoadAllItems()
        {
            try
            {
                string sqlString = StringTable.Get(4686);
                DataTable dataTable = this.dataAccess.GetTable(sqlString);
                this.TableComboBox.DataSource = dataTable;
                this.TableComboBox.DisplayMember = StringTable.Get(4727);
                this.TableComboBox.ValueMember = StringTable.Get(4738);
                this.TableComboBox.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.ToString(), StringTable.Get(4749));
            }
        }

        /// <summary>
        /// Validates, then writes one row built from the selected item, the value, the chosen date,
        /// the current time and the database text. On success it hides the form instead of closing
        /// it, so its fields stay readable.
        /// </summary>
        private void SubmitButton_Click(object sender, EventArgs e)
        {
            string text = this.ValidateInput();
            if (text != StringTable.Get(1558))
            {
                MessageBoxEx.Show(StringTable.Get(1563) + text, StringTable.Get(1604), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    string text2 = this.ValueTextBox.Text;
                    char[] array = new char[] { ',' };
                    double num = Convert.ToDouble(text2.Trim(array));
                    // Single quotes in the string values are doubled so they stay inside the SQL
                    // literals. num is formatted by string.Concat under the current culture.
                    string sql = string.Concat(new object[]
                    {
                        StringTable.Get(45391),
                        Convert.ToString(this.TableComboBox.SelectedValue).Replace("'", "''"),
                        StringTable.Get(45460),
                        num,
                        StringTable.Get(1740)
                    });
                    sql = string.Concat(new string[]
                    {
                        sql,
                        StringTable.Get(45487),
                        this.DateInput.Value.ToString(StringTable.Get(2058)),
                        StringTable.Get(7086),
                        DateTime.Now.ToString(StringTable.Get(1752)),
                        StringTable.Get(45510),
                        this.DatabaseTextBox.Text.Replace("'", "''"),
                        StringTable.Get(648)
                    });
                    this.dataAccess.ExecuteNonQuery(sql);
                    this.endLabel.Text = StringTable.Get(7142);
                    this.Hide();
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(ex.ToString(), StringTable.Get(45541));
                    this.dataAccess.Ghi_loi(ex.ToString());
                }
            }
        }

        /// <summary>
        /// The combo list is filled before the details query runs against DateInput.
        /// </summary>
        private void DataEntryForm2_Load(object sender, EventArgs e)
        {
            this.LoadFilteredItems();
            this.LoadDetails();
        }

        /// <summary>
        /// Each selection change reloads the full item list and resets the selection to the first
        /// row.
        /// </summary>
        private void TableComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadAllItems();
        }

        /// <summary>
        /// Rewrites the text with thousands separators. Setting Text raises this event again.
        /// IsRunning marks that nested call so it skips reformatting and only clears the flag.
        /// </summary>
        private void ValueTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsRunning)
                {
                    string text = this.ValueTextBox.Text;
                    if (string.IsNullOrEmpty(text))
                    {
                        return;
                    }
                    string text2 = this.ValueTextBox.Text;
                    char[] array = new char[] { ',' };
                    double num = Convert.ToDouble(text2.Trim(array));
                    string formatted = num.ToString(StringTable.Get(1322));
                    // Returning when the text is already formatted stops the Text assignment below
                    // from starting another round of events.
                    if (formatted == this.ValueTextBox.Text)
                    {
                        return;
                    }
                    this.IsRunning = true;
                    this.ValueTextBox.Text = formatted;
                }
                else
                {
                    // This is the nested call from the assignment above. The flag is reset so the
                    // next keystroke formats again, and the caret moves to the end of the new
                    // text.
                    this.IsRunning = false;
                    this.ValueTextBox.Select(this.ValueTextBox.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.ToString(), StringTable.Get(1337));
            }
        }

        /// <summary>
        /// Only digits, control keys such as Backspace, and a single '.' get through. A second '.'
        /// or any other character shows a warning and is swallowed.
        /// </summary>
        private void ValueTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = '.';
            bool flag = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (flag)
            {
                flag = e.KeyChar != c || this.ValueTextBox.Text.IndexOf(c.ToString()) != -1;
                if (!flag)
                {
                    return;
                }
                MessageBoxEx.Show(StringTable.Get(1384), StringTable.Get(1419), MessageBoxButtons.OK);
                e.Handled = true;
            }
        }
    }
}
