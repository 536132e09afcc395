/*
 * Shows a read-only grid filled by a query built from string table entries, with a bottom bar of
 * four buttons that act on it. LoadGrid fills the grid when the control loads and when Load is
 * clicked. It runs again after each dialog or row action so the view shows the result. Add opens a
 * maintenance dialog, and the Delete button opens a report dialog prefilled from the selected row.
 * The third button runs one statement per row. Actions write report logs tagged with QueryText,
 * and failures are shown in a message box and written to the error log.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App
{
    public sealed class ReportGridPanel : UserControl
    {
        /// <summary>
        /// Read only as the first argument of each WriteReportLog call; this control never assigns
        /// it.
        /// </summary>
        public string QueryText;
        private ButtonX BTLoad;
        private ButtonX BTEdit;
        private GroupPanel filterPanel;
        private ButtonX BTDelete;
        private ButtonX BTAdd;
        private DataGridViewX grvAutoBox;
        /// <summary>
        /// One DataAccess instance serves every query, statement and log write made by this
        /// control.
        /// </summary>
        private DataAccess dataAccess = new DataAccess();
        private IContainer components = null;

        public ReportGridPanel()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.BTLoad = new ButtonX();
            this.BTAdd = new ButtonX();
            this.filterPanel = new GroupPanel();
            this.BTEdit = new ButtonX();
            this.BTDelete = new ButtonX();
            this.grvAutoBox = new DataGridViewX();
            this.filterPanel.SuspendLayout();
            ((ISupportInitialize)this.grvAutoBox).BeginInit();
            base.SuspendLayout();
            this.BTLoad.AccessibleRole = AccessibleRole.PushButton;
            this.BTLoad.ColorTable = eButtonColor.Office2007WithBackground;
            this.BTLoad.Location = new Point(5, 5);
            this.BTLoad.Name = "BTLoad";
            this.BTLoad.Size = new Size(61, 25);
            this.BTLoad.Style = eDotNetBarStyle.VS2010;
            this.BTLoad.TabIndex = 4;
            this.BTLoad.Text = "Load";
            this.BTLoad.Click += new EventHandler(this.button1_Click);
            this.BTAdd.AccessibleRole = AccessibleRole.PushButton;
            this.BTAdd.ColorTable = eButtonColor.Office2007WithBackground;
            this.BTAdd.Location = new Point(72, 5);
            this.BTAdd.Name = "BTAdd";
            this.BTAdd.Size = new Size(61, 25);
            this.BTAdd.Style = eDotNetBarStyle.VS2010;
            this.BTAdd.TabIndex = 5;
            this.BTAdd.Text = "Add";
            this.BTAdd.Click += new EventHandler(this.button2_Click);
            this.filterPanel.CanvasColor = SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.filterPanel.Controls.Add(this.BTLoad);
            this.filterPanel.Controls.Add(this.BTEdit);
            this.filterPanel.Controls.Add(this.BTDelete);
            this.filterPanel.Controls.Add(this.BTAdd);
            this.filterPanel.Dock = DockStyle.Bottom;
            this.filterPanel.Location = new Point(0, 313);
            this.filterPanel.Name = "groupPanel1";
            this.filterPanel.Size = new Size(707, 34);
            this.filterPanel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.filterPanel.Style.BackColorGradientAngle = 90;
            this.filterPanel.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.filterPanel.Style.BorderBottom = eStyleBorderType.Solid;
            this.filterPanel.Style.BorderBottomWidth = 1;
            this.filterPanel.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.filterPanel.Style.BorderLeft = eStyleBorderType.Solid;
            this.filterPanel.Style.BorderLeftWidth = 1;
            this.filterPanel.Style.BorderRight = eStyleBorderType.Solid;
            this.filterPanel.Style.BorderRightWidth = 1;
            this.filterPanel.Style.BorderTop = eStyleBorderType.Solid;
            this.filterPanel.Style.BorderTopWidth = 1;
            this.filterPanel.Style.CornerDiameter = 4;
            this.filterPanel.Style.CornerType = eCornerType.Square;
            this.filterPanel.Style.TextAlignment = eStyleTextAlignment.Center;
            this.filterPanel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.filterPanel.Style.TextLineAlignment = eStyleTextAlignment.Center;
            this.filterPanel.StyleMouseDown.CornerType = eCornerType.Square;
            this.filterPanel.StyleMouseOver.CornerType = eCornerType.Square;
            this.filterPanel.TabIndex = 36;
            this.BTEdit.AccessibleRole = AccessibleRole.PushButton;
            this.BTEdit.ColorTable = eButtonColor.Office2007WithBackground;
            this.BTEdit.Location = new Point(139, 5);
            this.BTEdit.Name = "BTEdit";
            this.BTEdit.Size = new Size(125, 25);
            this.BTEdit.Style = eDotNetBarStyle.VS2010;
            this.BTEdit.TabIndex = 6;
            this.BTEdit.Text = "Auto Cập Nhật";
            this.BTEdit.Click += new EventHandler(this.BTEdit_Click);
            this.BTDelete.AccessibleRole = AccessibleRole.PushButton;
            this.BTDelete.ColorTable = eButtonColor.Office2007WithBackground;
            this.BTDelete.Location = new Point(595, 5);
            this.BTDelete.Name = "BTDelete";
            this.BTDelete.Size = new Size(111, 25);
            this.BTDelete.Style = eDotNetBarStyle.VS2010;
            this.BTDelete.TabIndex = 2;
            this.BTDelete.Text = "Delete";
            this.BTDelete.Click += new EventHandler(this.buttonX1_Click);
            this.grvAutoBox.AllowUserToAddRows = false;
            this.grvAutoBox.AllowUserToDeleteRows = false;
            this.grvAutoBox.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grvAutoBox.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grvAutoBox.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grvAutoBox.DefaultCellStyle = dataGridViewCellStyle2;
            this.grvAutoBox.Dock = DockStyle.Fill;
            this.grvAutoBox.EnableHeadersVisualStyles = false;
            this.grvAutoBox.GridColor = Color.FromArgb(208, 215, 229);
            this.grvAutoBox.Location = new Point(0, 0);
            this.grvAutoBox.Name = "grvAutoBox";
            this.grvAutoBox.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.grvAutoBox.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grvAutoBox.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grvAutoBox.Size = new Size(707, 347);
            this.grvAutoBox.TabIndex = 37;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.grvAutoBox);
            base.Controls.Add(this.filterPanel);
            base.Name = "AutoNameBox";
            base.Size = new Size(707, 347);
            base.Load += new EventHandler(this.AutoNameBox_Load);
            this.filterPanel.ResumeLayout(false);
            ((ISupportInitialize)this.grvAutoBox).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The SQL text joins four string table entries in this fixed order. The resulting table
        /// becomes the grid's DataSource, which replaces whatever columns were shown before. Errors
        /// are reported and logged but not rethrown, so callers carry on.
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                string t = StringTable.GetSQLString(49407);
                t += StringTable.GetSQLString(49567);
                t += StringTable.GetSQLString(49761);
                t += StringTable.GetSQLString(49870);
                DataTable dataTable = this.dataAccess.SelectDatatable(t);
                this.grvAutoBox.DataSource = this.dataAccess.SelectDatatable(t);
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.ToString(), StringTable.GetSQLString(267));
                this.dataAccess.WriteErrorLog(ex.ToString());
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            this.LoadGrid();
        }
        private void AutoNameBox_Load(object sender, EventArgs e)
        {
            this.LoadGrid();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            MaintenanceForm maintenanceForm = new MaintenanceForm();
            // The log entry is written before the dialog opens, so it is recorded whatever the
            // user does in it. The grid is reloaded after the dialog closes, for any result.
            this.dataAccess.WriteReportLog(this.QueryText, StringTable.GetSQLString(50020), StringTable.GetSQLString(353));
            DialogResult dialogResult = maintenanceForm.ShowDialog();
            this.LoadGrid();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            ReportForm8 reportForm8 = new ReportForm8();
            try
            {
                // Cells 0, 1 and 2 are read by position, so the query's column order decides which
                // values reach the name, query and file path inputs. With no rows, the dialog
                // opens with blank inputs.
                int rowIndex = this.grvAutoBox.CurrentRow.Index;
                // The dialog inputs are filled from the current row.
                if (this.grvAutoBox.RowCount > 0)
                {
                    reportForm8.NameInput.Text = Convert.ToString(this.grvAutoBox.Rows[rowIndex].Cells[0].Value);
                    reportForm8.QueryInput.Text = Convert.ToString(this.grvAutoBox.Rows[rowIndex].Cells[1].Value);
                    reportForm8.FilePathInput.Text = Convert.ToString(this.grvAutoBox.Rows[rowIndex].Cells[2].Value);
                }
                DialogResult dialogResult = reportForm8.ShowDialog();
                // Logging and reloading follow the dialog for any DialogResult, including a
                // cancelled one.
                this.dataAccess.WriteReportLog(this.QueryText, StringTable.GetSQLString(50020), StringTable.GetSQLString(405));
                this.LoadGrid();
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.ToString(), StringTable.GetSQLString(412));
                this.dataAccess.WriteErrorLog(ex.ToString());
            }
        }

        private void BTEdit_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult;
            if (this.grvAutoBox.RowCount > 0)
            {
                // No statement runs until the user confirms with OK; Cancel leaves the data
                // untouched.
                dialogResult = MessageBox.Show(StringTable.GetSQLString(465), StringTable.GetSQLString(544), MessageBoxButtons.OKCancel);
                if (dialogResult == DialogResult.OK)
                {
                    for (int i = 0; i < this.grvAutoBox.RowCount; i++)
                    {
                        // The try is inside the loop, so a failing row shows and logs its error,
                        // and the loop then moves on to the next index.
                        try
                        {
                            // Single quotes in the first cell are doubled before the value is
                            // placed between two string table fragments. For example, it's becomes
                            // it''s.
                            string t = StringTable.GetSQLString(50063) + Convert.ToString(this.grvAutoBox.Rows[i].Cells[0].Value).Replace("'", "''") + StringTable.GetSQLString(648);
                            this.dataAccess.ExecuteNonQuery(t);
                            this.LoadGrid();
                            this.dataAccess.WriteReportLog(this.QueryText, StringTable.GetSQLString(50020), StringTable.GetSQLString(651));
                        }
                        catch (Exception ex)
                        {
                            DialogResult dialogResult2 = MessageBox.Show(ex.ToString(), StringTable.GetSQLString(658));
                            this.dataAccess.WriteErrorLog(ex.ToString());
                        }
                    }
                }
            }
        }
    }
}
