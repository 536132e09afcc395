using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App
{
    partial class DataEntryForm
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.TextBoxX infoBox;
        private System.Windows.Forms.GroupBox infoGroup;
        private DevComponents.DotNetBar.Controls.TextBoxX detailBox;
        public DevComponents.DotNetBar.Controls.TextBoxX codeBox;
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.LabelX startLabel;
        private DevComponents.DotNetBar.LabelX endLabel;
        private DevComponents.DotNetBar.ButtonX submitButton;
        private DevComponents.DotNetBar.LabelX nameLabel;
        private System.Windows.Forms.Timer refreshTimer;
        private DevComponents.DotNetBar.LabelX hintLabel;
        private DevComponents.DotNetBar.LabelX titleLabel;
        public DevComponents.DotNetBar.Controls.TextBoxX nameBox;
        public DevComponents.DotNetBar.Controls.TextBoxX descriptionBox;
        public DevComponents.DotNetBar.Controls.TextBoxX filePathBox;
        public DevComponents.DotNetBar.Controls.TextBoxX rangeBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.infoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.infoGroup = new System.Windows.Forms.GroupBox();
            this.detailBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.codeBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.startLabel = new DevComponents.DotNetBar.LabelX();
            this.endLabel = new DevComponents.DotNetBar.LabelX();
            this.submitButton = new DevComponents.DotNetBar.ButtonX();
            this.nameLabel = new DevComponents.DotNetBar.LabelX();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.hintLabel = new DevComponents.DotNetBar.LabelX();
            this.titleLabel = new DevComponents.DotNetBar.LabelX();
            this.filePathBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.nameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.rangeBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.descriptionBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.infoGroup.SuspendLayout();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // infoBox
            // 
            this.infoBox.Border.Class = StringTable.Get(1085);
            this.infoBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(67792);
            this.infoBox.Location = new System.Drawing.Point(Constants.Get(67796), Constants.Get(67800));
            this.infoBox.Name = StringTable.Get(30808);
            this.infoBox.Size = new System.Drawing.Size(Constants.Get(67804), Constants.Get(67808));
            this.infoBox.TabIndex = Constants.Get(67812);
            // 
            // infoGroup
            // 
            this.infoGroup.Controls.Add(this.detailBox);
            this.infoGroup.Controls.Add(this.infoBox);
            this.infoGroup.Controls.Add(this.codeBox);
            this.infoGroup.Dock = (System.Windows.Forms.DockStyle)Constants.Get(67816);
            this.infoGroup.Enabled = Constants.Get(67820) != 0;
            this.infoGroup.Location = new System.Drawing.Point(Constants.Get(67824), Constants.Get(67828));
            this.infoGroup.Name = StringTable.Get(9081);
            this.infoGroup.Size = new System.Drawing.Size(Constants.Get(67832), Constants.Get(67836));
            this.infoGroup.TabIndex = Constants.Get(67840);
            this.infoGroup.TabStop = Constants.Get(67844) != 0;
            // 
            // detailBox
            // 
            this.detailBox.Border.Class = StringTable.Get(1085);
            this.detailBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(67848);
            this.detailBox.Location = new System.Drawing.Point(Constants.Get(67852), Constants.Get(67856));
            this.detailBox.Name = StringTable.Get(30781);
            this.detailBox.Size = new System.Drawing.Size(Constants.Get(67860), Constants.Get(67864));
            this.detailBox.TabIndex = Constants.Get(67868);
            // 
            // codeBox
            // 
            this.codeBox.Border.Class = StringTable.Get(1085);
            this.codeBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(67872);
            this.codeBox.Location = new System.Drawing.Point(Constants.Get(67876), Constants.Get(67880));
            this.codeBox.Name = StringTable.Get(30837);
            this.codeBox.Size = new System.Drawing.Size(Constants.Get(67884), Constants.Get(67888));
            this.codeBox.TabIndex = Constants.Get(67892);
            // 
            // filterPanel
            // 
            this.filterPanel.CanvasColor = StaticHolder53.Get();
            this.filterPanel.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(67896);
            this.filterPanel.Controls.Add(this.startLabel);
            this.filterPanel.Controls.Add(this.endLabel);
            this.filterPanel.Dock = (System.Windows.Forms.DockStyle)Constants.Get(67900);
            this.filterPanel.Location = new System.Drawing.Point(Constants.Get(67904), Constants.Get(67908));
            this.filterPanel.Name = StringTable.Get(693);
            this.filterPanel.Size = new System.Drawing.Size(Constants.Get(67912), Constants.Get(67916));
            this.filterPanel.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(67920);
            this.filterPanel.Style.BackColorGradientAngle = Constants.Get(67924);
            this.filterPanel.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(67928);
            this.filterPanel.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(67932);
            this.filterPanel.Style.BorderBottomWidth = Constants.Get(67936);
            this.filterPanel.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(67940);
            this.filterPanel.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(67944);
            this.filterPanel.Style.BorderLeftWidth = Constants.Get(67948);
            this.filterPanel.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(67952);
            this.filterPanel.Style.BorderRightWidth = Constants.Get(67956);
            this.filterPanel.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(67960);
            this.filterPanel.Style.BorderTopWidth = Constants.Get(67964);
            this.filterPanel.Style.CornerDiameter = Constants.Get(67968);
            this.filterPanel.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(67972);
            this.filterPanel.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(67976);
            this.filterPanel.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(67980);
            this.filterPanel.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(67984);
            this.filterPanel.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(67988);
            this.filterPanel.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(67992);
            this.filterPanel.TabIndex = Constants.Get(67996);
            // 
            // startLabel
            // 
            this.startLabel.BackColor = Sentinel097.Get();
            this.startLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(68000);
            this.startLabel.Dock = (System.Windows.Forms.DockStyle)Constants.Get(68004);
            this.startLabel.ForeColor = InstanceHolder103.Get();
            this.startLabel.Location = new System.Drawing.Point(Constants.Get(68008), Constants.Get(68012));
            this.startLabel.Name = StringTable.Get(969);
            this.startLabel.Size = new System.Drawing.Size(Constants.Get(68016), Constants.Get(68020));
            this.startLabel.TabIndex = Constants.Get(68024);
            // 
            // endLabel
            // 
            this.endLabel.BackColor = Sentinel097.Get();
            this.endLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(68028);
            this.endLabel.Dock = (System.Windows.Forms.DockStyle)Constants.Get(68032);
            this.endLabel.ForeColor = SingletonHolder064.Get();
            this.endLabel.Location = new System.Drawing.Point(Constants.Get(68036), Constants.Get(68040));
            this.endLabel.Name = StringTable.Get(996);
            this.endLabel.Size = new System.Drawing.Size(Constants.Get(68044), Constants.Get(68048));
            this.endLabel.TabIndex = Constants.Get(68052);
            // 
            // submitButton
            // 
            this.submitButton.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.Get(68056);
            this.submitButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.Get(68060);
            this.submitButton.Location = new System.Drawing.Point(Constants.Get(68064), Constants.Get(68068));
            this.submitButton.Name = StringTable.Get(1198);
            this.submitButton.Size = new System.Drawing.Size(Constants.Get(68072), Constants.Get(68076));
            this.submitButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(68080);
            this.submitButton.TabIndex = Constants.Get(68084);
            this.submitButton.Text = StringTable.Get(55947);
            this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
            // 
            // nameLabel
            // 
            this.nameLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(68088);
            this.nameLabel.Location = new System.Drawing.Point(Constants.Get(68092), Constants.Get(68096));
            this.nameLabel.Name = StringTable.Get(1244);
            this.nameLabel.Size = new System.Drawing.Size(Constants.Get(68100), Constants.Get(68104));
            this.nameLabel.TabIndex = Constants.Get(68108);
            this.nameLabel.Text = StringTable.Get(55956);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Enabled = Constants.Get(68112) != 0;
            // 
            // hintLabel
            // 
            this.hintLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(68116);
            this.hintLabel.Location = new System.Drawing.Point(Constants.Get(68120), Constants.Get(68124));
            this.hintLabel.Name = StringTable.Get(1025);
            this.hintLabel.Size = new System.Drawing.Size(Constants.Get(68128), Constants.Get(68132));
            this.hintLabel.TabIndex = Constants.Get(68136);
            this.hintLabel.Text = StringTable.Get(41621);
            // 
            // titleLabel
            // 
            this.titleLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(68140);
            this.titleLabel.Location = new System.Drawing.Point(Constants.Get(68144), Constants.Get(68148));
            this.titleLabel.Name = StringTable.Get(1055);
            this.titleLabel.Size = new System.Drawing.Size(Constants.Get(68152), Constants.Get(68156));
            this.titleLabel.TabIndex = Constants.Get(68160);
            this.titleLabel.Text = StringTable.Get(55478);
            // 
            // filePathBox
            // 
            this.filePathBox.Border.Class = StringTable.Get(1085);
            this.filePathBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(68164);
            this.filePathBox.Location = new System.Drawing.Point(Constants.Get(68168), Constants.Get(68172));
            this.filePathBox.Name = StringTable.Get(41646);
            this.filePathBox.Size = new System.Drawing.Size(Constants.Get(68176), Constants.Get(68180));
            this.filePathBox.TabIndex = Constants.Get(68184);
            this.filePathBox.TextChanged += new System.EventHandler(this.filePathBox_TextChanged);
            this.filePathBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.filePathBox_KeyPress);
            // 
            // nameBox
            // 
            this.nameBox.Border.Class = StringTable.Get(1085);
            this.nameBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(68188);
            this.nameBox.Location = new System.Drawing.Point(Constants.Get(68192), Constants.Get(68196));
            this.nameBox.Name = StringTable.Get(5333);
            this.nameBox.ReadOnly = Constants.Get(68200) != 0;
            this.nameBox.Size = new System.Drawing.Size(Constants.Get(68204), Constants.Get(68208));
            this.nameBox.TabIndex = Constants.Get(68212);
            // 
            // rangeBox
            // 
            this.rangeBox.Border.Class = StringTable.Get(1085);
            this.rangeBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(68216);
            this.rangeBox.Location = new System.Drawing.Point(Constants.Get(68220), Constants.Get(68224));
            this.rangeBox.Name = StringTable.Get(5246);
            this.rangeBox.ReadOnly = Constants.Get(68228) != 0;
            this.rangeBox.Size = new System.Drawing.Size(Constants.Get(68232), Constants.Get(68236));
            this.rangeBox.TabIndex = Constants.Get(68240);
            // 
            // descriptionBox
            // 
            this.descriptionBox.Border.Class = StringTable.Get(1085);
            this.descriptionBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(68244);
            this.descriptionBox.Location = new System.Drawing.Point(Constants.Get(68248), Constants.Get(68252));
            this.descriptionBox.Name = StringTable.Get(2426);
            this.descriptionBox.Size = new System.Drawing.Size(Constants.Get(68256), Constants.Get(68260));
            this.descriptionBox.TabIndex = Constants.Get(68264);
            this.descriptionBox.Visible = Constants.Get(68268) != 0;
            // 
            // DataEntryForm
            // 
            this.ClientSize = new System.Drawing.Size(Constants.Get(68272), Constants.Get(68276));
            this.Controls.Add(this.infoGroup);
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.descriptionBox);
            this.Controls.Add(this.submitButton);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.hintLabel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.filePathBox);
            this.Controls.Add(this.nameBox);
            this.Controls.Add(this.rangeBox);
            this.DoubleBuffered = Constants.Get(68280) != 0;
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Constants.Get(68284);
            this.MaximizeBox = Constants.Get(68288) != 0;
            this.Name = StringTable.Get(55989);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)Constants.Get(68292);
            this.Text = StringTable.Get(56022);
            this.Load += new System.EventHandler(this.DataEntryForm_Load);
            this.infoGroup.ResumeLayout(Constants.Get(68296) != 0);
            this.filterPanel.ResumeLayout(Constants.Get(68300) != 0);
            this.ResumeLayout(Constants.Get(68304) != 0);
        }
    }
}
