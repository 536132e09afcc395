/*
 * A DotNetBar dialog that fills a combo box from one query, takes five text inputs and writes them
 * back through DataAccess as a single command string. The three numeric boxes have custom-button
 * handlers that flip a lock flag and rewrite the box text as a formatted number. All five boxes
 * share one KeyPress pattern that can show a message and mark the key handled. Both buttons run
 * ValidateInputs first, then parse, build and execute the same command, and differ only in
 * clearing the inputs or closing. The dataAccess instance and the three lock flags are the state
 * these handlers share.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// The constructor sets dataAccess and the lock flags, InitializeComponent wires every handler,
    /// and the Load event triggers the first query.
    /// </summary>
    public sealed class RecordEditorForm4 : DevComponents.DotNetBar.OfficeForm
    {
        public RecordEditorForm4()
        {
            // Created before InitializeComponent because the Load handler, and later both buttons,
            // call into it.
            dataAccess = new DataAccess();
            // The three flags start from constants and are public, so a caller can set them after
            // construction and before a custom button is clicked.
            amountLocked = Constants.Get(134144) != 0;
            quantityLocked = Constants.Get(134148) != 0;
            priceLocked = Constants.Get(134152) != 0;
            // Wires all event handlers, so any change to the handler set happens inside this call.
            InitializeComponent();
        }

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // The components container owns refreshTimer, which was constructed with it, so
            // disposing it here releases the timer. The child controls are disposed by the base
            // class.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private DevComponents.DotNetBar.Controls.ComboBoxEx reportCombo;
        private DevComponents.DotNetBar.LabelX captionLabel1;
        private DevComponents.DotNetBar.ButtonX saveButton;
        private DevComponents.DotNetBar.Controls.TextBoxX remarkBox;
        private DevComponents.DotNetBar.Controls.TextBoxX detailBox;
        private DevComponents.DotNetBar.Controls.TextBoxX quantityBox;
        private DevComponents.DotNetBar.ButtonX submitButton;
        private DevComponents.DotNetBar.Controls.TextBoxX descriptionBox2;
        private DevComponents.DotNetBar.LabelX hintLabel;
        private DevComponents.DotNetBar.LabelX captionLabel2;
        private DevComponents.DotNetBar.LabelX captionLabel3;
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.LabelX startLabel;
        private DevComponents.DotNetBar.LabelX endLabel;
        private System.Windows.Forms.Timer refreshTimer;
        private DevComponents.DotNetBar.LabelX titleLabel;
        private DevComponents.DotNetBar.LabelX captionLabel4;
        private DevComponents.DotNetBar.Controls.TextBoxX amountBox;
        /// <summary>
        /// Shared by LoadReports, both button handlers and the exception logging in the catch
        /// blocks.
        /// </summary>
        private DataAccess dataAccess;
        /// <summary>
        /// Toggled by AmountBox_ButtonCustomClick. Its value picks which branch the next click
        /// takes.
        /// </summary>
        public bool amountLocked;
        public bool quantityLocked;
        /// <summary>
        /// Paired with descriptionBox2, not with a box of its own name. It is toggled by
        /// DescriptionBox2_ButtonCustomClick.
        /// </summary>
        public bool priceLocked;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.reportCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.captionLabel1 = new DevComponents.DotNetBar.LabelX();
            this.saveButton = new DevComponents.DotNetBar.ButtonX();
            this.remarkBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.detailBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.quantityBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.submitButton = new DevComponents.DotNetBar.ButtonX();
            this.descriptionBox2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.hintLabel = new DevComponents.DotNetBar.LabelX();
            this.captionLabel2 = new DevComponents.DotNetBar.LabelX();
            this.captionLabel3 = new DevComponents.DotNetBar.LabelX();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.startLabel = new DevComponents.DotNetBar.LabelX();
            this.endLabel = new DevComponents.DotNetBar.LabelX();
            this.refreshTimer = new global::System.Windows.Forms.Timer(this.components);
            this.titleLabel = new DevComponents.DotNetBar.LabelX();
            this.captionLabel4 = new DevComponents.DotNetBar.LabelX();
            this.amountBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportCombo
            // 
            this.reportCombo.DisplayMember = StringTable.Get(5162);
            this.reportCombo.DrawMode = (global::System.Windows.Forms.DrawMode)Constants.Get(133004);
            this.reportCombo.DropDownStyle = (global::System.Windows.Forms.ComboBoxStyle)Constants.Get(133008);
            this.reportCombo.FormattingEnabled = Constants.Get(133012) != 0;
            this.reportCombo.ItemHeight = Constants.Get(133016);
            this.reportCombo.Location = new global::System.Drawing.Point(Constants.Get(133020), Constants.Get(133024));
            this.reportCombo.Name = StringTable.Get(5513);
            this.reportCombo.Size = new global::System.Drawing.Size(Constants.Get(133028), Constants.Get(133032));
            this.reportCombo.Style = (global::DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(133036);
            this.reportCombo.TabIndex = Constants.Get(133040);
            // 
            // captionLabel1
            // 
            // 
            // 
            // 
            this.captionLabel1.BackgroundStyle.CornerType = (global::DevComponents.DotNetBar.eCornerType)Constants.Get(133044);
            this.captionLabel1.Location = new global::System.Drawing.Point(Constants.Get(133048), Constants.Get(133052));
            this.captionLabel1.Name = StringTable.Get(5608);
            this.captionLabel1.Size = new global::System.Drawing.Size(Constants.Get(133056), Constants.Get(133060));
            this.captionLabel1.TabIndex = Constants.Get(133064);
            this.captionLabel1.Text = StringTable.Get(5623);
            // 
            // saveButton
            // 
            this.saveButton.AccessibleRole = (global::System.Windows.Forms.AccessibleRole)Constants.Get(133068);
            this.saveButton.ColorTable = (global::DevComponents.DotNetBar.eButtonColor)Constants.Get(133072);
            this.saveButton.Location = new global::System.Drawing.Point(Constants.Get(133076), Constants.Get(133080));
            this.saveButton.Name = StringTable.Get(1152);
            this.saveButton.Size = new global::System.Drawing.Size(Constants.Get(133084), Constants.Get(133088));
            this.saveButton.Style = (global::DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(133092);
            this.saveButton.TabIndex = Constants.Get(133096);
            this.saveButton.Text = StringTable.Get(1175);
            this.saveButton.Click += new global::System.EventHandler(this.SaveButton_Click);
            // 
            // remarkBox
            // 
            // 
            // 
            // 
            this.remarkBox.Border.Class = StringTable.Get(1085);
            this.remarkBox.Border.CornerType = (global::DevComponents.DotNetBar.eCornerType)Constants.Get(133100);
            this.remarkBox.Location = new global::System.Drawing.Point(Constants.Get(133104), Constants.Get(133108));
            this.remarkBox.Name = StringTable.Get(5642);
            this.remarkBox.Size = new global::System.Drawing.Size(Constants.Get(133112), Constants.Get(133116));
            this.remarkBox.TabIndex = Constants.Get(133120);
            this.remarkBox.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.RemarkBox_KeyPress);
            // 
            // detailBox
            // 
            // 
            // 
            // 
            this.detailBox.Border.Class = StringTable.Get(1085);
            this.detailBox.Border.CornerType = (global::DevComponents.DotNetBar.eCornerType)Constants.Get(133124);
            this.detailBox.Location = new global::System.Drawing.Point(Constants.Get(133128), Constants.Get(133132));
            this.detailBox.Name = StringTable.Get(5667);
            this.detailBox.Size = new global::System.Drawing.Size(Constants.Get(133136), Constants.Get(133140));
            this.detailBox.TabIndex = Constants.Get(133144);
            this.detailBox.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.DetailBox_KeyPress);
            // 
            // quantityBox
            // 
            // 
            // 
            // 
            this.quantityBox.Border.Class = StringTable.Get(1085);
            this.quantityBox.Border.CornerType = (global::DevComponents.DotNetBar.eCornerType)Constants.Get(133148);
            this.quantityBox.Location = new global::System.Drawing.Point(Constants.Get(133152), Constants.Get(133156));
            this.quantityBox.Name = StringTable.Get(5684);
            this.quantityBox.Size = new global::System.Drawing.Size(Constants.Get(133160), Constants.Get(133164));
            this.quantityBox.TabIndex = Constants.Get(133168);
            this.quantityBox.ButtonCustomClick += new global::System.EventHandler(this.QuantityBox_ButtonCustomClick);
            this.quantityBox.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.QuantityBox_KeyPress);
            // 
            // submitButton
            // 
            this.submitButton.AccessibleRole = (global::System.Windows.Forms.AccessibleRole)Constants.Get(133172);
            this.submitButton.ColorTable = (global::DevComponents.DotNetBar.eButtonColor)Constants.Get(133176);
            this.submitButton.Location = new global::System.Drawing.Point(Constants.Get(133180), Constants.Get(133184));
            this.submitButton.Name = StringTable.Get(1198);
            this.submitButton.Size = new global::System.Drawing.Size(Constants.Get(133188), Constants.Get(133192));
            this.submitButton.Style = (global::DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(133196);
            this.submitButton.TabIndex = Constants.Get(133200);
            this.submitButton.Text = StringTable.Get(1221);
            this.submitButton.Click += new global::System.EventHandler(this.SubmitButton_Click);
            // 
            // descriptionBox2
            // 
            // 
            // 
            // 
            this.descriptionBox2.Border.Class = StringTable.Get(1085);
            this.descriptionBox2.Border.CornerType = (global::DevComponents.DotNetBar.eCornerType)Constants.Get(133204);
            this.descriptionBox2.Location = new global::System.Drawing.Point(Constants.Get(133208), Constants.Get(133212));
            this.descriptionBox2.Name = StringTable.Get(5697);
            this.descriptionBox2.Size = new global::System.Drawing.Size(Constants.Get(133216), Constants.Get(133220));
            this.descriptionBox2.TabIndex = Constants.Get(133224);
            this.descriptionBox2.ButtonCustomClick += new global::System.EventHandler(this.DescriptionBox2_ButtonCustomClick);
            this.descriptionBox2.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.DescriptionBox2_KeyPress);
            // 
            // hintLabel
            // 
            // 
            // 
            // 
            this.hintLabel.BackgroundStyle.CornerType = (global::DevComponents.DotNetBar.eCornerType)Constants.Get(133228);
            this.hintLabel.Location = new global::System.Drawing.Point(Constants.Get(133232), Constants.Get(133236));
            this.hintLabel.Name = StringTable.Get(1025);
            this.hintLabel.Size = new global::System.Drawing.Size(Constants.Get(133240), Constants.Get(133244));
            this.hintLabel.TabIndex = Constants.Get(133248);
            this.hintLabel.Text = StringTable.Get(5720);
            // 
            // captionLabel2
            // 
            // 
            // 
            // 
            this.captionLabel2.BackgroundStyle.CornerType = (global::DevComponents.DotNetBar.eCornerType)Constants.Get(133252);
            this.captionLabel2.Location = new global::System.Drawing.Point(Constants.Get(133256), Constants.Get(133260));
            this.captionLabel2.Name = StringTable.Get(5192);
            this.captionLabel2.Size = new global::System.Drawing.Size(Constants.Get(133264), Constants.Get(133268));
            this.captionLabel2.TabIndex = Constants.Get(133272);
            this.captionLabel2.Text = StringTable.Get(5530);
            // 
            // captionLabel3
            // 
            // 
            // 
            // 
            this.captionLabel3.BackgroundStyle.CornerType = (global::DevComponents.DotNetBar.eCornerType)Constants.Get(133276);
            this.captionLabel3.Location = new global::System.Drawing.Point(Constants.Get(133280), Constants.Get(133284));
            this.captionLabel3.Name = StringTable.Get(5539);
            this.captionLabel3.Size = new global::System.Drawing.Size(Constants.Get(133288), Constants.Get(133292));
            this.captionLabel3.TabIndex = Constants.Get(133296);
            this.captionLabel3.Text = StringTable.Get(5554);
            // 
            // filterPanel
            // 
            this.filterPanel.CanvasColor = StaticHolder53.Call();
            this.filterPanel.ColorSchemeStyle = (global::DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(133300);
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = (global::System.Windows.Forms.DockStyle)Constants.Get(133304);
            this.filterPanel.Location = new global::System.Drawing.Point(Constants.Get(133308), Constants.Get(133312));
            this.filterPanel.Name = StringTable.Get(693);
            this.filterPanel.Size = new global::System.Drawing.Size(Constants.Get(133316), Constants.Get(133320));
            // 
            // 
            // 
            this.filterPanel.Style.BackColor2SchemePart = (global::DevComponents.DotNetBar.eColorSchemePart)Constants.Get(133324);
            this.filterPanel.Style.BackColorGradientAngle = Constants.Get(133328);
            this.filterPanel.Style.BackColorSchemePart = (global::DevComponents.DotNetBar.eColorSchemePart)Constants.Get(133332);
            this.filterPanel.Style.BorderBottom = (global::DevComponents.DotNetBar.eStyleBorderType)Constants.Get(133336);
            this.filterPanel.Style.BorderBottomWidth = Constants.Get(133340);
            this.filterPanel.Style.BorderColorSchemePart = (global::DevComponents.DotNetBar.eColorSchemePart)Constants.Get(133344);
            this.filterPanel.Style.BorderLeft = (global::DevComponents.DotNetBar.eStyleBorderType)Constants.Get(133348);
            this.filterPanel.Style.BorderLeftWidth = Constants.Get(133352);
            this.filterPanel.Style.BorderRight = (global::DevComponents.DotNetBar.eStyleBorderType)Constants.Get(133356);
            this.filterPanel.Style.BorderRightWidth = Constants.Get(133360);
            this.filterPanel.Style.BorderTop = (global::DevComponents.DotNetBar.eStyleBorderType)Constants.Get(133364);
            this.filterPanel.Style.BorderTopWidth = Constants.Get(133368);
            this.filterPanel.Style.CornerDiameter = Constants.Get(133372);
            this.filterPanel.Style.CornerType = (global::DevComponents.DotNetBar.eCornerType)Constants.Get(133376);
            this.filterPanel.Style.TextAlignment = (global::DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(133380);
            this.filterPanel.Style.TextColorSchemePart = (global::DevComponents.DotNetBar.eColorSchemePart)Constants.Get(133384);
            this.filterPanel.Style.TextLineAlignment = (global::DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(133388);
            // 
            // 
            // 
            this.filterPanel.StyleMouseDown.CornerType = (global::DevComponents.DotNetBar.eCornerType)Constants.Get(133392);
            // 
            // 
            // 
            this.filterPanel.StyleMouseOver.CornerType = (global::DevComponents.DotNetBar.eCornerType)Constants.Get(133396);
            this.filterPanel.TabIndex = Constants.Get(133400);
            // 
            // startLabel
            // 
            this.startLabel.BackColor = Sentinel097.Call();
            // 
            // 
            // 
            this.startLabel.BackgroundStyle.CornerType = (global::DevComponents.DotNetBar.eCornerType)Constants.Get(133404);
            this.startLabel.Dock = (global::System.Windows.Forms.DockStyle)Constants.Get(133408);
            this.startLabel.ForeColor = InstanceHolder103.Call();
            this.startLabel.Location = new global::System.Drawing.Point(Constants.Get(133412), Constants.Get(133416));
            this.startLabel.Name = StringTable.Get(969);
            this.startLabel.Size = new global::System.Drawing.Size(Constants.Get(133420), Constants.Get(133424));
            this.startLabel.TabIndex = Constants.Get(133428);
            // 
            // endLabel
            // 
            this.endLabel.BackColor = Sentinel097.Call();
            // 
            // 
            // 
            this.endLabel.BackgroundStyle.CornerType = (global::DevComponents.DotNetBar.eCornerType)Constants.Get(133432);
            this.endLabel.Dock = (global::System.Windows.Forms.DockStyle)Constants.Get(133436);
            this.endLabel.ForeColor = SingletonHolder064.Call();
            this.endLabel.Location = new global::System.Drawing.Point(Constants.Get(133440), Constants.Get(133444));
            this.endLabel.Name = StringTable.Get(996);
            this.endLabel.Size = new global::System.Drawing.Size(Constants.Get(133448), Constants.Get(133452));
            this.endLabel.TabIndex = Constants.Get(133456);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Enabled = Constants.Get(133460) != 0;
            // 
            // titleLabel
            // 
            // 
            // 
            // 
            this.titleLabel.BackgroundStyle.CornerType = (global::DevComponents.DotNetBar.eCornerType)Constants.Get(133464);
            this.titleLabel.Location = new global::System.Drawing.Point(Constants.Get(133468), Constants.Get(133472));
            this.titleLabel.Name = StringTable.Get(1055);
            this.titleLabel.Size = new global::System.Drawing.Size(Constants.Get(133476), Constants.Get(133480));
            this.titleLabel.TabIndex = Constants.Get(133484);
            this.titleLabel.Text = StringTable.Get(5561);
            // 
            // captionLabel4
            // 
            // 
            // 
            // 
            this.captionLabel4.BackgroundStyle.CornerType = (global::DevComponents.DotNetBar.eCornerType)Constants.Get(133488);
            this.captionLabel4.Location = new global::System.Drawing.Point(Constants.Get(133492), Constants.Get(133496));
            this.captionLabel4.Name = StringTable.Get(5572);
            this.captionLabel4.Size = new global::System.Drawing.Size(Constants.Get(133500), Constants.Get(133504));
            this.captionLabel4.TabIndex = Constants.Get(133508);
            this.captionLabel4.Text = StringTable.Get(5587);
            // 
            // amountBox
            // 
            // 
            // 
            // 
            this.amountBox.Border.Class = StringTable.Get(1085);
            this.amountBox.Border.CornerType = (global::DevComponents.DotNetBar.eCornerType)Constants.Get(133512);
            this.amountBox.Location = new global::System.Drawing.Point(Constants.Get(133516), Constants.Get(133520));
            this.amountBox.Name = StringTable.Get(5739);
            this.amountBox.Size = new global::System.Drawing.Size(Constants.Get(133524), Constants.Get(133528));
            this.amountBox.TabIndex = Constants.Get(133532);
            this.amountBox.ButtonCustomClick += new global::System.EventHandler(this.AmountBox_ButtonCustomClick);
            this.amountBox.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.AmountBox_KeyPress);
            // 
            // RecordEditorForm4
            // 
            this.ClientSize = new global::System.Drawing.Size(Constants.Get(133536), Constants.Get(133540));
            this.Controls.Add(this.reportCombo);
            this.Controls.Add(this.captionLabel1);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.remarkBox);
            this.Controls.Add(this.detailBox);
            this.Controls.Add(this.quantityBox);
            this.Controls.Add(this.submitButton);
            this.Controls.Add(this.descriptionBox2);
            this.Controls.Add(this.hintLabel);
            this.Controls.Add(this.captionLabel2);
            this.Controls.Add(this.captionLabel3);
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.captionLabel4);
            this.Controls.Add(this.amountBox);
            this.Name = StringTable.Get(88928);
            this.StartPosition = (global::System.Windows.Forms.FormStartPosition)Constants.Get(133544);
            this.Text = StringTable.Get(353);
            this.Load += new global::System.EventHandler(this.RecordEditorForm4_Load);
            this.filterPanel.ResumeLayout(Constants.Get(133548) != 0);
            this.ResumeLayout(Constants.Get(133552) != 0);

        }
        #endregion

        /// <summary>
        /// Binds the combo to the DataTable returned by one query, then names its display and value
        /// columns. Any exception is shown in a message box instead of escaping Load, so the form
        /// still opens. Steps that ran before the failure keep their effect.
        /// </summary>
        private void LoadReports()
        {
            try
            {
                string query = StringTable.Get(6172);
                DataTable g = dataAccess.GetDataTable(query);
                reportCombo.DataSource = g;
                reportCombo.DisplayMember = StringTable.Get(6215);
                reportCombo.ValueMember = StringTable.Get(6230);
                // Setting an index outside the range of bound rows throws
                // ArgumentOutOfRangeException. An empty result table lands in the catch below for
                // that reason.
                reportCombo.SelectedIndex = Constants.Get(133556);
            }
            catch (Exception ex)
            {
                DialogResult rs = MessageBox.Show(Sentinel035.Invoke(ex), StringTable.Get(6239));
            }
        }

        /// <summary>
        /// Resets only the five text boxes. The combo selection and the three lock flags keep their
        /// state for the next record.
        /// </summary>
        private void ClearInputs()
        {
            amountBox.Text = "";
            quantityBox.Text = "";
            descriptionBox2.Text = "";
            detailBox.Text = "";
            remarkBox.Text = "";

        }

        /// <summary>
        /// Tests each box with EmptyChecker against an empty string and appends one message
        /// fragment per failing box through TextJoiner. The boxes are checked in the order
        /// description, amount, quantity, detail, remark, which sets the fragment order in the
        /// message. Callers treat a result equal to StringTable.Get(1558) as passing.
        /// </summary>
        private string ValidateInputs()
        {
            string s = "";

            if ((EmptyChecker.Call(descriptionBox2.Text, "") ? 1 : 0) != Constants.Get(133560))
            {
                s = TextJoiner.Call(s, StringTable.Get(5793));
            }

            if ((EmptyChecker.Call(amountBox.Text, "") ? 1 : 0) != Constants.Get(133564))
            {
                s = TextJoiner.Call(s, StringTable.Get(5860));
            }

            if ((EmptyChecker.Call(quantityBox.Text, "") ? 1 : 0) != Constants.Get(133568))
            {
                s = TextJoiner.Call(s, StringTable.Get(5941));
            }

            if ((EmptyChecker.Call(detailBox.Text, "") ? 1 : 0) != Constants.Get(133572))
            {
                s = TextJoiner.Call(s, StringTable.Get(6024));
            }

            if ((EmptyChecker.Call(remarkBox.Text, "") ? 1 : 0) != Constants.Get(133576))
            {
                s = TextJoiner.Call(s, StringTable.Get(6103));
            }

            // Only the length of the accumulated text decides between returning the fragments and
            // returning the pass value.
            if ((s.Length > Constants.Get(133580) ? 1 : 0) != Constants.Get(133584))
            {
                return s;
            }
            else
            {
                return StringTable.Get(1558);
            }

        }



        /// <summary>
        /// Alternates between two branches according to amountLocked. One branch parses the current
        /// text into a double, flips the flag and writes the number back with the
        /// StringTable.Get(1322) format. The other branch flips the flag and hands the box to
        /// InstanceHolder137.
        /// </summary>
        private void AmountBox_ButtonCustomClick(object sender, System.EventArgs e)
        {

            try
            {
                if ((amountLocked ? 1 : 0) != Constants.Get(133588))
                {
                    string str = amountBox.Text;
                    // Returning here leaves both the text and the flag unchanged.
                    if ((BayHolder.Call(str) ? 1 : 0) != Constants.Get(133592))
                        return;

                    int p = SingletonHolder095.Invoke(str, (char)Constants.Get(133596));
                    if ((p == Constants.Get(133600) ? 1 : 0) == Constants.Get(133604))
                        Sentinel034.Invoke(str, p + Constants.Get(133608), Constants.Get(133612));

                    double num;
                    // The flag is assigned only after this parse succeeds. A parse exception
                    // therefore leaves amountLocked as it was, so the next click retries the same
                    // branch.
                    num = StaticHolder130.Call(SingletonHolder083.Invoke(amountBox.Text, new char[] { (char)Constants.Get(133624) }));
                    amountLocked = Constants.Get(133628) != 0;
                    amountBox.Text = num.ToString(StringTable.Get(1322));
                }
                else
                {
                    amountLocked = Constants.Get(133632) != 0;
                    InstanceHolder137.Invoke(amountBox, Sentinel017.Invoke(amountBox), Constants.Get(133636));
                }
            }   
            catch (Exception ex)
            {

                DialogResult rs = MessageBox.Show(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }

        }

        /// <summary>
        /// Follows the same two-branch pattern as the amount handler, applied to quantityBox and
        /// quantityLocked.
        /// </summary>
        private void QuantityBox_ButtonCustomClick(object sender, System.EventArgs e)
        {
            try
            {
                if ((quantityLocked ? 1 : 0) != Constants.Get(133640))
                {

                    
                    string str = quantityBox.Text;
                    if ((BayHolder.Call(str) ? 1 : 0) != Constants.Get(133644))
                        return;

                    int p = SingletonHolder095.Invoke(str, (char)Constants.Get(133648));
                    if ((p == Constants.Get(133652) ? 1 : 0) == Constants.Get(133656))
                        Sentinel034.Invoke(str, p + Constants.Get(133660), Constants.Get(133664));

                    double num;

                    // A failure here jumps to the catch before quantityLocked changes.
                    num = StaticHolder130.Call(SingletonHolder083.Invoke(quantityBox.Text, new char[] { (char)Constants.Get(133676) }));
                    quantityLocked = Constants.Get(133680) != 0;
                    quantityBox.Text = num.ToString(StringTable.Get(1322));
                }
                else
                {
                    quantityLocked = Constants.Get(133684) != 0;
                    InstanceHolder137.Invoke(quantityBox, Sentinel017.Invoke(quantityBox), Constants.Get(133688));
                }
            }
            catch (Exception ex)
            {

                DialogResult rs = MessageBox.Show(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }

        }

        /// <summary>
        /// Follows the same pattern again, but for descriptionBox2, and the flag it toggles is
        /// priceLocked.
        /// </summary>
        private void DescriptionBox2_ButtonCustomClick(object sender, System.EventArgs e)
        {
            try
            {
                if ((priceLocked ? 1 : 0) != Constants.Get(133692))
                {

                    
                    string str = descriptionBox2.Text;
                    if ((BayHolder.Call(str) ? 1 : 0) != Constants.Get(133696))
                        return;

                    int p = SingletonHolder095.Invoke(str, (char)Constants.Get(133700));
                    if ((p == Constants.Get(133704) ? 1 : 0) == Constants.Get(133708))
                        Sentinel034.Invoke(str, p + Constants.Get(133712), Constants.Get(133716));

                    double num;
                    num = StaticHolder130.Call(SingletonHolder083.Invoke(descriptionBox2.Text, new char[] { (char)Constants.Get(133728) }));
                    priceLocked = Constants.Get(133732) != 0;
                    descriptionBox2.Text = num.ToString(StringTable.Get(1322));
                }
                else
                {
                    priceLocked = Constants.Get(133736) != 0;
                    InstanceHolder137.Invoke(descriptionBox2, Sentinel017.Invoke(descriptionBox2), Constants.Get(133740));
                }
            }
            catch (Exception ex)
            {

                DialogResult rs = MessageBox.Show(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }

        }

        /// <summary>
        /// Reacts in two stages. The first stage classifies the key with Sentinel049 and
        /// Sentinel087. For the one character chr, the second stage also looks at the box's current
        /// text through InstanceHolder075. Only when both stages pass does it show the message and
        /// set e.Handled.
        /// </summary>
        private void AmountBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char chr = (char)Constants.Get(133744);
            // If Sentinel049 matches, the result comes straight from a constant. Otherwise it
            // comes from comparing the Sentinel087 result with a constant.
            bool check = Sentinel049.Call(e.KeyChar) ? Constants.Get(133752) != 0 : (Sentinel087.Call(e.KeyChar) ? 1 : 0) == Constants.Get(133748);
            if (check)
            {
                // A key other than chr takes its outcome from a constant. chr alone depends on
                // what amountBox already holds, so the same key can be treated differently as the
                // text changes.
                check = e.KeyChar != chr ? Constants.Get(133764) != 0 : (InstanceHolder075.Invoke(amountBox.Text, chr.ToString()) == Constants.Get(133756) ? 1 : 0) == Constants.Get(133760);
                if (!check)
                    return;

               DialogResult msg = MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(133768));
               // When this value is true, WinForms drops the key and the box text stays unchanged.
               e.Handled = (Constants.Get(133772) != 0);
            }
        }

        /// <summary>
        /// Uses the same two-stage test as AmountBox_KeyPress, reading quantityBox for the chr
        /// case.
        /// </summary>
        private void QuantityBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char chr = (char)Constants.Get(133776);
            bool check = Sentinel049.Call(e.KeyChar) ? Constants.Get(133784) != 0 : (Sentinel087.Call(e.KeyChar) ? 1 : 0) == Constants.Get(133780);
            if (check)
            {
                check = e.KeyChar != chr ? Constants.Get(133796) != 0 : (InstanceHolder075.Invoke(quantityBox.Text, chr.ToString()) == Constants.Get(133788) ? 1 : 0) == Constants.Get(133792);
                if (!check)
                    return;

                DialogResult msg = MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(133800));
                e.Handled = (Constants.Get(133804) != 0);
            }
        }

        /// <summary>
        /// Uses the same two-stage test, reading descriptionBox2 for the chr case.
        /// </summary>
        private void DescriptionBox2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char chr = (char)Constants.Get(133808);
            bool check = Sentinel049.Call(e.KeyChar) ? Constants.Get(133816) != 0 : (Sentinel087.Call(e.KeyChar) ? 1 : 0) == Constants.Get(133812);
            if (check)
            {
                check = e.KeyChar != chr ? Constants.Get(133828) != 0 : (InstanceHolder075.Invoke(descriptionBox2.Text, chr.ToString()) == Constants.Get(133820) ? 1 : 0) == Constants.Get(133824);
                if (!check)
                    return;

                DialogResult msg = MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(133832));
                e.Handled = (Constants.Get(133836) != 0);
            }
        }

        /// <summary>
        /// Applies the same test to the free-text detailBox, with its own constants.
        /// </summary>
        private void DetailBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char chr = (char)Constants.Get(133840);
            bool check = Sentinel049.Call(e.KeyChar) ? Constants.Get(133848) != 0 : (Sentinel087.Call(e.KeyChar) ? 1 : 0) == Constants.Get(133844);
            if (check)
            {
                check = e.KeyChar != chr ? Constants.Get(133860) != 0 : (InstanceHolder075.Invoke(detailBox.Text, chr.ToString()) == Constants.Get(133852) ? 1 : 0) == Constants.Get(133856);
                if (!check)
                    return;

                DialogResult msg = MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(133864));
                e.Handled = (Constants.Get(133868) != 0);
            }
        }

        /// <summary>
        /// Applies the same test to remarkBox, with its own constants.
        /// </summary>
        private void RemarkBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char chr = (char)Constants.Get(133872);

            bool check = Sentinel049.Call(e.KeyChar) ? Constants.Get(133880) != 0 : (Sentinel087.Call(e.KeyChar) ? 1 : 0) == Constants.Get(133876);
            if (check)
            {
                check = e.KeyChar != chr ? Constants.Get(133892) != 0 : (InstanceHolder075.Invoke(remarkBox.Text, chr.ToString()) == Constants.Get(133884) ? 1 : 0) == Constants.Get(133888);
                if (!check)
                    return;
                DialogResult msg = MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(133896));
                e.Handled = (Constants.Get(133900) != 0);
            }
        }

        /// <summary>
        /// Validates, parses the three numeric boxes into doubles, builds one command string and
        /// executes it. On success it clears the inputs so the dialog stays open for another
        /// record.
        /// </summary>
        private void SubmitButton_Click(object sender, System.EventArgs e)
        {
            string s1 = ValidateInputs();

            // On a validation failure, the prefix and the fragments are shown together and the
            // method returns before any parsing or database call.
            if ((StringComparer.Call(s1, StringTable.Get(1558)) ? 1 : 0) != Constants.Get(133904))
            {


                DialogResult rs = MessageBox.Show(TextJoiner.Call(StringTable.Get(1563), s1), StringTable.Get(1604), (MessageBoxButtons)Constants.Get(133908), (MessageBoxIcon)Constants.Get(133912));
                return;
            }

            try
            {
                String s = amountBox.Text;
                // A parse failure in any of the three boxes goes to the catch, so nothing is
                // executed.
                double giatrith = StaticHolder130.Call(SingletonHolder083.Invoke(s, new char[] { (char)Constants.Get(133924) }));
                string st = quantityBox.Text;
                double giatrikt = StaticHolder130.Call(SingletonHolder083.Invoke(st, new char[] { (char)Constants.Get(133936) }));
                string sd = descriptionBox2.Text;
                double giatrid = StaticHolder130.Call(SingletonHolder083.Invoke(sd, new char[] { (char)Constants.Get(133948) }));

                // The pieces are ordered as the combo value, then the descriptionBox2 number, the
                // amountBox number and the quantityBox number, then detail and remark. This is not
                // the on-screen order, so any change must keep it. Single quotes in the two
                // free-text boxes are doubled, for example it's becomes it''s.
                string ss = StringTable.Get(88969) + StringTable.Get(1710) + Sentinel106.Invoke(reportCombo) + StringTable.Get(1731) + giatrid.ToString() + StringTable.Get(1731) + giatrith.ToString() + StringTable.Get(1740)
         + StringTable.Get(1745) + giatrikt.ToString() + StringTable.Get(1731) + detailBox.Text.Replace("'", "''") + StringTable.Get(1731) + remarkBox.Text.Replace("'", "''") + StringTable.Get(1791);

                // Executed before the label update and ClearInputs. If this call throws, the
                // user's inputs survive for a retry.
                dataAccess.ExecuteQuery(ss);
                endLabel.Text = StringTable.Get(1796);
                ClearInputs();
            }
            catch (Exception ex)
            {
                // The same exception text is shown to the user and then written through
                // dataAccess.WriteLog.
                DialogResult rs = MessageBox.Show(Sentinel035.Invoke(ex), StringTable.Get(1831));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }

        }

        /// <summary>
        /// Repeats SubmitButton_Click step for step, but after a successful execute it closes the
        /// form instead of clearing the inputs.
        /// </summary>
        private void SaveButton_Click(object sender, System.EventArgs e)
        {
            string s1 = ValidateInputs();

            if ((StringComparer.Call(s1, StringTable.Get(1558)) ? 1 : 0) != Constants.Get(134024))
            {
                DialogResult rs = MessageBox.Show(TextJoiner.Call(StringTable.Get(1563), s1), StringTable.Get(1604), (MessageBoxButtons)Constants.Get(134028), (MessageBoxIcon)Constants.Get(134032));
                return;
            }

            try
            {
                String s = amountBox.Text;
                double giatrith = StaticHolder130.Call(SingletonHolder083.Invoke(s, new char[] { (char)Constants.Get(134044) }));
                string st = quantityBox.Text;
                double giatrikt = StaticHolder130.Call(SingletonHolder083.Invoke(st, new char[] { (char)Constants.Get(134056) }));
                string sd = descriptionBox2.Text;
                double giatrid = StaticHolder130.Call(SingletonHolder083.Invoke(sd, new char[] { (char)Constants.Get(134068) }));

                string ss = StringTable.Get(88969) + StringTable.Get(1710) + Sentinel106.Invoke(reportCombo) + StringTable.Get(1731) + giatrid.ToString() + StringTable.Get(1731) + giatrith.ToString() + StringTable.Get(1740)
         + StringTable.Get(1745) + giatrikt.ToString() + StringTable.Get(1731) + detailBox.Text.Replace("'", "''") + StringTable.Get(1731) + remarkBox.Text.Replace("'", "''") + StringTable.Get(1791);

                dataAccess.ExecuteQuery(ss);
                endLabel.Text = StringTable.Get(1796);
                // Closing here ends the dialog after a single record. The inputs are not cleared
                // first.
                Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open with the inputs intact, and the error is logged
                // as in SubmitButton_Click.
                DialogResult rs = MessageBox.Show(Sentinel035.Invoke(ex), StringTable.Get(1831));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        private void RecordEditorForm4_Load(object sender, System.EventArgs e)
        {
            // The report query runs when the form is first loaded, not in the constructor. Until
            // then the combo has only its designer settings.
            LoadReports();

        }
    }
}
