/*
 * Shows in a grid the rows returned by one stored-procedure call, and lets the user reload them,
 * open a dialog for a new entry, open a second dialog filled from the selected row, or delete the
 * selected rows. All handlers share one DataAccess instance. The add, edit and delete actions
 * write an action-log entry under SourceName and then refetch the grid. Failures are shown in a
 * message box and written to the SQL log. The Load event does the first fetch.
 */
using CauHinhSerVer_version2;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace App
{
    public sealed class RecordsEditorControl : UserControl
    {
        private GroupPanel filterPanel;

        private ButtonX btnReload;

        private ButtonX btnDelete;

        private ButtonX btnEdit;

        private ButtonX btnAdd;

        private DataGridViewX GridView_LoadBaoCao;

        /// <summary>
        /// Passed as the first argument of every action-log entry; the host must set it before any
        /// add, edit or delete click, because each of those calls ToString on it.
        /// </summary>
        public string SourceName;

        private IContainer components = null;

        private DataAccess dataAccess = new DataAccess();

        public RecordsEditorControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 440-pixel grid is docked to the top, and the buttons sit at y 448 inside the
        /// fill-docked panel, so they show in the strip below the grid; the Load handler wired here
        /// triggers the first fetch.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            filterPanel = new GroupPanel();
            btnReload = new ButtonX();
            btnDelete = new ButtonX();
            btnEdit = new ButtonX();
            btnAdd = new ButtonX();
            GridView_LoadBaoCao = new DataGridViewX();
            filterPanel.SuspendLayout();
            ((ISupportInitialize)GridView_LoadBaoCao).BeginInit();
            SuspendLayout();
            filterPanel.CanvasColor = SystemColors.Control;
            filterPanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            filterPanel.Controls.Add(btnReload);
            filterPanel.Controls.Add(btnDelete);
            filterPanel.Controls.Add(btnEdit);
            filterPanel.Controls.Add(btnAdd);
            filterPanel.Dock = DockStyle.Fill;
            filterPanel.Location = new Point(0, 0);
            filterPanel.Name = "filterPanel";
            filterPanel.Size = new Size(690, 479);
            filterPanel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            filterPanel.Style.BackColorGradientAngle = 90;
            filterPanel.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            filterPanel.Style.BorderBottom = eStyleBorderType.Solid;
            filterPanel.Style.BorderBottomWidth = 1;
            filterPanel.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            filterPanel.Style.BorderLeft = eStyleBorderType.Solid;
            filterPanel.Style.BorderLeftWidth = 1;
            filterPanel.Style.BorderRight = eStyleBorderType.Solid;
            filterPanel.Style.BorderRightWidth = 1;
            filterPanel.Style.BorderTop = eStyleBorderType.Solid;
            filterPanel.Style.BorderTopWidth = 1;
            filterPanel.Style.CornerDiameter = 5;
            filterPanel.Style.CornerType = eCornerType.Diagonal;
            filterPanel.Style.TextAlignment = eStyleTextAlignment.Center;
            filterPanel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            filterPanel.Style.TextLineAlignment = eStyleTextAlignment.Near;
            filterPanel.StyleMouseDown.CornerType = eCornerType.Square;
            filterPanel.StyleMouseOver.CornerType = eCornerType.Square;
            filterPanel.TabIndex = 0;
            btnReload.AccessibleRole = AccessibleRole.PushButton;
            btnReload.ColorTable = eButtonColor.BlueOrb;
            btnReload.Location = new Point(12, 448);
            btnReload.Name = "btnReload";
            btnReload.Size = new Size(87, 22);
            btnReload.Style = eDotNetBarStyle.Windows7;
            btnReload.TabIndex = 17;
            btnReload.Text = "Tìm [F2]";
            btnReload.Click += btnReload_Click;
            btnDelete.AccessibleRole = AccessibleRole.PushButton;
            btnDelete.ColorTable = eButtonColor.BlueOrb;
            btnDelete.Location = new Point(409, 448);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(87, 22);
            btnDelete.Style = eDotNetBarStyle.Windows7;
            btnDelete.TabIndex = 20;
            btnDelete.Text = "Thoát [F12]";
            btnDelete.Click += btnDelete_Click;
            btnEdit.AccessibleRole = AccessibleRole.PushButton;
            btnEdit.ColorTable = eButtonColor.BlueOrb;
            btnEdit.Location = new Point(262, 448);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(87, 22);
            btnEdit.Style = eDotNetBarStyle.Windows7;
            btnEdit.TabIndex = 18;
            btnEdit.Text = "In [X]";
            btnEdit.Click += btnEdit_Click;
            btnAdd.AccessibleRole = AccessibleRole.PushButton;
            btnAdd.ColorTable = eButtonColor.BlueOrb;
            btnAdd.Location = new Point(115, 448);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(87, 22);
            btnAdd.Style = eDotNetBarStyle.Windows7;
            btnAdd.TabIndex = 19;
            btnAdd.Text = "Cài đặt [F8]";
            btnAdd.Click += btnAdd_Click;
            GridView_LoadBaoCao.AllowUserToAddRows = false;
            GridView_LoadBaoCao.AllowUserToDeleteRows = false;
            GridView_LoadBaoCao.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = SystemColors.Control;
            dataGridViewCellStyle.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
            dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
            GridView_LoadBaoCao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            GridView_LoadBaoCao.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            GridView_LoadBaoCao.DefaultCellStyle = dataGridViewCellStyle2;
            GridView_LoadBaoCao.Dock = DockStyle.Top;
            GridView_LoadBaoCao.EnableHeadersVisualStyles = false;
            GridView_LoadBaoCao.GridColor = Color.FromArgb(208, 215, 229);
            GridView_LoadBaoCao.Location = new Point(0, 0);
            GridView_LoadBaoCao.Name = "GridView_LoadBaoCao";
            GridView_LoadBaoCao.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            GridView_LoadBaoCao.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            GridView_LoadBaoCao.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            GridView_LoadBaoCao.Size = new Size(690, 440);
            GridView_LoadBaoCao.TabIndex = 1;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(GridView_LoadBaoCao);
            base.Controls.Add(filterPanel);
            base.Name = "BaoCao";
            base.Size = new Size(690, 479);
            base.Load += RecordsEditorControl_Load;
            filterPanel.ResumeLayout(false);
            ((ISupportInitialize)GridView_LoadBaoCao).EndInit();
            ResumeLayout(false);
        }

        private void Load_GridView()
        {
            try
            {
                // The command goes out as plain text: the procedure name followed by one quoted
                // argument.
                string my_query = "TimeKeeper_Load_Store_Report_Definition";
                my_query = string.Concat(my_query, " 'B_Bao_Cao_Nhanh'");
                DataTable myDataTable = dataAccess.Get_DataTables(my_query);
                GridView_LoadBaoCao.DataSource = dataAccess.Get_DataTables(my_query);
            }
            catch (Exception Exception)
            {
                DialogResult dr = MessageBox.Show(Exception.Message, Symbol.TITE);
                dataAccess.Writ_Log_SQL(Exception.Message);
            }
        }

        private void RecordsEditorControl_Load(object sender, EventArgs e)
        {
            Load_GridView();
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            Load_GridView();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The log entry is written before the dialog opens, and the grid is reloaded whatever
            // the dialog returns.
            CalculationForm frm = new CalculationForm();
            dataAccess.Writ_Log_Action(SourceName.ToString(), "TimeKeeper_Load_Store_BC_Bao_Cao_Nhanh_ALL", "Cài đặt [F8]");
            DialogResult dialog = frm.ShowDialog();
            Load_GridView();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            QueryForm frm = new QueryForm();
            try
            {
                // Cells 0 to 5 go to the form's boxes in the order below, so the fetched table
                // needs at least six columns; a missing column, a null cell or no current row
                // throws into the catch, and then the dialog is not shown.
                int iRowSelected = GridView_LoadBaoCao.CurrentRow.Index;
                if(GridView_LoadBaoCao.Rows.Count > 0)
                {
                    frm.CodeBox.Text = GridView_LoadBaoCao.Rows[iRowSelected].Cells[0].Value.ToString();
                    frm.FourthValueBox.Text = GridView_LoadBaoCao.Rows[iRowSelected].Cells[1].Value.ToString();
                    frm.ResultBox.Text = GridView_LoadBaoCao.Rows[iRowSelected].Cells[2].Value.ToString();
                    frm.ThirdValueBox.Text = GridView_LoadBaoCao.Rows[iRowSelected].Cells[3].Value.ToString();
                    frm.SecondValueBox.Text = GridView_LoadBaoCao.Rows[iRowSelected].Cells[4].Value.ToString();
                    frm.FirstValueBox.Text = GridView_LoadBaoCao.Rows[iRowSelected].Cells[5].Value.ToString();
                }
                DialogResult dialog = frm.ShowDialog();
                // Runs after the dialog closes, whatever result it returned.
                dataAccess.Writ_Log_Action(SourceName.ToString(), "TimeKeeper_Load_Store_BC_Bao_Cao_Nhanh_ALL", "In [X]");
                Load_GridView();
            }
            catch(Exception Exception)
            {
                DialogResult dr = MessageBox.Show(Exception.Message, Symbol.TITE);
                dataAccess.Writ_Log_SQL(Exception.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            bool flag = GridView_LoadBaoCao.Rows.Count > 0;
            if(flag)
            {
                // Only a Yes answer goes on to delete; with an empty grid no prompt appears at
                // all.
                DialogResult dialogResult = MessageBox.Show(Symbol.Thong_bao_thoat, Symbol.TITE, MessageBoxButtons.YesNo);
                bool flag2 = dialogResult == DialogResult.Yes;
                if(flag2)
                {
                    // Deletes one call per selected row, reading the key from the first column. A
                    // failing row shows its error and the loop goes on with the next, so a partial
                    // delete is possible.
                    for(int i = 0; i < GridView_LoadBaoCao.Rows.Count; i++)
                    {
                        if(!GridView_LoadBaoCao.Rows[i].Selected) continue;
                        try
                        {
                            // Single quotes in the key are doubled so the value stays inside the
                            // N'' literal, e.g. a'b becomes a''b.
                            string my_query = string.Concat("TimeKeeper_Delete_Store_Report_Definition N'", GridView_LoadBaoCao.Rows[i].Cells[0].Value.ToString().Replace("'", "''"), "'");
                            dataAccess.Exec_Query(my_query);
                            dataAccess.Writ_Log_Action(SourceName.ToString(), "TimeKeeper_Load_Store_BC_Bao_Cao_Nhanh_ALL", "Thoát [F12]");
                        }
                        catch(Exception Exception)
                        {
                            DialogResult dr = MessageBox.Show(Exception.Message, Symbol.TITE);
                            dataAccess.Writ_Log_SQL(Exception.Message);
                        }
                    }
                    // Reloads once after the whole loop, even if some of the deletes failed.
                    Load_GridView();
                }
            }
        }
    }
}
