using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App
{
    public sealed partial class CaptureForm : OfficeForm
    {
        /// <summary>
        /// Builds the control tree and wires events. Layout is suspended on every container before
        /// children are added and resumed only after all are in place, so each panel lays out once
        /// instead of after every Add.
        /// </summary>
        private void InitializeComponents()
        {
            // Both timers are created against this container, so disposing it when the form is
            // disposed also disposes them and stops their ticks.
            this.components = new Container();
            this.filterPanel = new GroupPanel();
            this.phoneLabel = new LabelX();
            this.fingerPanel = new GroupPanel();
            this.fingerImageBox = new PictureBox();
            this.stopButton = new ButtonX();
            this.startButton = new ButtonX();
            this.imageGroupPanel = new GroupPanel();
            this.dateFromBox = new MaskedTextBoxAdv();
            this.companyTextBox = new TextBoxX();
            this.dateToBox = new MaskedTextBoxAdv();
            this.pageTwoBox = new TextBoxX();
            this.authorBox = new TextBoxX();
            this.mobileTextBox = new TextBoxX();
            this.countryTextBox = new TextBoxX();
            this.deviceCombo = new ComboBoxEx();
            this.statusLabel = new LabelX();
            this.cityTextBox = new TextBoxX();
            this.keyBox = new TextBoxX();
            this.resultGroupBox = new GroupBox();
            this.addressTextBox = new TextBoxX();
            this.emailTextBox = new TextBoxX();
            this.departmentLabel = new LabelX();
            this.idLabel = new LabelX();
            this.codeBox = new TextBoxX();
            this.departmentTextBox = new TextBoxX();
            this.fifthFieldBox = new TextBoxX();
            this.titleLabel = new LabelX();
            this.idTextBox = new TextBoxX();
            this.nameLabel = new LabelX();
            this.noteLabel = new LabelX();
            this.commentLabel = new LabelX();
            // A Windows Forms timer raises Tick on the UI thread, so UpdateClock and
            // CheckLicenseExpiry can touch controls without Invoke. A slow handler blocks the
            // window while it runs.
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.pollTimer = new System.Windows.Forms.Timer(this.components);
            this.filterPanel.SuspendLayout();
            this.fingerPanel.SuspendLayout();
            ((ISupportInitialize)(this.fingerImageBox)).BeginInit();
            this.imageGroupPanel.SuspendLayout();
            this.resultGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.phoneLabel);
            // 
            // fingerPanel
            // 
            this.fingerPanel.Controls.Add(this.fingerImageBox);
            // Child controls added later sit earlier in the z-order, so docking is resolved for
            // the last-added control first; reordering these Adds changes how docked controls
            // share space.
            this.fingerPanel.Controls.Add(this.stopButton);
            this.fingerPanel.Controls.Add(this.startButton);
            // 
            // fingerImageBox
            // 
            this.fingerImageBox.Click += new EventHandler(this.OnCancelClicked);
            // 
            // stopButton
            // 
            this.stopButton.Click += new EventHandler(this.HandleStopClick);
            // 
            // startButton
            // 
            this.startButton.Click += new EventHandler(this.HandleStartClick);
            // 
            // imageGroupPanel
            // 
            this.imageGroupPanel.Controls.Add(this.dateFromBox);
            this.imageGroupPanel.Controls.Add(this.companyTextBox);
            this.imageGroupPanel.Controls.Add(this.dateToBox);
            this.imageGroupPanel.Controls.Add(this.pageTwoBox);
            this.imageGroupPanel.Controls.Add(this.authorBox);
            this.imageGroupPanel.Controls.Add(this.mobileTextBox);
            this.imageGroupPanel.Controls.Add(this.countryTextBox);
            this.imageGroupPanel.Controls.Add(this.deviceCombo);
            this.imageGroupPanel.Controls.Add(this.statusLabel);
            this.imageGroupPanel.Controls.Add(this.cityTextBox);
            this.imageGroupPanel.Controls.Add(this.keyBox);
            this.imageGroupPanel.Controls.Add(this.resultGroupBox);
            this.imageGroupPanel.Controls.Add(this.noteLabel);
            this.imageGroupPanel.Controls.Add(this.commentLabel);
            // 
            // dateFromBox
            // 
            this.dateFromBox.Text = "";
            // 
            // dateToBox
            // 
            this.dateToBox.Text = "";
            // 
            // keyBox
            // 
            this.keyBox.Leave += new EventHandler(this.LoadRecordFromFile);
            // 
            // resultGroupBox
            // 
            this.resultGroupBox.Controls.Add(this.addressTextBox);
            this.resultGroupBox.Controls.Add(this.emailTextBox);
            this.resultGroupBox.Controls.Add(this.departmentLabel);
            this.resultGroupBox.Controls.Add(this.idLabel);
            this.resultGroupBox.Controls.Add(this.codeBox);
            this.resultGroupBox.Controls.Add(this.departmentTextBox);
            this.resultGroupBox.Controls.Add(this.fifthFieldBox);
            this.resultGroupBox.Controls.Add(this.titleLabel);
            this.resultGroupBox.Controls.Add(this.idTextBox);
            this.resultGroupBox.Controls.Add(this.nameLabel);
            // 
            // codeBox
            // 
            this.codeBox.Leave += new EventHandler(this.OnCodeBoxLeave);
            // 
            // idTextBox
            // 
            this.idTextBox.Leave += new EventHandler(this.OnNameBoxLeave);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Tick += new EventHandler(this.UpdateClock);
            // 
            // pollTimer
            // 
            this.pollTimer.Tick += new EventHandler(this.CheckLicenseExpiry);
            // 
            // CaptureForm
            // 
            this.Controls.Add(this.imageGroupPanel);
            this.Controls.Add(this.fingerPanel);
            this.Controls.Add(this.filterPanel);
            // Shown fires once, after the form is first displayed, so work started there runs with
            // the controls already visible.
            this.Shown += new EventHandler(this.OnFormShown);
            // ResumeLayout(false) skips an immediate layout pass for each container; the form's
            // pending layout runs when it is shown.
            this.filterPanel.ResumeLayout(false);
            this.fingerPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.fingerImageBox)).EndInit();
            this.imageGroupPanel.ResumeLayout(false);
            this.resultGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
