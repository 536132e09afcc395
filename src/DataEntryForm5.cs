/*
 * A fixed dialog that edits one record. On load it runs a query keyed by QuantityBox's text and
 * binds the result to TableSelector. While the user types, key presses are filtered, and three
 * boxes are reformatted as their text changes. On submit it checks that the required boxes are
 * filled, parses three numbers, builds a statement from StringTable fragments and runs it through
 * dataAccess, then closes. The three public bool fields are shared between the TextChanged
 * handlers and FormatAmount, where they work as re-entrancy flags.
 */
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace App
{
    public sealed class DataEntryForm5 : global::DevComponents.DotNetBar.OfficeForm
    {
        private IContainer components;
        public ComboBoxEx TableSelector;
        private LabelX tableLabel;
        public TextBoxX DescriptionBox;
        public TextBoxX CodeBox;
        public TextBoxX UnitBox;
        private ButtonX submitButton;
        public TextBoxX TitleBox;
        private LabelX hintLabel;
        public TextBoxX PriceBox;
        public TextBoxX QuantityBox;
        private LabelX suffixLabel;
        private System.Windows.Forms.Timer refreshTimer;
        private LabelX captionLabel;
        private LabelX titleLabel;
        private GroupPanel filterPanel;
        private LabelX startLabel;
        private LabelX endLabel;
        private LabelX noteLabel;
        private DataAccess dataAccess;
        /// <summary>
        /// These are passed by ref to FormatAmount, which flips them. They are public, so outside
        /// code can change their state between edits.
        /// </summary>
        public bool PriceCalcEnabled;
        public bool UnitCalcEnabled;
        public bool TitleCalcEnabled;

        public DataEntryForm5()
        {
            components = null;
            dataAccess = new DataAccess();
            // The flags are set before InitializeComponent, so they hold their starting values
            // before any TextChanged handler is wired.
            PriceCalcEnabled = Constants.Get(130432) != 0;
            UnitCalcEnabled = Constants.Get(130436) != 0;
            TitleCalcEnabled = Constants.Get(130440) != 0;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components owns refreshTimer, so disposing the container also disposes the
                // timer.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on both filterPanel and the form, so the panel's two labels and all
        /// form controls are added before a single layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.TableSelector = new global::DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tableLabel = new global::DevComponents.DotNetBar.LabelX();
            this.DescriptionBox = new global::DevComponents.DotNetBar.Controls.TextBoxX();
            this.CodeBox = new global::DevComponents.DotNetBar.Controls.TextBoxX();
            this.UnitBox = new global::DevComponents.DotNetBar.Controls.TextBoxX();
            this.submitButton = new global::DevComponents.DotNetBar.ButtonX();
            this.TitleBox = new global::DevComponents.DotNetBar.Controls.TextBoxX();
            this.hintLabel = new global::DevComponents.DotNetBar.LabelX();
            this.PriceBox = new global::DevComponents.DotNetBar.Controls.TextBoxX();
            this.QuantityBox = new global::DevComponents.DotNetBar.Controls.TextBoxX();
            this.suffixLabel = new global::DevComponents.DotNetBar.LabelX();
            this.refreshTimer = new global::System.Windows.Forms.Timer(this.components);
            this.captionLabel = new global::DevComponents.DotNetBar.LabelX();
            this.titleLabel = new global::DevComponents.DotNetBar.LabelX();
            this.filterPanel = new global::DevComponents.DotNetBar.Controls.GroupPanel();
            this.startLabel = new global::DevComponents.DotNetBar.LabelX();
            this.endLabel = new global::DevComponents.DotNetBar.LabelX();
            this.noteLabel = new global::DevComponents.DotNetBar.LabelX();
            this.filterPanel.SuspendLayout();
            base.SuspendLayout();
            this.TableSelector.DisplayMember = "Text";
            this.TableSelector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.TableSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TableSelector.FormattingEnabled = true;
            this.TableSelector.IntegralHeight = Constants.Get(129420) != 0;
            this.TableSelector.ItemHeight = 16;
            this.TableSelector.Location = new System.Drawing.Point(254, 24);
            this.TableSelector.Name = "cmb";
            this.TableSelector.Size = new global::System.Drawing.Size(Constants.Get(129436), Constants.Get(129440));
            this.TableSelector.Style = (global::DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(129444);
            this.TableSelector.TabIndex = Constants.Get(129448);
            this.tableLabel.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.tableLabel.Location = new global::System.Drawing.Point(149, 26);
            this.tableLabel.Name = "lblIdName";
            this.tableLabel.Size = new global::System.Drawing.Size(66, 18);
            this.tableLabel.TabIndex = Constants.Get(129472);
            this.tableLabel.Text = "Loại thuế";
            this.DescriptionBox.Border.Class = "TextBoxBorder";
            this.DescriptionBox.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.DescriptionBox.Location = new global::System.Drawing.Point(254, 58);
            this.DescriptionBox.Name = "txtSearch";
            this.DescriptionBox.Size = new global::System.Drawing.Size(108, 24);
            this.DescriptionBox.TabIndex = Constants.Get(129496);
            this.DescriptionBox.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.DescriptionBox_KeyPress);
            this.CodeBox.Border.Class = "TextBoxBorder";
            this.CodeBox.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.CodeBox.Location = new global::System.Drawing.Point(424, 57);
            this.CodeBox.Name = "txtThanhTien";
            this.CodeBox.Size = new global::System.Drawing.Size(130, 27);
            this.CodeBox.TabIndex = Constants.Get(129520);
            this.CodeBox.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.CodeBox_KeyPress);
            this.UnitBox.Border.Class = "TextBoxBorder";
            this.UnitBox.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.UnitBox.Location = new global::System.Drawing.Point(36, 128);
            this.UnitBox.Name = "txtSl";
            this.UnitBox.Size = new global::System.Drawing.Size(75, 24);
            this.UnitBox.TabIndex = Constants.Get(129544);
            this.UnitBox.TextChanged += new global::System.EventHandler(this.UnitBox_TextChanged);
            this.UnitBox.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.UnitBox_KeyPress);
            this.submitButton.AccessibleRole = global::System.Windows.Forms.AccessibleRole.StaticText;
            this.submitButton.ColorTable = global::DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.submitButton.Location = new global::System.Drawing.Point(0, 57);
            this.submitButton.Name = "lbhoten";
            this.submitButton.Size = new global::System.Drawing.Size(223, 25);
            this.submitButton.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.submitButton.TabIndex = Constants.Get(129576);
            this.submitButton.Text = "btnClose";
            this.submitButton.Click += new global::System.EventHandler(this.SubmitButton_Click);
            this.TitleBox.Border.Class = "TextBoxBorder";
            this.TitleBox.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.TitleBox.Location = new global::System.Drawing.Point(173, 127);
            this.TitleBox.Name = "txtGioRa";
            this.TitleBox.Size = new global::System.Drawing.Size(75, 24);
            this.TitleBox.TabIndex = Constants.Get(129600);
            this.TitleBox.TextChanged += new global::System.EventHandler(this.TitleBox_TextChanged);
            this.TitleBox.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.TitleBox_KeyPress);
            this.hintLabel.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.hintLabel.Location = new global::System.Drawing.Point(389, 59);
            this.hintLabel.Name = "lblCategoryName";
            this.hintLabel.Size = new global::System.Drawing.Size(32, 18);
            this.hintLabel.TabIndex = Constants.Get(129624);
            this.hintLabel.Text = "Tìm:";
            this.PriceBox.Border.Class = "TextBoxBorder";
            this.PriceBox.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.PriceBox.Location = new global::System.Drawing.Point(310, 127);
            this.PriceBox.Name = "txtDonGia";
            this.PriceBox.Size = new global::System.Drawing.Size(116, 24);
            this.PriceBox.TabIndex = Constants.Get(129648);
            this.PriceBox.TextChanged += new global::System.EventHandler(this.PriceBox_TextChanged);
            this.PriceBox.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.PriceBox_KeyPress);
            this.QuantityBox.Border.Class = "TextBoxBorder";
            this.QuantityBox.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.QuantityBox.Location = new global::System.Drawing.Point(424, 128);
            this.QuantityBox.Name = "txtGioQuyDoi";
            this.QuantityBox.Size = new global::System.Drawing.Size(130, 27);
            this.QuantityBox.TabIndex = Constants.Get(129672);
            this.QuantityBox.Visible = Constants.Get(129676) != 0;
            this.suffixLabel.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.suffixLabel.Location = new global::System.Drawing.Point(540, 130);
            this.suffixLabel.Name = "LabelX16";
            this.suffixLabel.Size = new global::System.Drawing.Size(24, 18);
            this.suffixLabel.TabIndex = Constants.Get(129700);
            this.suffixLabel.Text = "Giờ";
            this.refreshTimer.Enabled = true;
            this.captionLabel.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.captionLabel.Location = new global::System.Drawing.Point(173, 110);
            this.captionLabel.Name = "Label8";
            this.captionLabel.Size = new global::System.Drawing.Size(92, 18);
            this.captionLabel.TabIndex = Constants.Get(129728);
            this.captionLabel.Text = "Giờ ra";
            this.titleLabel.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.titleLabel.Location = new global::System.Drawing.Point(36, 110);
            this.titleLabel.Name = "Label12";
            this.titleLabel.Size = new global::System.Drawing.Size(35, 18);
            this.titleLabel.TabIndex = Constants.Get(129752);
            this.titleLabel.Text = "SL";
            this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = (global::DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(129756);
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.None;
            this.filterPanel.Location = new global::System.Drawing.Point(36, 89);
            this.filterPanel.Name = "GroupPanel2";
            this.filterPanel.Size = new global::System.Drawing.Size(524, 1);
            this.filterPanel.Style.BackColor2SchemePart = (global::DevComponents.DotNetBar.eColorSchemePart)Constants.Get(129780);
            this.filterPanel.Style.BackColorGradientAngle = 90;
            this.filterPanel.Style.BackColorSchemePart = (global::DevComponents.DotNetBar.eColorSchemePart)Constants.Get(129788);
            this.filterPanel.Style.BorderBottom = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.Style.BorderBottomWidth = 1;
            this.filterPanel.Style.BorderColorSchemePart = (global::DevComponents.DotNetBar.eColorSchemePart)Constants.Get(129800);
            this.filterPanel.Style.BorderLeft = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.Style.BorderLeftWidth = 1;
            this.filterPanel.Style.BorderRight = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.Style.BorderRightWidth = 1;
            this.filterPanel.Style.BorderTop = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.Style.BorderTopWidth = 1;
            this.filterPanel.Style.CornerDiameter = Constants.Get(129828);
            this.filterPanel.Style.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.filterPanel.Style.TextAlignment = global::DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.filterPanel.Style.TextColorSchemePart = (global::DevComponents.DotNetBar.eColorSchemePart)Constants.Get(129840);
            this.filterPanel.Style.TextLineAlignment = (global::DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(129844);
            this.filterPanel.StyleMouseDown.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.filterPanel.StyleMouseOver.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.filterPanel.TabIndex = Constants.Get(129856);
            this.startLabel.BackColor = global::System.Drawing.Color.Transparent;
            this.startLabel.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.startLabel.Dock = (global::System.Windows.Forms.DockStyle)Constants.Get(129864);
            this.startLabel.ForeColor = InstanceHolder103.Get();
            this.startLabel.Location = new global::System.Drawing.Point(310, 109);
            this.startLabel.Name = "LabelX7";
            this.startLabel.Size = new global::System.Drawing.Size(92, 18);
            this.startLabel.TabIndex = Constants.Get(129884);
            this.endLabel.BackColor = global::System.Drawing.Color.Transparent;
            this.endLabel.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.endLabel.Dock = (global::System.Windows.Forms.DockStyle)Constants.Get(129892);
            this.endLabel.ForeColor = SingletonHolder064.Get();
            this.endLabel.Location = new global::System.Drawing.Point(424, 109);
            this.endLabel.Name = "LabelX1";
            this.endLabel.Size = new global::System.Drawing.Size(130, 18);
            this.endLabel.TabIndex = Constants.Get(129912);
            this.noteLabel.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.noteLabel.Location = new global::System.Drawing.Point(111, 131);
            this.noteLabel.Name = "LabelX2";
            this.noteLabel.Size = new global::System.Drawing.Size(57, 18);
            this.noteLabel.TabIndex = Constants.Get(129936);
            this.noteLabel.Text = "VNĐ/Giờ";
            base.ClientSize = new System.Drawing.Size(556, 153);
            base.Controls.Add(this.TableSelector);
            base.Controls.Add(this.tableLabel);
            base.Controls.Add(this.DescriptionBox);
            base.Controls.Add(this.CodeBox);
            base.Controls.Add(this.UnitBox);
            base.Controls.Add(this.submitButton);
            base.Controls.Add(this.TitleBox);
            base.Controls.Add(this.hintLabel);
            base.Controls.Add(this.PriceBox);
            base.Controls.Add(this.QuantityBox);
            base.Controls.Add(this.suffixLabel);
            base.Controls.Add(this.captionLabel);
            base.Controls.Add(this.titleLabel);
            base.Controls.Add(this.filterPanel);
            base.Controls.Add(this.noteLabel);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            this.Name = "fTaxSale";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cập Nhật Thuế";
            this.Load += new global::System.EventHandler(this.DataEntryForm5_Load);
            this.filterPanel.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// DataSource is assigned before DisplayMember and ValueMember, and only then the initial
        /// SelectedIndex. If anything throws, the message is shown and the selector keeps its
        /// previous binding.
        /// </summary>
        private void LoadTables()
        {
            try
            {
                // EscapeSql doubles single quotes, so the text stays inside one quoted literal.
                // For example, O'Hara becomes O''Hara.
                string sql = string.Concat(StringTable.Get(87081), EscapeSql(QuantityBox.Text), StringTable.Get(648));
                DataTable table = dataAccess.GetDataTable(sql);
                TableSelector.DataSource = table;
                TableSelector.DisplayMember = StringTable.Get(6215);
                TableSelector.ValueMember = StringTable.Get(6230);
                TableSelector.SelectedIndex = Constants.Get(129968);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(6239));
            }
        }

        private void DataEntryForm5_Load(object sender, EventArgs e)
        {
            LoadTables();
        }

        /// <summary>
        /// The flag alternates across two TextChanged events. With the flag false and text "1234",
        /// the text is parsed, the flag is set, and the formatted text is assigned. That assignment
        /// raises TextChanged again, and the re-entrant call clears the flag and moves the caret to
        /// the end. If formatting leaves the text unchanged, no second event arrives, so the flag
        /// stays set until the next change.
        /// </summary>
        private void FormatAmount(TextBoxX box, ref bool formatting)
        {
            try
            {
                if (!formatting)
                {
                    // An empty box returns without touching the flag.
                    if (string.IsNullOrEmpty(box.Text))
                    {
                        return;
                    }
                    // Trim(',') strips commas only at the ends. Text the parse rejects lands in
                    // the catch below.
                    double value = double.Parse(box.Text.Trim(','));
                    formatting = true;
                    box.Text = value.ToString(StringTable.Get(1322));
                }
                else
                {
                    formatting = false;
                    box.Select(box.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
        }

        private void PriceBox_TextChanged(object sender, EventArgs e)
        {
            FormatAmount(PriceBox, ref PriceCalcEnabled);
        }

        private void UnitBox_TextChanged(object sender, EventArgs e)
        {
            FormatAmount(UnitBox, ref UnitCalcEnabled);
        }

        private void TitleBox_TextChanged(object sender, EventArgs e)
        {
            FormatAmount(TitleBox, ref TitleCalcEnabled);
        }

        /// <summary>
        /// Control keys such as Backspace and all digits pass. A '.' passes only while the box has
        /// none, so typing '.' into "12.5" is rejected. Any other key shows a message and is
        /// suppressed by setting Handled.
        /// </summary>
        private void RejectNonNumericKey(TextBoxX box, KeyPressEventArgs e)
        {
            char separator = '.';
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
            {
                return;
            }
            if (e.KeyChar == separator && box.Text.IndexOf(separator.ToString()) == -1)
            {
                return;
            }
            MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), MessageBoxButtons.OK);
            e.Handled = true;
        }

        private void PriceBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RejectNonNumericKey(PriceBox, e);
        }

        private void UnitBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RejectNonNumericKey(UnitBox, e);
        }

        private void TitleBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RejectNonNumericKey(TitleBox, e);
        }

        private void CodeBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RejectNonNumericKey(CodeBox, e);
        }

        private void DescriptionBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RejectNonNumericKey(DescriptionBox, e);
        }

        /// <summary>
        /// One StringTable fragment is appended per empty box, in a fixed order. Only exactly ""
        /// counts as empty, so whitespace passes. When nothing is missing, the method returns the
        /// StringTable.Get(1558) value, which SubmitButton_Click compares against.
        /// </summary>
        private string GetMissingFields()
        {
            string missing = "";
            if (TitleBox.Text == "")
            {
                missing += StringTable.Get(5793);
            }
            if (PriceBox.Text == "")
            {
                missing += StringTable.Get(5860);
            }
            if (UnitBox.Text == "")
            {
                missing += StringTable.Get(5941);
            }
            if (CodeBox.Text == "")
            {
                missing += StringTable.Get(6024);
            }
            if (DescriptionBox.Text == "")
            {
                missing += StringTable.Get(6103);
            }
            if (missing.Length > 0)
            {
                return missing;
            }
            return StringTable.Get(1558);
        }

        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            string missing = GetMissingFields();
            if (missing != StringTable.Get(1558))
            {
                MessageBox.Show(StringTable.Get(1563) + missing, StringTable.Get(1604), (MessageBoxButtons)Constants.Get(130320), (MessageBoxIcon)Constants.Get(130324));
            }
            else
            {
                try
                {
                    // A parse failure here, or a failure in ExecuteNonQuery, is caught below. It
                    // is shown and logged, and the form stays open.
                    double price = double.Parse(PriceBox.Text.Trim(','));
                    double unit = double.Parse(UnitBox.Text.Trim(','));
                    double title = double.Parse(TitleBox.Text.Trim(','));
                    string sql = string.Concat(StringTable.Get(87275), title.ToString(), StringTable.Get(29050), price.ToString(), StringTable.Get(1740));
                    sql = string.Concat(new string[]
                    {
                        sql,
                        StringTable.Get(29073),
                        unit.ToString(),
                        StringTable.Get(29090),
                        EscapeSql(CodeBox.Text),
                        StringTable.Get(29111),
                        EscapeSql(DescriptionBox.Text),
                        StringTable.Get(29140),
                        EscapeSql(QuantityBox.Text),
                        StringTable.Get(648)
                    });
                    // endLabel is set and the form closed only after the statement runs without
                    // throwing.
                    dataAccess.ExecuteNonQuery(sql);
                    endLabel.Text = StringTable.Get(2355);
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, StringTable.Get(2388));
                    dataAccess.WriteLog(ex.Message);
                }
            }
        }
    }
}
