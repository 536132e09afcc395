/*
 * A settings dialog built on a DotNetBar OfficeForm that collects five text values, filters
 * keystrokes in four of the boxes, and on submit writes the values to a database through
 * DataAccess. Every layout number, flag and display string comes from Constants.Get and
 * StringTable.Get lookups, so changing the look or the wording means changing those tables, not
 * this code. The amount box is reformatted by its TextChanged handler, which shares the isChecked
 * field with the constructor. Submit first asks GetMissingFields for empty boxes, then joins table
 * fragments and escaped field text into one SQL string, runs it, and closes the form only if that
 * succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	public sealed partial class SettingsDialog : DevComponents.DotNetBar.OfficeForm
	{
		/// <summary>
		/// The designer Dispose disposes this container, and refreshTimer is created inside it, so
		/// the timer is released along with the form.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevComponents.DotNetBar.LabelX captionLabel;
		private System.Windows.Forms.Timer refreshTimer;
		private DevComponents.DotNetBar.LabelX endLabel;
		private DevComponents.DotNetBar.ButtonX submitButton;
		private DevComponents.DotNetBar.LabelX hintLabel;
		private DevComponents.DotNetBar.LabelX startLabel;
		private DevComponents.DotNetBar.LabelX fieldLabel1;
		private DevComponents.DotNetBar.LabelX fieldLabel2;
		private DevComponents.DotNetBar.LabelX nameLabel;
		private DevComponents.DotNetBar.LabelX fieldLabel3;
		private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
		private DevComponents.DotNetBar.LabelX titleLabel;
		/// <summary>
		/// These five boxes are public, so code outside the dialog can read or preset their text.
		/// </summary>
		public DevComponents.DotNetBar.Controls.TextBoxX textBoxDatabase;
		public DevComponents.DotNetBar.Controls.TextBoxX textBoxPath;
		public DevComponents.DotNetBar.Controls.TextBoxX textBoxAmount;
		public DevComponents.DotNetBar.Controls.TextBoxX textBoxAccount;
		public DevComponents.DotNetBar.Controls.TextBoxX textBoxCode;
		private DataAccess dataAccess;
		/// <summary>
		/// Shared between the constructor and textBoxAmount_TextChanged, which flips it before it
		/// rewrites the amount text.
		/// </summary>
		public bool isChecked;

		public SettingsDialog()
		{
            components = null;
            dataAccess = new DataAccess();
            // Set before InitializeComponent wires textBoxAmount_TextChanged, so the handler never
            // reads an unset flag.
            isChecked = Constants.Get(137032) != 0;
            InitializeComponent();
		}

		#region Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		    this.components = new System.ComponentModel.Container();
		    this.captionLabel = new DevComponents.DotNetBar.LabelX();
		    this.refreshTimer = new System.Windows.Forms.Timer(this.components);
		    this.textBoxDatabase = new DevComponents.DotNetBar.Controls.TextBoxX();
		    this.textBoxPath = new DevComponents.DotNetBar.Controls.TextBoxX();
		    this.endLabel = new DevComponents.DotNetBar.LabelX();
		    this.submitButton = new DevComponents.DotNetBar.ButtonX();
		    this.textBoxAmount = new DevComponents.DotNetBar.Controls.TextBoxX();
		    this.hintLabel = new DevComponents.DotNetBar.LabelX();
		    this.startLabel = new DevComponents.DotNetBar.LabelX();
		    this.fieldLabel1 = new DevComponents.DotNetBar.LabelX();
		    this.fieldLabel2 = new DevComponents.DotNetBar.LabelX();
		    this.nameLabel = new DevComponents.DotNetBar.LabelX();
		    this.fieldLabel3 = new DevComponents.DotNetBar.LabelX();
		    this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
		    this.titleLabel = new DevComponents.DotNetBar.LabelX();
		    this.textBoxAccount = new DevComponents.DotNetBar.Controls.TextBoxX();
		    this.textBoxCode = new DevComponents.DotNetBar.Controls.TextBoxX();
		    this.filterPanel.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // captionLabel
		    // 
		    this.captionLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(136244);
		    this.captionLabel.Location = new System.Drawing.Point(Constants.Get(136248), Constants.Get(136252));
		    this.captionLabel.Name = StringTable.Get(5608);
		    this.captionLabel.Size = new System.Drawing.Size(Constants.Get(136256), Constants.Get(136260));
		    this.captionLabel.TabIndex = Constants.Get(136264);
		    this.captionLabel.Text = StringTable.Get(38238);
		    // 
		    // refreshTimer
		    // 
		    this.refreshTimer.Enabled = Constants.Get(136268) != 0;
		    // 
		    // textBoxDatabase
		    // 
		    this.textBoxDatabase.Border.Class = StringTable.Get(1085);
		    this.textBoxDatabase.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(136272);
		    this.textBoxDatabase.Location = new System.Drawing.Point(Constants.Get(136276), Constants.Get(136280));
		    this.textBoxDatabase.Name = StringTable.Get(38255);
		    this.textBoxDatabase.Size = new System.Drawing.Size(Constants.Get(136284), Constants.Get(136288));
		    this.textBoxDatabase.TabIndex = Constants.Get(136292);
		    this.textBoxDatabase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDatabase_KeyPress);
		    // 
		    // textBoxPath
		    // 
		    this.textBoxPath.Border.Class = StringTable.Get(1085);
		    this.textBoxPath.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(136296);
		    this.textBoxPath.Location = new System.Drawing.Point(Constants.Get(136300), Constants.Get(136304));
		    this.textBoxPath.Name = StringTable.Get(5684);
		    this.textBoxPath.Size = new System.Drawing.Size(Constants.Get(136308), Constants.Get(136312));
		    this.textBoxPath.TabIndex = Constants.Get(136316);
		    this.textBoxPath.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPath_KeyPress);
		    // 
		    // endLabel
		    // 
		    this.endLabel.BackColor = Sentinel097.Call();
		    this.endLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(136320);
		    this.endLabel.Dock = (System.Windows.Forms.DockStyle)Constants.Get(136324);
		    this.endLabel.ForeColor = SingletonHolder064.Call();
		    this.endLabel.Location = new System.Drawing.Point(Constants.Get(136328), Constants.Get(136332));
		    this.endLabel.Name = StringTable.Get(996);
		    this.endLabel.Size = new System.Drawing.Size(Constants.Get(136336), Constants.Get(136340));
		    this.endLabel.TabIndex = Constants.Get(136344);
		    // 
		    // submitButton
		    // 
		    this.submitButton.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.Get(136348);
		    this.submitButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.Get(136352);
		    this.submitButton.Location = new System.Drawing.Point(Constants.Get(136356), Constants.Get(136360));
		    this.submitButton.Name = StringTable.Get(1198);
		    this.submitButton.Size = new System.Drawing.Size(Constants.Get(136364), Constants.Get(136368));
		    this.submitButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(136372);
		    this.submitButton.TabIndex = Constants.Get(136376);
		    this.submitButton.Text = StringTable.Get(2419);
		    this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
		    // 
		    // textBoxAmount
		    // 
		    this.textBoxAmount.Border.Class = StringTable.Get(1085);
		    this.textBoxAmount.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(136380);
		    this.textBoxAmount.Location = new System.Drawing.Point(Constants.Get(136384), Constants.Get(136388));
		    this.textBoxAmount.Name = StringTable.Get(38270);
		    this.textBoxAmount.Size = new System.Drawing.Size(Constants.Get(136392), Constants.Get(136396));
		    this.textBoxAmount.TabIndex = Constants.Get(136400);
		    this.textBoxAmount.TextChanged += new System.EventHandler(this.textBoxAmount_TextChanged);
		    this.textBoxAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAmount_KeyPress);
		    // 
		    // hintLabel
		    // 
		    this.hintLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(136404);
		    this.hintLabel.Location = new System.Drawing.Point(Constants.Get(136408), Constants.Get(136412));
		    this.hintLabel.Name = StringTable.Get(1025);
		    this.hintLabel.Size = new System.Drawing.Size(Constants.Get(136416), Constants.Get(136420));
		    this.hintLabel.TabIndex = Constants.Get(136424);
		    this.hintLabel.Text = StringTable.Get(38291);
		    // 
		    // startLabel
		    // 
		    this.startLabel.BackColor = Sentinel097.Call();
		    this.startLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(136428);
		    this.startLabel.Dock = (System.Windows.Forms.DockStyle)Constants.Get(136432);
		    this.startLabel.ForeColor = InstanceHolder103.Call();
		    this.startLabel.Location = new System.Drawing.Point(Constants.Get(136436), Constants.Get(136440));
		    this.startLabel.Name = StringTable.Get(969);
		    this.startLabel.Size = new System.Drawing.Size(Constants.Get(136444), Constants.Get(136448));
		    this.startLabel.TabIndex = Constants.Get(136452);
		    // 
		    // fieldLabel1
		    // 
		    this.fieldLabel1.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(136456);
		    this.fieldLabel1.Location = new System.Drawing.Point(Constants.Get(136460), Constants.Get(136464));
		    this.fieldLabel1.Name = StringTable.Get(5572);
		    this.fieldLabel1.Size = new System.Drawing.Size(Constants.Get(136468), Constants.Get(136472));
		    this.fieldLabel1.TabIndex = Constants.Get(136476);
		    this.fieldLabel1.Text = StringTable.Get(7758);
		    // 
		    // fieldLabel2
		    // 
		    this.fieldLabel2.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(136480);
		    this.fieldLabel2.Location = new System.Drawing.Point(Constants.Get(136484), Constants.Get(136488));
		    this.fieldLabel2.Name = StringTable.Get(5192);
		    this.fieldLabel2.Size = new System.Drawing.Size(Constants.Get(136492), Constants.Get(136496));
		    this.fieldLabel2.TabIndex = Constants.Get(136500);
		    this.fieldLabel2.Text = StringTable.Get(38334);
		    // 
		    // nameLabel
		    // 
		    this.nameLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(136504);
		    this.nameLabel.Location = new System.Drawing.Point(Constants.Get(136508), Constants.Get(136512));
		    this.nameLabel.Name = StringTable.Get(1244);
		    this.nameLabel.Size = new System.Drawing.Size(Constants.Get(136516), Constants.Get(136520));
		    this.nameLabel.TabIndex = Constants.Get(136524);
		    this.nameLabel.Text = StringTable.Get(38334);
		    // 
		    // fieldLabel3
		    // 
		    this.fieldLabel3.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(136528);
		    this.fieldLabel3.Location = new System.Drawing.Point(Constants.Get(136532), Constants.Get(136536));
		    this.fieldLabel3.Name = StringTable.Get(5539);
		    this.fieldLabel3.Size = new System.Drawing.Size(Constants.Get(136540), Constants.Get(136544));
		    this.fieldLabel3.TabIndex = Constants.Get(136548);
		    this.fieldLabel3.Text = StringTable.Get(38308);
		    // 
		    // filterPanel
		    // 
		    this.filterPanel.CanvasColor = StaticHolder53.Call();
		    this.filterPanel.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(136552);
		    this.filterPanel.Controls.Add(this.startLabel);
		    this.filterPanel.Controls.Add(this.endLabel);
		    this.filterPanel.Dock = (System.Windows.Forms.DockStyle)Constants.Get(136556);
		    this.filterPanel.Location = new System.Drawing.Point(Constants.Get(136560), Constants.Get(136564));
		    this.filterPanel.Name = StringTable.Get(693);
		    this.filterPanel.Size = new System.Drawing.Size(Constants.Get(136568), Constants.Get(136572));
		    // 
		    // 
		    // 
		    this.filterPanel.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(136576);
		    this.filterPanel.Style.BackColorGradientAngle = Constants.Get(136580);
		    this.filterPanel.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(136584);
		    this.filterPanel.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(136588);
		    this.filterPanel.Style.BorderBottomWidth = Constants.Get(136592);
		    this.filterPanel.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(136596);
		    this.filterPanel.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(136600);
		    this.filterPanel.Style.BorderLeftWidth = Constants.Get(136604);
		    this.filterPanel.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(136608);
		    this.filterPanel.Style.BorderRightWidth = Constants.Get(136612);
		    this.filterPanel.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(136616);
		    this.filterPanel.Style.BorderTopWidth = Constants.Get(136620);
		    this.filterPanel.Style.CornerDiameter = Constants.Get(136624);
		    this.filterPanel.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(136628);
		    this.filterPanel.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(136632);
		    this.filterPanel.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(136636);
		    this.filterPanel.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(136640);
		    // 
		    // 
		    // 
		    this.filterPanel.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(136644);
		    // 
		    // 
		    // 
		    this.filterPanel.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(136648);
		    this.filterPanel.TabIndex = Constants.Get(136652);
		    // 
		    // titleLabel
		    // 
		    this.titleLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(136656);
		    this.titleLabel.Location = new System.Drawing.Point(Constants.Get(136660), Constants.Get(136664));
		    this.titleLabel.Name = StringTable.Get(1055);
		    this.titleLabel.Size = new System.Drawing.Size(Constants.Get(136668), Constants.Get(136672));
		    this.titleLabel.TabIndex = Constants.Get(136676);
		    this.titleLabel.Text = StringTable.Get(38315);
		    // 
		    // textBoxAccount
		    // 
		    this.textBoxAccount.Border.Class = StringTable.Get(1085);
		    this.textBoxAccount.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(136680);
		    this.textBoxAccount.Location = new System.Drawing.Point(Constants.Get(136684), Constants.Get(136688));
		    this.textBoxAccount.Name = StringTable.Get(5739);
		    this.textBoxAccount.Size = new System.Drawing.Size(Constants.Get(136692), Constants.Get(136696));
		    this.textBoxAccount.TabIndex = Constants.Get(136700);
		    this.textBoxAccount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAccount_KeyPress);
		    // 
		    // textBoxCode
		    // 
		    this.textBoxCode.Border.Class = StringTable.Get(1085);
		    this.textBoxCode.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(136704);
		    this.textBoxCode.Location = new System.Drawing.Point(Constants.Get(136708), Constants.Get(136712));
		    this.textBoxCode.Name = StringTable.Get(2426);
		    this.textBoxCode.Size = new System.Drawing.Size(Constants.Get(136716), Constants.Get(136720));
		    this.textBoxCode.TabIndex = Constants.Get(136724);
		    CoralHolder.Invoke(this.textBoxCode, Constants.Get(136728) != 0);
		    // 
		    // SettingsDialog
		    // 
		    this.ClientSize = new System.Drawing.Size(Constants.Get(136732), Constants.Get(136736));
		    this.Controls.Add(this.captionLabel);
		    this.Controls.Add(this.textBoxCode);
		    this.Controls.Add(this.textBoxDatabase);
		    this.Controls.Add(this.textBoxPath);
		    this.Controls.Add(this.submitButton);
		    this.Controls.Add(this.textBoxAmount);
		    this.Controls.Add(this.hintLabel);
		    this.Controls.Add(this.fieldLabel1);
		    this.Controls.Add(this.fieldLabel2);
		    this.Controls.Add(this.nameLabel);
		    this.Controls.Add(this.fieldLabel3);
		    this.Controls.Add(this.filterPanel);
		    this.Controls.Add(this.titleLabel);
		    this.Controls.Add(this.textBoxAccount);
		    this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Constants.Get(136740);
		    this.Name = StringTable.Get(95421);
		    this.StartPosition = (System.Windows.Forms.FormStartPosition)Constants.Get(136744);
		    this.Text = StringTable.Get(405);
		    this.filterPanel.ResumeLayout(Constants.Get(136748) != 0);
		    this.ResumeLayout(Constants.Get(136752) != 0);

		}		
		#endregion

        /// <summary>
        /// Chooses between two branches by comparing isChecked with a looked-up value. One branch
        /// trims and parses the text and writes it back in a set format; the other only moves the
        /// caret.
        /// </summary>
        private void textBoxAmount_TextChanged(object sender, EventArgs e)
        {
            // A parse failure such as a FormatException is shown in a message box and does not
            // escape the event.
            try
            {
                if ((isChecked ? 1 : 0) != Constants.Get(136756))
                {
                    string text = textBoxAmount.Text;
                    if ((string.IsNullOrEmpty(text) ? 1 : 0) != Constants.Get(136760))
                        return;
                    int separatorIndex = text.IndexOf((char)Constants.Get(136764));
                    if ((separatorIndex == Constants.Get(136768) ? 1 : 0) == Constants.Get(136772))
                    {
                        string fraction = text.Substring(separatorIndex + Constants.Get(136776), Constants.Get(136780));
                    }
                    string current = textBoxAmount.Text;
                    char[] separators = new char[Constants.Get(136784)];
                    separators[Constants.Get(136788)] = (char)Constants.Get(136792);
                    double amount = Convert.ToDouble(current.Trim(separators));
                    // This must run before the write on the next line. That write raises
                    // TextChanged again at once, and the nested call has to read the new flag
                    // value, not the old one.
                    isChecked = Constants.Get(136796) != 0;
                    textBoxAmount.Text = amount.ToString(StringTable.Get(1322));
                }
                else
                {
                    isChecked = Constants.Get(136800) != 0;
                    // Selection starts at TextLength, which puts the caret after the last
                    // character so typing continues at the end.
                    textBoxAmount.Select(textBoxAmount.TextLength, Constants.Get(136804));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
        }

        /// <summary>
        /// A two-stage filter. The first stage tests for control and digit characters and returns
        /// early, which lets the key through. The second stage tests the separator key and whether
        /// the box already holds one. If neither stage lets the key through, a message appears and
        /// the key is dropped. The other three KeyPress handlers have the same shape and differ
        /// only in lookup keys and the box they read.
        /// </summary>
        private void textBoxAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)Constants.Get(136808);
            bool rejected = (char.IsControl(e.KeyChar) ? Constants.Get(136816) : ((char.IsDigit(e.KeyChar) ? 1 : 0) == Constants.Get(136812) ? 1 : 0)) != 0;
            if (!rejected)
                return;
            // IndexOf returns -1 when the box holds no separator yet.
            rejected = (e.KeyChar != separator ? Constants.Get(136828) : ((textBoxAccount.Text.IndexOf(separator.ToString()) == Constants.Get(136820) ? 1 : 0) == Constants.Get(136824) ? 1 : 0)) != 0;
            if (!rejected)
                return;
            MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(136832));
            // Setting Handled to true keeps the typed character out of the box.
            e.Handled = Constants.Get(136836) != 0;
        }

        private void textBoxPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)Constants.Get(136840);
            bool rejected = (char.IsControl(e.KeyChar) ? Constants.Get(136848) : ((char.IsDigit(e.KeyChar) ? 1 : 0) == Constants.Get(136844) ? 1 : 0)) != 0;
            if (!rejected)
                return;
            rejected = (e.KeyChar != separator ? Constants.Get(136860) : ((textBoxPath.Text.IndexOf(separator.ToString()) == Constants.Get(136852) ? 1 : 0) == Constants.Get(136856) ? 1 : 0)) != 0;
            if (!rejected)
                return;
            MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(136864));
            e.Handled = Constants.Get(136868) != 0;
        }

        private void textBoxAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)Constants.Get(136872);
            bool rejected = (char.IsControl(e.KeyChar) ? Constants.Get(136880) : ((char.IsDigit(e.KeyChar) ? 1 : 0) == Constants.Get(136876) ? 1 : 0)) != 0;
            if (!rejected)
                return;
            rejected = (e.KeyChar != separator ? Constants.Get(136892) : ((textBoxAmount.Text.IndexOf(separator.ToString()) == Constants.Get(136884) ? 1 : 0) == Constants.Get(136888) ? 1 : 0)) != 0;
            if (!rejected)
                return;
            MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(136896));
            e.Handled = Constants.Get(136900) != 0;
        }

        private void textBoxDatabase_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)Constants.Get(136904);
            bool rejected = (char.IsControl(e.KeyChar) ? Constants.Get(136912) : ((char.IsDigit(e.KeyChar) ? 1 : 0) == Constants.Get(136908) ? 1 : 0)) != 0;
            if (!rejected)
                return;
            rejected = (e.KeyChar != separator ? Constants.Get(136924) : ((textBoxDatabase.Text.IndexOf(separator.ToString()) == Constants.Get(136916) ? 1 : 0) == Constants.Get(136920) ? 1 : 0)) != 0;
            if (!rejected)
                return;
            MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(136928));
            e.Handled = Constants.Get(136932) != 0;
        }

        /// <summary>
        /// Adds one table string for each of the checked boxes whose Text is empty, and textBoxCode
        /// is not among them. It returns the joined text, or the sentinel string with key 1558 that
        /// submitButton_Click compares against.
        /// </summary>
        private string GetMissingFields()
        {
            string str1 = "";
            if ((textBoxAmount.Text == "" ? 1 : 0) != Constants.Get(136936))
            {
                str1 += StringTable.Get(38382);
            }
            if ((textBoxAccount.Text == "" ? 1 : 0) != Constants.Get(136940))
            {
                str1 += StringTable.Get(38459);
            }
            if ((textBoxPath.Text == "" ? 1 : 0) != Constants.Get(136944))
            {
                str1 += StringTable.Get(38459);
            }
            if ((textBoxDatabase.Text == "" ? 1 : 0) != Constants.Get(136948))
            {
                str1 += StringTable.Get(38536);
            }
            if ((str1.Length > Constants.Get(136952) ? 1 : 0) != Constants.Get(136956))
            {
                return str1;
            }
            return StringTable.Get(1558);
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal. For
        /// example, it's becomes it''s, and null becomes empty.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        private void submitButton_Click(object sender, EventArgs e)
        {
            string missing = GetMissingFields();
            // A match with the sentinel from GetMissingFields picks which branch runs. One branch
            // lists the missing-field text after a table prefix, and the other saves.
            if ((missing == StringTable.Get(1558) ? 1 : 0) != Constants.Get(136960))
            {
                MessageBox.Show(StringTable.Get(1563) + missing, StringTable.Get(1604), (MessageBoxButtons)Constants.Get(136964), (MessageBoxIcon)Constants.Get(136968));
            }
            else
            {
                try
                {
                    string text = textBoxAmount.Text;
                    char[] separators = new char[Constants.Get(136972)];
                    separators[Constants.Get(136976)] = (char)Constants.Get(136980);
                    // The amount is parsed again here, and a failure goes to the catch below, so
                    // the dialog stays open.
                    double amount = Convert.ToDouble(text.Trim(separators));
                    // Table fragments surround the four escaped text values and the amount.
                    // string.Concat joins the slots in index order and treats a null slot as
                    // empty.
                    string[] parts = new string[Constants.Get(136984)];
                    parts[Constants.Get(136988)] = StringTable.Get(95458);
                    parts[Constants.Get(136992)] = EscapeSqlText(textBoxAccount.Text);
                    parts[Constants.Get(136996)] = StringTable.Get(95531);
                    parts[Constants.Get(137000)] = EscapeSqlText(textBoxPath.Text);
                    parts[Constants.Get(137004)] = StringTable.Get(95556);
                    parts[Constants.Get(137008)] = amount.ToString();
                    parts[Constants.Get(137012)] = StringTable.Get(95581);
                    parts[Constants.Get(137016)] = EscapeSqlText(textBoxDatabase.Text);
                    parts[Constants.Get(137020)] = StringTable.Get(95614);
                    parts[Constants.Get(137024)] = EscapeSqlText(textBoxCode.Text);
                    parts[Constants.Get(137028)] = StringTable.Get(648);
                    string sSQL = string.Concat(parts);
                    // The label update and Close run only when Execute returns without throwing.
                    dataAccess.Execute(sSQL);
                    endLabel.Text = StringTable.Get(2355);
                    this.Close();
                }
                catch (Exception ex)
                {
                    // On failure the user sees the message, it is logged through DataAccess, and
                    // the form remains open for correction.
                    MessageBox.Show(ex.Message, StringTable.Get(2388));
                    dataAccess.LogError(ex.Message);
                }
            }
        }
	}
}
