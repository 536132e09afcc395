/*
 * Collects one entry and writes it to the database. When the form is shown, a combo box is filled
 * from a query result and the date picker is set to now. Both buttons run check_time_in_time_out
 * first and stop with a message unless it returns the StringTable.Get(1558) entry. They then trim
 * and convert numberBox to a double, build one query string from the combo value, the number, the
 * second text box, the start date and the current time, and run it through DataAccess.
 * submitButton clears the fields for another entry, while btn_them_dong closes the form; isLocked
 * is state shared with the numberBox LostFocus handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
    public sealed class RecordEntryForm3 : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// One instance per form, used for the combo read in load_Combobox_tlamviec and for the
        /// write in both click handlers.
        /// </summary>
        DataAccess dataAccess = new DataAccess();
        /// <summary>
        /// Starts from a constant; txt_time_ket_thuc_LostFocus picks its branch on this value and
        /// reassigns it in both branches.
        /// </summary>
        public bool isLocked = Constants.GetInt(51380) != 0;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grp_nhap;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput startDateInput;
        private DevComponents.DotNetBar.ButtonX btn_them_dong;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_tg_dat_chuyen;
        private DevComponents.DotNetBar.Controls.TextBoxX numberBox;
        private DevComponents.DotNetBar.LabelX titleLabel;
        private DevComponents.DotNetBar.ButtonX submitButton;
        private DevComponents.DotNetBar.LabelX hintLabel;
        private DevComponents.DotNetBar.LabelX nameLabel;
        private DevComponents.DotNetBar.LabelX startLabel;
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.LabelX endLabel;
        private System.Windows.Forms.Timer refreshTimer;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_tlamviec;
        private DevComponents.DotNetBar.LabelX lbl_tlamviec;

        public RecordEntryForm3()
        {
            InitializeComponent();
        }
        /// <summary>
        /// DisplayMember and ValueMember are set after DataSource, so they name columns of the
        /// returned DataTable. Any failure, from the query or from binding, is shown in a message
        /// box and the combo keeps whatever state it reached.
        /// </summary>
        private void load_Combobox_tlamviec()
        {
            try
            {
                String query = StringTable.Get(6404);
                DataTable data = dataAccess.read_data_mssql(query);
                this.cmb_tlamviec.DataSource = data;
                this.cmb_tlamviec.DisplayMember = StringTable.Get(6463);
                this.cmb_tlamviec.ValueMember = StringTable.Get(6474);
                // ComboBox throws ArgumentOutOfRangeException for an index below -1 or past the
                // last row, for example with an empty result and an index of 0, and the catch
                // below shows it.
                this.cmb_tlamviec.SelectedIndex = Constants.GetInt(50456);
            }
            catch (Exception ex)
            {
                DialogResult dlR = DevComponents.DotNetBar.MessageBoxEx.Show(ex.ToString(), StringTable.Get(6485));
            }
        }
        /// <summary>
        /// Appends one StringTable message per failed check to mes. It returns mes when the final
        /// length test fails, otherwise the StringTable.Get(1558) entry, which both click handlers
        /// compare against to decide whether to save.
        /// </summary>
        private String check_time_in_time_out()
        {
            String mes = "";
            double value_time_end;
            bool res;
            // Each check turns a condition into 1 or 0 and compares it with a constant, so which
            // outcome counts as a failure is set in Constants.
            res = (this.numberBox.Text == "" ? 1 : 0) == Constants.GetInt(50460);
            if (!res)
            {
                mes += StringTable.Get(1430);
            }
            res = (this.txt_tg_dat_chuyen.Text == "" ? 1 : 0) == Constants.GetInt(50464);
            if (!res)
            {
                mes += StringTable.Get(6863);
            }

            String s_time_end = this.numberBox.Text;
            char[] delimiterChars = new char[Constants.GetInt(50468)];
            delimiterChars[Constants.GetInt(50472)] = (char)Constants.GetInt(50476);

            // The TryParse result is ignored; unparsable text leaves value_time_end at 0, and the
            // range check below then tests 0. Trim removes the configured character only at the
            // two ends of the text, not inside it.
            double.TryParse(s_time_end.Trim(delimiterChars), out value_time_end);
            res = !(value_time_end <= Constants.GetDouble(50480));
            if (!res)
            {
                mes += StringTable.Get(4861);
            }
            res = (mes.Length > Constants.GetInt(50488) ? 1 : 0) == Constants.GetInt(50492);
            if (!res)
            {
                return mes;
            }
            return StringTable.Get(1558);
        }
        /// <summary>
        /// The combo selection and start date are kept, so the next entry reuses them.
        /// </summary>
        private void reset_field()
        {
            this.numberBox.Text = StringTable.Get(4914);
            this.txt_tg_dat_chuyen.Text = "";
        }
        /// <summary>
        /// Runs when the form is first displayed, so a database error from loading the combo
        /// appears over the visible form rather than during construction.
        /// </summary>
        private void Bf_Form_Shown(object sender, EventArgs e)
        {
            this.startDateInput.Value = DateTime.Now;
            load_Combobox_tlamviec();
        }
        private void txt_time_ket_thuc_LostFocus(object sender, EventArgs e)
        {
            try
            {
                bool res;
                String tt_end;
                int tt_end_index;
                String tt_end_converted;
                double value_end;
                res = (isLocked ? 1 : 0) == Constants.GetInt(50496);
                if (!res)
                {
                    tt_end = this.numberBox.Text;
                    res = (String.IsNullOrEmpty(tt_end) ? 1 : 0) == Constants.GetInt(50500);
                    // Returns before isLocked is reassigned, so an early exit keeps the current
                    // lock state.
                    if (!res) return;
                    tt_end_index = tt_end.IndexOf((char)Constants.GetInt(50504));
                    res = (tt_end_index == Constants.GetInt(50508) ? 1 : 0) == Constants.GetInt(50512);
                    if (res)
                    {
                        tt_end_converted = tt_end.Substring(tt_end_index + Constants.GetInt(50516), Constants.GetInt(50520));
                    }
                    String s_time_end = this.numberBox.Text;
                    char[] delimiterChars = new char[Constants.GetInt(50524)];
                    delimiterChars[Constants.GetInt(50528)] = (char)Constants.GetInt(50532);
                    value_end = Convert.ToDouble(s_time_end.Trim(delimiterChars));
                    isLocked = Constants.GetInt(50536) != 0;
                    this.numberBox.Text = value_end.ToString(StringTable.Get(1322));
                }
                else
                {
                    isLocked = Constants.GetInt(50540) != 0;
                    // Selecting a length starting at TextLength places the caret at the end of the
                    // text.
                    this.numberBox.Select(this.numberBox.TextLength, Constants.GetInt(50544));
                }
            }
            catch (Exception ex)
            {
                DialogResult dlr = DevComponents.DotNetBar.MessageBoxEx.Show(ex.ToString(), StringTable.Get(1337));
            }
        }
        private void txt_mssv_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Filters keys typed into numberBox. The first test looks at whether the key is a control
        /// key or a digit, and the second at whether the key is the separator and whether it
        /// already appears in the text. Either test can return early and let the key through;
        /// otherwise a message is shown and Handled is set from a constant, which decides whether
        /// the character is dropped.
        /// </summary>
        private void txt_time_start_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)Constants.GetInt(50548);
            bool res = (Char.IsControl(e.KeyChar) ? Constants.GetInt(50556) : ((Char.IsDigit(e.KeyChar) ? 1 : 0) == Constants.GetInt(50552) ? 1 : 0)) != 0;
            if (!res)
            {
                return;
            }
            res = (e.KeyChar != separator ? Constants.GetInt(50568) : ((this.numberBox.Text.IndexOf(separator.ToString()) == Constants.GetInt(50560) ? 1 : 0) == Constants.GetInt(50564) ? 1 : 0)) != 0;
            if (!res)
            {
                return;
            }
            DialogResult dlr = DevComponents.DotNetBar.MessageBoxEx.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.GetInt(50572));
            e.Handled = Constants.GetInt(50576) != 0;
        }
        /// <summary>
        /// Saves the entry and keeps the form open for the next one.
        /// </summary>
        private void btn_them_Click(object sender, EventArgs e)
        {
            String res = this.check_time_in_time_out();
            if (!((res == StringTable.Get(1558) ? 1 : 0) == Constants.GetInt(50580)))
            {
                DialogResult dlr = DevComponents.DotNetBar.MessageBoxEx.Show(StringTable.Get(1563) + res, StringTable.Get(1604), (MessageBoxButtons)Constants.GetInt(50584), (MessageBoxIcon)Constants.GetInt(50588));
                return;
            }
            try
            {
                String s_time_end = this.numberBox.Text;
                double value_time_end;
                String query;
                char[] delimiterChars = new char[Constants.GetInt(50592)];
                delimiterChars[Constants.GetInt(50596)] = (char)Constants.GetInt(50600);
                // Throws FormatException on non-numeric text; the catch shows it and no query is
                // run.
                value_time_end = Convert.ToDouble(s_time_end.Trim(delimiterChars));
                object[] objArray = new object[Constants.GetInt(50604)];
                objArray[Constants.GetInt(50608)] = StringTable.Get(44462);
                // Doubling each single quote is how SQL Server writes a quote inside a quoted
                // literal, so the value stays inside its quotes. The same is done to the second
                // text box below.
                objArray[Constants.GetInt(50612)] = Convert.ToString(this.cmb_tlamviec.SelectedValue).Replace("'", "''");
                objArray[Constants.GetInt(50616)] = StringTable.Get(1731);
                // ToString() with no format uses the current culture, so the decimal separator
                // written into the query follows the machine's settings.
                objArray[Constants.GetInt(50620)] = value_time_end.ToString();
                objArray[Constants.GetInt(50624)] = StringTable.Get(1740);
                // Slot positions and the array length come from Constants, so the order of the
                // pieces depends on those values. The query is assembled in two passes, with this
                // result becoming the first slot of the next array.
                query = string.Concat(objArray);
                string[] objArray4 = new string[Constants.GetInt(50628)];
                objArray4[Constants.GetInt(50632)] = query;
                objArray4[Constants.GetInt(50636)] = StringTable.Get(1745);
                objArray4[Constants.GetInt(50640)] = this.txt_tg_dat_chuyen.Text.Replace("'", "''");
                objArray4[Constants.GetInt(50644)] = StringTable.Get(1731);
                objArray4[Constants.GetInt(50648)] = this.startDateInput.Value.ToString(StringTable.Get(2058));
                objArray4[Constants.GetInt(50652)] = StringTable.Get(1731);
                objArray4[Constants.GetInt(50656)] = DateTime.Now.ToString(StringTable.Get(1752));
                objArray4[Constants.GetInt(50660)] = StringTable.Get(1791);
                query = string.Concat(objArray4);
                // Fields are reset only after the query runs without throwing; on an error, the
                // entered values stay for correction.
                dataAccess.excute_query_mssql(query);
                this.endLabel.Text = StringTable.Get(5071);
                reset_field();
            } catch(Exception ex)
            {
                DialogResult dlR = DevComponents.DotNetBar.MessageBoxEx.Show(ex.ToString(), StringTable.Get(5106));
            }
        }
        /// <summary>
        /// Same validation and query as btn_them_Click, but the form closes after the write instead
        /// of clearing its fields.
        /// </summary>
        private void btn_them_dong_Click(object sender, EventArgs e)
        {
            String res = this.check_time_in_time_out();
            if (!((res == StringTable.Get(1558) ? 1 : 0) == Constants.GetInt(50664)))
            {
                DialogResult dlr = DevComponents.DotNetBar.MessageBoxEx.Show(StringTable.Get(1563) + res, StringTable.Get(1604), (MessageBoxButtons)Constants.GetInt(50668), (MessageBoxIcon)Constants.GetInt(50672));
                return;
            }
            try
            {
                String s_time_end = this.numberBox.Text;
                double value_time_end;
                String query;
                char[] delimiterChars = new char[Constants.GetInt(50676)];
                delimiterChars[Constants.GetInt(50680)] = (char)Constants.GetInt(50684);
                value_time_end = Convert.ToDouble(s_time_end.Trim(delimiterChars));
                object[] objArray = new object[Constants.GetInt(50688)];
                objArray[Constants.GetInt(50692)] = StringTable.Get(44462);
                objArray[Constants.GetInt(50696)] = Convert.ToString(this.cmb_tlamviec.SelectedValue).Replace("'", "''");
                objArray[Constants.GetInt(50700)] = StringTable.Get(1731);
                objArray[Constants.GetInt(50704)] = value_time_end.ToString();
                objArray[Constants.GetInt(50708)] = StringTable.Get(1740);
                query = string.Concat(objArray);
                string[] objArray4 = new string[Constants.GetInt(50712)];
                objArray4[Constants.GetInt(50716)] = query;
                objArray4[Constants.GetInt(50720)] = StringTable.Get(1745);
                objArray4[Constants.GetInt(50724)] = this.txt_tg_dat_chuyen.Text.Replace("'", "''");
                objArray4[Constants.GetInt(50728)] = StringTable.Get(1731);
                objArray4[Constants.GetInt(50732)] = this.startDateInput.Value.ToString(StringTable.Get(2058));
                objArray4[Constants.GetInt(50736)] = StringTable.Get(1731);
                objArray4[Constants.GetInt(50740)] = DateTime.Now.ToString(StringTable.Get(1752));
                objArray4[Constants.GetInt(50744)] = StringTable.Get(1791);
                query = string.Concat(objArray4);
                dataAccess.excute_query_mssql(query);
                this.endLabel.Text = StringTable.Get(5071);
                this.Close();
            } catch(Exception ex)
            {
                DialogResult dlR = DevComponents.DotNetBar.MessageBoxEx.Show(ex.ToString(), StringTable.Get(5106));
            }
        }
        /// <summary>
        /// Frees the components container, which holds refreshTimer, before the base form is
        /// disposed.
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
        /// Creates and places every control, with sizes, positions and styles taken from Constants
        /// and names and captions from StringTable. It wires the two button Click handlers, the
        /// numberBox LostFocus, KeyPress and KeyDown handlers, and the form's Shown handler.
        /// SuspendLayout/ResumeLayout and BeginInit/EndInit bracket the setup so layout runs once
        /// at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grp_nhap = new System.Windows.Forms.GroupBox();
            this.cmb_tlamviec = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbl_tlamviec = new DevComponents.DotNetBar.LabelX();
            this.startDateInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btn_them_dong = new DevComponents.DotNetBar.ButtonX();
            this.txt_tg_dat_chuyen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.numberBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.titleLabel = new DevComponents.DotNetBar.LabelX();
            this.submitButton = new DevComponents.DotNetBar.ButtonX();
            this.hintLabel = new DevComponents.DotNetBar.LabelX();
            this.nameLabel = new DevComponents.DotNetBar.LabelX();
            this.startLabel = new DevComponents.DotNetBar.LabelX();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.endLabel = new DevComponents.DotNetBar.LabelX();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.grp_nhap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startDateInput)).BeginInit();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp_nhap
            // 
            this.grp_nhap.Controls.Add(this.cmb_tlamviec);
            this.grp_nhap.Controls.Add(this.lbl_tlamviec);
            this.grp_nhap.Controls.Add(this.startDateInput);
            this.grp_nhap.Controls.Add(this.btn_them_dong);
            this.grp_nhap.Controls.Add(this.txt_tg_dat_chuyen);
            this.grp_nhap.Controls.Add(this.numberBox);
            this.grp_nhap.Controls.Add(this.titleLabel);
            this.grp_nhap.Controls.Add(this.submitButton);
            this.grp_nhap.Controls.Add(this.hintLabel);
            this.grp_nhap.Controls.Add(this.nameLabel);
            this.grp_nhap.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(50752);
            this.grp_nhap.Location = new System.Drawing.Point(Constants.GetInt(50756), Constants.GetInt(50760));
            this.grp_nhap.Name = StringTable.Get(5143);
            this.grp_nhap.Size = new System.Drawing.Size(Constants.GetInt(50764), Constants.GetInt(50768));
            this.grp_nhap.TabIndex = Constants.GetInt(50772);
            this.grp_nhap.TabStop = Constants.GetInt(50776) != 0;
            // 
            // cmb_tlamviec
            // 
            this.cmb_tlamviec.DisplayMember = StringTable.Get(5162);
            this.cmb_tlamviec.DrawMode = (System.Windows.Forms.DrawMode)Constants.GetInt(50780);
            this.cmb_tlamviec.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)Constants.GetInt(50784);
            this.cmb_tlamviec.FormattingEnabled = Constants.GetInt(50788) != 0;
            this.cmb_tlamviec.ItemHeight = Constants.GetInt(50792);
            this.cmb_tlamviec.Location = new System.Drawing.Point(Constants.GetInt(50796), Constants.GetInt(50800));
            this.cmb_tlamviec.Name = StringTable.Get(7210);
            this.cmb_tlamviec.Size = new System.Drawing.Size(Constants.GetInt(50804), Constants.GetInt(50808));
            this.cmb_tlamviec.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(50812);
            this.cmb_tlamviec.TabIndex = Constants.GetInt(50816);
            // 
            // lbl_tlamviec
            // 
            this.lbl_tlamviec.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(50820);
            this.lbl_tlamviec.Location = new System.Drawing.Point(Constants.GetInt(50824), Constants.GetInt(50828));
            this.lbl_tlamviec.Name = StringTable.Get(5539);
            this.lbl_tlamviec.Size = new System.Drawing.Size(Constants.GetInt(50832), Constants.GetInt(50836));
            this.lbl_tlamviec.TabIndex = Constants.GetInt(50840);
            this.lbl_tlamviec.Text = StringTable.Get(7229);
            // 
            // startDateInput
            // 
            this.startDateInput.BackgroundStyle.Class = StringTable.Get(886);
            this.startDateInput.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(50844);
            this.startDateInput.ButtonDropDown.Shortcut = (DevComponents.DotNetBar.eShortcut)Constants.GetInt(50848);
            this.startDateInput.ButtonDropDown.Visible = Constants.GetInt(50852) != 0;
            this.startDateInput.CustomFormat = StringTable.Get(933);
            this.startDateInput.Format = (DevComponents.Editors.eDateTimePickerFormat)Constants.GetInt(50856);
            this.startDateInput.IsPopupCalendarOpen = Constants.GetInt(50860) != 0;
            this.startDateInput.Location = new System.Drawing.Point(Constants.GetInt(50864), Constants.GetInt(50868));
            this.startDateInput.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[Constants.GetInt(50872)];
            this.startDateInput.MonthCalendar.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(50876);
            this.startDateInput.MonthCalendar.CalendarDimensions = new System.Drawing.Size(Constants.GetInt(50880), Constants.GetInt(50884));
            this.startDateInput.MonthCalendar.ClearButtonVisible = Constants.GetInt(50888) != 0;
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(50892);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.GetInt(50896);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(50900);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(50904);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(50908);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.GetInt(50912);
            this.startDateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(50916);
            this.startDateInput.MonthCalendar.DisplayMonth = new System.DateTime(Constants.GetInt(50920), Constants.GetInt(50924), Constants.GetInt(50928), Constants.GetInt(50932), Constants.GetInt(50936), Constants.GetInt(50940), Constants.GetInt(50944));
            this.startDateInput.MonthCalendar.MarkedDates = new System.DateTime[Constants.GetInt(50948)];
            this.startDateInput.MonthCalendar.MonthlyMarkedDates = new System.DateTime[Constants.GetInt(50952)];
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(50956);
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.GetInt(50960);
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(50964);
            this.startDateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(50968);
            this.startDateInput.MonthCalendar.TodayButtonVisible = Constants.GetInt(50972) != 0;
            this.startDateInput.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[Constants.GetInt(50976)];
            this.startDateInput.Name = StringTable.Get(954);
            this.startDateInput.Size = new System.Drawing.Size(Constants.GetInt(50980), Constants.GetInt(50984));
            this.startDateInput.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(50988);
            this.startDateInput.TabIndex = Constants.GetInt(50992);
            // 
            // btn_them_dong
            // 
            this.btn_them_dong.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.GetInt(50996);
            this.btn_them_dong.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.GetInt(51000);
            this.btn_them_dong.Location = new System.Drawing.Point(Constants.GetInt(51004), Constants.GetInt(51008));
            this.btn_them_dong.Name = StringTable.Get(1152);
            this.btn_them_dong.Size = new System.Drawing.Size(Constants.GetInt(51012), Constants.GetInt(51016));
            this.btn_them_dong.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(51020);
            this.btn_them_dong.TabIndex = Constants.GetInt(51024);
            this.btn_them_dong.Text = StringTable.Get(1175);
            this.btn_them_dong.Click += new System.EventHandler(this.btn_them_dong_Click);
            // 
            // txt_tg_dat_chuyen
            // 
            this.txt_tg_dat_chuyen.Border.Class = StringTable.Get(1085);
            this.txt_tg_dat_chuyen.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(51028);
            this.txt_tg_dat_chuyen.Location = new System.Drawing.Point(Constants.GetInt(51032), Constants.GetInt(51036));
            this.txt_tg_dat_chuyen.Multiline = Constants.GetInt(51040) != 0;
            this.txt_tg_dat_chuyen.Name = StringTable.Get(7254);
            this.txt_tg_dat_chuyen.Size = new System.Drawing.Size(Constants.GetInt(51044), Constants.GetInt(51048));
            this.txt_tg_dat_chuyen.TabIndex = Constants.GetInt(51052);
            // 
            // numberBox
            // 
            this.numberBox.Border.Class = StringTable.Get(1085);
            this.numberBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(51056);
            this.numberBox.Location = new System.Drawing.Point(Constants.GetInt(51060), Constants.GetInt(51064));
            this.numberBox.Name = StringTable.Get(1112);
            this.numberBox.Size = new System.Drawing.Size(Constants.GetInt(51068), Constants.GetInt(51072));
            this.numberBox.TabIndex = Constants.GetInt(51076);
            this.numberBox.LostFocus += new System.EventHandler(this.txt_time_ket_thuc_LostFocus);
            this.numberBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_time_start_KeyPress);
            this.numberBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_mssv_KeyDown);
            // 
            // titleLabel
            // 
            this.titleLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(51080);
            this.titleLabel.Location = new System.Drawing.Point(Constants.GetInt(51084), Constants.GetInt(51088));
            this.titleLabel.Name = StringTable.Get(1055);
            this.titleLabel.Size = new System.Drawing.Size(Constants.GetInt(51092), Constants.GetInt(51096));
            this.titleLabel.TabIndex = Constants.GetInt(51100);
            this.titleLabel.Text = StringTable.Get(7275);
            // 
            // submitButton
            // 
            this.submitButton.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.GetInt(51104);
            this.submitButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.GetInt(51108);
            this.submitButton.Location = new System.Drawing.Point(Constants.GetInt(51112), Constants.GetInt(51116));
            this.submitButton.Name = StringTable.Get(1198);
            this.submitButton.Size = new System.Drawing.Size(Constants.GetInt(51120), Constants.GetInt(51124));
            this.submitButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(51128);
            this.submitButton.TabIndex = Constants.GetInt(51132);
            this.submitButton.Text = StringTable.Get(1221);
            this.submitButton.Click += new System.EventHandler(this.btn_them_Click);
            // 
            // hintLabel
            // 
            this.hintLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(51136);
            this.hintLabel.Location = new System.Drawing.Point(Constants.GetInt(51140), Constants.GetInt(51144));
            this.hintLabel.Name = StringTable.Get(1025);
            this.hintLabel.Size = new System.Drawing.Size(Constants.GetInt(51148), Constants.GetInt(51152));
            this.hintLabel.TabIndex = Constants.GetInt(51156);
            this.hintLabel.Text = StringTable.Get(1040);
            // 
            // nameLabel
            // 
            this.nameLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(51160);
            this.nameLabel.Location = new System.Drawing.Point(Constants.GetInt(51164), Constants.GetInt(51168));
            this.nameLabel.Name = StringTable.Get(1244);
            this.nameLabel.Size = new System.Drawing.Size(Constants.GetInt(51172), Constants.GetInt(51176));
            this.nameLabel.TabIndex = Constants.GetInt(51180);
            this.nameLabel.Text = StringTable.Get(5218);
            // 
            // startLabel
            // 
            this.startLabel.BackColor = Sentinel097.Get();
            this.startLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(51184);
            this.startLabel.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(51188);
            this.startLabel.ForeColor = InstanceHolder103.Get();
            this.startLabel.Location = new System.Drawing.Point(Constants.GetInt(51192), Constants.GetInt(51196));
            this.startLabel.Name = StringTable.Get(969);
            this.startLabel.Size = new System.Drawing.Size(Constants.GetInt(51200), Constants.GetInt(51204));
            this.startLabel.TabIndex = Constants.GetInt(51208);
            // 
            // filterPanel
            // 
            this.filterPanel.CanvasColor = StaticHolder53.Get();
            this.filterPanel.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(51212);
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(51216);
            this.filterPanel.Location = new System.Drawing.Point(Constants.GetInt(51220), Constants.GetInt(51224));
            this.filterPanel.Name = StringTable.Get(693);
            this.filterPanel.Size = new System.Drawing.Size(Constants.GetInt(51228), Constants.GetInt(51232));
            this.filterPanel.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(51236);
            this.filterPanel.Style.BackColorGradientAngle = Constants.GetInt(51240);
            this.filterPanel.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(51244);
            this.filterPanel.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(51248);
            this.filterPanel.Style.BorderBottomWidth = Constants.GetInt(51252);
            this.filterPanel.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(51256);
            this.filterPanel.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(51260);
            this.filterPanel.Style.BorderLeftWidth = Constants.GetInt(51264);
            this.filterPanel.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(51268);
            this.filterPanel.Style.BorderRightWidth = Constants.GetInt(51272);
            this.filterPanel.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(51276);
            this.filterPanel.Style.BorderTopWidth = Constants.GetInt(51280);
            this.filterPanel.Style.CornerDiameter = Constants.GetInt(51284);
            this.filterPanel.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(51288);
            this.filterPanel.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(51292);
            this.filterPanel.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(51296);
            this.filterPanel.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(51300);
            this.filterPanel.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(51304);
            this.filterPanel.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(51308);
            this.filterPanel.TabIndex = Constants.GetInt(51312);
            // 
            // endLabel
            // 
            this.endLabel.BackColor = Sentinel097.Get();
            this.endLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(51316);
            this.endLabel.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(51320);
            this.endLabel.ForeColor = SingletonHolder064.Get();
            this.endLabel.Location = new System.Drawing.Point(Constants.GetInt(51324), Constants.GetInt(51328));
            this.endLabel.Name = StringTable.Get(996);
            this.endLabel.Size = new System.Drawing.Size(Constants.GetInt(51332), Constants.GetInt(51336));
            this.endLabel.TabIndex = Constants.GetInt(51340);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Enabled = Constants.GetInt(51344) != 0;
            // 
            // RecordEntryForm3
            // 
            this.ClientSize = new System.Drawing.Size(Constants.GetInt(51348), Constants.GetInt(51352));
            this.Controls.Add(this.grp_nhap);
            this.Controls.Add(this.filterPanel);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Constants.GetInt(51356);
            this.MaximizeBox = Constants.GetInt(51360) != 0;
            this.Name = StringTable.Get(44634);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)Constants.GetInt(51364);
            this.Text = StringTable.Get(353);
            this.Shown += new System.EventHandler(this.Bf_Form_Shown);
            this.grp_nhap.ResumeLayout(Constants.GetInt(51368) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.startDateInput)).EndInit();
            this.filterPanel.ResumeLayout(Constants.GetInt(51372) != 0);
            this.ResumeLayout(Constants.GetInt(51376) != 0);
        }
    }
}
