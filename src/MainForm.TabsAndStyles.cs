/*
 * Opens feature forms in tabs, switches the visual style and checks the database at startup. Each
 * open-click handler first calls TabExists, which both finds and selects an already-open tab by
 * name, so a repeat click only brings that tab to the front. Otherwise the handler creates a named
 * tab, hosts a non-top-level form inside it, selects the new last tab and writes a log entry
 * through connectionManager. LoadStyleItems fills the combo box whose selected index
 * OnStyleSelectionChanged maps to a StyleManager style.
 */
using System;
using Npgsql;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App
{
    public sealed partial class MainForm : RibbonForm
    {

        /// <summary>
        /// Returns true and selects the tab when one with this name sits at index 2 or later; the
        /// first two tabs are never matched, so a name only they carry counts as absent.
        /// </summary>
        private bool TabExists(string name)
        {
            for (int index = 2; index < this.tabControl.Tabs.Count; ++index)
            {
                if (this.tabControl.Tabs[index].Name == name)
                {
                    this.tabControl.SelectedTabIndex = index;
                    return true;
                }
            }
            return false;
        }

        private void OnOpenPageClick(object sender, EventArgs e)
        {
            if (!this.TabExists("0000000010"))
            {
                SuperTabItem superTabItem = this.tabControl.CreateTab("0000000010");
                // statusLabel.Tag must be non-null, since ToString is called on it here and again
                // for the log entry.
                CaptureForm captureForm = new CaptureForm()
                {
                    StatusText = this.statusLabel.Tag.ToString()
                };
                // A form can only be added to another control's Controls collection once TopLevel
                // is false.
                captureForm.TopLevel = false;
                captureForm.Dock = DockStyle.None;
                superTabItem.AttachedControl.Controls.Add(captureForm);
                captureForm.Show();
                // The new tab is taken to be appended last, so Count - 1 selects it.
                this.tabControl.SelectedTabIndex = this.tabControl.Tabs.Count - 1;
                this.connectionManager.WriteLog(this.statusLabel.Tag.ToString(), "0000000010", "5");
            }
        }

        private void OnPlaceholderClick(object sender, EventArgs e)
        {
        }

        private void LoadStyleItems()
        {
            try
            {
                foreach (string Item in new string[6]
                {
            "Office 2013 (Blue)",
            "Office 2013 (White)",
            "Office 2010 (Blue)",
            "Office 2010 (Silver)",
            "Office 2010 (Black)",
            "Office 2007 (Blue)"
                })
                {
                    this.fontComboBox.Items.Add(Item);
                    // Setting SelectedIndex to 0 on every pass leaves the first entry, Office 2013
                    // (Blue), selected when the loop ends; any exception is shown in a message box
                    // rather than passed on.
                    this.fontComboBox.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Lỗi");
            }
        }

        /// <summary>
        /// The index decides the style, not the item text: 0 applies Office2013, 1
        /// VisualStudio2012Light, and 2 to 5 Office2010Blue, Office2010Silver, Office2010Black and
        /// Office2007Blue; -1 or any other index leaves the current style unchanged.
        /// </summary>
        private void OnStyleSelectionChanged(object sender, EventArgs e)
        {
            if (this.fontComboBox.SelectedIndex == 0)
                this.styleManager.ManagerStyle = eStyle.Office2013;
            if (this.fontComboBox.SelectedIndex == 1)
                this.styleManager.ManagerStyle = eStyle.VisualStudio2012Light;
            if (this.fontComboBox.SelectedIndex == 2)
                this.styleManager.ManagerStyle = eStyle.Office2010Blue;
            if (this.fontComboBox.SelectedIndex == 3)
                this.styleManager.ManagerStyle = eStyle.Office2010Silver;
            if (this.fontComboBox.SelectedIndex == 4)
                this.styleManager.ManagerStyle = eStyle.Office2010Black;
            if (this.fontComboBox.SelectedIndex == 5)
                this.styleManager.ManagerStyle = eStyle.Office2007Blue;
        }


        /// <summary>
        /// Shows the physical address of the first interface that is both up and Ethernet, then
        /// stops; if no interface matches, nothing is shown.
        /// </summary>
        private void CollectNetworkAddresses()
        {
            try
            {
                string str = "";
                foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (networkInterface.OperationalStatus == OperationalStatus.Up && networkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                    {
                        str += networkInterface.GetPhysicalAddress().ToString();
                        MessageBox.Show(str);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Thông Báo");
            }
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            this.LoadStyleItems();
            try
            {
                // Opening and at once closing the connection only tests that the database is
                // reachable. Any failure, including one from GetConnection, shows ErrorDialog
                // modally, and the form still loads.
                NpgsqlConnection connection = this.connectionManager.GetConnection();
                connection.Open();
                connection.Close();
            }
            catch (Exception)
            {
                ErrorDialog dialog = new ErrorDialog();
                dialog.ShowDialog();
            }
        }

        private void OnOpenReportClick(object sender, EventArgs e)
        {
            if (!this.TabExists("00000005"))
            {
                SuperTabItem superTabItem = this.tabControl.CreateTab("00000005");
                // This tab reads statusLabel.Text, while the capture tab reads statusLabel.Tag,
                // both for the hosted form and for the log entry.
                ReportFilterForm2 reportForm = new ReportFilterForm2() { ReportName = this.statusLabel.Text };
                // The signed-in user is passed both as ReportName and as the code box text.
                reportForm.CodeText.Text = this.statusLabel.Text;
                reportForm.TopLevel = false;
                reportForm.Dock = DockStyle.None;
                superTabItem.AttachedControl.Controls.Add(reportForm);
                reportForm.Show();
                this.tabControl.SelectedTabIndex = this.tabControl.Tabs.Count - 1;
                this.connectionManager.WriteLog(this.statusLabel.Text, "05", "5");
            }
        }
    }
}
