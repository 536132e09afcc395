/*
 * Runs a data entry form that fills a page list from the database and writes one record back. On
 * load, LoadPages binds PageComboBox to a query result. Leaving EntryTextBox with text in it runs
 * LookupEntry, which rebinds that list to the rows matched by the entry. The save button checks
 * four text boxes through ValidateInput, then joins every field, each passed through EscapeSql,
 * into one statement. That statement runs through the shared DataAccess instance.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed class DataEntryForm4 : OfficeForm
    {
        private LabelX labelX2;
        private ButtonX btnGhi;
        private LabelX labelX3;
        private LabelX labelX6;
        private LabelX labelX5;
        private LabelX nameLabel;
        private LabelX labelX4;
        private LabelX hintLabel;
        private LabelX labelX8;
        private LabelX labelX10;
        private LabelX labelX1;
        private LabelX titleLabel;
        public ComboBoxEx PageComboBox;
        public TextBoxX CodeTextBox;
        public TextBoxX TitleTextBox;
        public TextBoxX DescriptionTextBox;
        public TextBoxX ReferenceTextBox;
        public MaskedTextBoxAdv DateMaskedBox;
        public MaskedTextBoxAdv AmountMaskedBox;
        public TextBoxX EntryTextBox;
        /// <summary>
        /// Shared by LoadPages, LookupEntry and the save handler, so every query on this form goes
        /// through this one instance.
        /// </summary>
        private DataAccess dataAccess = new DataAccess();
        private IContainer components = null;
        public DataEntryForm4()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Doubles each single quote before the value is spliced into query text, so it's becomes
        /// it''s. Convert.ToString turns a null value, such as an unset SelectedValue, into an
        /// empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        private void LookupEntry()
        {
            try
            {
                string sql = StringTable.Get(58926) + EscapeSql(this.EntryTextBox.Text) + StringTable.Get(648);
                DataTable dt = dataAccess.GetDataTable(sql);
                // An empty result leaves the list bound to whatever LoadPages or an earlier lookup
                // put there.
                if (dt.Rows.Count > 0)
                {
                    this.PageComboBox.DataSource = dt;
                    // Uses the same column keys as LoadPages, so both bindings show and return the
                    // same fields.
                    this.PageComboBox.DisplayMember = StringTable.Get(20720);
                    this.PageComboBox.ValueMember = StringTable.Get(20731);
                    this.PageComboBox.SelectedIndex = Constants.Get(74488);
                }
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.Message, StringTable.Get(59108));
            }
        }
        private void EntryTextBox_Leave(object sender, EventArgs e)
        {
            // Skipping an empty box avoids a lookup with a blank term each time focus passes
            // through.
            if (this.EntryTextBox.Text != "")
            {
                this.LookupEntry();
            }
        }
        private void DataEntryForm4_Load(object sender, EventArgs e)
        {
            this.LoadPages();
        }
        /// <summary>
        /// Returns the gathered warning text when any of Reference, Description, Title or Code is
        /// empty. Otherwise it returns the StringTable.Get(1558) string, which btnGhi_Click treats
        /// as the pass value. Reference and Description add the same text, as do Title and Code, so
        /// two empty boxes of a pair repeat it.
        /// </summary>
        private string ValidateInput()
        {
            string dk = "";
            // vbEmpty is true when the box has text, so the append below runs only for an empty
            // box.
            bool vbEmpty = (this.ReferenceTextBox.Text == "") == false;
            if (!vbEmpty)
            {
                dk = dk + StringTable.Get(59159);
            }
            vbEmpty = (this.DescriptionTextBox.Text == "") == false;
            if (!vbEmpty)
            {
                dk = dk + StringTable.Get(59159);
            }
            vbEmpty = (this.TitleTextBox.Text == "") == false;
            if (!vbEmpty)
            {
                dk = dk + StringTable.Get(59246);
            }
            vbEmpty = (this.CodeTextBox.Text == "") == false;
            if (!vbEmpty)
            {
                dk = dk + StringTable.Get(59246);
            }
            if (dk.Length > 0)
            {
                return dk;
            }
            else
            {
                return StringTable.Get(1558);
            }
        }
        private void btnGhi_Click(object sender, EventArgs e)
        {
            string message = this.ValidateInput();
            // Any string other than the pass value means at least one field is empty, so nothing
            // is written.
            if (message != StringTable.Get(1558))
            {
                MessageBox.Show(StringTable.Get(1563) + message, StringTable.Get(1604), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    // The values go in this order: selected page value, amount, date, title, code,
                    // reference, description, entry. The masked boxes give their text with
                    // literals included, as set in InitializeComponent.
                    string strData = StringTable.Get(59335) + EscapeSql(this.PageComboBox.SelectedValue) + StringTable.Get(59398) + EscapeSql(this.AmountMaskedBox.Text) + StringTable.Get(59421) + EscapeSql(this.DateMaskedBox.Text) + StringTable.Get(1740);
                    strData = strData + StringTable.Get(59442) + EscapeSql(this.TitleTextBox.Text) + StringTable.Get(59469) + EscapeSql(this.CodeTextBox.Text) + StringTable.Get(59500) + EscapeSql(this.ReferenceTextBox.Text) + StringTable.Get(59527) + EscapeSql(this.DescriptionTextBox.Text) + StringTable.Get(59556) + EscapeSql(this.EntryTextBox.Text) + StringTable.Get(648);
                    dataAccess.ExecuteNonQuery(strData);
                    MessageBox.Show(StringTable.Get(59585));
                    // Closing only after the statement returns keeps the form and its input open
                    // when the write throws.
                    this.Close();
                }
                catch (Exception exception1)
                {
                    // A failure is both shown to the user and passed to DataAccess.WriteLog.
                    MessageBox.Show(exception1.Message, StringTable.Get(1831));
                    dataAccess.WriteLog(exception1.Message);
                }
            }
        }
        private void LoadPages()
        {
            try
            {
                // On failure the list stays unbound and only a message is shown, so the form still
                // opens.
                string sql = StringTable.Get(20679);
                DataTable dt = dataAccess.GetDataTable(sql);
                this.PageComboBox.DataSource = dt;
                this.PageComboBox.DisplayMember = StringTable.Get(20720);
                this.PageComboBox.ValueMember = StringTable.Get(20731);
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.Message, StringTable.Get(20740));
            }
        }
        private void PageComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and places every control and wires the Leave, Click, SelectedIndexChanged and
        /// Load handlers. Both masked boxes get the same mask and keep literals in Text.
        /// </summary>
        private void InitializeComponent()
        {
            this.PageComboBox = new ComboBoxEx();
            this.labelX2 = new LabelX();
            this.CodeTextBox = new TextBoxX();
            this.TitleTextBox = new TextBoxX();
            this.DescriptionTextBox = new TextBoxX();
            this.ReferenceTextBox = new TextBoxX();
            this.DateMaskedBox = new MaskedTextBoxAdv();
            this.AmountMaskedBox = new MaskedTextBoxAdv();
            this.labelX3 = new LabelX();
            this.labelX6 = new LabelX();
            this.labelX5 = new LabelX();
            this.nameLabel = new LabelX();
            this.labelX4 = new LabelX();
            this.hintLabel = new LabelX();
            this.labelX8 = new LabelX();
            this.labelX10 = new LabelX();
            this.labelX1 = new LabelX();
            this.titleLabel = new LabelX();
            this.btnGhi = new ButtonX();
            this.EntryTextBox = new TextBoxX();
            this.SuspendLayout();
            this.PageComboBox.DisplayMember = StringTable.Get(5162);
            this.PageComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.PageComboBox.FormattingEnabled = true;
            this.PageComboBox.ItemHeight = Constants.Get(74628);
            this.PageComboBox.Location = new Point(Constants.Get(74632), Constants.Get(74636));
            this.PageComboBox.Name = StringTable.Get(7210);
            this.PageComboBox.Size = new Size(Constants.Get(74640), Constants.Get(74644));
            this.PageComboBox.Style = eDotNetBarStyle.StyleManagerControlled;
            this.PageComboBox.TabIndex = Constants.Get(74652);
            this.PageComboBox.SelectedIndexChanged += PageComboBox_SelectedIndexChanged;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(Constants.Get(74660), Constants.Get(74664));
            this.labelX2.Name = StringTable.Get(9364);
            this.labelX2.Size = new Size(Constants.Get(74668), Constants.Get(74672));
            this.labelX2.TabIndex = Constants.Get(74676);
            this.labelX2.Text = StringTable.Get(5371);
            this.CodeTextBox.Border.Class = StringTable.Get(1085);
            this.CodeTextBox.Border.CornerType = eCornerType.Square;
            this.CodeTextBox.Location = new Point(Constants.Get(74684), Constants.Get(74688));
            this.CodeTextBox.Name = StringTable.Get(59624);
            this.CodeTextBox.Size = new Size(Constants.Get(74692), Constants.Get(74696));
            this.CodeTextBox.TabIndex = Constants.Get(74700);
            this.TitleTextBox.Border.Class = StringTable.Get(1085);
            this.TitleTextBox.Border.CornerType = eCornerType.Square;
            this.TitleTextBox.Location = new Point(Constants.Get(74708), Constants.Get(74712));
            this.TitleTextBox.Name = StringTable.Get(59653);
            this.TitleTextBox.Size = new Size(Constants.Get(74716), Constants.Get(74720));
            this.TitleTextBox.TabIndex = Constants.Get(74724);
            this.DescriptionTextBox.Border.Class = StringTable.Get(1085);
            this.DescriptionTextBox.Border.CornerType = eCornerType.Square;
            this.DescriptionTextBox.Location = new Point(Constants.Get(74732), Constants.Get(74736));
            this.DescriptionTextBox.Name = StringTable.Get(59680);
            this.DescriptionTextBox.Size = new Size(Constants.Get(74740), Constants.Get(74744));
            this.DescriptionTextBox.TabIndex = Constants.Get(74748);
            this.ReferenceTextBox.Border.Class = StringTable.Get(1085);
            this.ReferenceTextBox.Border.CornerType = eCornerType.Square;
            this.ReferenceTextBox.Location = new Point(Constants.Get(74756), Constants.Get(74760));
            this.ReferenceTextBox.Name = StringTable.Get(59707);
            this.ReferenceTextBox.Size = new Size(Constants.Get(74764), Constants.Get(74768));
            this.ReferenceTextBox.TabIndex = Constants.Get(74772);
            this.DateMaskedBox.BackgroundStyle.Class = StringTable.Get(1085);
            this.DateMaskedBox.BackgroundStyle.CornerType = eCornerType.Square;
            this.DateMaskedBox.ButtonClear.Visible = true;
            this.DateMaskedBox.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
            this.DateMaskedBox.InsertKeyMode = InsertKeyMode.Default;
            this.DateMaskedBox.Location = new Point(Constants.Get(74792), Constants.Get(74796));
            this.DateMaskedBox.Mask = StringTable.Get(59732);
            this.DateMaskedBox.Name = StringTable.Get(59749);
            this.DateMaskedBox.Size = new Size(Constants.Get(74800), Constants.Get(74804));
            this.DateMaskedBox.Style = eDotNetBarStyle.StyleManagerControlled;
            this.DateMaskedBox.TabIndex = Constants.Get(74812);
            this.DateMaskedBox.Text = "";
            this.DateMaskedBox.TextAlign = HorizontalAlignment.Left;
            this.DateMaskedBox.TextMaskFormat = MaskFormat.IncludeLiterals;
            this.AmountMaskedBox.BackgroundStyle.Class = StringTable.Get(1085);
            this.AmountMaskedBox.BackgroundStyle.CornerType = eCornerType.Square;
            this.AmountMaskedBox.ButtonClear.Visible = true;
            this.AmountMaskedBox.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
            this.AmountMaskedBox.InsertKeyMode = InsertKeyMode.Default;
            this.AmountMaskedBox.Location = new Point(Constants.Get(74840), Constants.Get(74844));
            this.AmountMaskedBox.Mask = StringTable.Get(59732);
            this.AmountMaskedBox.Name = StringTable.Get(59788);
            this.AmountMaskedBox.Size = new Size(Constants.Get(74848), Constants.Get(74852));
            this.AmountMaskedBox.Style = eDotNetBarStyle.StyleManagerControlled;
            this.AmountMaskedBox.TabIndex = Constants.Get(74860);
            this.AmountMaskedBox.Text = "";
            this.AmountMaskedBox.TextAlign = HorizontalAlignment.Left;
            this.AmountMaskedBox.TextMaskFormat = MaskFormat.IncludeLiterals;
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(Constants.Get(74876), Constants.Get(74880));
            this.labelX3.Name = StringTable.Get(5192);
            this.labelX3.Size = new Size(Constants.Get(74884), Constants.Get(74888));
            this.labelX3.TabIndex = Constants.Get(74892);
            this.labelX3.Text = StringTable.Get(59829);
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.Location = new Point(Constants.Get(74900), Constants.Get(74904));
            this.labelX6.Name = StringTable.Get(5539);
            this.labelX6.Size = new Size(Constants.Get(74908), Constants.Get(74912));
            this.labelX6.TabIndex = Constants.Get(74916);
            this.labelX6.Text = StringTable.Get(59854);
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Location = new Point(Constants.Get(74924), Constants.Get(74928));
            this.labelX5.Name = StringTable.Get(9144);
            this.labelX5.Size = new Size(Constants.Get(74932), Constants.Get(74936));
            this.labelX5.TabIndex = Constants.Get(74940);
            this.labelX5.Text = StringTable.Get(59877);
            this.nameLabel.BackgroundStyle.CornerType = eCornerType.Square;
            this.nameLabel.Location = new Point(Constants.Get(74948), Constants.Get(74952));
            this.nameLabel.Name = StringTable.Get(1244);
            this.nameLabel.Size = new Size(Constants.Get(74956), Constants.Get(74960));
            this.nameLabel.TabIndex = Constants.Get(74964);
            this.nameLabel.Text = StringTable.Get(59886);
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(Constants.Get(74972), Constants.Get(74976));
            this.labelX4.Name = StringTable.Get(5572);
            this.labelX4.Size = new Size(Constants.Get(74980), Constants.Get(74984));
            this.labelX4.TabIndex = Constants.Get(74988);
            this.labelX4.Text = StringTable.Get(7701);
            this.hintLabel.BackgroundStyle.CornerType = eCornerType.Square;
            this.hintLabel.Location = new Point(Constants.Get(74996), Constants.Get(75000));
            this.hintLabel.Name = StringTable.Get(1025);
            this.hintLabel.Size = new Size(Constants.Get(75004), Constants.Get(75008));
            this.hintLabel.TabIndex = Constants.Get(75012);
            this.hintLabel.Text = StringTable.Get(59899);
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.Location = new Point(Constants.Get(75020), Constants.Get(75024));
            this.labelX8.Name = StringTable.Get(7743);
            this.labelX8.Size = new Size(Constants.Get(75028), Constants.Get(75032));
            this.labelX8.TabIndex = Constants.Get(75036);
            this.labelX8.Text = StringTable.Get(59877);
            this.labelX10.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX10.Location = new Point(Constants.Get(75044), Constants.Get(75048));
            this.labelX10.Name = StringTable.Get(9410);
            this.labelX10.Size = new Size(Constants.Get(75052), Constants.Get(75056));
            this.labelX10.TabIndex = Constants.Get(75060);
            this.labelX10.Text = StringTable.Get(59899);
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(Constants.Get(75068), Constants.Get(75072));
            this.labelX1.Name = StringTable.Get(5608);
            this.labelX1.Size = new Size(Constants.Get(75076), Constants.Get(75080));
            this.labelX1.TabIndex = Constants.Get(75084);
            this.labelX1.Text = StringTable.Get(7701);
            this.titleLabel.BackgroundStyle.CornerType = eCornerType.Square;
            this.titleLabel.Location = new Point(Constants.Get(75092), Constants.Get(75096));
            this.titleLabel.Name = StringTable.Get(1055);
            this.titleLabel.Size = new Size(Constants.Get(75100), Constants.Get(75104));
            this.titleLabel.TabIndex = Constants.Get(75108);
            this.titleLabel.Text = StringTable.Get(59926);
            this.btnGhi.AccessibleRole = AccessibleRole.PushButton;
            this.btnGhi.ColorTable = eButtonColor.BlueWithBackground;
            this.btnGhi.Image = IconResources.edit;
            this.btnGhi.Location = new Point(Constants.Get(75120), Constants.Get(75124));
            this.btnGhi.Name = StringTable.Get(776);
            this.btnGhi.Size = new Size(Constants.Get(75128), Constants.Get(75132));
            this.btnGhi.Style = eDotNetBarStyle.Office2007;
            this.btnGhi.TabIndex = Constants.Get(75140);
            this.btnGhi.Text = StringTable.Get(2419);
            this.btnGhi.Click += btnGhi_Click;
            this.EntryTextBox.Border.Class = StringTable.Get(1085);
            this.EntryTextBox.Border.CornerType = eCornerType.Square;
            this.EntryTextBox.Location = new Point(Constants.Get(75148), Constants.Get(75152));
            this.EntryTextBox.Name = StringTable.Get(2426);
            this.EntryTextBox.Size = new Size(Constants.Get(75156), Constants.Get(75160));
            this.EntryTextBox.TabIndex = Constants.Get(75164);
            this.EntryTextBox.PreventEnterBeep = true;
            this.EntryTextBox.Leave += EntryTextBox_Leave;
            base.ClientSize = new Size(Constants.Get(75172), Constants.Get(75176));
            base.Controls.Add(this.EntryTextBox);
            base.Controls.Add(this.PageComboBox);
            base.Controls.Add(this.labelX2);
            base.Controls.Add(this.CodeTextBox);
            base.Controls.Add(this.TitleTextBox);
            base.Controls.Add(this.DescriptionTextBox);
            base.Controls.Add(this.ReferenceTextBox);
            base.Controls.Add(this.DateMaskedBox);
            base.Controls.Add(this.AmountMaskedBox);
            base.Controls.Add(this.btnGhi);
            base.Controls.Add(this.labelX3);
            base.Controls.Add(this.labelX6);
            base.Controls.Add(this.labelX5);
            base.Controls.Add(this.nameLabel);
            base.Controls.Add(this.labelX4);
            base.Controls.Add(this.hintLabel);
            base.Controls.Add(this.labelX8);
            base.Controls.Add(this.labelX10);
            base.Controls.Add(this.labelX1);
            base.Controls.Add(this.titleLabel);
            this.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = StringTable.Get(59941);
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.Get(59974);
            base.Load += DataEntryForm4_Load;
            this.ResumeLayout(false);
        }
    }
}
