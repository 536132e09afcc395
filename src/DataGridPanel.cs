/*
 * A WinForms user control that shows the rows of a query built from two sqlWithDB.chuongtrinh
 * strings in a read-only grid, with buttons to add, edit, delete all rows and refresh. The add and
 * edit handlers open entry forms modally and then reload the grid through get_data, and the delete
 * handler reloads it after each row. Actions are recorded with dataAccess.WriteHistory keyed by
 * SelectedKey, and caught exceptions are shown in a message box and passed to WriteLog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Npgsql;
namespace App
{
    public sealed class DataGridPanel : UserControl
    {
        /// <summary>
        /// Handed to WriteHistory by the add, edit and delete handlers, which call ToString on it,
        /// so it must be set before any of them runs.
        /// </summary>
        public string SelectedKey;
        DataAccess dataAccess = new DataAccess();
        private System.ComponentModel.IContainer components = null;
        public DataGridPanel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Rebinds the grid to a fresh DataTable; on failure the previous rows stay shown and the
        /// error is reported instead of thrown.
        /// </summary>
        private void get_data()
        {
            try
            {
                DataTable dt;
                string sql = sqlWithDB.chuongtrinh.chuongtrinh;
                sql = sql + sqlWithDB.chuongtrinh.WHERE1;
                dt = dataAccess.GetTable(sql);
                dataGridViewX1.DataSource = dt;
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.ToString(), caption.bien_errors);
                dataAccess.WriteLog(ex.ToString());
            }
        }
        private void DataGridPanel_Load(object sender, EventArgs e)
        {
            get_data();
        }
        private void btnThemsua_Click(object sender, EventArgs e)
        {
            RecordEntryForm3 ctr = new RecordEntryForm3();
            // History is written before the dialog opens, so it is recorded even if the user
            // cancels.
            dataAccess.WriteHistory(SelectedKey.ToString(), caption.phantu, "Thêm chương trình mới");
            DialogResult result = ctr.ShowDialog();
            get_data();
        }
        private void buttonX5_Click(object sender, EventArgs e)
        {
            get_data();
        }
        private void buttonX1_Click(object sender, EventArgs e)
        {
            DataEntryForm6 ctr = new DataEntryForm6();
            try
            {
                // With an empty grid the fill step is skipped and the form opens blank.
                int dongdao = dataGridViewX1.CurrentRow != null ? Convert.ToInt32(dataGridViewX1.CurrentRow.Index) : -1;
                if (dataGridViewX1.RowCount > 0)
                {
                    ctr.CodeTextBox.Text = dataGridViewX1.Rows[dongdao].Cells[0].Value.ToString();
                    ctr.NameTextBox.Text = dataGridViewX1.Rows[dongdao].Cells[1].Value.ToString();
                    ctr.pathTextBox.Text = dataGridViewX1.Rows[dongdao].Cells[2].Value.ToString();
                }
                DialogResult result = ctr.ShowDialog();
                // Unlike the add handler, history here is written after the dialog closes,
                // whatever its result.
                dataAccess.WriteHistory(SelectedKey.ToString(), caption.phantu, "Sửa chương trình");
                get_data();
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.ToString(), caption.errors);
                dataAccess.WriteLog(ex.ToString());
            }
        }
        private void btnXoaTatCa_Click(object sender, EventArgs e)
        {
            if (dataGridViewX1.RowCount > 0)
            {
                DialogResult ds;
                ds = MessageBox.Show(caption.xoa, "!", MessageBoxButtons.YesNo);
                if (ds == DialogResult.Yes)
                {
                    // Rows are visited from the last index down because get_data rebinds after
                    // each delete: with 3 rows, deleting index 2 leaves 2 rows, and index 1 is
                    // then the last row.
                    for (int i = dataGridViewX1.RowCount - 1; i >= 0; i--)
                    {
                        try
                        {
                            // The first cell, with single quotes doubled, is placed between the
                            // DELETE and DELETE_END strings.
                            string sql = sqlWithDB.chuongtrinh.DELETE + dataGridViewX1.Rows[i].Cells[0].Value.ToString().Replace("'", "''") + sqlWithDB.chuongtrinh.DELETE_END;
                            dataAccess.ExecuteQuery(sql);
                            dataAccess.WriteHistory(SelectedKey.ToString(), caption.phantu, "Xóa chương trình");
                            get_data();
                        }
                        catch (Exception ex)
                        {
                            // A failed row is reported and logged, and the loop goes on to the
                            // next lower index.
                            DialogResult result = MessageBox.Show(ex.ToString(), caption.errors);
                            dataAccess.WriteLog(ex.ToString());
                        }
                    }
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// The refresh button is wired to buttonX5_Click and btnsua to buttonX1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.btnXoaTatCa = new DevComponents.DotNetBar.ButtonX();
            this.btnsua = new DevComponents.DotNetBar.ButtonX();
            this.btnThemsua = new DevComponents.DotNetBar.ButtonX();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // filterPanel
            this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.filterPanel.Controls.Add(this.buttonX4);
            this.filterPanel.Controls.Add(this.btnXoaTatCa);
            this.filterPanel.Controls.Add(this.btnsua);
            this.filterPanel.Controls.Add(this.btnThemsua);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterPanel.DrawTitleBox = false;
            this.filterPanel.Location = new System.Drawing.Point(0, 0);
            this.filterPanel.Name = "groupPanel1";
            this.filterPanel.Size = new System.Drawing.Size(255, 220);
            this.filterPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.filterPanel.Style.BackColorGradientAngle = 90;
            this.filterPanel.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.filterPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.filterPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.Style.BorderBottomWidth = 1;
            this.filterPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.filterPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.Style.BorderLeftWidth = 1;
            this.filterPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.Style.BorderRightWidth = 1;
            this.filterPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.Style.BorderTopWidth = 1;
            this.filterPanel.Style.CornerDiameter = 4;
            this.filterPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.filterPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.filterPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.filterPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.filterPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.filterPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.filterPanel.TabIndex = 2;
            // btnXoaTatCa
            this.btnXoaTatCa.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnXoaTatCa.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnXoaTatCa.Location = new System.Drawing.Point(47, 107);
            this.btnXoaTatCa.Name = "btnXoaTatCa";
            this.btnXoaTatCa.Size = new System.Drawing.Size(125, 40);
            this.btnXoaTatCa.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnXoaTatCa.TabIndex = 3;
            this.btnXoaTatCa.Text = "Xóa chương trình";
            this.btnXoaTatCa.Click += new System.EventHandler(this.btnXoaTatCa_Click);
            // btnsua
            this.btnsua.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsua.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnsua.Location = new System.Drawing.Point(47, 67);
            this.btnsua.Name = "btnsua";
            this.btnsua.Size = new System.Drawing.Size(125, 40);
            this.btnsua.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnsua.TabIndex = 3;
            this.btnsua.Text = "Sửa chương trình";
            this.btnsua.Click += new System.EventHandler(this.buttonX1_Click);
            // btnThemsua
            this.btnThemsua.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnThemsua.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnThemsua.Location = new System.Drawing.Point(47, 27);
            this.btnThemsua.Name = "btnThemsua";
            this.btnThemsua.Size = new System.Drawing.Size(125, 40);
            this.btnThemsua.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnThemsua.TabIndex = 3;
            this.btnThemsua.Text = "Thêm chương trình mới";
            this.btnThemsua.Click += new System.EventHandler(this.btnThemsua_Click);
            // buttonX4
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX4.Location = new System.Drawing.Point(47, 147);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(125, 40);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX4.TabIndex = 4;
            this.buttonX4.Text = "refresh";
            this.buttonX4.Click += new System.EventHandler(this.buttonX5_Click);
            // dataGridViewX1
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.EnableHeadersVisualStyles = false;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 220);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewX1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewX1.RowTemplate.Height = 25;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(255, 368);
            this.dataGridViewX1.TabIndex = 2;
            // DataGridPanel
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.filterPanel);
            this.Name = "Chuong_trinh_chinh";
            this.Size = new System.Drawing.Size(255, 588);
            this.Load += new System.EventHandler(this.DataGridPanel_Load);
            this.filterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private GroupPanel filterPanel;
        private ButtonX buttonX4;
        private ButtonX btnXoaTatCa;
        private ButtonX btnsua;
        private ButtonX btnThemsua;
        private DataGridViewX dataGridViewX1;
    }
}
