/*
 * Shows the table returned by one stored procedure in a read-only, full-row-select grid, and lets
 * the user reload it, open a filter dialog, or delete the selected rows. Every action that reloads
 * or changes data ends in LoadData, which rebinds the grid to a fresh DataTable from the shared
 * DataAccess instance. Deletion reads each selected row's first cell as its key, so the grid's
 * first column must hold the value the delete procedure expects. Errors are shown in a message box
 * and written to the log instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.ComponentModel;

namespace App
{
    public sealed class DataViewerForm : OfficeForm
    {
        // Controls
        // Fields
		
		private GroupPanel filterPanel;
		private ButtonX refreshButton;
		private ButtonX deleteButton;
		private ButtonX filterButton;
		private DataGridViewX dataGrid;
        /// <summary>
        /// Set from outside the form; filterButton_Click calls ToString on it, so it must be
        /// assigned before the filter button is clicked.
        /// </summary>
        public string sourceName;
        private IContainer components = null;
        private DataAccess dataAccess = new DataAccess();

        // Methods
        public DataViewerForm()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Same as disposing && components != null.
            if ((!disposing ? false : (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.filterPanel = new GroupPanel();
            this.refreshButton = new ButtonX();
            this.deleteButton = new ButtonX();
            this.filterButton = new ButtonX();
            this.dataGrid = new DataGridViewX();
            this.filterPanel.SuspendLayout();
            ((ISupportInitialize)this.dataGrid).BeginInit();
            this.SuspendLayout();
            //
            // filterPanel
            //
            this.filterPanel.CanvasColor = SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = eDotNetBarStyle.Office2010;
            this.filterPanel.Controls.Add(this.refreshButton);
            this.filterPanel.Controls.Add(this.deleteButton);
            this.filterPanel.Controls.Add(this.filterButton);
            this.filterPanel.Dock = DockStyle.Fill;
            this.filterPanel.Location = new Point(0, 0);
            this.filterPanel.Name = "groupPanel2";
            this.filterPanel.Size = new Size(1090, 0x62);
            this.filterPanel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.filterPanel.Style.BackColorGradientAngle = 0x5a;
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
            this.filterPanel.Style.CornerDiameter = 8;
            this.filterPanel.Style.CornerType = eCornerType.Rounded;
            this.filterPanel.Style.TextAlignment = eStyleTextAlignment.Near;
            this.filterPanel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.filterPanel.Style.TextLineAlignment = eStyleTextAlignment.Far;
            this.filterPanel.StyleMouseDown.CornerType = eCornerType.Rounded;
            this.filterPanel.StyleMouseOver.CornerType = eCornerType.Rounded;
            this.filterPanel.TabIndex = 1;
            //
            // refreshButton
            //
            this.refreshButton.AccessibleRole = AccessibleRole.PushButton;
            this.refreshButton.ColorTable = eButtonColor.Office2007WithBackground;
            this.refreshButton.Location = new Point(0x3d4, 0x85);
            this.refreshButton.Name = "btnDelete";
            this.refreshButton.Size = new Size(100, 50);
            this.refreshButton.Style = eDotNetBarStyle.Office2007;
            this.refreshButton.TabIndex = 8;
            this.refreshButton.Text = "بده عبد";
            this.refreshButton.Click += new EventHandler(this.refreshButton_Click);
            //
            // deleteButton
            //
            this.deleteButton.AccessibleRole = AccessibleRole.PushButton;
            this.deleteButton.ColorTable = eButtonColor.Office2007WithBackground;
            this.deleteButton.Location = new Point(0x336, 0x85);
            this.deleteButton.Name = "btnExit";
            this.deleteButton.Size = new Size(100, 50);
            this.deleteButton.Style = eDotNetBarStyle.Office2007;
            this.deleteButton.TabIndex = 9;
            this.deleteButton.Text = "خروج";
            this.deleteButton.Click += new EventHandler(this.deleteButton_Click);
            //
            // filterButton
            //
            this.filterButton.AccessibleRole = AccessibleRole.PushButton;
            this.filterButton.ColorTable = eButtonColor.Office2007WithBackground;
            this.filterButton.Location = new Point(0x218, 0x85);
            this.filterButton.Name = "btnUpdate";
            this.filterButton.Size = new Size(100, 50);
            this.filterButton.Style = eDotNetBarStyle.Office2007;
            this.filterButton.TabIndex = 10;
            this.filterButton.Text = "?";
            this.filterButton.Click += new EventHandler(this.filterButton_Click);
            //
            // dataGrid
            //
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.ControlText;
            style.WrapMode = DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = style;
            this.dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.ControlText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = style2;
            this.dataGrid.Dock = DockStyle.Top;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = Color.FromArgb(208, 215, 229);
            this.dataGrid.Location = new Point(0, 0);
            this.dataGrid.Name = "dgvDanhMuc";
            this.dataGrid.ReadOnly = true;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            style3.ForeColor = SystemColors.ControlText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.ControlText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dataGrid.RowHeadersDefaultCellStyle = style3;
            this.dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new Size(0x442, 0x75);
            this.dataGrid.TabIndex = 30;
            //
            // dgvDanhMuc_BangLuong
            //
            this.ClientSize = new Size(0x442, 0x132);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.filterPanel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "dgvDanhMuc_BangLuong";
            this.Text = "dgvDanhMuc_BangLuong";
            this.Load += new System.EventHandler(this.DataViewerForm_Load);
            this.filterPanel.ResumeLayout(false);
            ((ISupportInitialize)this.dataGrid).EndInit();
            this.ResumeLayout(false);
        }

        private void filterButton_Click(object e, EventArgs g)
        {
            DataFilterForm h = new DataFilterForm();
            DialogResult i = h.ShowDialog();
            // Runs after the dialog closes, whatever result it returned; the result held in i is
            // not read.
            this.dataAccess.WriteLog(this.sourceName.ToString(), "[sp_BangLuong_LoadThongTin]", "?");
            this.LoadData();
        }

        private void LoadData()
        {
            try
            {
                string tenSP = "[sp_BangLuong_LoadBangLuong]";
                tenSP = string.Concat(tenSP, "");
                // Assigning a new DataSource replaces the grid's columns and rows on every call.
                this.dataGrid.DataSource = this.dataAccess.GetDataTable(tenSP);
            }
            catch (Exception e)
            {
                DialogResult result = MessageBox.Show(e.ToString(), "Thong bao");
                this.dataAccess.WriteLog(e.ToString());
            }
        }

        private void refreshButton_Click(object e, EventArgs g)
        {
            this.LoadData();
        }

        private void deleteButton_Click(object e, EventArgs g)
        {
            DialogResult result;
            int i;
            string str2;
            if (this.dataGrid.SelectedRows.Count > 0)
            {
                result = MessageBox.Show("Bạn có muốn xóa dòng này không ???", "Cần xác nhận trước khi thưc hiên  ", MessageBoxButtons.YesNo);
                if ((result == DialogResult.Yes))
                {
                    // Keys are copied out first because LoadData inside the loop rebinds the grid
                    // and replaces the rows being read.
                    List<object> keys = new List<object>();
                    foreach (DataGridViewRow row in this.dataGrid.SelectedRows)
                    {
                        keys.Add(row.Cells[0].Value);
                    }
                    for (i = 0; (i < keys.Count); i++)
                    {
                        try
                        {
                            str2 = "[sp_BangLuong_Delete] " + ToSqlLiteral(keys[i]) + "";
                            this.dataAccess.ExecuteNonQuery(str2);
                            // Reloads after each delete, so three selected rows cause three
                            // reloads; a failed delete is reported and the loop moves on to the
                            // next key.
                            this.LoadData();
                        }
                        catch (Exception exception)
                        {
                            DialogResult result2 = MessageBox.Show(exception.ToString(), @"Thông báo  ");
                            this.dataAccess.WriteLog(exception.ToString());
                        }
                    }
                }
            }
        }

        private void DataViewerForm_Load(object e, EventArgs g)
        {
            this.LoadData();
        }

        private static string ToSqlLiteral(object value)
        {
            // Doubling quotes keeps the value one Unicode string literal, e.g. O'Brien becomes
            // N'O''Brien'.
            return "N'" + value.ToString().Replace("'", "''") + "'";
        }
    }
}
