/*
 * Loads a list from the database into a combo box, takes four numeric entries and one text entry,
 * and writes them back with a single SQL statement. Each numeric box has two handlers: KeyPress
 * refuses a second separator character, and TextChanged reformats the parsed number, using a
 * public bool flag to recognise the change event its own write-back raises. On Load the combo is
 * filled. Both buttons validate, parse and execute the same statement through the shared
 * DataAccess instance. Submit then clears the boxes for another entry, while save closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App
{
	public sealed class PageSettingsForm : OfficeForm
	{
		#region Khai báo các Control
        private DevComponents.DotNetBar.Controls.ComboBoxEx reportCombo;
        private DevComponents.DotNetBar.LabelX firstLabel;
        private DevComponents.DotNetBar.LabelX secondLabel;
        private DevComponents.DotNetBar.LabelX titleLabel;
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.LabelX startLabel;
        private DevComponents.DotNetBar.LabelX endLabel;
        private DevComponents.DotNetBar.LabelX footerLabel;
        private System.Windows.Forms.Timer refreshTimer;
        private DevComponents.DotNetBar.LabelX captionLabel;
        private DevComponents.DotNetBar.ButtonX saveButton;
        private DevComponents.DotNetBar.Controls.TextBoxX keyBox;
        private DevComponents.DotNetBar.Controls.TextBoxX valueBox;
        private DevComponents.DotNetBar.Controls.TextBoxX pathBox;
        private DevComponents.DotNetBar.ButtonX submitButton;
        private DevComponents.DotNetBar.Controls.TextBoxX descriptionBox2;
        private DevComponents.DotNetBar.LabelX hintLabel;
        private DevComponents.DotNetBar.Controls.TextBoxX nameBox;
        /// <summary>
        /// One instance, created in the constructor, serves the combo query, both statement paths
        /// and the error log.
        /// </summary>
        private DataAccess dataAccess;

		/// <summary>
		/// Re-entry guards for nameBox, pathBox, descriptionBox2 and valueBox in that order. Each
		/// is true only from a handler's write-back until the TextChanged that write raises. keyBox
		/// is never reformatted and has no flag.
		/// </summary>
		public bool requireName;
		public bool requirePath;
		public bool requireTitle;
		public bool requireValue;

		private System.ComponentModel.IContainer components = null;

		#endregion
	

		public PageSettingsForm()
		{
			components = null;
			dataAccess = new DataAccess();
			// All guards start false, so the first real edit of each box goes to the formatting
			// branch.
			requireName = false;
			requirePath = false;
			requireTitle = false;
			requireValue = false;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing&&components != null)
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            reportCombo = new ComboBoxEx();
            firstLabel = new LabelX();
            secondLabel = new LabelX();
            titleLabel = new LabelX();
            filterPanel = new GroupPanel();
            startLabel = new LabelX();
            endLabel = new LabelX();
            footerLabel = new LabelX();
            refreshTimer = new System.Windows.Forms.Timer(components);
            captionLabel = new LabelX();
            saveButton = new ButtonX();
            keyBox = new TextBoxX();
            valueBox = new TextBoxX();
            pathBox = new TextBoxX();
            submitButton = new ButtonX();
            descriptionBox2 = new TextBoxX();
            hintLabel = new LabelX();
            nameBox = new TextBoxX();
            filterPanel.SuspendLayout();
            SuspendLayout();
            //
            // reportCombo
            //
            reportCombo.DisplayMember = StringTable.Get(5162);
            reportCombo.DrawMode = DrawMode.OwnerDrawFixed;
            reportCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            reportCombo.IntegralHeight = false;
            reportCombo.ItemHeight = Constants.Get(29144);
            reportCombo.Location = new Point(192,16);
            reportCombo.Name = StringTable.Get(5513);
            reportCombo.Size = new Size(376,18);
            reportCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            reportCombo.TabIndex = 27;
            //
            // firstLabel
            //
            firstLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            firstLabel.Location = new Point(8,96);
            firstLabel.Name = StringTable.Get(5192);
            firstLabel.Size = new Size(176,28);
            firstLabel.TabIndex = 8;
            firstLabel.Text = StringTable.Get(5530);
            //
            // secondLabel
            //
            secondLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            secondLabel.Location = new Point(8,128);
            secondLabel.Name = StringTable.Get(5539);
            secondLabel.Size = new Size(176,28);
            secondLabel.TabIndex = 9;
            secondLabel.Text = StringTable.Get(5554);
            //
            // titleLabel
            //
            titleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            titleLabel.Location = new Point(8,160);
            titleLabel.Name = StringTable.Get(1055);
            titleLabel.Size = new Size(176,28);
            titleLabel.TabIndex = 10;
            titleLabel.Text = StringTable.Get(32286);
            //
            // filterPanel
            //
            filterPanel.CanvasColor = SystemColors.Control;
            filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            filterPanel.Controls.Add(startLabel);
            filterPanel.Controls.Add(endLabel);
            filterPanel.Dock = DockStyle.Bottom;
            filterPanel.Location = new Point(0,198);
            filterPanel.Name = StringTable.Get(693);
            filterPanel.Size = new Size(585,42);
            filterPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            filterPanel.Style.BackColorGradientAngle = 90;
            filterPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            filterPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            filterPanel.Style.BorderBottomWidth = 1;
            filterPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            filterPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            filterPanel.Style.BorderLeftWidth = 1;
            filterPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            filterPanel.Style.BorderRightWidth = 1;
            filterPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            filterPanel.Style.BorderTopWidth = 1;
            filterPanel.Style.CornerDiameter = 6;
            filterPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            filterPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            filterPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            filterPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            filterPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            filterPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            filterPanel.TabIndex = 15;
            //
            // startLabel
            //
            startLabel.Font = new Font("Times New Roman",11F);
            startLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            startLabel.Dock = DockStyle.Left;
            startLabel.ForeColor = Color.Red;
            startLabel.Location = new Point(0,6);
            startLabel.Name = StringTable.Get(969);
            startLabel.Size = new Size(188,30);
            startLabel.TabIndex = 6;
            //
            // endLabel
            //
            endLabel.Font = new Font("Times New Roman",11F);
            endLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            endLabel.Dock = DockStyle.Left;
            endLabel.ForeColor = SystemColors.ControlText;
            endLabel.Location = new Point(0,6);
            endLabel.Name = StringTable.Get(996);
            endLabel.Size = new Size(584,30);
            endLabel.TabIndex = 7;
            //
            // footerLabel
            //
            footerLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            footerLabel.Location = new Point(352,6);
            footerLabel.Name = StringTable.Get(5572);
            footerLabel.Size = new Size(232,30);
            footerLabel.TabIndex = 12;
            footerLabel.Text = StringTable.Get(5587);
            //
            // refreshTimer
            //
            refreshTimer.Enabled = true;
            //
            // captionLabel
            //
            captionLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            captionLabel.Location = new Point(8,64);
            captionLabel.Name = StringTable.Get(5608);
            captionLabel.Size = new Size(176,28);
            captionLabel.TabIndex = 16;
            captionLabel.Text = StringTable.Get(32305);
            //
            // saveButton
            //
            saveButton.AccessibleRole = AccessibleRole.PushButton;
            saveButton.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            saveButton.Location = new Point(192,56);
            saveButton.Name = StringTable.Get(1152);
            saveButton.Size = new Size(140,34);
            saveButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Vista;
            saveButton.TabIndex = 0;
            saveButton.Text = StringTable.Get(1175);
            saveButton.Click += new EventHandler(saveButton_Click);
            //
            // keyBox
            //
            keyBox.Border.Class = StringTable.Get(1085);
            keyBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            keyBox.Location = new Point(192,160);
            keyBox.Name = StringTable.Get(5642);
            keyBox.Size = new Size(376,14);
            keyBox.TabIndex = 6;
            keyBox.KeyPress += new KeyPressEventHandler(keyBox_KeyPress);
            //
            // valueBox
            //
            valueBox.Border.Class = StringTable.Get(1085);
            valueBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            valueBox.Location = new Point(192,144);
            valueBox.Name = StringTable.Get(5667);
            valueBox.Size = new Size(376,14);
            valueBox.TabIndex = 5;
            valueBox.TextChanged += new EventHandler(valueBox_TextChanged);
            valueBox.KeyPress += new KeyPressEventHandler(valueBox_KeyPress);
            //
            // pathBox
            //
            pathBox.Border.Class = StringTable.Get(1085);
            pathBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            pathBox.Location = new Point(192,128);
            pathBox.Name = StringTable.Get(5684);
            pathBox.Size = new Size(376,14);
            pathBox.TabIndex = 4;
            pathBox.TextChanged += new EventHandler(pathBox_TextChanged);
            pathBox.KeyPress += new KeyPressEventHandler(pathBox_KeyPress);
            //
            // submitButton
            //
            submitButton.AccessibleRole = AccessibleRole.PushButton;
            submitButton.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            submitButton.Location = new Point(432,56);
            submitButton.Name = StringTable.Get(1198);
            submitButton.Size = new Size(140,34);
            submitButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Vista;
            submitButton.TabIndex = 1;
            submitButton.Text = StringTable.Get(1221);
            submitButton.Click += new EventHandler(submitButton_Click);
            //
            // descriptionBox2
            //
            descriptionBox2.Border.Class = StringTable.Get(1085);
            descriptionBox2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            descriptionBox2.Location = new Point(192,112);
            descriptionBox2.Name = StringTable.Get(5697);
            descriptionBox2.Size = new Size(376,14);
            descriptionBox2.TabIndex = 3;
            descriptionBox2.TextChanged += new EventHandler(descriptionBox2_TextChanged);
            descriptionBox2.KeyPress += new KeyPressEventHandler(descriptionBox2_KeyPress);
            //
            // hintLabel
            //
            hintLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            hintLabel.Location = new Point(8,32);
            hintLabel.Name = StringTable.Get(1025);
            hintLabel.Size = new Size(176,28);
            hintLabel.TabIndex = 19;
            hintLabel.Text = StringTable.Get(5720);
            //
            // nameBox
            //
            nameBox.Border.Class = StringTable.Get(1085);
            nameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            nameBox.Location = new Point(192,176);
            nameBox.Name = StringTable.Get(5739);
            nameBox.Size = new Size(376,14);
            nameBox.TabIndex = 7;
            nameBox.TextChanged += new EventHandler(nameBox_TextChanged);
            nameBox.KeyPress += new KeyPressEventHandler(nameBox_KeyPress);
            //
            // PageSettingsForm
            //
            ClientSize = new Size(585,240);
            Controls.Add(reportCombo);
            Controls.Add(firstLabel);
            Controls.Add(secondLabel);
            Controls.Add(titleLabel);
            Controls.Add(filterPanel);
            Controls.Add(footerLabel);
            Controls.Add(captionLabel);
            Controls.Add(saveButton);
            Controls.Add(keyBox);
            Controls.Add(valueBox);
            Controls.Add(pathBox);
            Controls.Add(submitButton);
            Controls.Add(descriptionBox2);
            Controls.Add(hintLabel);
            Controls.Add(nameBox);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = StringTable.Get(32318);
            StartPosition = FormStartPosition.CenterScreen;
            Text = StringTable.Get(353);
            Load += new EventHandler(PageSettingsForm_Load);
            filterPanel.ResumeLayout(false);
            ResumeLayout(false);
		}
		#endregion
		
		#region Ham mau
		
		/// <summary>
		/// With the flag false, the handler trims one configured character from both ends, parses
		/// the text with the current culture and writes the number back with a fixed format string.
		/// When that write changes the text, the TextChanged it raises takes the else branch
		/// instead. That branch clears the flag and puts the caret at the end so typing continues
		/// after the last character.
		/// </summary>
		private void nameBox_TextChanged(object sender, EventArgs e)
		{
			try
			{
                if (requireName != true)
                {
                    string text = nameBox.Text;
                    // An empty box, for example after ClearInputs, is skipped because double.Parse
                    // would throw on it.
                    if (string.IsNullOrEmpty(text))
                        return;
                    double amount = double.Parse(nameBox.Text.Trim((char)Constants.Get(29728)));
                    // Set before the write-back so the nested TextChanged does not parse again.
                    requireName = true;
                    nameBox.Text = amount.ToString(StringTable.Get(1322));
                }
                else
                {
                    requireName = false;
                    nameBox.Select(nameBox.Text.Length, 0);
                }
			}
			catch(Exception ex)
			{
				// Parse failures end here before the flag is set, so the next keystroke is parsed
				// again.
				MessageBox.Show(ex.Message, StringTable.Get(1337));
			}
		}

		/// <summary>
		/// Same reformat-and-guard cycle for pathBox, using requirePath.
		/// </summary>
		private void pathBox_TextChanged(object sender, EventArgs e)
		{
			try
			{
                if (requirePath != true)
                {
                    string text = pathBox.Text;
                    if (string.IsNullOrEmpty(text))
                        return;
                    double amount = double.Parse(pathBox.Text.Trim((char)Constants.Get(29780)));
                    requirePath = true;
                    pathBox.Text = amount.ToString(StringTable.Get(1322));
                }
                else
                {
                    requirePath = false;
                    pathBox.Select(pathBox.Text.Length, 0);
                }
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, StringTable.Get(1337));
			}
		}

        /// <summary>
        /// Same cycle for descriptionBox2, using requireTitle.
        /// </summary>
        private void descriptionBox2_TextChanged(object sender, EventArgs e)
		{
			try
			{
                if (requireTitle != true)
                {
                    string text = descriptionBox2.Text;
                    if (string.IsNullOrEmpty(text))
                        return;
                    double amount = double.Parse(descriptionBox2.Text.Trim((char)Constants.Get(29832)));
                    requireTitle = true;
                    descriptionBox2.Text = amount.ToString(StringTable.Get(1322));
                }
                else
                {
                    requireTitle = false;
                    descriptionBox2.Select(descriptionBox2.Text.Length, 0);
                }
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, StringTable.Get(1337));
			}
		}
		/// <summary>
		/// Same cycle for valueBox, using requireValue.
		/// </summary>
		private void valueBox_TextChanged(object sender, EventArgs e)
		{
			try
			{
                if (requireValue != true)
                {
                    string text = valueBox.Text;
                    if (string.IsNullOrEmpty(text))
                        return;
                    double amount = double.Parse(valueBox.Text.Trim((char)Constants.Get(29884)));
                    requireValue = true;
                    valueBox.Text = amount.ToString(StringTable.Get(1322));
                }
                else
                {
                    requireValue = false;
                    valueBox.Select(valueBox.Text.Length, 0);
                }
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, StringTable.Get(1337));
			}
		}
		/// <summary>
		/// Digits and control keys such as Backspace pass unchanged. A separator is refused with a
		/// message only when the box already holds one, so at most one can be typed. Other
		/// characters are not blocked here, and the TextChanged parse rejects them instead.
		/// </summary>
		private void nameBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			char separator = (char)Constants.Get(29900);
			if(!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				if(e.KeyChar == separator && nameBox.Text.IndexOf(separator.ToString()) != -1)
				{
					MessageBox.Show(StringTable.Get(1384),StringTable.Get(1419),MessageBoxButtons.OK);
					e.Handled =true;
				}
			}
		}
		/// <summary>
		/// Same single-separator rule for pathBox.
		/// </summary>
		private void pathBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			char separator = (char)Constants.Get(29932);
			if(!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				if(e.KeyChar == separator && pathBox.Text.IndexOf(separator.ToString()) != -1)
				{
					MessageBox.Show(StringTable.Get(1384),StringTable.Get(1419),MessageBoxButtons.OK);
					e.Handled =true;
				}
			}
		}
		/// <summary>
		/// Same single-separator rule for descriptionBox2.
		/// </summary>
		private void descriptionBox2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			char separator = (char)Constants.Get(29964);
			if(!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				if(e.KeyChar == separator && descriptionBox2.Text.IndexOf(separator.ToString()) != -1)
				{
					MessageBox.Show(StringTable.Get(1384),StringTable.Get(1419),MessageBoxButtons.OK);
					e.Handled =true;
				}
			}
		}
		/// <summary>
		/// Same single-separator rule for valueBox.
		/// </summary>
		private void valueBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			char separator = (char)Constants.Get(29996);
			if(!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				if(e.KeyChar == separator && valueBox.Text.IndexOf(separator.ToString()) != -1)
				{
					MessageBox.Show(StringTable.Get(1384),StringTable.Get(1419),MessageBoxButtons.OK);
					e.Handled =true;
				}
			}
		}
		/// <summary>
		/// Same rule for keyBox. It has no TextChanged handler, so its text is never parsed and
		/// enters the statement only through EscapeSql.
		/// </summary>
		private void keyBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			char separator = (char)Constants.Get(30028);
			if(!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				if(e.KeyChar == separator && keyBox.Text.IndexOf(separator.ToString()) != -1)
				{
					MessageBox.Show(StringTable.Get(1384),StringTable.Get(1419),MessageBoxButtons.OK);
					e.Handled =true;
				}
			}
		}

		#region S

        /// <summary>
        /// Checks only for empty text, not whitespace, in the order description, name, path, value,
        /// key, appending one message per empty box. If name and key are both empty, the result is
        /// those two messages in that order. With nothing empty it returns a sentinel string, which
        /// both button handlers compare against using the same lookup.
        /// </summary>
        private string ValidateInput()
        {
            string errors = "";
            if (descriptionBox2.Text == "")
               errors += StringTable.Get(5793);
            if (nameBox.Text == "")
               errors += StringTable.Get(5860);
            if (pathBox.Text == "")
               errors += StringTable.Get(5941);
            if (valueBox.Text == "")
               errors += StringTable.Get(32359);
            if (keyBox.Text == "")
               errors += StringTable.Get(6103);
            if (errors.Length > 0)
                return errors;
            return StringTable.Get(1558);
		}

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, turning
        /// O'Hara into O''Hara. Null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
		#endregion

		#region load
        /// <summary>
        /// Binds the query's table to reportCombo, sets DisplayMember and ValueMember after
        /// DataSource, then picks the initial item by index. Any failure shows its message and
        /// skips the remaining steps.
        /// </summary>
        private void LoadReports()
		{
			try
			{
                string query = StringTable.Get(6172);
                DataTable table = dataAccess.GetDataTable(query);
                reportCombo.DataSource = table;
                reportCombo.DisplayMember = StringTable.Get(6215);
                reportCombo.ValueMember = StringTable.Get(6230);
                reportCombo.SelectedIndex = Constants.Get(30088);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, StringTable.Get(6239));
			}
		}
        /// <summary>
        /// Each assignment raises that box's TextChanged. With the flag false and the text empty,
        /// the handler returns at its empty check.
        /// </summary>
        private void ClearInputs()
		{
			nameBox.Text="";
			pathBox.Text="";
			descriptionBox2.Text="";
			valueBox.Text="";
			keyBox.Text="";
		}
		#endregion

		#region button event
		private void PageSettingsForm_Load(object sender, EventArgs e)
		{
			LoadReports();
		}

		/// <summary>
		/// Runs validation, parsing and execution, then shows a status line and clears the boxes so
		/// another entry can be made without closing the form.
		/// </summary>
		private void submitButton_Click(object sender, EventArgs e)
		{
            string message = ValidateInput();
            if (message != StringTable.Get(1558))
            {
                MessageBox.Show(StringTable.Get(1563) + message,
                                      StringTable.Get(1604), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                try
                {
                    // Trim and parse as in the TextChanged handlers, with the current culture.
                    double nameValue = double.Parse(nameBox.Text.Trim((char)Constants.Get(30112)));
                    double pathValue = double.Parse(pathBox.Text.Trim((char)Constants.Get(30124)));
                    double descriptionValue = double.Parse(descriptionBox2.Text.Trim((char)Constants.Get(30136)));
                    double valueValue = double.Parse(valueBox.Text.Trim((char)Constants.Get(30148)));

                    // Numbers are written with the invariant culture so the decimal mark does not
                    // follow the user's locale. The fragment order is selected value, description,
                    // name, path, value, key. The two text values pass through EscapeSql.
                    string sql = StringTable.Get(32420)
                                  + StringTable.Get(1710)
                                  + EscapeSql(Convert.ToString(reportCombo.SelectedValue))
                                  + StringTable.Get(1731)
                                  + descriptionValue.ToString(CultureInfo.InvariantCulture)
                                  + StringTable.Get(1731)
                                  + nameValue.ToString(CultureInfo.InvariantCulture)
                                  + StringTable.Get(1740)
                                  + StringTable.Get(1745)
                                  + pathValue.ToString(CultureInfo.InvariantCulture)
                                  + StringTable.Get(1731)
                                  + valueValue.ToString(CultureInfo.InvariantCulture)
                                  + StringTable.Get(1731)
                                  + EscapeSql(keyBox.Text)
                                  + StringTable.Get(1791);
                    // If this throws, the catch shows and logs the message and the boxes keep
                    // their contents for another try.
                    dataAccess.ExecuteNonQuery(sql);
                    endLabel.Text = StringTable.Get(1796);
                    ClearInputs();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, StringTable.Get(1831));
                    dataAccess.WriteLog(ex.Message);
                }
            }
		}

		/// <summary>
		/// Same validation, parsing and statement as submitButton_Click, except that success closes
		/// the form instead of clearing it.
		/// </summary>
		private void saveButton_Click(object sender, EventArgs e)
		{
            string message = ValidateInput();
            if (message != StringTable.Get(1558))
            {
                MessageBox.Show(StringTable.Get(1563) + message,
                                      StringTable.Get(1604), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                try
                {
                    double nameValue = double.Parse(nameBox.Text.Trim((char)Constants.Get(30244)));
                    double pathValue = double.Parse(pathBox.Text.Trim((char)Constants.Get(30256)));
                    double descriptionValue = double.Parse(descriptionBox2.Text.Trim((char)Constants.Get(30268)));
                    double valueValue = double.Parse(valueBox.Text.Trim((char)Constants.Get(30280)));

                    string sql = StringTable.Get(32420)
                                  + StringTable.Get(1710)
                                  + EscapeSql(Convert.ToString(reportCombo.SelectedValue))
                                  + StringTable.Get(1731)
                                  + descriptionValue.ToString(CultureInfo.InvariantCulture)
                                  + StringTable.Get(1731)
                                  + nameValue.ToString(CultureInfo.InvariantCulture)
                                  + StringTable.Get(1740)
                                  + StringTable.Get(1745)
                                  + pathValue.ToString(CultureInfo.InvariantCulture)
                                  + StringTable.Get(1731)
                                  + valueValue.ToString(CultureInfo.InvariantCulture)
                                  + StringTable.Get(1731)
                                  + EscapeSql(keyBox.Text)
                                  + StringTable.Get(1791);
                    dataAccess.ExecuteNonQuery(sql);
                    endLabel.Text = StringTable.Get(1796);
                    Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, StringTable.Get(1831));
                    dataAccess.WriteLog(ex.Message);
                }
            }
		}
		#endregion
		#endregion

	}
}
