/*
 * A data-entry dialog that fills sourceCombo from a query when it opens and keeps three numeric
 * text boxes limited to digits and a single separator, reformatting them as they change. On submit
 * it checks that all three boxes are filled, then builds a command string from them plus the note
 * text and runs it through DataAccess. Each of the three bool flags is shared between one box's
 * TextChanged handler and the reformatting that handler triggers. Load, reformat and save failures
 * appear in a message box, but only a failed save is also logged, and a successful save closes the
 * form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App
{
    public sealed class EntryForm6 : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// This one DataAccess instance serves both LoadSources when the form opens and
        /// submitButton_Click when saving.
        /// </summary>
        private DataAccess dataAccess = new DataAccess();
        /// <summary>
        /// Each flag belongs to one box: first to codeBox, second to amountBox, third to rateBox.
        /// It tells that box's TextChanged handler whether to reformat the next change, and starts
        /// true so the first edit is formatted.
        /// </summary>
        public bool firstCheckEnabled = true;
        public bool secondCheckEnabled = true;
        public bool thirdCheckEnabled = true;

        private IContainer components = null;
        public ComboBoxEx sourceCombo;
        public TextBoxX amountBox;
        private ButtonX submitButton;
        public TextBoxX rateBox;
        private LabelX hintLabel;
        public TextBoxX codeBox;
        public TextBoxX noteBox;
        private LabelX noteLabel;
        private System.Windows.Forms.Timer refreshTimer;
        private LabelX detailLabel;
        private LabelX titleLabel;
        private GroupPanel filterPanel;
        private LabelX startLabel;
        private LabelX endLabel;

        public EntryForm6()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reformats codeBox as a number whenever its text changes, but leaves an empty box alone
        /// so the user can clear it.
        /// </summary>
        private void codeBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (firstCheckEnabled)
                {
                    if (string.IsNullOrEmpty(codeBox.Text))
                    {
                        return;
                    }
                    // Strips a configured character from both ends before parsing. If the text is
                    // not a number, this throws, the flag stays true and the error is shown.
                    double value = Convert.ToDouble(codeBox.Text.Trim((char)Constants.Get(54004)));
                    // The flag is cleared before writing back. If the assignment raises
                    // TextChanged, the nested call takes the else branch, restores the flag and
                    // moves the caret to the end instead of reformatting again.
                    firstCheckEnabled = false;
                    codeBox.Text = value.ToString(StringTable.Get(1322));
                }
                else
                {
                    firstCheckEnabled = true;
                    codeBox.Select(codeBox.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), StringTable.Get(1337));
            }
        }

        /// <summary>
        /// Same pattern as codeBox_TextChanged, using secondCheckEnabled for amountBox.
        /// </summary>
        private void amountBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (secondCheckEnabled)
                {
                    if (string.IsNullOrEmpty(amountBox.Text))
                    {
                        return;
                    }
                    double value = Convert.ToDouble(amountBox.Text.Trim((char)Constants.Get(54056)));
                    secondCheckEnabled = false;
                    amountBox.Text = value.ToString(StringTable.Get(1322));
                }
                else
                {
                    secondCheckEnabled = true;
                    amountBox.Select(amountBox.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), StringTable.Get(1337));
            }
        }

        /// <summary>
        /// Same pattern as codeBox_TextChanged, using thirdCheckEnabled for rateBox.
        /// </summary>
        private void rateBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (thirdCheckEnabled)
                {
                    if (string.IsNullOrEmpty(rateBox.Text))
                    {
                        return;
                    }
                    double value = Convert.ToDouble(rateBox.Text.Trim((char)Constants.Get(54108)));
                    thirdCheckEnabled = false;
                    rateBox.Text = value.ToString(StringTable.Get(1322));
                }
                else
                {
                    thirdCheckEnabled = true;
                    rateBox.Select(rateBox.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), StringTable.Get(1337));
            }
        }

        /// <summary>
        /// Lets digits and control keys such as backspace through, and accepts the separator only
        /// while the box does not yet contain one. Any other key, including a second separator,
        /// shows a warning, and setting Handled keeps the character out of the box.
        /// </summary>
        private void codeBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)Constants.Get(54124);
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == separator && codeBox.Text.IndexOf(separator.ToString()) == -1)
                {
                    return;
                }
                MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(54148));
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter as codeBox_KeyPress, applied to amountBox.
        /// </summary>
        private void amountBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)Constants.Get(54156);
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == separator && amountBox.Text.IndexOf(separator.ToString()) == -1)
                {
                    return;
                }
                MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(54180));
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter as codeBox_KeyPress, applied to rateBox.
        /// </summary>
        private void rateBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)Constants.Get(54188);
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == separator && rateBox.Text.IndexOf(separator.ToString()) == -1)
                {
                    return;
                }
                MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(54212));
                e.Handled = true;
            }
        }

        /// <summary>
        /// Appends one message piece for each empty field, in the order rate, code, amount. For
        /// example, with only codeBox empty the result is just the code piece. If the collected
        /// text is not longer than the configured threshold, it returns the fixed string that
        /// submitButton_Click reads as nothing missing.
        /// </summary>
        private string CheckMissing()
        {
            string missing = "";
            if (rateBox.Text == "")
            {
                missing += StringTable.Get(45839);
            }
            if (codeBox.Text == "")
            {
                missing += StringTable.Get(5860);
            }
            if (amountBox.Text == "")
            {
                missing += StringTable.Get(5941);
            }
            if (missing.Length > Constants.Get(54232))
            {
                return missing;
            }
            return StringTable.Get(1558);
        }

        private void LoadSources()
        {
            try
            {
                // Single quotes in the note are doubled so the text stays inside the quoted
                // literal formed by the surrounding pieces.
                string query = StringTable.Get(45908) + noteBox.Text.Replace("'", "''") + StringTable.Get(648);
                DataTable table = dataAccess.GetTable(query);
                sourceCombo.DataSource = table;
                sourceCombo.DisplayMember = StringTable.Get(6215);
                sourceCombo.ValueMember = StringTable.Get(6230);
                sourceCombo.SelectedIndex = Constants.Get(54240);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), StringTable.Get(6239));
            }
        }

        private void EntryForm6_Load(object sender, EventArgs e)
        {
            LoadSources();
        }

        /// <summary>
        /// Saves only when CheckMissing returns its all-filled string; otherwise it lists the
        /// missing pieces in a message and writes nothing.
        /// </summary>
        private void submitButton_Click(object sender, EventArgs e)
        {
            string missing = CheckMissing();
            if (missing != StringTable.Get(1558))
            {
                MessageBox.Show(StringTable.Get(1563) + missing, StringTable.Get(1604), (MessageBoxButtons)Constants.Get(54248), (MessageBoxIcon)Constants.Get(54252));
            }
            else
            {
                try
                {
                    // Each value is trimmed and parsed again here, so text that cannot be parsed
                    // throws into the catch and the form stays open.
                    double code = Convert.ToDouble(codeBox.Text.Trim((char)Constants.Get(54264)));
                    double amount = Convert.ToDouble(amountBox.Text.Trim((char)Constants.Get(54276)));
                    double rate = Convert.ToDouble(rateBox.Text.Trim((char)Constants.Get(54288)));
                    // double.ToString() with no format follows the current culture, so the numbers
                    // placed in the command use the machine's decimal separator.
                    string query = StringTable.Get(46110) + rate.ToString() + StringTable.Get(29050) + code.ToString() + StringTable.Get(1740);
                    query = query + StringTable.Get(29073) + amount.ToString() + StringTable.Get(46187) + noteBox.Text.Replace("'", "''") + StringTable.Get(648);
                    // The form sets endLabel and closes only after Execute returns. If Execute
                    // throws, the error is shown and logged and the form stays open for another
                    // try.
                    dataAccess.Execute(query);
                    endLabel.Text = StringTable.Get(2355);
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), StringTable.Get(2388));
                    dataAccess.WriteLog(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns refreshTimer, before the base form releases
        /// its controls.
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
        /// Creates and places every control, wires the TextChanged, KeyPress, Click and Load
        /// handlers and adds the controls to the form, with startLabel and endLabel placed inside
        /// filterPanel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.sourceCombo = new ComboBoxEx();
            this.amountBox = new TextBoxX();
            this.submitButton = new ButtonX();
            this.rateBox = new TextBoxX();
            this.hintLabel = new LabelX();
            this.codeBox = new TextBoxX();
            this.noteBox = new TextBoxX();
            this.noteLabel = new LabelX();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.detailLabel = new LabelX();
            this.titleLabel = new LabelX();
            this.filterPanel = new GroupPanel();
            this.startLabel = new LabelX();
            this.endLabel = new LabelX();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // sourceCombo
            // 
            this.sourceCombo.DisplayMember = StringTable.Get(5162);
            this.sourceCombo.DrawMode = (DrawMode)Constants.Get(54348);
            this.sourceCombo.DropDownStyle = (ComboBoxStyle)Constants.Get(54352);
            this.sourceCombo.FocusCuesEnabled = Constants.Get(54356) != 0;
            this.sourceCombo.FormattingEnabled = Constants.Get(54360) != 0;
            this.sourceCombo.ItemHeight = Constants.Get(54364);
            this.sourceCombo.Location = new Point(Constants.Get(54368), Constants.Get(54372));
            this.sourceCombo.Name = StringTable.Get(5513);
            this.sourceCombo.Size = new Size(Constants.Get(54376), Constants.Get(54380));
            this.sourceCombo.Style = (eDotNetBarStyle)Constants.Get(54384);
            this.sourceCombo.TabIndex = Constants.Get(54388);
            // 
            // amountBox
            // 
            this.amountBox.Border.Class = StringTable.Get(1085);
            this.amountBox.Border.CornerType = (eCornerType)Constants.Get(54392);
            this.amountBox.Location = new Point(Constants.Get(54396), Constants.Get(54400));
            this.amountBox.Name = StringTable.Get(5684);
            this.amountBox.Size = new Size(Constants.Get(54404), Constants.Get(54408));
            this.amountBox.TabIndex = Constants.Get(54412);
            this.amountBox.TextChanged += new EventHandler(this.amountBox_TextChanged);
            this.amountBox.KeyPress += new KeyPressEventHandler(this.amountBox_KeyPress);
            // 
            // submitButton
            // 
            this.submitButton.AccessibleRole = (AccessibleRole)Constants.Get(54416);
            this.submitButton.ColorTable = (eButtonColor)Constants.Get(54420);
            this.submitButton.Location = new Point(Constants.Get(54424), Constants.Get(54428));
            this.submitButton.Name = StringTable.Get(1198);
            this.submitButton.Size = new Size(Constants.Get(54432), Constants.Get(54436));
            this.submitButton.Style = (eDotNetBarStyle)Constants.Get(54440);
            this.submitButton.TabIndex = Constants.Get(54444);
            this.submitButton.Text = StringTable.Get(2419);
            this.submitButton.Click += new EventHandler(this.submitButton_Click);
            // 
            // rateBox
            // 
            this.rateBox.Border.Class = StringTable.Get(1085);
            this.rateBox.Border.CornerType = (eCornerType)Constants.Get(54448);
            this.rateBox.Location = new Point(Constants.Get(54452), Constants.Get(54456));
            this.rateBox.Name = StringTable.Get(5697);
            this.rateBox.Size = new Size(Constants.Get(54460), Constants.Get(54464));
            this.rateBox.TabIndex = Constants.Get(54468);
            this.rateBox.TextChanged += new EventHandler(this.rateBox_TextChanged);
            this.rateBox.KeyPress += new KeyPressEventHandler(this.rateBox_KeyPress);
            // 
            // hintLabel
            // 
            this.hintLabel.BackgroundStyle.CornerType = (eCornerType)Constants.Get(54472);
            this.hintLabel.Location = new Point(Constants.Get(54476), Constants.Get(54480));
            this.hintLabel.Name = StringTable.Get(1025);
            this.hintLabel.Size = new Size(Constants.Get(54484), Constants.Get(54488));
            this.hintLabel.TabIndex = Constants.Get(54492);
            this.hintLabel.Text = StringTable.Get(32305);
            // 
            // codeBox
            // 
            this.codeBox.Border.Class = StringTable.Get(1085);
            this.codeBox.Border.CornerType = (eCornerType)Constants.Get(54496);
            this.codeBox.Location = new Point(Constants.Get(54500), Constants.Get(54504));
            this.codeBox.Name = StringTable.Get(5739);
            this.codeBox.Size = new Size(Constants.Get(54508), Constants.Get(54512));
            this.codeBox.TabIndex = Constants.Get(54516);
            this.codeBox.TextChanged += new EventHandler(this.codeBox_TextChanged);
            this.codeBox.KeyPress += new KeyPressEventHandler(this.codeBox_KeyPress);
            // 
            // noteBox
            // 
            this.noteBox.Border.Class = StringTable.Get(1085);
            this.noteBox.Border.CornerType = (eCornerType)Constants.Get(54520);
            this.noteBox.Location = new Point(Constants.Get(54524), Constants.Get(54528));
            this.noteBox.Name = StringTable.Get(2426);
            this.noteBox.Size = new Size(Constants.Get(54532), Constants.Get(54536));
            this.noteBox.TabIndex = Constants.Get(54540);
            this.noteBox.Visible = Constants.Get(54544) != 0;
            // 
            // noteLabel
            // 
            this.noteLabel.BackgroundStyle.CornerType = (eCornerType)Constants.Get(54548);
            this.noteLabel.Location = new Point(Constants.Get(54552), Constants.Get(54556));
            this.noteLabel.Name = StringTable.Get(5192);
            this.noteLabel.Size = new Size(Constants.Get(54560), Constants.Get(54564));
            this.noteLabel.TabIndex = Constants.Get(54568);
            this.noteLabel.Text = StringTable.Get(5530);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Enabled = Constants.Get(54572) != 0;
            // 
            // detailLabel
            // 
            this.detailLabel.BackgroundStyle.CornerType = (eCornerType)Constants.Get(54576);
            this.detailLabel.Location = new Point(Constants.Get(54580), Constants.Get(54584));
            this.detailLabel.Name = StringTable.Get(5539);
            this.detailLabel.Size = new Size(Constants.Get(54588), Constants.Get(54592));
            this.detailLabel.TabIndex = Constants.Get(54596);
            this.detailLabel.Text = StringTable.Get(5554);
            // 
            // titleLabel
            // 
            this.titleLabel.BackgroundStyle.CornerType = (eCornerType)Constants.Get(54600);
            this.titleLabel.Location = new Point(Constants.Get(54604), Constants.Get(54608));
            this.titleLabel.Name = StringTable.Get(1055);
            this.titleLabel.Size = new Size(Constants.Get(54612), Constants.Get(54616));
            this.titleLabel.TabIndex = Constants.Get(54620);
            this.titleLabel.Text = StringTable.Get(5561);
            // 
            // filterPanel
            // 
            this.filterPanel.CanvasColor = SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = (eDotNetBarStyle)Constants.Get(54624);
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = (DockStyle)Constants.Get(54628);
            this.filterPanel.Location = new Point(Constants.Get(54632), Constants.Get(54636));
            this.filterPanel.Name = StringTable.Get(693);
            this.filterPanel.Size = new Size(Constants.Get(54640), Constants.Get(54644));
            this.filterPanel.Style.BackColor2SchemePart = (eColorSchemePart)Constants.Get(54648);
            this.filterPanel.Style.BackColorGradientAngle = Constants.Get(54652);
            this.filterPanel.Style.BackColorSchemePart = (eColorSchemePart)Constants.Get(54656);
            this.filterPanel.Style.BorderBottom = (eStyleBorderType)Constants.Get(54660);
            this.filterPanel.Style.BorderBottomWidth = Constants.Get(54664);
            this.filterPanel.Style.BorderColorSchemePart = (eColorSchemePart)Constants.Get(54668);
            this.filterPanel.Style.BorderLeft = (eStyleBorderType)Constants.Get(54672);
            this.filterPanel.Style.BorderLeftWidth = Constants.Get(54676);
            this.filterPanel.Style.BorderRight = (eStyleBorderType)Constants.Get(54680);
            this.filterPanel.Style.BorderRightWidth = Constants.Get(54684);
            this.filterPanel.Style.BorderTop = (eStyleBorderType)Constants.Get(54688);
            this.filterPanel.Style.BorderTopWidth = Constants.Get(54692);
            this.filterPanel.Style.CornerDiameter = Constants.Get(54696);
            this.filterPanel.Style.CornerType = (eCornerType)Constants.Get(54700);
            this.filterPanel.Style.TextAlignment = (eStyleTextAlignment)Constants.Get(54704);
            this.filterPanel.Style.TextColorSchemePart = (eColorSchemePart)Constants.Get(54708);
            this.filterPanel.Style.TextLineAlignment = (eStyleTextAlignment)Constants.Get(54712);
            this.filterPanel.StyleMouseDown.CornerType = (eCornerType)Constants.Get(54716);
            this.filterPanel.StyleMouseOver.CornerType = (eCornerType)Constants.Get(54720);
            this.filterPanel.TabIndex = Constants.Get(54724);
            // 
            // startLabel
            // 
            this.startLabel.BackColor = Color.Transparent;
            this.startLabel.BackgroundStyle.CornerType = (eCornerType)Constants.Get(54728);
            this.startLabel.Dock = (DockStyle)Constants.Get(54732);
            this.startLabel.ForeColor = Color.Blue;
            this.startLabel.Location = new Point(Constants.Get(54736), Constants.Get(54740));
            this.startLabel.Name = StringTable.Get(969);
            this.startLabel.Size = new Size(Constants.Get(54744), Constants.Get(54748));
            this.startLabel.TabIndex = Constants.Get(54752);
            // 
            // endLabel
            // 
            this.endLabel.BackColor = Color.Transparent;
            this.endLabel.BackgroundStyle.CornerType = (eCornerType)Constants.Get(54756);
            this.endLabel.Dock = (DockStyle)Constants.Get(54760);
            this.endLabel.ForeColor = Color.Red;
            this.endLabel.Location = new Point(Constants.Get(54764), Constants.Get(54768));
            this.endLabel.Name = StringTable.Get(996);
            this.endLabel.Size = new Size(Constants.Get(54772), Constants.Get(54776));
            this.endLabel.TabIndex = Constants.Get(54780);
            // 
            // EntryForm6
            // 
            this.ClientSize = new Size(Constants.Get(54784), Constants.Get(54788));
            this.Controls.Add(this.sourceCombo);
            this.Controls.Add(this.amountBox);
            this.Controls.Add(this.submitButton);
            this.Controls.Add(this.rateBox);
            this.Controls.Add(this.hintLabel);
            this.Controls.Add(this.codeBox);
            this.Controls.Add(this.noteBox);
            this.Controls.Add(this.noteLabel);
            this.Controls.Add(this.detailLabel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.filterPanel);
            this.FormBorderStyle = (FormBorderStyle)Constants.Get(54792);
            this.MaximizeBox = Constants.Get(54796) != 0;
            this.Name = StringTable.Get(46220);
            this.StartPosition = (FormStartPosition)Constants.Get(54800);
            this.Text = StringTable.Get(405);
            this.Load += new EventHandler(this.EntryForm6_Load);
            this.filterPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
