/*
 * Shows rows of the IDANDNAME table in a read-only, full-row-select grid, with four buttons in a
 * panel docked on the left. LoadData runs the query through the shared DataAccess and binds the
 * result to the grid. It runs when the control loads and again at the end of every button handler,
 * so the grid shows the database after each action. Buttons 2 to 4 also write a history entry
 * labelled with TableName, and errors are shown in a message box and written to the log.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using Npgsql;
using System.Data.OleDb;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;
namespace App
{
    public sealed class RecordsPanel2 : System.Windows.Forms.UserControl
    {
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;


        /// <summary>
        /// Passed to WriteHistory as the first argument. It must be set before buttons 2 to 4 are
        /// clicked, because their handlers call ToString on it.
        /// </summary>
        public string TableName;

        // Fields
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One instance serves every query, update, history entry and log write in this control.
        /// </summary>
        private DataAccess dataAccess = new DataAccess();

        // Constructors
        public RecordsPanel2()
        {
            InitializeComponent();
        }

        // Methods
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            buttonX2 = new DevComponents.DotNetBar.ButtonX();
            buttonX3 = new DevComponents.DotNetBar.ButtonX();
            buttonX4 = new DevComponents.DotNetBar.ButtonX();
            dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewX1).BeginInit();
            SuspendLayout();
            // groupPanel1
            filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            filterPanel.Controls.Add(buttonX1);
            filterPanel.Controls.Add(buttonX2);
            filterPanel.Controls.Add(buttonX3);
            filterPanel.Controls.Add(buttonX4);
            filterPanel.Dock = System.Windows.Forms.DockStyle.Left;
            filterPanel.Location = new System.Drawing.Point(1, 0);
            filterPanel.Name = "groupPanel1";
            filterPanel.Size = new System.Drawing.Size(75, 502);
            filterPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            filterPanel.Style.BackColorGradientAngle = 90;
            filterPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            filterPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Single;
            filterPanel.Style.BorderBottomWidth = 1;
            filterPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            filterPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Single;
            filterPanel.Style.BorderLeftWidth = 1;
            filterPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Single;
            filterPanel.Style.BorderRightWidth = 1;
            filterPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Single;
            filterPanel.Style.BorderTopWidth = 1;
            filterPanel.Style.CornerDiameter = 4;
            filterPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            filterPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            filterPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            filterPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            filterPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            filterPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            filterPanel.TabIndex = 1;
            // buttonX1
            buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            buttonX1.Location = new System.Drawing.Point(2, 64);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new System.Drawing.Size(68, 48);
            buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            buttonX1.TabIndex = 0;
            buttonX1.Text = "Xóa";
            buttonX1.Click += new System.EventHandler(buttonX1_Click);
            // buttonX2
            buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            buttonX2.Location = new System.Drawing.Point(2, 11);
            buttonX2.Name = "buttonX2";
            buttonX2.Size = new System.Drawing.Size(68, 47);
            buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            buttonX2.TabIndex = 1;
            buttonX2.Text = "Sửa";
            buttonX2.Click += new System.EventHandler(buttonX2_Click);
            // buttonX3
            buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            buttonX3.Location = new System.Drawing.Point(2, 175);
            buttonX3.Name = "buttonX3";
            buttonX3.Size = new System.Drawing.Size(68, 47);
            buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            buttonX3.TabIndex = 2;
            buttonX3.Text = "Thêm";
            buttonX3.Click += new System.EventHandler(buttonX3_Click);
            // buttonX4
            buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            buttonX4.Location = new System.Drawing.Point(2, 119);
            buttonX4.Name = "buttonX4";
            buttonX4.Size = new System.Drawing.Size(68, 47);
            buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            buttonX4.TabIndex = 3;
            buttonX4.Text = "In DS";
            buttonX4.Click += new System.EventHandler(buttonX4_Click);
            // dataGridViewX1
            dataGridViewX1.AllowUserToAddRows = false;
            dataGridViewX1.AllowUserToDeleteRows = false;
            dataGridViewX1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridViewX1.EnableHeadersVisualStyles = false;
            dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            dataGridViewX1.Location = new System.Drawing.Point(76, 0);
            dataGridViewX1.Name = "dataGridViewX1";
            dataGridViewX1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewX1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridViewX1.Size = new System.Drawing.Size(614, 502);
            dataGridViewX1.TabIndex = 3;
            // MainForm
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dataGridViewX1);
            Controls.Add(filterPanel);
            Name = "MainForm";
            Size = new System.Drawing.Size(691, 502);
            Load += new System.EventHandler(RecordsPanel2_Load);
            filterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGridViewX1).EndInit();
            ResumeLayout(false);

        }
        private void LoadData()
        {
            try
            {
                string query;
                // As built, the quotes around the CONGTRINH value enclose nothing, so the filter
                // value is fixed here rather than supplied by a caller.
                query = "Select * from IDANDNAME where CONGTRINH = '";
                query = query + "' ";
                System.Data.DataTable table = dataAccess.GetDataTable(query);
                // Assigning a new DataTable replaces the grid's columns and rows, and the current
                // row is reset with them.
                dataGridViewX1.DataSource = dataAccess.GetDataTable(query);
            }
            catch (Exception exception)
            {
                // The message box shows the full exception text, stack trace included. The same
                // text then goes to the log.
                System.Windows.Forms.DialogResult result = MessageBox.Show(exception.ToString(), "Thong bao");
                dataAccess.WriteLog(exception.ToString());
            }
        }

        private void RecordsPanel2_Load(object sender, System.EventArgs e)
        {
            LoadData();
        }

        private void buttonX1_Click(object sender, System.EventArgs e)
        {
            LoadData();
        }

        private void buttonX4_Click(object sender, System.EventArgs e)
        {
            SettingsForm settingsForm = new SettingsForm();
            // This handler has no try block, so an exception here or in the dialog propagates to
            // the caller.
            dataAccess.WriteHistory(TableName.ToString(), "ComboData", "In DS");
            System.Windows.Forms.DialogResult result = settingsForm.ShowDialog();
            LoadData();
        }

        private void buttonX3_Click(object sender, System.EventArgs e)
        {
            DataEntryForm5 entryForm = new DataEntryForm5();
            try
            {
                // If the grid has no current row, reading Index throws. The catch below then
                // reports that error instead of opening the form.
                int rowIndex = dataGridViewX1.CurrentRow.Index;
                if (dataGridViewX1.Rows.Count > 0)
                {
                    // Grid columns 1 to 6 are copied in order into the six boxes, so a change to
                    // the query's column order changes what each box shows.
                    entryForm.QuantityBox.Text = dataGridViewX1.Rows[rowIndex].Cells[1].Value.ToString();
                    entryForm.TitleBox.Text = dataGridViewX1.Rows[rowIndex].Cells[2].Value.ToString();
                    entryForm.PriceBox.Text = dataGridViewX1.Rows[rowIndex].Cells[3].Value.ToString();
                    entryForm.UnitBox.Text = dataGridViewX1.Rows[rowIndex].Cells[4].Value.ToString();
                    entryForm.CodeBox.Text = dataGridViewX1.Rows[rowIndex].Cells[5].Value.ToString();
                    entryForm.DescriptionBox.Text = dataGridViewX1.Rows[rowIndex].Cells[6].Value.ToString();
                }
                System.Windows.Forms.DialogResult result = entryForm.ShowDialog();
                // The history entry is written whatever result the dialog returns.
                dataAccess.WriteHistory(TableName.ToString(), "ComboData", "Thêm");
                LoadData();
            }
            catch (Exception exception)
            {
                System.Windows.Forms.DialogResult result = MessageBox.Show(exception.ToString(), "Thong bao...Locate 5");
                dataAccess.WriteLog(exception.ToString());
            }
        }

        private void buttonX2_Click(object sender, System.EventArgs e)
        {
            if (dataGridViewX1.Rows.Count > 0)
            {
                // The box has only an OK button, and the updates below run only when it returns
                // OK.
                System.Windows.Forms.DialogResult answer = MessageBox.Show("Ban hay chon dòng dữ liệu muốn SuaẠ", "Thong bao", MessageBoxButtons.OK);
                if (answer == System.Windows.Forms.DialogResult.OK)
                {
                    for (int rowIndex = 0; rowIndex < dataGridViewX1.Rows.Count; rowIndex += 1)
                    {
                        try
                        {
                            // Doubling single quotes keeps each value inside its SQL string
                            // literal. For example, O'Neil becomes 'O''Neil'. Column 1 is written
                            // to NAME, and column 0 picks the row by ID.
                            string command = "update IDANDNAME set NAME = '" + dataGridViewX1.Rows[rowIndex].Cells[1].Value.ToString().Replace("'", "''") + "' where ID = '" + dataGridViewX1.Rows[rowIndex].Cells[0].Value.ToString().Replace("'", "''") + "' ";
                            dataAccess.ExecuteNonQuery(command);
                            // Reloading inside the loop rebinds the grid after every update. Later
                            // iterations therefore read rows from the freshly loaded table.
                            LoadData();
                            dataAccess.WriteHistory(TableName.ToString(), "ComboData", "Sửa");
                        }
                        catch (Exception exception)
                        {
                            // A failure is reported for that row only, and the loop then moves on
                            // to the next row.
                            System.Windows.Forms.DialogResult result = MessageBox.Show(exception.ToString(), "Thong bao");
                            dataAccess.WriteLog(exception.ToString());
                        }
                    }
                }
            }
        }


    }
}
