#pragma warning disable
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App
{
    public sealed partial class CalculationForm : DevComponents.DotNetBar.OfficeForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.ComboBoxEx reportCombo;
        private DevComponents.DotNetBar.LabelX reportLabel;
        private DevComponents.DotNetBar.ButtonX saveCloseButton;
        private DevComponents.DotNetBar.Controls.TextBoxX noteBox;
        private DevComponents.DotNetBar.Controls.TextBoxX fourthBox;
        private DevComponents.DotNetBar.Controls.TextBoxX secondBox;
        private DevComponents.DotNetBar.ButtonX submitButton;
        private DevComponents.DotNetBar.Controls.TextBoxX descriptionBox2;
        private DevComponents.DotNetBar.LabelX hintLabel;
        private DevComponents.DotNetBar.LabelX captionLabel1;
        private DevComponents.DotNetBar.LabelX captionLabel2;
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.LabelX startLabel;
        private DevComponents.DotNetBar.LabelX endLabel;
        private System.Windows.Forms.Timer refreshTimer;
        private DevComponents.DotNetBar.LabelX titleLabel;
        private DevComponents.DotNetBar.LabelX captionLabel3;
        private DevComponents.DotNetBar.Controls.TextBoxX firstBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.reportCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.reportLabel = new DevComponents.DotNetBar.LabelX();
            this.saveCloseButton = new DevComponents.DotNetBar.ButtonX();
            this.noteBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.fourthBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.secondBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.submitButton = new DevComponents.DotNetBar.ButtonX();
            this.descriptionBox2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.hintLabel = new DevComponents.DotNetBar.LabelX();
            this.captionLabel1 = new DevComponents.DotNetBar.LabelX();
            this.captionLabel2 = new DevComponents.DotNetBar.LabelX();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.startLabel = new DevComponents.DotNetBar.LabelX();
            this.endLabel = new DevComponents.DotNetBar.LabelX();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.titleLabel = new DevComponents.DotNetBar.LabelX();
            this.captionLabel3 = new DevComponents.DotNetBar.LabelX();
            this.firstBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportCombo
            // 
            this.reportCombo.DisplayMember = StringTable.Get(5162);
            this.reportCombo.DrawMode = (DrawMode)Constants.Get(31040);
            this.reportCombo.DropDownStyle = (ComboBoxStyle)Constants.Get(31044);
            this.reportCombo.FormattingEnabled = Constants.Get(31048) != 0;
            this.reportCombo.ItemHeight = Constants.Get(31052);
            this.reportCombo.Location = new Point(Constants.Get(31056), Constants.Get(31060));
            this.reportCombo.Name = StringTable.Get(5513);
            this.reportCombo.Size = new Size(Constants.Get(31064), Constants.Get(31068));
            this.reportCombo.Style = (eDotNetBarStyle)Constants.Get(31072);
            this.reportCombo.TabIndex = Constants.Get(31076);
            // 
            // reportLabel
            // 
            this.reportLabel.BackgroundStyle.CornerType = (eCornerType)Constants.Get(31080);
            this.reportLabel.Location = new Point(Constants.Get(31084), Constants.Get(31088));
            this.reportLabel.Name = StringTable.Get(5608);
            this.reportLabel.Size = new Size(Constants.Get(31092), Constants.Get(31096));
            this.reportLabel.TabIndex = Constants.Get(31100);
            this.reportLabel.Text = StringTable.Get(32305);
            // 
            // saveCloseButton
            // 
            this.saveCloseButton.AccessibleRole = (AccessibleRole)Constants.Get(31104);
            this.saveCloseButton.ColorTable = (eButtonColor)Constants.Get(31108);
            this.saveCloseButton.Location = new Point(Constants.Get(31112), Constants.Get(31116));
            this.saveCloseButton.Name = StringTable.Get(1152);
            this.saveCloseButton.Size = new Size(Constants.Get(31120), Constants.Get(31124));
            this.saveCloseButton.Style = (eDotNetBarStyle)Constants.Get(31128);
            this.saveCloseButton.TabIndex = Constants.Get(31132);
            this.saveCloseButton.Text = StringTable.Get(1175);
            this.saveCloseButton.Click += new EventHandler(this.saveCloseButton_Click);
            // 
            // noteBox
            // 
            this.noteBox.Border.Class = StringTable.Get(1085);
            this.noteBox.Border.CornerType = (eCornerType)Constants.Get(31136);
            this.noteBox.Location = new Point(Constants.Get(31140), Constants.Get(31144));
            this.noteBox.Name = StringTable.Get(5642);
            this.noteBox.Size = new Size(Constants.Get(31148), Constants.Get(31152));
            this.noteBox.TabIndex = Constants.Get(31156);
            this.noteBox.KeyPress += new KeyPressEventHandler(this.noteBox_KeyPress);
            // 
            // fourthBox
            // 
            this.fourthBox.Border.Class = StringTable.Get(1085);
            this.fourthBox.Border.CornerType = (eCornerType)Constants.Get(31160);
            this.fourthBox.Location = new Point(Constants.Get(31164), Constants.Get(31168));
            this.fourthBox.Name = StringTable.Get(5667);
            this.fourthBox.Size = new Size(Constants.Get(31172), Constants.Get(31176));
            this.fourthBox.TabIndex = Constants.Get(31180);
            this.fourthBox.TextChanged += new EventHandler(this.fourthBox_TextChanged);
            this.fourthBox.KeyPress += new KeyPressEventHandler(this.fourthBox_KeyPress);
            // 
            // secondBox
            // 
            this.secondBox.Border.Class = StringTable.Get(1085);
            this.secondBox.Border.CornerType = (eCornerType)Constants.Get(31184);
            this.secondBox.Location = new Point(Constants.Get(31188), Constants.Get(31192));
            this.secondBox.Name = StringTable.Get(5684);
            this.secondBox.Size = new Size(Constants.Get(31196), Constants.Get(31200));
            this.secondBox.TabIndex = Constants.Get(31204);
            this.secondBox.TextChanged += new EventHandler(this.secondBox_TextChanged);
            this.secondBox.KeyPress += new KeyPressEventHandler(this.secondBox_KeyPress);
            // 
            // submitButton
            // 
            this.submitButton.AccessibleRole = (AccessibleRole)Constants.Get(31208);
            this.submitButton.ColorTable = (eButtonColor)Constants.Get(31212);
            this.submitButton.Location = new Point(Constants.Get(31216), Constants.Get(31220));
            this.submitButton.Name = StringTable.Get(1198);
            this.submitButton.Size = new Size(Constants.Get(31224), Constants.Get(31228));
            this.submitButton.Style = (eDotNetBarStyle)Constants.Get(31232);
            this.submitButton.TabIndex = Constants.Get(31236);
            this.submitButton.Text = StringTable.Get(1221);
            this.submitButton.Click += new EventHandler(this.submitButton_Click);
            // 
            // descriptionBox2
            // 
            this.descriptionBox2.Border.Class = StringTable.Get(1085);
            this.descriptionBox2.Border.CornerType = (eCornerType)Constants.Get(31240);
            this.descriptionBox2.Location = new Point(Constants.Get(31244), Constants.Get(31248));
            this.descriptionBox2.Name = StringTable.Get(5697);
            this.descriptionBox2.Size = new Size(Constants.Get(31252), Constants.Get(31256));
            this.descriptionBox2.TabIndex = Constants.Get(31260);
            this.descriptionBox2.TextChanged += new EventHandler(this.descriptionBox2_TextChanged);
            this.descriptionBox2.KeyPress += new KeyPressEventHandler(this.descriptionBox2_KeyPress);
            // 
            // hintLabel
            // 
            this.hintLabel.BackgroundStyle.CornerType = (eCornerType)Constants.Get(31264);
            this.hintLabel.Location = new Point(Constants.Get(31268), Constants.Get(31272));
            this.hintLabel.Name = StringTable.Get(1025);
            this.hintLabel.Size = new Size(Constants.Get(31276), Constants.Get(31280));
            this.hintLabel.TabIndex = Constants.Get(31284);
            this.hintLabel.Text = StringTable.Get(5720);
            // 
            // captionLabel1
            // 
            this.captionLabel1.BackgroundStyle.CornerType = (eCornerType)Constants.Get(31288);
            this.captionLabel1.Location = new Point(Constants.Get(31292), Constants.Get(31296));
            this.captionLabel1.Name = StringTable.Get(5192);
            this.captionLabel1.Size = new Size(Constants.Get(31300), Constants.Get(31304));
            this.captionLabel1.TabIndex = Constants.Get(31308);
            this.captionLabel1.Text = StringTable.Get(5530);
            // 
            // captionLabel2
            // 
            this.captionLabel2.BackgroundStyle.CornerType = (eCornerType)Constants.Get(31312);
            this.captionLabel2.Location = new Point(Constants.Get(31316), Constants.Get(31320));
            this.captionLabel2.Name = StringTable.Get(5539);
            this.captionLabel2.Size = new Size(Constants.Get(31324), Constants.Get(31328));
            this.captionLabel2.TabIndex = Constants.Get(31332);
            this.captionLabel2.Text = StringTable.Get(5554);
            // 
            // filterPanel
            // 
            this.filterPanel.CanvasColor = StaticHolder53.Get();
            this.filterPanel.ColorSchemeStyle = (eDotNetBarStyle)Constants.Get(31336);
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = (DockStyle)Constants.Get(31340);
            this.filterPanel.Location = new Point(Constants.Get(31344), Constants.Get(31348));
            this.filterPanel.Name = StringTable.Get(693);
            this.filterPanel.Size = new Size(Constants.Get(31352), Constants.Get(31356));
            this.filterPanel.Style.BackColor2SchemePart = (eColorSchemePart)Constants.Get(31360);
            this.filterPanel.Style.BackColorGradientAngle = Constants.Get(31364);
            this.filterPanel.Style.BackColorSchemePart = (eColorSchemePart)Constants.Get(31368);
            this.filterPanel.Style.BorderBottom = (eStyleBorderType)Constants.Get(31372);
            this.filterPanel.Style.BorderBottomWidth = Constants.Get(31376);
            this.filterPanel.Style.BorderColorSchemePart = (eColorSchemePart)Constants.Get(31380);
            this.filterPanel.Style.BorderLeft = (eStyleBorderType)Constants.Get(31384);
            this.filterPanel.Style.BorderLeftWidth = Constants.Get(31388);
            this.filterPanel.Style.BorderRight = (eStyleBorderType)Constants.Get(31392);
            this.filterPanel.Style.BorderRightWidth = Constants.Get(31396);
            this.filterPanel.Style.BorderTop = (eStyleBorderType)Constants.Get(31400);
            this.filterPanel.Style.BorderTopWidth = Constants.Get(31404);
            this.filterPanel.Style.CornerDiameter = Constants.Get(31408);
            this.filterPanel.Style.CornerType = (eCornerType)Constants.Get(31412);
            this.filterPanel.Style.TextAlignment = (eStyleTextAlignment)Constants.Get(31416);
            this.filterPanel.Style.TextColorSchemePart = (eColorSchemePart)Constants.Get(31420);
            this.filterPanel.Style.TextLineAlignment = (eStyleTextAlignment)Constants.Get(31424);
            this.filterPanel.StyleMouseDown.CornerType = (eCornerType)Constants.Get(31428);
            this.filterPanel.StyleMouseOver.CornerType = (eCornerType)Constants.Get(31432);
            this.filterPanel.TabIndex = Constants.Get(31436);
            // 
            // startLabel
            // 
            this.startLabel.BackColor = Sentinel097.Get();
            this.startLabel.BackgroundStyle.CornerType = (eCornerType)Constants.Get(31440);
            this.startLabel.Dock = (DockStyle)Constants.Get(31444);
            this.startLabel.ForeColor = InstanceHolder103.Get();
            this.startLabel.Location = new Point(Constants.Get(31448), Constants.Get(31452));
            this.startLabel.Name = StringTable.Get(969);
            this.startLabel.Size = new Size(Constants.Get(31456), Constants.Get(31460));
            this.startLabel.TabIndex = Constants.Get(31464);
            // 
            // endLabel
            // 
            this.endLabel.BackColor = Sentinel097.Get();
            this.endLabel.BackgroundStyle.CornerType = (eCornerType)Constants.Get(31468);
            this.endLabel.Dock = (DockStyle)Constants.Get(31472);
            this.endLabel.ForeColor = SingletonHolder064.Get();
            this.endLabel.Location = new Point(Constants.Get(31476), Constants.Get(31480));
            this.endLabel.Name = StringTable.Get(996);
            this.endLabel.Size = new Size(Constants.Get(31484), Constants.Get(31488));
            this.endLabel.TabIndex = Constants.Get(31492);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Enabled = Constants.Get(31496) != 0;
            // 
            // titleLabel
            // 
            this.titleLabel.BackgroundStyle.CornerType = (eCornerType)Constants.Get(31500);
            this.titleLabel.Location = new Point(Constants.Get(31504), Constants.Get(31508));
            this.titleLabel.Name = StringTable.Get(1055);
            this.titleLabel.Size = new Size(Constants.Get(31512), Constants.Get(31516));
            this.titleLabel.TabIndex = Constants.Get(31520);
            this.titleLabel.Text = StringTable.Get(32286);
            // 
            // captionLabel3
            // 
            this.captionLabel3.BackgroundStyle.CornerType = (eCornerType)Constants.Get(31524);
            this.captionLabel3.Location = new Point(Constants.Get(31528), Constants.Get(31532));
            this.captionLabel3.Name = StringTable.Get(5572);
            this.captionLabel3.Size = new Size(Constants.Get(31536), Constants.Get(31540));
            this.captionLabel3.TabIndex = Constants.Get(31544);
            this.captionLabel3.Text = StringTable.Get(5587);
            // 
            // firstBox
            // 
            this.firstBox.Border.Class = StringTable.Get(1085);
            this.firstBox.Border.CornerType = (eCornerType)Constants.Get(31548);
            this.firstBox.Location = new Point(Constants.Get(31552), Constants.Get(31556));
            this.firstBox.Name = StringTable.Get(5739);
            this.firstBox.Size = new Size(Constants.Get(31560), Constants.Get(31564));
            this.firstBox.TabIndex = Constants.Get(31568);
            this.firstBox.TextChanged += new EventHandler(this.firstBox_TextChanged);
            this.firstBox.KeyPress += new KeyPressEventHandler(this.firstBox_KeyPress);
            // 
            // CalculationForm
            // 
            this.ClientSize = new Size(Constants.Get(31572), Constants.Get(31576));
            this.Controls.Add(this.reportCombo);
            this.Controls.Add(this.reportLabel);
            this.Controls.Add(this.saveCloseButton);
            this.Controls.Add(this.noteBox);
            this.Controls.Add(this.fourthBox);
            this.Controls.Add(this.secondBox);
            this.Controls.Add(this.submitButton);
            this.Controls.Add(this.descriptionBox2);
            this.Controls.Add(this.hintLabel);
            this.Controls.Add(this.captionLabel1);
            this.Controls.Add(this.captionLabel2);
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.captionLabel3);
            this.Controls.Add(this.firstBox);
            this.FormBorderStyle = (FormBorderStyle)Constants.Get(31580);
            this.MaximizeBox = Constants.Get(31584) != 0;
            this.Name = StringTable.Get(32700);
            this.StartPosition = (FormStartPosition)Constants.Get(31588);
            this.Text = StringTable.Get(353);
            this.Load += new EventHandler(this.CalculationForm_Load);
            this.filterPanel.ResumeLayout(Constants.Get(31592) != 0);
            this.ResumeLayout(Constants.Get(31596) != 0);
        }
    }
}
#pragma warning restore
