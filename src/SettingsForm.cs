/*
 * Collects one record of numbers against a report picked from a list and saves it through
 * DataAccess. On load, the combo box is bound to a data table from DataAccess and left with
 * nothing selected. Key-press handlers limit five text boxes to digits and a single decimal point,
 * and three of those boxes are also rewritten through a number format after each edit. Each of the
 * three has a flag so that the form's own write-back is not formatted a second time. Both buttons
 * run ValidateInputs, parse the values, build a command string from string-table fragments and
 * those values, execute it and put a status in endLabel. Submit then clears the boxes for another
 * entry, while the other button closes the form.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;

namespace App
{
    public sealed class SettingsForm : OfficeForm
    {
        IContainer components = null;
        ComboBoxEx reportCombo;
        LabelX captionLabel1;
        LabelX captionLabel2;
        LabelX titleLabel;
        GroupPanel filterPanel;
        LabelX startLabel;
        LabelX endLabel;
        LabelX captionLabel3;
        System.Windows.Forms.Timer refreshTimer;
        LabelX captionLabel4;
        ButtonX saveCloseButton;
        TextBoxX valueBox4;
        TextBoxX valueBox3;
        TextBoxX valueBox2;
        ButtonX submitButton;
        TextBoxX descriptionBox2;
        LabelX hintLabel;
        TextBoxX valueBox1;

        /// <summary>
        /// One DataAccess instance serves the report list, command execution and error logging for
        /// the life of the form.
        /// </summary>
        DataAccess dataAccess = new DataAccess();

        /// <summary>
        /// Each flag pairs with one box: serverFieldValid with valueBox1, userFieldValid with
        /// valueBox2 and passwordFieldValid with descriptionBox2. It is set just before the handler
        /// writes formatted text back, so the next TextChanged clears it and only moves the caret
        /// instead of formatting again.
        /// </summary>
        public bool serverFieldValid = false;
        public bool userFieldValid = false;
        public bool passwordFieldValid = false;

        /// <summary>
        /// Runs on the form's Load event, after the constructor's InitializeComponent has created
        /// reportCombo, so the combo box exists when it is bound.
        /// </summary>
        void SettingsForm_Load(object e, EventArgs g)
        {
            LoadReports();
        }

        /// <summary>
        /// Parses the box after an edit and rewrites it with the format from StringTable.Get(1322).
        /// Trim strips only leading and trailing slashes, so "12/" parses as 12 while "1/2" throws.
        /// A parse failure is shown in a message box and leaves the flag false. Empty text returns
        /// at once, which is what happens when ClearInputs empties the box.
        /// </summary>
        void valueBox1_TextChanged(object e, EventArgs g)
        {
            try
            {
                if (serverFieldValid == false)
                {
                    object h;
                    int i;
                    string j;
                    double k;

                    h = valueBox1.Text;
                    if (string.IsNullOrEmpty(Convert.ToString(h))) return;
                    i = Convert.ToString(h).IndexOf('/');
                    if (i != -1)
                    {
                        j = Convert.ToString(h).Substring(i + 1, 1);
                    }

                    string k1 = valueBox1.Text;
                    char[] cz = new char[] { '/' };
                    k = Convert.ToDouble((Convert.ToString(k1)).Trim(cz));

                    serverFieldValid = true;
                    valueBox1.Text = k.ToString(StringTable.Get(1322));
                }
                else
                {
                    serverFieldValid = false;
                    // A selection at TextLength with length zero puts the caret after the
                    // rewritten text, so typing carries on at the end.
                    valueBox1.Select(valueBox1.TextLength, 0);
                }
            }
            catch (Exception ef)
            {
                DialogResult rf = MessageBox.Show(ef.Message, StringTable.Get(1337));
            }
        }

        /// <summary>
        /// Same parse-and-reformat cycle as valueBox1_TextChanged, driven by userFieldValid.
        /// </summary>
        void valueBox2_TextChanged(object e, EventArgs g)
        {
            try
            {
                if (userFieldValid == false)
                {
                    object h;
                    int i;
                    string j;
                    double k;

                    h = valueBox2.Text;
                    if (string.IsNullOrEmpty(Convert.ToString(h))) return;
                    i = Convert.ToString(h).IndexOf('/');
                    if (i != -1)
                    {
                        j = Convert.ToString(h).Substring(i + 1, 1);
                    }

                    string k1 = valueBox2.Text;
                    char[] cz = new char[] { '/' };
                    k = Convert.ToDouble((Convert.ToString(k1)).Trim(cz));

                    userFieldValid = true;
                    valueBox2.Text = k.ToString(StringTable.Get(1322));
                }
                else
                {
                    userFieldValid = false;
                    valueBox2.Select(valueBox2.TextLength, 0);
                }
            }
            catch (Exception ef)
            {
                DialogResult rf = MessageBox.Show(ef.Message, StringTable.Get(1337));
            }
        }

        /// <summary>
        /// Same parse-and-reformat cycle as valueBox1_TextChanged, driven by passwordFieldValid.
        /// </summary>
        void descriptionBox2_TextChanged(object e, EventArgs g)
        {
            try
            {
                if (passwordFieldValid == false)
                {
                    object h;
                    int i;
                    string j;
                    double k;

                    h = descriptionBox2.Text;
                    if (string.IsNullOrEmpty(Convert.ToString(h))) return;
                    i = Convert.ToString(h).IndexOf('/');
                    if (i != -1)
                    {
                        j = Convert.ToString(h).Substring(i + 1, 1);
                    }

                    string k1 = descriptionBox2.Text;
                    char[] cz = new char[] { '/' };
                    k = Convert.ToDouble((Convert.ToString(k1)).Trim(cz));

                    passwordFieldValid = true;
                    descriptionBox2.Text = k.ToString(StringTable.Get(1322));
                }
                else
                {
                    passwordFieldValid = false;
                    descriptionBox2.Select(descriptionBox2.TextLength, 0);
                }
            }
            catch (Exception ef)
            {
                DialogResult rf = MessageBox.Show(ef.Message, StringTable.Get(1337));
            }
        }

        /// <summary>
        /// Lets through digits and control keys such as backspace, plus a '.' only while the box
        /// has none yet. Any other character shows a warning, and Handled = true keeps it out of
        /// the box. For example, with "3.5" already typed, a second '.' or a letter is rejected.
        /// </summary>
        void valueBox1_KeyPress(object e, KeyPressEventArgs g)
        {
            char h = '.';

            if (!Char.IsDigit(g.KeyChar) && !Char.IsControl(g.KeyChar))
            {
                if ((g.KeyChar != h) || (Convert.ToString(valueBox1.Text).IndexOf(h.ToString()) != -1))
                {
                    DialogResult v = MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), MessageBoxButtons.OK);
                    g.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Same key filter as valueBox1_KeyPress, applied to valueBox2.
        /// </summary>
        void valueBox2_KeyPress(object e, KeyPressEventArgs g)
        {
            char h = '.';

            if (!Char.IsDigit(g.KeyChar) && !Char.IsControl(g.KeyChar))
            {
                if ((g.KeyChar != h) || (Convert.ToString(valueBox2.Text).IndexOf(h.ToString()) != -1))
                {
                    DialogResult v = MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), MessageBoxButtons.OK);
                    g.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Same key filter as valueBox1_KeyPress, applied to descriptionBox2.
        /// </summary>
        void descriptionBox2_KeyPress(object e, KeyPressEventArgs g)
        {
            char h = '.';

            if (!Char.IsDigit(g.KeyChar) && !Char.IsControl(g.KeyChar))
            {
                if ((g.KeyChar != h) || (Convert.ToString(descriptionBox2.Text).IndexOf(h.ToString()) != -1))
                {
                    DialogResult v = MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), MessageBoxButtons.OK);
                    g.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Same key filter as valueBox1_KeyPress; valueBox3 has no TextChanged reformat, so this is
        /// its only input check.
        /// </summary>
        void valueBox3_KeyPress(object e, KeyPressEventArgs g)
        {
            char h = '.';

            if (!Char.IsDigit(g.KeyChar) && !Char.IsControl(g.KeyChar))
            {
                if ((g.KeyChar != h) || (Convert.ToString(valueBox3.Text).IndexOf(h.ToString()) != -1))
                {
                    DialogResult v = MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), MessageBoxButtons.OK);
                    g.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Same key filter as valueBox1_KeyPress; valueBox4 likewise has no TextChanged reformat.
        /// </summary>
        void valueBox4_KeyPress(object e, KeyPressEventArgs g)
        {
            char h = '.';

            if (!Char.IsDigit(g.KeyChar) && !Char.IsControl(g.KeyChar))
            {
                if ((g.KeyChar != h) || (Convert.ToString(valueBox4.Text).IndexOf(h.ToString()) != -1))
                {
                    DialogResult v = MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), MessageBoxButtons.OK);
                    g.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Collects one message for each missing input, starting with the combo caption when no
        /// report is selected. When nothing is missing it returns StringTable.Get(1558), and both
        /// button handlers compare against that same value to tell success from a list of problems.
        /// </summary>
        string ValidateInputs()
        {
            string e = "";
            if (reportCombo.SelectedIndex == -1) e += captionLabel1.Text + Environment.NewLine;
            if (Convert.ToString(descriptionBox2.Text) == "") e += StringTable.Get(5793);
            if (Convert.ToString(valueBox1.Text) == "") e += StringTable.Get(5860);
            if (Convert.ToString(valueBox2.Text) == "") e += StringTable.Get(5941);
            if (Convert.ToString(valueBox3.Text) == "") e += StringTable.Get(6024);
            if (Convert.ToString(valueBox4.Text) == "") e += StringTable.Get(6103);
            if (e.Length > 0) return e;
            return StringTable.Get(1558);
        }

        void LoadReports()
        {
            try
            {
                reportCombo.DataSource = dataAccess.GetDataTable(StringTable.Get(6172));
                reportCombo.DisplayMember = StringTable.Get(6215);
                reportCombo.ValueMember = StringTable.Get(6230);
                // Clearing the selection after binding means the user must pick a report before
                // ValidateInputs passes.
                reportCombo.SelectedIndex = -1;
            }
            catch (Exception ef)
            {
                DialogResult rf = MessageBox.Show(ef.Message, StringTable.Get(6239));
            }
        }

        /// <summary>
        /// Emptying the boxes raises TextChanged on the three formatted boxes. There the empty-text
        /// check returns early, or a flag that is still set is simply cleared.
        /// </summary>
        void ClearInputs()
        {
            valueBox1.Text = "";
            valueBox2.Text = "";
            descriptionBox2.Text = "";
            valueBox3.Text = "";
            valueBox4.Text = "";
        }

        void submitButton_Click(object e, EventArgs g)
        {
            try
            {
                string h = ValidateInputs();
                if (!(h == StringTable.Get(1558)))
                {
                    DialogResult aa = MessageBox.Show(StringTable.Get(1563) + h, StringTable.Get(1604), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Only the three reformatted boxes are trimmed of slashes; valueBox3 and valueBox4
                // are parsed as typed. A non-numeric value throws before anything is executed and
                // lands in the catch below.
                char[] cz = new char[] { '/' };
                double i, j, k;
                i = Convert.ToDouble(valueBox1.Text.Trim(cz));
                j = Convert.ToDouble(valueBox2.Text.Trim(cz));
                k = Convert.ToDouble(descriptionBox2.Text.Trim(cz));

                // String-table fragments are interleaved with the report's SelectedValue and the
                // parsed numbers, in this order: descriptionBox2, valueBox1, valueBox2, valueBox3,
                // valueBox4. Each number is printed with double.ToString(), which uses the current
                // culture.
                string cj = StringTable.Get(6264) + StringTable.Get(1710) + Convert.ToString(reportCombo.SelectedValue) + StringTable.Get(1731) + k.ToString() + StringTable.Get(1731)
                    + i.ToString() + StringTable.Get(1740) + StringTable.Get(1745) + j.ToString() + StringTable.Get(1731) + Convert.ToDouble(valueBox3.Text).ToString() + StringTable.Get(1731) + Convert.ToDouble(valueBox4.Text).ToString() + StringTable.Get(1791);

                dataAccess.ExecuteNonQuery(cj);
                endLabel.Text = StringTable.Get(1796);

                // Inputs are cleared only after ExecuteNonQuery returns, and the report selection
                // is kept for the next entry.
                ClearInputs();
            }
            catch (Exception ef)
            {
                // Failures are both shown to the user and passed to WriteLog; the inputs stay as
                // they were.
                DialogResult rf = MessageBox.Show(ef.Message, StringTable.Get(1831));
                dataAccess.WriteLog(ef.Message);
            }
        }

        /// <summary>
        /// Same validate, parse and execute sequence as submitButton_Click, but on success it
        /// closes the form instead of clearing the inputs. On failure the form stays open with its
        /// values.
        /// </summary>
        void saveCloseButton_Click(object e, EventArgs g)
        {
            try
            {
                string h = ValidateInputs();
                if (!(h == StringTable.Get(1558)))
                {
                    DialogResult aa = MessageBox.Show(StringTable.Get(1563) + h, StringTable.Get(1604), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                char[] cz = new char[] { '/' };
                double i, j, k;
                i = Convert.ToDouble(valueBox1.Text.Trim(cz));
                j = Convert.ToDouble(valueBox2.Text.Trim(cz));
                k = Convert.ToDouble(descriptionBox2.Text.Trim(cz));

                string cj = StringTable.Get(6264) + StringTable.Get(1710) + Convert.ToString(reportCombo.SelectedValue) + StringTable.Get(1731) + k.ToString() + StringTable.Get(1731)
                    + i.ToString() + StringTable.Get(1740) + StringTable.Get(1745) + j.ToString() + StringTable.Get(1731) + Convert.ToDouble(valueBox3.Text).ToString() + StringTable.Get(1731) + Convert.ToDouble(valueBox4.Text).ToString() + StringTable.Get(1791);

                dataAccess.ExecuteNonQuery(cj);
                endLabel.Text = StringTable.Get(1796);

                Close();
            }
            catch (Exception ef)
            {
                DialogResult rf = MessageBox.Show(ef.Message, StringTable.Get(1831));
                dataAccess.WriteLog(ef.Message);
            }
        }

        public SettingsForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns refreshTimer, so disposing it releases the timer
            // before the base form disposes its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, places and wires the controls: KeyPress on all five value boxes, TextChanged
        /// only on valueBox1, valueBox2 and descriptionBox2, Click on both buttons, and Load on the
        /// form. Layout is suspended while properties are set and resumed at the end. filterPanel
        /// is docked at the bottom and holds startLabel and endLabel, where the status text appears
        /// after a save.
        /// </summary>
        void InitializeComponent()
        {
            components = new Container();
            reportCombo = new ComboBoxEx();
            captionLabel1 = new LabelX();
            captionLabel2 = new LabelX();
            titleLabel = new LabelX();
            filterPanel = new GroupPanel();
            startLabel = new LabelX();
            endLabel = new LabelX();
            captionLabel3 = new LabelX();
            refreshTimer = new System.Windows.Forms.Timer(components);
            captionLabel4 = new LabelX();
            saveCloseButton = new ButtonX();
            valueBox4 = new TextBoxX();
            valueBox3 = new TextBoxX();
            valueBox2 = new TextBoxX();
            submitButton = new ButtonX();
            descriptionBox2 = new TextBoxX();
            hintLabel = new LabelX();
            valueBox1 = new TextBoxX();
            filterPanel.SuspendLayout();
            SuspendLayout();

            reportCombo.DisplayMember = StringTable.Get(5162);
            reportCombo.DrawMode = DrawMode.OwnerDrawFixed;
            reportCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            reportCombo.FormattingEnabled = true;
            reportCombo.ItemHeight = 14;
            reportCombo.Location = new Point(130, 45);
            reportCombo.Name = StringTable.Get(5513);
            reportCombo.Size = new Size(270, 20);
            reportCombo.Style = eDotNetBarStyle.StyleManagerControlled;
            reportCombo.TabIndex = 0;

            captionLabel1.BackgroundStyle.CornerType = eCornerType.Square;
            captionLabel1.Location = new Point(20, 45);
            captionLabel1.Name = StringTable.Get(5192);
            captionLabel1.Size = new Size(100, 23);
            captionLabel1.TabIndex = 7;
            captionLabel1.Text = StringTable.Get(5530);

            captionLabel2.BackgroundStyle.CornerType = eCornerType.Square;
            captionLabel2.Location = new Point(20, 75);
            captionLabel2.Name = StringTable.Get(5539);
            captionLabel2.Size = new Size(100, 23);
            captionLabel2.TabIndex = 8;
            captionLabel2.Text = StringTable.Get(5554);

            titleLabel.BackgroundStyle.CornerType = eCornerType.Square;
            titleLabel.Location = new Point(20, 12);
            titleLabel.Name = StringTable.Get(1055);
            titleLabel.Size = new Size(380, 23);
            titleLabel.TabIndex = 9;
            titleLabel.Text = StringTable.Get(5561);

            filterPanel.CanvasColor = SystemColors.Control;
            filterPanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            filterPanel.Controls.Add(startLabel);
            filterPanel.Controls.Add(endLabel);
            filterPanel.Dock = DockStyle.Bottom;
            filterPanel.Location = new Point(0, 245);
            filterPanel.Name = StringTable.Get(693);
            filterPanel.Size = new Size(420, 45);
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
            filterPanel.TabIndex = 10;

            startLabel.Font = SystemFonts.DefaultFont;
            startLabel.BackgroundStyle.CornerType = eCornerType.Square;
            startLabel.Dock = DockStyle.Left;
            startLabel.ForeColor = Color.Blue;
            startLabel.Location = new Point(0, 0);
            startLabel.Name = StringTable.Get(969);
            startLabel.Size = new Size(100, 39);
            startLabel.TabIndex = 0;

            endLabel.Font = SystemFonts.DefaultFont;
            endLabel.BackgroundStyle.CornerType = eCornerType.Square;
            endLabel.Dock = DockStyle.Fill;
            endLabel.ForeColor = Color.Red;
            endLabel.Location = new Point(100, 0);
            endLabel.Name = StringTable.Get(996);
            endLabel.Size = new Size(314, 39);
            endLabel.TabIndex = 1;

            captionLabel3.BackgroundStyle.CornerType = eCornerType.Square;
            captionLabel3.Location = new Point(20, 135);
            captionLabel3.Name = StringTable.Get(5572);
            captionLabel3.Size = new Size(100, 23);
            captionLabel3.TabIndex = 11;
            captionLabel3.Text = StringTable.Get(5587);

            refreshTimer.Enabled = true;

            captionLabel4.BackgroundStyle.CornerType = eCornerType.Square;
            captionLabel4.Location = new Point(20, 165);
            captionLabel4.Name = StringTable.Get(5608);
            captionLabel4.Size = new Size(100, 23);
            captionLabel4.TabIndex = 12;
            captionLabel4.Text = StringTable.Get(5623);

            saveCloseButton.AccessibleRole = AccessibleRole.PushButton;
            saveCloseButton.ColorTable = eButtonColor.OrangeWithBackground;
            saveCloseButton.Location = new Point(280, 200);
            saveCloseButton.Name = StringTable.Get(1152);
            saveCloseButton.Size = new Size(120, 30);
            saveCloseButton.Style = eDotNetBarStyle.StyleManagerControlled;
            saveCloseButton.TabIndex = 6;
            saveCloseButton.Text = StringTable.Get(1175);
            saveCloseButton.Click += new EventHandler(saveCloseButton_Click);

            valueBox4.Border.Class = StringTable.Get(1085);
            valueBox4.Border.CornerType = eCornerType.Square;
            valueBox4.Location = new Point(270, 165);
            valueBox4.Name = StringTable.Get(5642);
            valueBox4.Size = new Size(130, 20);
            valueBox4.TabIndex = 4;
            valueBox4.KeyPress += new KeyPressEventHandler(valueBox4_KeyPress);

            valueBox3.Border.Class = StringTable.Get(1085);
            valueBox3.Border.CornerType = eCornerType.Square;
            valueBox3.Location = new Point(130, 165);
            valueBox3.Name = StringTable.Get(5667);
            valueBox3.Size = new Size(130, 20);
            valueBox3.TabIndex = 3;
            valueBox3.KeyPress += new KeyPressEventHandler(valueBox3_KeyPress);

            valueBox2.Border.Class = StringTable.Get(1085);
            valueBox2.Border.CornerType = eCornerType.Square;
            valueBox2.Location = new Point(130, 135);
            valueBox2.Name = StringTable.Get(5684);
            valueBox2.Size = new Size(270, 20);
            valueBox2.TabIndex = 2;
            valueBox2.TextChanged += new EventHandler(valueBox2_TextChanged);
            valueBox2.KeyPress += new KeyPressEventHandler(valueBox2_KeyPress);

            submitButton.AccessibleRole = AccessibleRole.PushButton;
            submitButton.ColorTable = eButtonColor.OrangeWithBackground;
            submitButton.Location = new Point(130, 200);
            submitButton.Name = StringTable.Get(1198);
            submitButton.Size = new Size(120, 30);
            submitButton.Style = eDotNetBarStyle.StyleManagerControlled;
            submitButton.TabIndex = 5;
            submitButton.Text = StringTable.Get(1221);
            submitButton.Click += new EventHandler(submitButton_Click);

            descriptionBox2.Border.Class = StringTable.Get(1085);
            descriptionBox2.Border.CornerType = eCornerType.Square;
            descriptionBox2.Location = new Point(130, 75);
            descriptionBox2.Name = StringTable.Get(5697);
            descriptionBox2.Size = new Size(270, 20);
            descriptionBox2.TabIndex = 0;
            descriptionBox2.TextChanged += new EventHandler(descriptionBox2_TextChanged);
            descriptionBox2.KeyPress += new KeyPressEventHandler(descriptionBox2_KeyPress);

            hintLabel.BackgroundStyle.CornerType = eCornerType.Square;
            hintLabel.Location = new Point(20, 105);
            hintLabel.Name = StringTable.Get(1025);
            hintLabel.Size = new Size(100, 23);
            hintLabel.TabIndex = 13;
            hintLabel.Text = StringTable.Get(5720);

            valueBox1.Border.Class = StringTable.Get(1085);
            valueBox1.Border.CornerType = eCornerType.Square;
            valueBox1.Location = new Point(130, 105);
            valueBox1.Name = StringTable.Get(5739);
            valueBox1.Size = new Size(270, 20);
            valueBox1.TabIndex = 1;
            valueBox1.TextChanged += new EventHandler(valueBox1_TextChanged);
            valueBox1.KeyPress += new KeyPressEventHandler(valueBox1_KeyPress);

            ClientSize = new Size(420, 290);
            Controls.Add(reportCombo);
            Controls.Add(captionLabel1);
            Controls.Add(captionLabel2);
            Controls.Add(titleLabel);
            Controls.Add(filterPanel);
            Controls.Add(captionLabel3);
            Controls.Add(captionLabel4);
            Controls.Add(saveCloseButton);
            Controls.Add(valueBox4);
            Controls.Add(valueBox3);
            Controls.Add(valueBox2);
            Controls.Add(submitButton);
            Controls.Add(descriptionBox2);
            Controls.Add(hintLabel);
            Controls.Add(valueBox1);
            Name = StringTable.Get(5750);
            StartPosition = FormStartPosition.CenterScreen;
            Text = StringTable.Get(353);
            Load += new EventHandler(SettingsForm_Load);
            filterPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
