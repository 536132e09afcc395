/*
 * Lets the user edit numeric and keyword values for a page and saves them with a SQL statement run
 * through DataAccess. On Load, LoadPages fills PageComboBox from a query filtered by the hidden
 * NameTextBox. While the user types, the KeyPress handlers screen each character in five text
 * boxes, and four TextChanged handlers parse and reformat their box as a number. On submit,
 * GetMissingFields checks for empty boxes, four boxes are parsed as doubles, and the statement is
 * built and run before the form closes. Each Is*Required flag belongs to one TextChanged handler
 * and tracks whether that handler is re-entering because it rewrote its own text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App
{
    public sealed class PageEditorForm2 : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Created in the constructor before InitializeComponent, so it exists by the time the Load
        /// event reaches LoadPages and the submit handler later reuses it.
        /// </summary>
        private DataAccess dataAccess;
        /// <summary>
        /// This flag and the three below it start from configured values. Each TextChanged handler
        /// flips its own flag before rewriting its box, so the nested event raised by that rewrite
        /// can tell it is a repeat call.
        /// </summary>
        public bool IsPathRequired;
        public bool IsSubtitleRequired;
        public bool IsFooterRequired;
        public bool IsTitleRequired;
        private System.ComponentModel.IContainer components;
        private LabelX label1;
        private ButtonX submitButton;
        private LabelX hintLabel;
        private LabelX label2;
        private LabelX label3;
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private LabelX startLabel;
        private LabelX endLabel;
        private System.Windows.Forms.Timer refreshTimer;
        private LabelX titleLabel;
        private LabelX label4;
        public DevComponents.DotNetBar.Controls.TextBoxX NameTextBox;
        public DevComponents.DotNetBar.Controls.ComboBoxEx PageComboBox;
        public DevComponents.DotNetBar.Controls.TextBoxX KeywordTextBox;
        public DevComponents.DotNetBar.Controls.TextBoxX TitleTextBox;
        public DevComponents.DotNetBar.Controls.TextBoxX SubtitleTextBox;
        public DevComponents.DotNetBar.Controls.TextBoxX FooterTextBox;
        public DevComponents.DotNetBar.Controls.TextBoxX PathTextBox;

        public PageEditorForm2()
        {
            dataAccess = new DataAccess();
            IsPathRequired = Constants.Value(72396) != 0;
            IsSubtitleRequired = Constants.Value(72400) != 0;
            IsFooterRequired = Constants.Value(72404) != 0;
            IsTitleRequired = Constants.Value(72408) != 0;
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// Binds PageComboBox to the rows returned for the current NameTextBox text. NameTextBox is
        /// public, so a caller can set it before the form is shown and Load runs.
        /// </summary>
        private void LoadPages()
        {
            try
            {
                // The name is placed between two stored SQL fragments with each single quote
                // doubled, so a name such as O'Neil is sent as O''Neil.
                string sql = string.Concat(StringTable.Get(58082), NameTextBox.Text.Replace("'", "''"), StringTable.Get(648));
                DataTable dt = dataAccess.GetTable(sql);
                PageComboBox.DataSource = dt;
                // DisplayMember and ValueMember are set after DataSource and before SelectedValue,
                // so the initial selection is matched against the value column of the new table.
                // They also replace the DisplayMember set in InitializeComponent.
                PageComboBox.DisplayMember = StringTable.Get(6215);
                PageComboBox.ValueMember = StringTable.Get(6230);
                PageComboBox.SelectedValue = Constants.Value(71308);
            }
            catch (Exception ex)
            {
                // On any failure the error is only shown, and the combo box keeps whatever it was
                // bound to before.
                MessageBox.Show(ex.Message, StringTable.Get(6239));
            }
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, so the page list is loaded once,
        /// when the form is first shown.
        /// </summary>
        private void PageEditorForm3_Load(object sender, EventArgs e)
        {
            LoadPages();
        }

        /// <summary>
        /// Each change to PathTextBox runs one of two branches, chosen by comparing the flag, as 0
        /// or 1, with a configured value. The same logic appears in the Subtitle, Footer and Title
        /// handlers, each with its own flag and constants.
        /// </summary>
        private void PathTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // This branch handles the nested call caused by the handler's own Text assignment
                // further down. It resets the flag and moves the caret.
                if ((IsPathRequired ? 1 : 0) == Constants.Value(71312))
                {
                    IsPathRequired = Constants.Value(71356) != 0;
                    // Rewriting Text puts the caret back at the start, so the caret is moved to
                    // the end with TextLength as the start position, which lets typing continue
                    // after the last character.
                    PathTextBox.Select(PathTextBox.TextLength, Constants.Value(71360));
                }
                else
                {
                    string s = PathTextBox.Text;
                    // Whether an empty box returns here or goes on to parsing depends on the
                    // configured comparison value.
                    if ((string.IsNullOrEmpty(s) ? 1 : 0) != Constants.Value(71316))
                    {
                        return;
                    }
                    // The configured character is trimmed from both ends and the rest is parsed
                    // with the current culture. Text that does not parse, such as a lone
                    // separator, throws and is reported by the catch below. An empty string also
                    // throws.
                    double d = Convert.ToDouble(PathTextBox.Text.Trim(new char[] { (char)Constants.Value(71348) }));
                    // The flag must be set before Text is assigned, because that assignment raises
                    // TextChanged again at once and the nested call reads the flag.
                    IsPathRequired = Constants.Value(71352) != 0;
                    PathTextBox.Text = d.ToString(StringTable.Get(1322));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
        }

        private void SubtitleTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if ((IsSubtitleRequired ? 1 : 0) == Constants.Value(71364))
                {
                    IsSubtitleRequired = Constants.Value(71408) != 0;
                    SubtitleTextBox.Select(SubtitleTextBox.TextLength, Constants.Value(71412));
                }
                else
                {
                    string s = SubtitleTextBox.Text;
                    if ((string.IsNullOrEmpty(s) ? 1 : 0) != Constants.Value(71368))
                    {
                        return;
                    }
                    double d = Convert.ToDouble(SubtitleTextBox.Text.Trim(new char[] { (char)Constants.Value(71400) }));
                    IsSubtitleRequired = Constants.Value(71404) != 0;
                    SubtitleTextBox.Text = d.ToString(StringTable.Get(1322));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
        }

        private void FooterTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if ((IsFooterRequired ? 1 : 0) == Constants.Value(71416))
                {
                    IsFooterRequired = Constants.Value(71460) != 0;
                    FooterTextBox.Select(FooterTextBox.TextLength, Constants.Value(71464));
                }
                else
                {
                    string s = FooterTextBox.Text;
                    if ((string.IsNullOrEmpty(s) ? 1 : 0) != Constants.Value(71420))
                    {
                        return;
                    }
                    double d = Convert.ToDouble(FooterTextBox.Text.Trim(new char[] { (char)Constants.Value(71452) }));
                    IsFooterRequired = Constants.Value(71456) != 0;
                    FooterTextBox.Text = d.ToString(StringTable.Get(1322));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
        }

        private void TitleTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if ((IsTitleRequired ? 1 : 0) == Constants.Value(71468))
                {
                    IsTitleRequired = Constants.Value(71512) != 0;
                    TitleTextBox.Select(TitleTextBox.TextLength, Constants.Value(71516));
                }
                else
                {
                    string s = TitleTextBox.Text;
                    if ((string.IsNullOrEmpty(s) ? 1 : 0) != Constants.Value(71472))
                    {
                        return;
                    }
                    double d = Convert.ToDouble(TitleTextBox.Text.Trim(new char[] { (char)Constants.Value(71504) }));
                    IsTitleRequired = Constants.Value(71508) != 0;
                    TitleTextBox.Text = d.ToString(StringTable.Get(1322));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
        }

        /// <summary>
        /// Screens each typed character in two stages. If the first stage, based on whether the key
        /// is a control character or a digit, does not reject it, the key is accepted. The second
        /// stage decides from whether the key is the configured separator and, if so, whether the
        /// box already contains it, which limits the box to a single separator. The other four
        /// KeyPress handlers do the same with their own constants.
        /// </summary>
        private void PathTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)Constants.Value(71520);
            bool reject = Char.IsControl(e.KeyChar) ? Constants.Value(71528) != 0 : (Char.IsDigit(e.KeyChar) ? 1 : 0) == Constants.Value(71524);
            if (!reject)
            {
                return;
            }
            // IndexOf returns -1 when the separator is absent, so its result tells whether the
            // separator is already present in the box.
            reject = e.KeyChar != separator ? Constants.Value(71540) != 0 : (PathTextBox.Text.IndexOf(separator.ToString()) == Constants.Value(71532) ? 1 : 0) == Constants.Value(71536);
            if (!reject)
            {
                return;
            }
            // A rejected key shows a warning and sets e.Handled; when Handled is true, the
            // character is not inserted.
            MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Value(71544));
            e.Handled = Constants.Value(71548) != 0;
        }

        private void SubtitleTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)Constants.Value(71552);
            bool reject = Char.IsControl(e.KeyChar) ? Constants.Value(71560) != 0 : (Char.IsDigit(e.KeyChar) ? 1 : 0) == Constants.Value(71556);
            if (!reject)
            {
                return;
            }
            reject = e.KeyChar != separator ? Constants.Value(71572) != 0 : (SubtitleTextBox.Text.IndexOf(separator.ToString()) == Constants.Value(71564) ? 1 : 0) == Constants.Value(71568);
            if (!reject)
            {
                return;
            }
            MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Value(71576));
            e.Handled = Constants.Value(71580) != 0;
        }

        private void FooterTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)Constants.Value(71584);
            bool reject = Char.IsControl(e.KeyChar) ? Constants.Value(71592) != 0 : (Char.IsDigit(e.KeyChar) ? 1 : 0) == Constants.Value(71588);
            if (!reject)
            {
                return;
            }
            reject = e.KeyChar != separator ? Constants.Value(71604) != 0 : (FooterTextBox.Text.IndexOf(separator.ToString()) == Constants.Value(71596) ? 1 : 0) == Constants.Value(71600);
            if (!reject)
            {
                return;
            }
            MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Value(71608));
            e.Handled = Constants.Value(71612) != 0;
        }

        private void TitleTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)Constants.Value(71616);
            bool reject = Char.IsControl(e.KeyChar) ? Constants.Value(71624) != 0 : (Char.IsDigit(e.KeyChar) ? 1 : 0) == Constants.Value(71620);
            if (!reject)
            {
                return;
            }
            reject = e.KeyChar != separator ? Constants.Value(71636) != 0 : (TitleTextBox.Text.IndexOf(separator.ToString()) == Constants.Value(71628) ? 1 : 0) == Constants.Value(71632);
            if (!reject)
            {
                return;
            }
            MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Value(71640));
            e.Handled = Constants.Value(71644) != 0;
        }

        /// <summary>
        /// KeywordTextBox is screened like the numeric boxes but has no TextChanged handler, so its
        /// text is never reformatted and goes into the statement as typed.
        /// </summary>
        private void KeywordTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)Constants.Value(71648);
            bool reject = Char.IsControl(e.KeyChar) ? Constants.Value(71656) != 0 : (Char.IsDigit(e.KeyChar) ? 1 : 0) == Constants.Value(71652);
            if (!reject)
            {
                return;
            }
            reject = e.KeyChar != separator ? Constants.Value(71668) != 0 : (KeywordTextBox.Text.IndexOf(separator.ToString()) == Constants.Value(71660) ? 1 : 0) == Constants.Value(71664);
            if (!reject)
            {
                return;
            }
            MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Value(71672));
            e.Handled = Constants.Value(71676) != 0;
        }

        /// <summary>
        /// Appends one stored fragment for each empty box, in the order Footer, Path, Subtitle,
        /// Title, Keyword. NameTextBox and the combo box are not checked. When nothing was
        /// appended, the length test lets the method return the stored sentinel string instead.
        /// </summary>
        private string GetMissingFields()
        {
            string missing = "";
            if ((FooterTextBox.Text == "" ? 1 : 0) != Constants.Value(71680))
            {
                missing = missing + StringTable.Get(5793);
            }
            if ((PathTextBox.Text == "" ? 1 : 0) != Constants.Value(71684))
            {
                missing = missing + StringTable.Get(5860);
            }
            if ((SubtitleTextBox.Text == "" ? 1 : 0) != Constants.Value(71688))
            {
                missing = missing + StringTable.Get(5941);
            }
            if ((TitleTextBox.Text == "" ? 1 : 0) != Constants.Value(71692))
            {
                missing = missing + StringTable.Get(32359);
            }
            if ((KeywordTextBox.Text == "" ? 1 : 0) != Constants.Value(71696))
            {
                missing = missing + StringTable.Get(6103);
            }
            // The length test separates a list with content from an empty one; only a list that
            // passes it is returned.
            if ((missing.Length > Constants.Value(71700) ? 1 : 0) != Constants.Value(71704))
            {
                return missing;
            }
            return StringTable.Get(1558);
        }

        /// <summary>
        /// Saves only after GetMissingFields returns its sentinel; otherwise the missing-field list
        /// is shown and nothing is written.
        /// </summary>
        private void submitButton_Click(object sender, EventArgs e)
        {
            string missing = GetMissingFields();
            // Compares by string equality against the same table entry GetMissingFields returns.
            // Both methods must keep using entry 1558 for this check to recognise the "nothing
            // missing" case.
            if ((missing == StringTable.Get(1558) ? 1 : 0) != Constants.Value(71708))
            {
                MessageBox.Show(StringTable.Get(1563) + missing, StringTable.Get(1604), (MessageBoxButtons)Constants.Value(71712), (MessageBoxIcon)Constants.Value(71716));
            }
            else
            {
                try
                {
                    // Any of these four parses can throw on text that does not parse. The
                    // exception skips the query and the Close call and reaches the catch below.
                    double path = Convert.ToDouble(PathTextBox.Text.Trim(new char[] { (char)Constants.Value(71728) }));
                    double subtitle = Convert.ToDouble(SubtitleTextBox.Text.Trim(new char[] { (char)Constants.Value(71740) }));
                    double footer = Convert.ToDouble(FooterTextBox.Text.Trim(new char[] { (char)Constants.Value(71752) }));
                    double title = Convert.ToDouble(TitleTextBox.Text.Trim(new char[] { (char)Constants.Value(71764) }));
                    // The numbers are written with ToString() under the invariant culture. The text
                    // fields are written with single quotes doubled, in the same way as LoadPages.
                    string sql = string.Concat(new string[]
                    {
                        StringTable.Get(58276), footer.ToString(CultureInfo.InvariantCulture),
                        StringTable.Get(29050), path.ToString(CultureInfo.InvariantCulture),
                        StringTable.Get(1740)
                    });
                    // The second half appends the subtitle and title numbers, the keyword text and
                    // the name. The name is the same value that filtered the page list in
                    // LoadPages.
                    sql = string.Concat(new string[]
                    {
                        sql,
                        StringTable.Get(29073), subtitle.ToString(CultureInfo.InvariantCulture),
                        StringTable.Get(29090), title.ToString(CultureInfo.InvariantCulture),
                        StringTable.Get(29111), KeywordTextBox.Text.Replace("'", "''"),
                        StringTable.Get(58349), NameTextBox.Text.Replace("'", "''"),
                        StringTable.Get(648)
                    });
                    // The form closes only if ExecuteQuery returns without throwing. After a
                    // failure the dialog stays open with the user's input intact.
                    dataAccess.ExecuteQuery(sql);
                    endLabel.Text = StringTable.Get(2355);
                    this.Close();
                }
                catch (Exception ex)
                {
                    // The error is both shown to the user and passed to DataAccess.WriteLog.
                    MessageBox.Show(ex.Message, StringTable.Get(2388));
                    dataAccess.WriteLog(ex.Message);
                }
            }
        }

        /// <summary>
        /// components holds refreshTimer, so disposing it here also disposes the timer.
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
        /// Creates and lays out all controls and wires the events. Title, Subtitle, Footer and Path
        /// each get TextChanged and KeyPress handlers, Keyword gets only KeyPress, and NameTextBox
        /// gets none, with its visibility taken from a constant. Layout is suspended while controls
        /// are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PageComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label1 = new DevComponents.DotNetBar.LabelX();
            this.KeywordTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TitleTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SubtitleTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.submitButton = new DevComponents.DotNetBar.ButtonX();
            this.FooterTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.hintLabel = new DevComponents.DotNetBar.LabelX();
            this.label2 = new DevComponents.DotNetBar.LabelX();
            this.label3 = new DevComponents.DotNetBar.LabelX();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.startLabel = new DevComponents.DotNetBar.LabelX();
            this.endLabel = new DevComponents.DotNetBar.LabelX();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.titleLabel = new DevComponents.DotNetBar.LabelX();
            this.label4 = new DevComponents.DotNetBar.LabelX();
            this.PathTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.NameTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PageComboBox
            // 
            this.PageComboBox.DisplayMember = StringTable.Get(5162);
            this.PageComboBox.DrawMode = (System.Windows.Forms.DrawMode)Constants.Value(71840);
            this.PageComboBox.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)Constants.Value(71844);
            this.PageComboBox.FormattingEnabled = Constants.Value(71848) != 0;
            this.PageComboBox.ItemHeight = Constants.Value(71852);
            this.PageComboBox.Location = new System.Drawing.Point(Constants.Value(71856), Constants.Value(71860));
            this.PageComboBox.Name = StringTable.Get(5513);
            this.PageComboBox.Size = new System.Drawing.Size(Constants.Value(71864), Constants.Value(71868));
            this.PageComboBox.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Value(71872);
            this.PageComboBox.TabIndex = Constants.Value(71876);
            // 
            // label1
            // 
            this.label1.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Value(71880);
            this.label1.Location = new System.Drawing.Point(Constants.Value(71884), Constants.Value(71888));
            this.label1.Name = StringTable.Get(5608);
            this.label1.Size = new System.Drawing.Size(Constants.Value(71892), Constants.Value(71896));
            this.label1.TabIndex = Constants.Value(71900);
            this.label1.Text = StringTable.Get(32305);
            // 
            // KeywordTextBox
            // 
            this.KeywordTextBox.Border.Class = StringTable.Get(1085);
            this.KeywordTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Value(71904);
            this.KeywordTextBox.Location = new System.Drawing.Point(Constants.Value(71908), Constants.Value(71912));
            this.KeywordTextBox.Name = StringTable.Get(5642);
            this.KeywordTextBox.Size = new System.Drawing.Size(Constants.Value(71916), Constants.Value(71920));
            this.KeywordTextBox.TabIndex = Constants.Value(71924);
            this.KeywordTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeywordTextBox_KeyPress);
            // 
            // TitleTextBox
            // 
            this.TitleTextBox.Border.Class = StringTable.Get(1085);
            this.TitleTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Value(71928);
            this.TitleTextBox.Location = new System.Drawing.Point(Constants.Value(71932), Constants.Value(71936));
            this.TitleTextBox.Name = StringTable.Get(5667);
            this.TitleTextBox.Size = new System.Drawing.Size(Constants.Value(71940), Constants.Value(71944));
            this.TitleTextBox.TabIndex = Constants.Value(71948);
            this.TitleTextBox.TextChanged += new System.EventHandler(this.TitleTextBox_TextChanged);
            this.TitleTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TitleTextBox_KeyPress);
            // 
            // SubtitleTextBox
            // 
            this.SubtitleTextBox.Border.Class = StringTable.Get(1085);
            this.SubtitleTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Value(71952);
            this.SubtitleTextBox.Location = new System.Drawing.Point(Constants.Value(71956), Constants.Value(71960));
            this.SubtitleTextBox.Name = StringTable.Get(5684);
            this.SubtitleTextBox.Size = new System.Drawing.Size(Constants.Value(71964), Constants.Value(71968));
            this.SubtitleTextBox.TabIndex = Constants.Value(71972);
            this.SubtitleTextBox.TextChanged += new System.EventHandler(this.SubtitleTextBox_TextChanged);
            this.SubtitleTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SubtitleTextBox_KeyPress);
            // 
            // submitButton
            // 
            this.submitButton.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.Value(71976);
            this.submitButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.Value(71980);
            this.submitButton.Location = new System.Drawing.Point(Constants.Value(71984), Constants.Value(71988));
            this.submitButton.Name = StringTable.Get(1198);
            this.submitButton.Size = new System.Drawing.Size(Constants.Value(71992), Constants.Value(71996));
            this.submitButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Value(72000);
            this.submitButton.TabIndex = Constants.Value(72004);
            this.submitButton.Text = StringTable.Get(2419);
            this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
            // 
            // FooterTextBox
            // 
            this.FooterTextBox.Border.Class = StringTable.Get(1085);
            this.FooterTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Value(72008);
            this.FooterTextBox.Location = new System.Drawing.Point(Constants.Value(72012), Constants.Value(72016));
            this.FooterTextBox.Name = StringTable.Get(5697);
            this.FooterTextBox.Size = new System.Drawing.Size(Constants.Value(72020), Constants.Value(72024));
            this.FooterTextBox.TabIndex = Constants.Value(72028);
            this.FooterTextBox.TextChanged += new System.EventHandler(this.FooterTextBox_TextChanged);
            this.FooterTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FooterTextBox_KeyPress);
            // 
            // hintLabel
            // 
            this.hintLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Value(72032);
            this.hintLabel.Location = new System.Drawing.Point(Constants.Value(72036), Constants.Value(72040));
            this.hintLabel.Name = StringTable.Get(1025);
            this.hintLabel.Size = new System.Drawing.Size(Constants.Value(72044), Constants.Value(72048));
            this.hintLabel.TabIndex = Constants.Value(72052);
            this.hintLabel.Text = StringTable.Get(5720);
            // 
            // label2
            // 
            this.label2.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Value(72056);
            this.label2.Location = new System.Drawing.Point(Constants.Value(72060), Constants.Value(72064));
            this.label2.Name = StringTable.Get(5192);
            this.label2.Size = new System.Drawing.Size(Constants.Value(72068), Constants.Value(72072));
            this.label2.TabIndex = Constants.Value(72076);
            this.label2.Text = StringTable.Get(5530);
            // 
            // label3
            // 
            this.label3.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Value(72080);
            this.label3.Location = new System.Drawing.Point(Constants.Value(72084), Constants.Value(72088));
            this.label3.Name = StringTable.Get(5539);
            this.label3.Size = new System.Drawing.Size(Constants.Value(72092), Constants.Value(72096));
            this.label3.TabIndex = Constants.Value(72100);
            this.label3.Text = StringTable.Get(5554);
            // 
            // filterPanel
            // 
            this.filterPanel.CanvasColor = StaticHolder53.Invoke();
            this.filterPanel.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Value(72104);
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = (System.Windows.Forms.DockStyle)Constants.Value(72108);
            this.filterPanel.Location = new System.Drawing.Point(Constants.Value(72112), Constants.Value(72116));
            this.filterPanel.Name = StringTable.Get(693);
            this.filterPanel.Size = new System.Drawing.Size(Constants.Value(72120), Constants.Value(72124));
            this.filterPanel.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Value(72128);
            this.filterPanel.Style.BackColorGradientAngle = Constants.Value(72132);
            this.filterPanel.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Value(72136);
            this.filterPanel.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.Value(72140);
            this.filterPanel.Style.BorderBottomWidth = Constants.Value(72144);
            this.filterPanel.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Value(72148);
            this.filterPanel.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.Value(72152);
            this.filterPanel.Style.BorderLeftWidth = Constants.Value(72156);
            this.filterPanel.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.Value(72160);
            this.filterPanel.Style.BorderRightWidth = Constants.Value(72164);
            this.filterPanel.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.Value(72168);
            this.filterPanel.Style.BorderTopWidth = Constants.Value(72172);
            this.filterPanel.Style.CornerDiameter = Constants.Value(72176);
            this.filterPanel.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Value(72180);
            this.filterPanel.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.Value(72184);
            this.filterPanel.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Value(72188);
            this.filterPanel.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.Value(72192);
            this.filterPanel.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Value(72196);
            this.filterPanel.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Value(72200);
            this.filterPanel.TabIndex = Constants.Value(72204);
            // 
            // startLabel
            // 
            this.startLabel.BackColor = Sentinel097.Invoke();
            this.startLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Value(72208);
            this.startLabel.Dock = (System.Windows.Forms.DockStyle)Constants.Value(72212);
            this.startLabel.ForeColor = InstanceHolder103.Invoke();
            this.startLabel.Location = new System.Drawing.Point(Constants.Value(72216), Constants.Value(72220));
            this.startLabel.Name = StringTable.Get(969);
            this.startLabel.Size = new System.Drawing.Size(Constants.Value(72224), Constants.Value(72228));
            this.startLabel.TabIndex = Constants.Value(72232);
            // 
            // endLabel
            // 
            this.endLabel.BackColor = Sentinel097.Invoke();
            this.endLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Value(72236);
            this.endLabel.Dock = (System.Windows.Forms.DockStyle)Constants.Value(72240);
            this.endLabel.ForeColor = SingletonHolder064.Invoke();
            this.endLabel.Location = new System.Drawing.Point(Constants.Value(72244), Constants.Value(72248));
            this.endLabel.Name = StringTable.Get(996);
            this.endLabel.Size = new System.Drawing.Size(Constants.Value(72252), Constants.Value(72256));
            this.endLabel.TabIndex = Constants.Value(72260);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Enabled = Constants.Value(72264) != 0;
            // 
            // titleLabel
            // 
            this.titleLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Value(72268);
            this.titleLabel.Location = new System.Drawing.Point(Constants.Value(72272), Constants.Value(72276));
            this.titleLabel.Name = StringTable.Get(1055);
            this.titleLabel.Size = new System.Drawing.Size(Constants.Value(72280), Constants.Value(72284));
            this.titleLabel.TabIndex = Constants.Value(72288);
            this.titleLabel.Text = StringTable.Get(32286);
            // 
            // label4
            // 
            this.label4.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Value(72292);
            this.label4.Location = new System.Drawing.Point(Constants.Value(72296), Constants.Value(72300));
            this.label4.Name = StringTable.Get(5572);
            this.label4.Size = new System.Drawing.Size(Constants.Value(72304), Constants.Value(72308));
            this.label4.TabIndex = Constants.Value(72312);
            this.label4.Text = StringTable.Get(5587);
            // 
            // PathTextBox
            // 
            this.PathTextBox.Border.Class = StringTable.Get(1085);
            this.PathTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Value(72316);
            this.PathTextBox.Location = new System.Drawing.Point(Constants.Value(72320), Constants.Value(72324));
            this.PathTextBox.Name = StringTable.Get(5739);
            this.PathTextBox.Size = new System.Drawing.Size(Constants.Value(72328), Constants.Value(72332));
            this.PathTextBox.TabIndex = Constants.Value(72336);
            this.PathTextBox.TextChanged += new System.EventHandler(this.PathTextBox_TextChanged);
            this.PathTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PathTextBox_KeyPress);
            // 
            // NameTextBox
            // 
            this.NameTextBox.Border.Class = StringTable.Get(1085);
            this.NameTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Value(72340);
            this.NameTextBox.Location = new System.Drawing.Point(Constants.Value(72344), Constants.Value(72348));
            this.NameTextBox.Name = StringTable.Get(2426);
            this.NameTextBox.Size = new System.Drawing.Size(Constants.Value(72352), Constants.Value(72356));
            this.NameTextBox.TabIndex = Constants.Value(72360);
            this.NameTextBox.Visible = Constants.Value(72364) != 0;
            // 
            // PageEditorForm2
            // 
            this.ClientSize = new System.Drawing.Size(Constants.Value(72368), Constants.Value(72372));
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.PageComboBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.KeywordTextBox);
            this.Controls.Add(this.TitleTextBox);
            this.Controls.Add(this.SubtitleTextBox);
            this.Controls.Add(this.submitButton);
            this.Controls.Add(this.FooterTextBox);
            this.Controls.Add(this.hintLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.PathTextBox);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Constants.Value(72376);
            this.MaximizeBox = Constants.Value(72380) != 0;
            this.Name = StringTable.Get(58382);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)Constants.Value(72384);
            this.Text = StringTable.Get(405);
            this.Load += new System.EventHandler(this.PageEditorForm3_Load);
            this.filterPanel.ResumeLayout(Constants.Value(72388) != 0);
            this.ResumeLayout(Constants.Value(72392) != 0);
        }
    }
}
