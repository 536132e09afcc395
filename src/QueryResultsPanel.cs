/*
 * Shows rows from CT_MMAY_HCD_INT in a read-only, full-row-select grid, with buttons that open
 * entry dialogs or delete the selected rows. Every handler that can change data ends by calling
 * LoadData, which re-runs the same query through DataAccess and rebinds the grid. Actions are
 * logged with LogAction under the public tableName field. Caught errors are shown in a message box
 * and passed to LogError.
 */
namespace App
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed class QueryResultsPanel : UserControl
    {
        private GroupPanel filterPanel;
        private ButtonX refreshButton;
        private ButtonX addButton;
        private ButtonX editButton;
        private ButtonX deleteButton;
        private DataGridViewX grid;
        /// <summary>
        /// Passed as the first argument to each LogAction call in this control.
        /// </summary>
        public string tableName;
        private IContainer components = null;
        private DataAccess dataAccess = new DataAccess();

        public QueryResultsPanel()
        {
            this.InitializeComponent();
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
        /// Builds the group panel, the four buttons and the grid, and wires each button's Click and
        /// the control's Load to the handlers below; the panel and the grid both dock to fill the
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.filterPanel = new GroupPanel();
            this.refreshButton = new ButtonX();
            this.addButton = new ButtonX();
            this.editButton = new ButtonX();
            this.deleteButton = new ButtonX();
            this.grid = new DataGridViewX();
            this.filterPanel.SuspendLayout();
            ((ISupportInitialize)this.grid).BeginInit();
            base.SuspendLayout();
            GroupPanel panel = this.filterPanel;
            panel.CanvasColor = SystemColors.Control;
            panel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            panel.Controls.Add(this.refreshButton);
            panel.Controls.Add(this.addButton);
            panel.Controls.Add(this.editButton);
            panel.Controls.Add(this.deleteButton);
            panel.Dock = DockStyle.Fill;
            panel.Location = new Point(0, 0);
            panel.Name = "PanelItem";
            panel.Size = new Size(0x31c, 0x17f);
            panel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            panel.Style.BackColorGradientAngle = 90;
            panel.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            panel.Style.BorderBottom = eStyleBorderType.Solid;
            panel.Style.BorderBottomWidth = 1;
            panel.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            panel.Style.BorderLeft = eStyleBorderType.Solid;
            panel.Style.BorderLeftWidth = 1;
            panel.Style.BorderRight = eStyleBorderType.Solid;
            panel.Style.BorderRightWidth = 1;
            panel.Style.BorderTop = eStyleBorderType.Solid;
            panel.Style.BorderTopWidth = 1;
            panel.Style.CornerDiameter = 4;
            panel.Style.CornerType = eCornerType.Rounded;
            panel.Style.TextAlignment = eStyleTextAlignment.Center;
            panel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            panel.Style.TextLineAlignment = eStyleTextAlignment.Near;
            panel.StyleMouseDown.CornerType = eCornerType.Square;
            panel.StyleMouseOver.CornerType = eCornerType.Square;
            panel.TabIndex = 11;
            ButtonX x = this.refreshButton;
            x.AccessibleRole = AccessibleRole.PushButton;
            x.ColorTable = eButtonColor.BlueOrb;
            x.Location = new Point(11, 0x191);
            x.Name = "btIN";
            x.Size = new Size(80, 0x1c);
            x.Style = eDotNetBarStyle.Windows7;
            x.TabIndex = 6;
            x.Text = "&Nhập";
            x.Click += new EventHandler(this.refreshButton_Click);
            ButtonX rx2 = this.addButton;
            rx2.AccessibleRole = AccessibleRole.PushButton;
            rx2.ColorTable = eButtonColor.BlueOrb;
            rx2.Location = new Point(0xf9, 0x191);
            rx2.Name = "btCTL";
            rx2.Size = new Size(90, 0x1c);
            rx2.Style = eDotNetBarStyle.Windows7;
            rx2.TabIndex = 7;
            rx2.Text = "&Chỉnh Sửa";
            rx2.Click += new EventHandler(this.addButton_Click);
            ButtonX rx3 = this.editButton;
            rx3.AccessibleRole = AccessibleRole.PushButton;
            rx3.ColorTable = eButtonColor.BlueOrb;
            rx3.Location = new Point(100, 0x191);
            rx3.Name = "btNgay";
            rx3.Size = new Size(0x5a, 0x1c);
            rx3.Style = eDotNetBarStyle.Windows7;
            rx3.TabIndex = 8;
            rx3.Text = "Chi Tiết Hàng &Ngày";
            rx3.Click += new EventHandler(this.editButton_Click);
            ButtonX rx4 = this.deleteButton;
            rx4.AccessibleRole = AccessibleRole.PushButton;
            rx4.ColorTable = eButtonColor.BlueOrb;
            rx4.Location = new Point(0x210, 0x191);
            rx4.Name = "btXoa";
            rx4.Size = new Size(0x1b, 0x1c);
            rx4.Style = eDotNetBarStyle.Windows7;
            rx4.TabIndex = 12;
            rx4.Text = "&Xóa";
            rx4.Click += new EventHandler(this.deleteButton_Click);
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.ColumnHeader;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xa3);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = SystemColors.ActiveCaption;
            style.SelectionForeColor = SystemColors.ControlText;
            style.WrapMode = DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = style;
            this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xa3);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.ActiveCaption;
            style2.SelectionForeColor = Color.FromArgb(127, 255, 0);
            style2.WrapMode = DataGridViewTriState.False;
            this.grid.DefaultCellStyle = style2;
            this.grid.Dock = DockStyle.Fill;
            this.grid.EnableHeadersVisualStyles = false;
            this.grid.GridColor = Color.FromArgb(208, 215, 229);
            this.grid.Location = new Point(0, 0);
            this.grid.Name = "gv";
            this.grid.ReadOnly = true;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xa3);
            style3.ForeColor = SystemColors.ControlText;
            style3.SelectionBackColor = SystemColors.ActiveCaption;
            style3.SelectionForeColor = SystemColors.ControlText;
            style3.WrapMode = DataGridViewTriState.False;
            this.grid.RowHeadersDefaultCellStyle = style3;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new Size(0x31c, 0x17f);
            this.grid.TabIndex = 5;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.grid);
            base.Controls.Add(this.filterPanel);
            base.Name = "muonmaymoc";
            base.Size = new Size(0x31c, 0x17f);
            base.Load += new EventHandler(this.QueryResultsPanel_Load);
            this.filterPanel.ResumeLayout(false);
            ((ISupportInitialize)this.grid).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the query text in pieces, fetches a DataTable through DataAccess and binds it as
        /// the grid's DataSource. Any exception is shown and logged rather than rethrown, which
        /// leaves the previous binding in place.
        /// </summary>
        private void LoadData()
        {
            try
            {
                string cmdText = "select format(NGAY,'dd/MM/yyyy') as Ngày,HOTEN as 'Họ và tên',YGIO as 'Vào Giờ',RGIO as 'Ra Giờ',";
                cmdText = cmdText + "TONGTG as 'Tổng TG',NGHI as 'Nghỉ',LOAI_LVINH as Hệ,QUAN_TINH|case when LVSO='L' then LD_TINH|else '' end as 'Quán Tính',";
                cmdText = cmdText + " case when 1=1 then format(NGAY,'dddd') else '' end as 'Thứ',WHU as 'Máy - Voucher'fdd";
                cmdText = cmdText + " FROM CT_MMAY_HCD_INT where MACC=ctong where quocon";
                DataTable table = this.dataAccess.GetDataTable(cmdText);
                this.grid.DataSource = this.dataAccess.GetDataTable(cmdText);
            }
            catch (Exception exception1)
            {
                DialogResult result = MessageBox.Show(exception1.Message, "Thông báo");
                this.dataAccess.LogError(exception1.Message);
            }
        }

        private void QueryResultsPanel_Load(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            this.LoadData();
        }

        /// <summary>
        /// Opens AppointmentForm modally with no fields filled in. The action is logged before the
        /// dialog opens, the dialog result is ignored, and the grid reloads after the dialog
        /// closes.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            AppointmentForm form = new AppointmentForm();
            this.dataAccess.LogAction(this.tableName, "Lưu", "&Chỉnh Sửa");
            DialogResult result = form.ShowDialog();
            this.LoadData();
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            RecordEntryForm2 form = new RecordEntryForm2();
            try
            {
                // Reading CurrentRow.Index throws when there is no current row; the catch then
                // reports the error and the dialog never opens.
                int rowIndex = this.grid.CurrentRow.Index;
                // With no selected row the form opens empty. Otherwise the first four cells of the
                // current row fill the form's fields in order.
                if (this.grid.SelectedRows.Count > 0)
                {
                    form.KeyTextBox.Text = this.grid.Rows[rowIndex].Cells[0].Value.ToString();
                    form.AmountTextBox.Text = this.grid.Rows[rowIndex].Cells[1].Value.ToString();
                    form.DescriptionTextBox.Text = this.grid.Rows[rowIndex].Cells[2].Value.ToString();
                    string active = this.grid.Rows[rowIndex].Cells[3].Value.ToString();
                    // Only the exact strings True and False change the checkbox; any other value
                    // leaves it as the form set it.
                    if (active == "True")
                    {
                        form.ActiveCheckBox.Checked = true;
                    }
                    else if (active == "False")
                    {
                        form.ActiveCheckBox.Checked = false;
                    }
                }
                DialogResult result = form.ShowDialog();
                this.dataAccess.LogAction(this.tableName, "Lưu", "Chi Tiết Hàng &Ngày");
                this.LoadData();
            }
            catch (Exception exception1)
            {
                DialogResult result2 = MessageBox.Show(exception1.Message, "Thông báo");
                this.dataAccess.LogError(exception1.Message);
            }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless at least one row is selected and the user answers Yes.
            if (this.grid.SelectedRows.Count > 0)
            {
                DialogResult result = MessageBox.Show("Bạn có chắc chắn muốn xóa?", "Xác nhận", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // Each row is deleted in its own try block, so a failure on one row is
                    // reported and logged while the loop goes on. The grid reloads once, after all
                    // rows.
                    for (int i = 0; i < this.grid.SelectedRows.Count; i++)
                    {
                        try
                        {
                            // The first cell's value is matched against MACC with single quotes
                            // doubled, so a value a'b becomes 'a''b' in the SQL text.
                            string strSQL = string.Concat("delete from CT_MMAY_HCD_INT where MACC='", this.grid.SelectedRows[i].Cells[0].Value.ToString().Replace("'", "''"), "'");
                            this.dataAccess.ExecuteNonQuery(strSQL);
                            this.dataAccess.LogAction(this.tableName, "Lưu", "&Xóa");
                        }
                        catch (Exception exception)
                        {
                            DialogResult result2 = MessageBox.Show(exception.Message, "Thông báo");
                            this.dataAccess.LogError(exception.Message);
                        }
                    }
                    this.LoadData();
                }
            }
        }
    }
}
