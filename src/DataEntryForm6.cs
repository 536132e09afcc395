/*
 * Edits one row of ThoiTietMoaVang_BoMuoi, chosen by the code held in the hidden CodeTextBox. On
 * Load, the combo box is bound to just that row and the date is fetched through DataAccess.
 * Opening the drop-down rebinds it to every row whose Huy is '0' and keeps the current choice. The
 * minutes box accepts digits and '+', and its KeyPress and TextChanged handlers collapse a
 * '+'-separated list into its integer total, with TextChanged alternating the public UseDefaults
 * flag. Pressing Ghi validates the inputs, sums the minutes again and sends an UPDATE; success
 * closes the form, and failure shows and logs the error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App
{
    public sealed class DataEntryForm6 : OfficeForm
    {
        /// <summary>
        /// KiemTraDuLieu returns this string when it finds no problem, and btnGhi_Click compares
        /// against it; any other result is the collected error text.
        /// </summary>
        private const string KetQuaHopLe = "OK";

        #region ten ham goi ra tiec
        private readonly DataAccess dataAccess;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Ham BIEN
        /// <summary>
        /// This starts as false in the constructor, so the first TextChanged after construction
        /// takes the else branch and only arms the flag.
        /// </summary>
        public bool UseDefaults;
        #endregion

        #region Khai bao Controls
        private GroupBox groupBox2;
        private LabelX lbSoPhut;
        private LabelX titleLabel;
        private ButtonX submitButton;
        private LabelX hintLabel;
        private LabelX nameLabel;
        private GroupPanel filterPanel;
        private LabelX startLabel;
        private LabelX endLabel;
        private Timer refreshTimer;
        public ComboBoxEx TypeSelector;
        public DateTimeInput DateInput;
        public TextBoxX NameTextBox;
        public TextBoxX pathTextBox;
        /// <summary>
        /// Hidden control; whatever it holds when the form loads selects the row that Load reads
        /// and Ghi updates, so a caller sets it before showing the form.
        /// </summary>
        public TextBoxX CodeTextBox;
        #endregion

        #region Ham Contructor: Khai bao KetNoi chay may chu  -- neu ngat khoi xoa di se loi
        public DataEntryForm6()
        {
            #region AutoRun
            dataAccess = new DataAccess();
            UseDefaults = false;

            components = null;
            #endregion
            InitializeComponent();
        }
        #endregion
        #region  Ham Load du lieu tu database to combobox
        /// <summary>
        /// Runs on every drop-down, so the list is queried again each time. The selected code is
        /// saved before rebinding and restored afterwards, because replacing DataSource resets the
        /// selection.
        /// </summary>
        private void FillCmbThoiTiet()
        {
            try
            {
                #region giai thuat load du lieu QuocGia into Combobox
                var stlect = "Select MaThoiTiet,TenThoiTiet From ThoiTietMoaVang_BoMuoi Where Huy='0'";
                var tbKQ = dataAccess.ExecuteSqlSdataTable(stlect);
                var maDangChon = TypeSelector.SelectedValue;
                TypeSelector.DataSource = tbKQ;
                TypeSelector.DisplayMember = "TenThoiTiet";
                TypeSelector.ValueMember = "MaThoiTiet";
                if (maDangChon != null) TypeSelector.SelectedValue = maDangChon;
                TypeSelector.DropDownWidth = 190;
                #endregion
            }
            #region loi neu xay ra
            catch (Exception Loi)
            {
                MessageBox.Show(Loi.Message, "Loi!");
            }
            #endregion
        }

        /// <summary>
        /// Binds the combo box to the single row matching CodeTextBox, so the form opens showing
        /// that row's name. If no row matches, the list is empty.
        /// </summary>
        private void FillCmbThoiTietTheoMa()
        {
            try
            {
                var stlect = "Select MaThoiTiet,TenThoiTiet From ThoiTietMoaVang_BoMuoi Where MaThoiTiet='" + SqlText(CodeTextBox.Text) + "'";
                var tbKQ = dataAccess.ExecuteSqlSdataTable(stlect);
                TypeSelector.DataSource = tbKQ;
                TypeSelector.DisplayMember = "TenThoiTiet";
                TypeSelector.ValueMember = "MaThoiTiet";
                TypeSelector.DropDownWidth = 190;
            }
            catch (Exception Loi)
            {
                MessageBox.Show(Loi.Message, "Loi!");
            }
        }

        /// <summary>
        /// DateInput and 0 are handed to DataAccess along with the query. Exceptions are ignored
        /// here, so a failed read still lets the form finish loading.
        /// </summary>
        private void LoadTuNgay()
        {
            try
            {
                NpgsqlDataReader dtr = dataAccess.ExecuteSqlDataReader("Select TuNgay From ThoiTietMoaVang_BoMuoi Where MaThoiTiet='" + SqlText(CodeTextBox.Text) + "'", DateInput, 0);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Ham Data Process: Generating Version 2.0
        /// <summary>
        /// Each problem adds one line to the result. Empty minutes produce two lines: the
        /// empty-field message, and also the total-not-above-0 message, because "" splits to one
        /// empty piece summing to 0.
        /// </summary>
        private string KiemTraDuLieu()
        {
            var stSoPhutVang = "";
            if (pathTextBox.Text == "")
            {
                stSoPhutVang += "Số phút vắng không được để trống.";
            }
            if (NameTextBox.Text == "")
            {
                stSoPhutVang += "\nLý do không được để trống.";
            }
            var stDo = pathTextBox.Text;
            var separators = new[] { '+' };
            // Empty pieces count as 0, so "10+" sums to 10. Text that is not a number counts
            // as 0 here and is reported below.
            double lDo;
            try
            {
                // For example, "10+5" sums to 15 and passes, while "0+0" sums to 0 and is rejected
                // by the check below.
                lDo = TinhTongSoPhutThamGiaTrongNgay(stDo.Split(separators));
            }
            catch (Exception)
            {
                lDo = 0;
            }
            if (lDo <= 0)
            {
                stSoPhutVang += "\nSố Phút Vắng không để trống hoặc có giá trị > 0.";
            }
            if (stSoPhutVang.Length > 0)
            {
                return stSoPhutVang;
            }
            return KetQuaHopLe;
        }

        private void cmbThoiTiet_DropDown(object sender, EventArgs e)
        {
            FillCmbThoiTiet();
        }

        /// <summary>
        /// Order matters: the row's name is bound first, then its date is read, both keyed by
        /// CodeTextBox.
        /// </summary>
        private void ThoiTiet_Load(object sender, EventArgs e)
        {
            FillCmbThoiTietTheoMa();
            LoadTuNgay();
        }

        private void btnGhi_Click(object sender, EventArgs e)
        {
            var ketQua = KiemTraDuLieu();
            if (ketQua != KetQuaHopLe)
            {
                MessageBox.Show("Vui lòng kiểm tra lại:\n" + ketQua, "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    var separators = new[] { '+' };
                    // The total is recomputed rather than taken from the box text, because the box
                    // can still hold an unsummed list such as "10+5"; that list is stored as 15.
                    double soPhut = TinhTongSoPhutThamGiaTrongNgay(pathTextBox.Text.Split(separators));
                    var sqlquery = "Update ThoiTietMoaVang_BoMuoi Set TenThoiTiet =N'" + SqlText(TypeSelector.Text) + "',SoPhutVang=N'" + soPhut + "'";
                    // Single quotes in free text are doubled by SqlText. The date is written as
                    // yyyy-MM-dd whatever DateInput displays, and NgayCapNhat gets the current
                    // local time.
                    sqlquery = sqlquery + ",LyDo=N'" + SqlText(NameTextBox.Text) + "',TuNgay=N'" + DateInput.Value.ToString("yyyy-MM-dd") + "',NgayCapNhat=N'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' Where MaThoiTiet='" + SqlText(CodeTextBox.Text) + "'";
                    dataAccess.ExecuteSqlSqlCommand(sqlquery);
                    endLabel.Text = "Đã lưu thành công.";
                    this.Close();
                }
                catch (Exception Loi)
                {
                    MessageBox.Show(Loi.Message, "Loi!");
                    // After a failure the form stays open with its inputs, so the user can retry.
                    dataAccess.GhiLog(Loi.Message);
                }
            }
        }
        #endregion
        #region Ham Hotkey nghiep vu
        /// <summary>
        /// UseDefaults alternates on each TextChanged. Setting pathTextBox.Text below raises this
        /// handler again, and since the flag was just cleared, that nested call goes to the else
        /// branch, which re-arms the flag and puts the caret at the end. Text holding a '+' is
        /// left as typed; "10+5" becomes "15" when the next '+' is typed.
        /// </summary>
        private void txtSoPhutVang_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (UseDefaults)
                {
                    var stSoPhut = pathTextBox.Text;
                    if (string.IsNullOrEmpty(stSoPhut)) return;
                    var viTri = stSoPhut.LastIndexOf('+');
                    // Text with a '+' is left alone so the user can still finish the last term.
                    if (viTri >= 0) return;
                    var separators = new[] { '+' };
                    double tong = TinhTongSoPhutThamGiaTrongNgay(pathTextBox.Text.Split(separators));
                    UseDefaults = false;
                    // Formatting with "0" also normalizes the text, for example "007" becomes "7".
                    pathTextBox.Text = tong.ToString("0");
                }
                else
                {
                    UseDefaults = true;
                    pathTextBox.Select(pathTextBox.TextLength, 0);
                }
            }
            catch (Exception Loi)
            {
                MessageBox.Show(Loi.Message, "Loi!");
            }
        }

        /// <summary>
        /// Allows digits, control keys, and '+'. A '+' typed while one is present first collapses
        /// the text to its sum, so a single '+' remains. Pasted text does not pass
        /// through here.
        /// </summary>
        private void txtSoPhutVang_KeyPress(object sender, KeyPressEventArgs e)
        {
            var rd = '+';
            // True for any printable key that is not a digit; control keys such as Backspace fall
            // through untouched.
            var keyword = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar);
            if (keyword)
            {
                if (e.KeyChar == rd && pathTextBox.Text.IndexOf(rd.ToString()) == -1) return;
                if (e.KeyChar == rd)
                {
                    try
                    {
                        // The key is not marked handled, so the typed '+' is still inserted after
                        // the new total: "10+5" becomes "15+" with the caret at the end.
                        pathTextBox.Text = TinhTongSoPhutThamGiaTrongNgay(pathTextBox.Text.Split(rd)).ToString("0");
                        pathTextBox.Select(pathTextBox.TextLength, 0);
                        return;
                    }
                    catch (Exception Loi)
                    {
                        MessageBox.Show(Loi.Message, "Loi!");
                        // A sum that cannot be computed, such as a piece too large for Int32,
                        // blocks the key and leaves the text unchanged.
                        e.Handled = true;
                        return;
                    }
                }
                MessageBox.Show("Không thể nhập kí tự khác số", "Thông Báo", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }
        #endregion

        #region code xu ly them moi/sua thoi tiet
        /// <summary>
        /// Sums the pieces as Int32 and returns the total as a double. Empty pieces from leading,
        /// trailing or doubled '+' are skipped: "10++5+" gives 15. A non-numeric or out-of-range
        /// piece makes Convert.ToInt32 throw, and every caller catches that.
        /// </summary>
        private double TinhTongSoPhutThamGiaTrongNgay(IEnumerable<string> arrayListSoBuoi)
        {
            var tsoBuoi = 0;
            foreach (var vrg in arrayListSoBuoi)
            {
                if (string.IsNullOrEmpty(vrg)) continue;
                tsoBuoi = tsoBuoi + Convert.ToInt32(vrg);
            }
            return tsoBuoi;
        }

        private static string SqlText(string giaTri)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal: "a'b"
            // becomes "a''b". Null becomes an empty string.
            return giaTri == null ? "" : giaTri.Replace("'", "''");
        }
        #endregion

        /// <summary>
        /// The components container owns refreshTimer, so disposing it also releases the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Besides layout, this wires the handlers: DropDown refills the list, TextChanged and
        /// KeyPress shape the minutes box, Click saves and Load fills the form. CodeTextBox is
        /// created invisible.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            groupBox2 = new GroupBox();
            TypeSelector = new ComboBoxEx();
            lbSoPhut = new LabelX();
            DateInput = new DateTimeInput();
            NameTextBox = new TextBoxX();
            CodeTextBox = new TextBoxX();
            pathTextBox = new TextBoxX();
            titleLabel = new LabelX();
            submitButton = new ButtonX();
            hintLabel = new LabelX();
            nameLabel = new LabelX();
            filterPanel = new GroupPanel();
            startLabel = new LabelX();
            endLabel = new LabelX();
            refreshTimer = new Timer(components);
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DateInput).BeginInit();
            filterPanel.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(TypeSelector);
            groupBox2.Controls.Add(lbSoPhut);
            groupBox2.Controls.Add(DateInput);
            groupBox2.Controls.Add(NameTextBox);
            groupBox2.Controls.Add(CodeTextBox);
            groupBox2.Controls.Add(pathTextBox);
            groupBox2.Controls.Add(titleLabel);
            groupBox2.Controls.Add(submitButton);
            groupBox2.Controls.Add(hintLabel);
            groupBox2.Controls.Add(nameLabel);
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Location = new Point(0, 0);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(380, 204);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            // 
            // TypeSelector
            // 
            TypeSelector.DisplayMember = "Text";
            TypeSelector.DrawMode = DrawMode.OwnerDrawFixed;
            TypeSelector.DropDownStyle = ComboBoxStyle.DropDownList;
            TypeSelector.FormattingEnabled = true;
            TypeSelector.ItemHeight = 14;
            TypeSelector.Location = new Point(110, 22);
            TypeSelector.Name = "TypeSelector";
            TypeSelector.Size = new Size(250, 20);
            TypeSelector.Style = eDotNetBarStyle.Office2007;
            TypeSelector.TabIndex = 0;
            TypeSelector.DropDown += new EventHandler(cmbThoiTiet_DropDown);
            // 
            // lbSoPhut
            // 
            lbSoPhut.BackgroundStyle.CornerType = eCornerType.Square;
            lbSoPhut.Location = new Point(12, 54);
            lbSoPhut.Name = "lbSoPhut";
            lbSoPhut.Size = new Size(90, 23);
            lbSoPhut.TabIndex = 1;
            lbSoPhut.Text = "Số phút vắng:";
            // 
            // DateInput
            // 
            DateInput.BackgroundStyle.Class = "DateTimeInputBackground";
            DateInput.BackgroundStyle.CornerType = eCornerType.Square;
            DateInput.ButtonDropDown.Shortcut = eShortcut.AltDown;
            DateInput.ButtonDropDown.Visible = true;
            DateInput.CustomFormat = "dd/MM/yyyy";
            DateInput.Format = eDateTimePickerFormat.Custom;
            DateInput.IsPopupCalendarOpen = false;
            DateInput.Location = new Point(110, 86);
            DateInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            DateInput.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            DateInput.MonthCalendar.CalendarDimensions = new Size(1, 1);
            DateInput.MonthCalendar.ClearButtonVisible = true;
            DateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            DateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            DateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            DateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Single;
            DateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            DateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            DateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            DateInput.MonthCalendar.DisplayMonth = new DateTime(2011, 8, 1, 0, 0, 0, 0);
            DateInput.MonthCalendar.MarkedDates = new DateTime[0];
            DateInput.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            DateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            DateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            DateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            DateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            DateInput.MonthCalendar.TodayButtonVisible = true;
            DateInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            DateInput.Name = "DateInput";
            DateInput.Size = new Size(150, 20);
            DateInput.Style = eDotNetBarStyle.Office2007;
            DateInput.TabIndex = 2;
            // 
            // NameTextBox
            // 
            NameTextBox.Border.Class = "TextBoxBorder";
            NameTextBox.Border.CornerType = eCornerType.Square;
            NameTextBox.Location = new Point(110, 118);
            NameTextBox.Multiline = true;
            NameTextBox.Name = "NameTextBox";
            NameTextBox.Size = new Size(250, 40);
            NameTextBox.TabIndex = 3;
            // 
            // CodeTextBox
            // 
            CodeTextBox.Border.Class = "TextBoxBorder";
            CodeTextBox.Border.CornerType = eCornerType.Square;
            CodeTextBox.Location = new Point(280, 86);
            CodeTextBox.Name = "CodeTextBox";
            CodeTextBox.Size = new Size(80, 20);
            CodeTextBox.TabIndex = 4;
            CodeTextBox.Visible = false;
            // 
            // pathTextBox
            // 
            pathTextBox.Border.Class = "TextBoxBorder";
            pathTextBox.Border.CornerType = eCornerType.Square;
            pathTextBox.Location = new Point(110, 54);
            pathTextBox.Name = "pathTextBox";
            pathTextBox.Size = new Size(250, 20);
            pathTextBox.TabIndex = 1;
            pathTextBox.TextChanged += new EventHandler(txtSoPhutVang_TextChanged);
            pathTextBox.KeyPress += new KeyPressEventHandler(txtSoPhutVang_KeyPress);
            // 
            // titleLabel
            // 
            titleLabel.BackgroundStyle.CornerType = eCornerType.Square;
            titleLabel.Location = new Point(12, 22);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new Size(90, 23);
            titleLabel.TabIndex = 6;
            titleLabel.Text = "Thời tiết:";
            // 
            // submitButton
            // 
            submitButton.AccessibleRole = AccessibleRole.PushButton;
            submitButton.ColorTable = eButtonColor.OrangeWithBackground;
            submitButton.Location = new Point(285, 168);
            submitButton.Name = "submitButton";
            submitButton.Size = new Size(75, 25);
            submitButton.Style = eDotNetBarStyle.Office2007;
            submitButton.TabIndex = 5;
            submitButton.Text = "Ghi";
            submitButton.Click += new EventHandler(btnGhi_Click);
            // 
            // hintLabel
            // 
            hintLabel.BackgroundStyle.CornerType = eCornerType.Square;
            hintLabel.Location = new Point(12, 86);
            hintLabel.Name = "hintLabel";
            hintLabel.Size = new Size(90, 23);
            hintLabel.TabIndex = 7;
            hintLabel.Text = "Từ ngày:";
            // 
            // nameLabel
            // 
            nameLabel.BackgroundStyle.CornerType = eCornerType.Square;
            nameLabel.Location = new Point(12, 118);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new Size(90, 23);
            nameLabel.TabIndex = 8;
            nameLabel.Text = "Lý do:";
            // 
            // filterPanel
            // 
            filterPanel.CanvasColor = SystemColors.Control;
            filterPanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            filterPanel.Controls.Add(startLabel);
            filterPanel.Controls.Add(endLabel);
            filterPanel.Dock = DockStyle.Bottom;
            filterPanel.Location = new Point(0, 204);
            filterPanel.Name = "filterPanel";
            filterPanel.Size = new Size(380, 26);
            filterPanel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            filterPanel.Style.BackColorGradientAngle = 90;
            filterPanel.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            filterPanel.Style.BorderBottom = eStyleBorderType.Solid;
            filterPanel.Style.BorderBottomWidth = 1;
            filterPanel.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            filterPanel.Style.BorderLeft = eStyleBorderType.Solid;
            filterPanel.Style.BorderLeftWidth = 1;
            filterPanel.Style.BorderRight = eStyleBorderType.Solid;
            filterPanel.Style.BorderRightWidth = 1;
            filterPanel.Style.BorderTop = eStyleBorderType.Solid;
            filterPanel.Style.BorderTopWidth = 1;
            filterPanel.Style.CornerDiameter = 4;
            filterPanel.Style.CornerType = eCornerType.Rounded;
            filterPanel.Style.TextAlignment = eStyleTextAlignment.Center;
            filterPanel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            filterPanel.Style.TextLineAlignment = eStyleTextAlignment.Near;
            filterPanel.StyleMouseDown.CornerType = eCornerType.Square;
            filterPanel.StyleMouseOver.CornerType = eCornerType.Square;
            filterPanel.TabIndex = 1;
            // 
            // startLabel
            // 
            startLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            startLabel.BackgroundStyle.CornerType = eCornerType.Square;
            startLabel.Dock = DockStyle.Left;
            startLabel.ForeColor = Color.Blue;
            startLabel.Location = new Point(0, 0);
            startLabel.Name = "startLabel";
            startLabel.Size = new Size(180, 20);
            startLabel.TabIndex = 0;
            // 
            // endLabel
            // 
            endLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            endLabel.BackgroundStyle.CornerType = eCornerType.Square;
            endLabel.Dock = DockStyle.Fill;
            endLabel.ForeColor = Color.Red;
            endLabel.Location = new Point(180, 0);
            endLabel.Name = "endLabel";
            endLabel.Size = new Size(194, 20);
            endLabel.TabIndex = 1;
            // 
            // refreshTimer
            // 
            refreshTimer.Enabled = true;
            // 
            // DataEntryForm6
            // 
            ClientSize = new Size(380, 230);
            Controls.Add(groupBox2);
            Controls.Add(filterPanel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "DataEntryForm6";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Thời tiết";
            Load += new EventHandler(ThoiTiet_Load);
            groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DateInput).EndInit();
            filterPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
