/*
 * Shows a list of records in a read-only grid and reloads it from the database on load, after each
 * dialog and after deletions. Every reload goes through hienthithoigianbieu, which builds a fixed
 * query text and binds the result to the grid. The add and edit buttons open modal forms seeded
 * from the hidden search box's Tag, and for editing also from cells 1 to 5 of the current row.
 * After each dialog closes, an entry is recorded through SetValue with SelectedKey. The delete
 * button runs one command per listed row, then reloads once.
 */
namespace App
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public sealed class RecordEditorControl : UserControl
    {
        /// <summary>
        /// One DataAccess instance serves every query, command, SetValue record and error log in
        /// this control.
        /// </summary>
        private DataAccess dataAccess = new DataAccess();
        public string SelectedKey;
        private GroupPanel filterPanel;
        private IContainer components = null;
        public TextBox SearchTextBox;
        private ButtonX xoathudong;
        private ButtonX suachitiet;
        private ButtonX themmoithoigianbieu;
        private ButtonX them;
        /// <summary>
        /// The grid is refreshed by replacing its DataSource. Cell 0 of each row supplies the
        /// delete key and cells 1 to 5 fill the edit dialog, so column order matters.
        /// </summary>
        private DataGridViewX lop;

        public RecordEditorControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Any failure while loading is shown to the user and passed to LoadError instead of being
        /// thrown, so callers always carry on after it.
        /// </summary>
        private void hienthithoigianbieu()
        {
            try
            {
                string cmdText = "j64v3+jMznRMhg0MjS1BgV4KjrJpVZtplQU69ZDU5EzMBi46j7N8ImcDPjgWHJjkK8xRaTQB1/bD2BwMVpTNV6NiL6kqOhOn5B1aSBUL1eVMw3ZYinKpG3OE5DrKXrl1AQQqaNd9/sll4axfBBiP0qCmejm/xgYAKPrmFev9x7HIpm6fTXkiD7868cUN7f/iMy8BbM+BTmb5y6Y7jnm3wfvgqZF/WBKJ2OEfGQ==";
                cmdText = string.Concat(cmdText, "meracauhoi");
                cmdText = string.Concat(cmdText, "meracauhoi");
                this.lop.DataSource = this.dataAccess.ExeCuteQuery(cmdText);
            }
            catch (Exception exception)
            {
                DialogResult result = MessageBox.Show(exception.ToString(), "Lỗi");
                this.dataAccess.LoadError(exception.ToString());
            }
        }

        private void them_Click(object sender, EventArgs e)
        {
            EntryForm chon = new EntryForm
            {
                SearchKey = Convert.ToString(RuntimeHelpers.GetObjectValue(this.SearchTextBox.Tag))
            };
            // The dialog result is not checked, so the record and reload below run whether the
            // user confirmed or cancelled.
            DialogResult result = chon.ShowDialog();
            this.dataAccess.SetValue(Convert.ToString(this.SelectedKey), "thoigianbieumacdinhID", "Thêm");
            this.hienthithoigianbieu();
        }

        private void suachitiet_Click(object sender, EventArgs e)
        {
            DocumentEntryForm mdinh = new DocumentEntryForm();
            try
            {
                // CurrentRow is read before the row-count check, so with no current row the
                // exception lands in the catch below and no dialog opens.
                int currentIndex = this.lop.CurrentRow.Index;
                if (this.lop.Rows.Count > 0)
                {
                    mdinh.codeTextBox.Text = Convert.ToString(this.lop.Rows[currentIndex].Cells[1].Value);
                    mdinh.upperTextBox.Text = Convert.ToString(this.lop.Rows[currentIndex].Cells[2].Value);
                    mdinh.lowerTextBox.Text = Convert.ToString(this.lop.Rows[currentIndex].Cells[3].Value);
                    mdinh.pageRangeTextBox.Text = Convert.ToString(this.lop.Rows[currentIndex].Cells[4].Value);
                    mdinh.titleTextBox.Text = Convert.ToString(this.lop.Rows[currentIndex].Cells[5].Value);
                }
                mdinh.selectedCode = Convert.ToString(RuntimeHelpers.GetObjectValue(this.SearchTextBox.Tag));
                DialogResult result = mdinh.ShowDialog();
                this.dataAccess.SetValue(Convert.ToString(this.SelectedKey), "thoigianbieumacdinhID", "Sửa chi tiết");
                this.hienthithoigianbieu();
            }
            catch (Exception exception)
            {
                DialogResult result = MessageBox.Show(exception.ToString(), "Lỗi");
                this.dataAccess.LoadError(exception.ToString());
            }
        }

        private void xoathudong_Click(object sender, EventArgs e)
        {
            DialogResult result;
            bool flag = this.lop.Rows.Count > 0;
            if (flag)
            {
                result = MessageBox.Show("Bạn có chắc chắn muốn xóa?", "Xác nhận", MessageBoxButtons.YesNo);
                flag = result == DialogResult.Yes;
                if (flag)
                {
                    int num2 = 0;
                    // Walks rows from index 0 while the index is below the row count, which is
                    // re-read on each pass. A failure on one row is shown, recorded and logged
                    // without stopping the remaining rows.
                    while (true)
                    {
                        try
                        {
                            // Single quotes in the cell 0 value are doubled before it is joined
                            // into the command text.
                            string cmdText = string.Concat("zIhKNrOMHVFtdMke81IBHA3VsIcvrm1H",
                                Convert.ToString(this.lop.Rows[num2].Cells[0].Value).Replace("'", "''"), "meracauhoi");
                            this.dataAccess.ExeCuteQueryNonQuery(cmdText);
                        }
                        catch (Exception exception)
                        {
                            Exception exception1 = exception;
                            result = MessageBox.Show(exception1.ToString(), "Lỗi");
                            this.dataAccess.SetValue(Convert.ToString(this.SelectedKey), "thoigianbieumacdinhID", "Xóa thời gian biểu tự động");
                            this.dataAccess.LoadError(exception1.ToString());
                        }
                        num2++;
                        flag = num2 < this.lop.Rows.Count;
                        if (!flag)
                        {
                            break;
                        }
                    }
                    // The grid is reloaded once, after every row has been attempted.
                    this.hienthithoigianbieu();
                }
            }
        }

        private void ThoiGianBieu_Load(object sender, EventArgs e)
        {
            this.hienthithoigianbieu();
        }

        private void themmoithoigianbieu_Click(object sender, EventArgs e)
        {
            this.hienthithoigianbieu();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is docked to the top and the panel fills the rest, with the four visible
        /// buttons in one row at y=300. SearchTextBox is hidden, and within this class only its Tag
        /// is read.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.filterPanel = new GroupPanel();
            this.SearchTextBox = new TextBox();
            this.suachitiet = new ButtonX();
            this.themmoithoigianbieu = new ButtonX();
            this.xoathudong = new ButtonX();
            this.them = new ButtonX();
            this.lop = new DataGridViewX();
            this.filterPanel.SuspendLayout();
            ((ISupportInitialize) this.lop).BeginInit();
            base.SuspendLayout();
            this.filterPanel.CanvasColor = SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.filterPanel.Controls.Add(this.SearchTextBox);
            this.filterPanel.Controls.Add(this.themmoithoigianbieu);
            this.filterPanel.Controls.Add(this.xoathudong);
            this.filterPanel.Controls.Add(this.suachitiet);
            this.filterPanel.Controls.Add(this.them);
            this.filterPanel.Dock = DockStyle.Fill;
            this.filterPanel.Location = new Point(0, 0);
            this.filterPanel.Name = "GunaUiPanel1";
            this.filterPanel.Size = new Size(0x2e2, 500);
            this.filterPanel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.filterPanel.Style.BackColorGradientAngle = 90;
            this.filterPanel.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.filterPanel.Style.BorderBottom = eStyleBorderType.None;
            this.filterPanel.Style.BorderBottomWidth = 1;
            this.filterPanel.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.filterPanel.Style.BorderLeft = eStyleBorderType.None;
            this.filterPanel.Style.BorderLeftWidth = 1;
            this.filterPanel.Style.BorderRight = eStyleBorderType.None;
            this.filterPanel.Style.BorderRightWidth = 1;
            this.filterPanel.Style.BorderTop = eStyleBorderType.None;
            this.filterPanel.Style.BorderTopWidth = 1;
            this.filterPanel.Style.CornerDiameter = 0;
            this.filterPanel.Style.CornerType = eCornerType.Square;
            this.filterPanel.Style.TextAlignment = eStyleTextAlignment.Near;
            this.filterPanel.Style.TextColorSchemePart = eColorSchemePart.ItemText;
            this.filterPanel.Style.TextLineAlignment =
                eStyleTextAlignment.Near;
            this.filterPanel.StyleMouseDown.CornerType = eCornerType.Square;
            this.filterPanel.StyleMouseOver.CornerType = eCornerType.Square;
            this.filterPanel.TabIndex = 6;
            this.SearchTextBox.Location = new Point(0x84, 0);
            this.SearchTextBox.Name = "m_tenthoigianbieu";
            this.SearchTextBox.Size = new Size(0x247, 0x12);
            this.SearchTextBox.TabIndex = 9;
            this.SearchTextBox.Visible = false;
            this.suachitiet.AccessibleRole = AccessibleRole.PushButton;
            this.suachitiet.ColorTable = eButtonColor.OrangeWithBackground;
            this.suachitiet.Location = new Point(0x10f, 0x12c);
            this.suachitiet.Name = "btThemMoi";
            this.suachitiet.Size = new Size(110, 0x1f);
            this.suachitiet.Style = eDotNetBarStyle.StyleManagerControlled;
            this.suachitiet.TabIndex = 0x19;
            this.suachitiet.Text = "Sửa chi tiết";
            this.suachitiet.Click += new EventHandler(this.suachitiet_Click);
            this.themmoithoigianbieu.AccessibleRole = AccessibleRole.PushButton;
            this.themmoithoigianbieu.ColorTable = eButtonColor.OrangeWithBackground;
            this.themmoithoigianbieu.Location = new Point(0x67, 0x12c);
            this.themmoithoigianbieu.Name = "btThemMoi";
            this.themmoithoigianbieu.Size = new Size(0x92, 0x1f);
            this.themmoithoigianbieu.Style = eDotNetBarStyle.StyleManagerControlled;
            this.themmoithoigianbieu.TabIndex = 0x17;
            this.themmoithoigianbieu.Text = "Thêm thời gian biểu";
            this.themmoithoigianbieu.Click += new EventHandler(this.themmoithoigianbieu_Click);
            this.xoathudong.AccessibleRole = AccessibleRole.PushButton;
            this.xoathudong.ColorTable = eButtonColor.OrangeWithBackground;
            this.xoathudong.Location = new Point(20, 300);
            this.xoathudong.Name = "btThemMoi";
            this.xoathudong.Size = new Size(0x11b, 0x1f);
            this.xoathudong.Style = eDotNetBarStyle.StyleManagerControlled;
            this.xoathudong.TabIndex = 0x18;
            this.xoathudong.Text = "Xóa thời gian biểu tự động";
            this.xoathudong.Click += new EventHandler(this.xoathudong_Click);
            this.them.AccessibleRole = AccessibleRole.PushButton;
            this.them.ColorTable = eButtonColor.OrangeWithBackground;
            this.them.Location = new Point(20, 0x12c);
            this.them.Name = "btThemMoi";
            this.them.Size = new Size(0x3f, 0x1f);
            this.them.Style = eDotNetBarStyle.StyleManagerControlled;
            this.them.TabIndex = 0x16;
            this.them.Text = "Thêm";
            this.them.Click += new EventHandler(this.them_Click);
            this.lop.AllowUserToAddRows = false;
            this.lop.AllowUserToDeleteRows = false;
            this.lop.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Control;
            cellStyle.Font =
                new Font("Tahoma", 8.25f,
                    FontStyle.Bold, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.True;
            this.lop.ColumnHeadersDefaultCellStyle = cellStyle;
            this.lop.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font =
                new Font("Tahoma", 8.25f,
                    FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.ControlText;
            style2.WrapMode = DataGridViewTriState.False;
            this.lop.DefaultCellStyle = style2;
            this.lop.Dock = DockStyle.Top;
            this.lop.EnableHeadersVisualStyles = false;
            this.lop.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.lop.Location = new Point(0, 0x19);
            this.lop.Name = "danhsachtaothoigianbieu";
            this.lop.ReadOnly = true;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Control;
            style3.Font =
                new Font("Tahoma", 8.25f,
                    FontStyle.Regular, GraphicsUnit.Point, 0);
            style3.ForeColor = SystemColors.ControlText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.ControlText;
            style3.WrapMode = DataGridViewTriState.False;
            this.lop.RowHeadersDefaultCellStyle = style3;
            this.lop.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.lop.Size = new Size(0x2de, 0x11b);
            this.lop.TabIndex = 12;
            base.AutoScaleDimensions = new SizeF(8f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.lop);
            base.Controls.Add(this.filterPanel);
            base.Name = "ThoiGianBieu";
            base.Size = new Size(0x2e2, 500);
            base.Load += new EventHandler(this.ThoiGianBieu_Load);
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            ((ISupportInitialize) this.lop).EndInit();
            base.ResumeLayout(false);
        }
    }
}
