/*
 * A user control that lists rows from a query in a grid, lets the user narrow them by a value
 * picked in a combo box, and offers add, edit, delete and refresh buttons. On Load the grid is
 * filled by Show_data and the combo is then bound by Load_cb. Each change of combo selection runs
 * Filter_data, which re-queries with the selected value. Add, edit and delete open dialogs or run
 * statements, report through showFormDialog with RecordKey, and reload the full unfiltered list.
 * Errors go to a message box and to dataAccess.showError.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed class PageEditorControl3 : UserControl
    {
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.ButtonX buttonRefresh;
        private DevComponents.DotNetBar.ButtonX buttonDelete;
        private DevComponents.DotNetBar.ButtonX buttonEdit;
        private DevComponents.DotNetBar.ButtonX buttonAdd;
        private DevComponents.DotNetBar.Controls.GroupPanel headerPanel;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.LabelX titleLabel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx reportCombo;
        /// <summary>
        /// Must be set before Add, Edit or Delete, since each calls RecordKey.ToString() and passes
        /// it to showFormDialog.
        /// </summary>
        public string RecordKey;
        private System.ComponentModel.IContainer components = null;

        public PageEditorControl3()
        {
            InitializeComponent();
        }
        /// <summary>
        /// One DataAccess per control, shared by every query and delete below.
        /// </summary>
        DataAccess dataAccess = new DataAccess();
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Names, sizes and flags all come from StringTable and Constants. The grid is added to
        /// Controls before both panels, so it docks last and fills the space left between the top
        /// header and the bottom button bar. The event hookups here are the only link to the
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonRefresh = new DevComponents.DotNetBar.ButtonX();
            this.buttonDelete = new DevComponents.DotNetBar.ButtonX();
            this.buttonEdit = new DevComponents.DotNetBar.ButtonX();
            this.buttonAdd = new DevComponents.DotNetBar.ButtonX();
            this.headerPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.titleLabel = new DevComponents.DotNetBar.LabelX();
            this.reportCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.filterPanel.SuspendLayout();
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();

            this.filterPanel.CanvasColor = SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.filterPanel.Controls.Add(this.buttonRefresh);
            this.filterPanel.Controls.Add(this.buttonDelete);
            this.filterPanel.Controls.Add(this.buttonEdit);
            this.filterPanel.Controls.Add(this.buttonAdd);
            this.filterPanel.Dock = DockStyle.Bottom;
            this.filterPanel.Location = new Point(Constants.GetInt(61964), Constants.GetInt(61968));
            this.filterPanel.Name = StringTable.Get(693);
            this.filterPanel.Size = new Size(Constants.GetInt(61972), Constants.GetInt(61976));
            this.filterPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.filterPanel.Style.BackColorGradientAngle = Constants.GetInt(61984);
            this.filterPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.filterPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.Style.BorderBottomWidth = Constants.GetInt(61996);
            this.filterPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.filterPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.Style.BorderLeftWidth = Constants.GetInt(62008);
            this.filterPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.Style.BorderRightWidth = Constants.GetInt(62016);
            this.filterPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.filterPanel.Style.BorderTopWidth = Constants.GetInt(62024);
            this.filterPanel.Style.CornerDiameter = Constants.GetInt(62028);
            this.filterPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.filterPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.filterPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.filterPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.filterPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.filterPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.filterPanel.TabIndex = Constants.GetInt(62056);

            this.buttonRefresh.AccessibleRole = AccessibleRole.PushButton;
            this.buttonRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonRefresh.Location = new Point(Constants.GetInt(62068), Constants.GetInt(62072));
            this.buttonRefresh.Name = StringTable.Get(716);
            this.buttonRefresh.Size = new Size(Constants.GetInt(62076), Constants.GetInt(62080));
            this.buttonRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonRefresh.TabIndex = Constants.GetInt(62088);
            this.buttonRefresh.Text = StringTable.Get(735);
            this.buttonRefresh.Click += new EventHandler(this.buttonRefresh_Click);

            this.buttonDelete.AccessibleRole = AccessibleRole.PushButton;
            this.buttonDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonDelete.Location = new Point(Constants.GetInt(62100), Constants.GetInt(62104));
            this.buttonDelete.Name = StringTable.Get(750);
            this.buttonDelete.Size = new Size(Constants.GetInt(62108), Constants.GetInt(62112));
            this.buttonDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonDelete.TabIndex = Constants.GetInt(62120);
            this.buttonDelete.Text = StringTable.Get(651);
            this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);

            this.buttonEdit.AccessibleRole = AccessibleRole.PushButton;
            this.buttonEdit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonEdit.Location = new Point(Constants.GetInt(62132), Constants.GetInt(62136));
            this.buttonEdit.Name = StringTable.Get(763);
            this.buttonEdit.Size = new Size(Constants.GetInt(62140), Constants.GetInt(62144));
            this.buttonEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonEdit.TabIndex = Constants.GetInt(62152);
            this.buttonEdit.Text = StringTable.Get(405);
            this.buttonEdit.Click += new EventHandler(this.buttonEdit_Click);

            this.buttonAdd.AccessibleRole = AccessibleRole.PushButton;
            this.buttonAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonAdd.Location = new Point(Constants.GetInt(62164), Constants.GetInt(62168));
            this.buttonAdd.Name = StringTable.Get(776);
            this.buttonAdd.Size = new Size(Constants.GetInt(62172), Constants.GetInt(62176));
            this.buttonAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAdd.TabIndex = Constants.GetInt(62184);
            this.buttonAdd.Text = StringTable.Get(353);
            this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);

            this.headerPanel.CanvasColor = SystemColors.Control;
            this.headerPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.headerPanel.Controls.Add(this.titleLabel);
            this.headerPanel.Controls.Add(this.reportCombo);
            this.headerPanel.Dock = DockStyle.Top;
            this.headerPanel.Location = new Point(Constants.GetInt(62196), Constants.GetInt(62200));
            this.headerPanel.Name = StringTable.Get(7452);
            this.headerPanel.Size = new Size(Constants.GetInt(62204), Constants.GetInt(62208));
            this.headerPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.headerPanel.Style.BackColorGradientAngle = Constants.GetInt(62216);
            this.headerPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.headerPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.headerPanel.Style.BorderBottomWidth = Constants.GetInt(62228);
            this.headerPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.headerPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.headerPanel.Style.BorderLeftWidth = Constants.GetInt(62240);
            this.headerPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.headerPanel.Style.BorderRightWidth = Constants.GetInt(62248);
            this.headerPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.headerPanel.Style.BorderTopWidth = Constants.GetInt(62256);
            this.headerPanel.Style.CornerDiameter = Constants.GetInt(62260);
            this.headerPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.headerPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.headerPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.headerPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.headerPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.headerPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.headerPanel.TabIndex = Constants.GetInt(62288);

            this.titleLabel.BackColor = Color.Transparent;
            this.titleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.titleLabel.Location = new Point(Constants.GetInt(62296), Constants.GetInt(62300));
            this.titleLabel.Name = StringTable.Get(1055);
            this.titleLabel.Size = new Size(Constants.GetInt(62304), Constants.GetInt(62308));
            this.titleLabel.TabIndex = Constants.GetInt(62312);
            this.titleLabel.Text = StringTable.Get(5530);

            this.reportCombo.DisplayMember = StringTable.Get(5162);
            this.reportCombo.DrawMode = DrawMode.OwnerDrawFixed;
            this.reportCombo.FormattingEnabled = Constants.GetInt(62320) != 0;
            this.reportCombo.ItemHeight = Constants.GetInt(62324);
            this.reportCombo.Location = new Point(Constants.GetInt(62328), Constants.GetInt(62332));
            this.reportCombo.Name = StringTable.Get(5513);
            this.reportCombo.Size = new Size(Constants.GetInt(62336), Constants.GetInt(62340));
            this.reportCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.reportCombo.TabIndex = Constants.GetInt(62348);
            this.reportCombo.SelectedIndexChanged += new EventHandler(this.reportCombo_SelectedIndexChanged);

            this.dataGridViewX1.AllowUserToAddRows = Constants.GetInt(62352) != 0;
            this.dataGridViewX1.AllowUserToDeleteRows = Constants.GetInt(62356) != 0;
            this.dataGridViewX1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font(StringTable.Get(791), Constants.GetFloat(62372), FontStyle.Regular, GraphicsUnit.Point, (byte)Constants.GetInt(62384));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = cellStyle;
            this.dataGridViewX1.Dock = DockStyle.Fill;
            this.dataGridViewX1.GridColor = Color.FromArgb(Constants.GetInt(62396), Constants.GetInt(62400), Constants.GetInt(62404));
            this.dataGridViewX1.Location = new Point(Constants.GetInt(62408), Constants.GetInt(62412));
            this.dataGridViewX1.Name = StringTable.Get(832);
            this.dataGridViewX1.ReadOnly = Constants.GetInt(62416) != 0;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new Size(Constants.GetInt(62424), Constants.GetInt(62428));
            this.dataGridViewX1.TabIndex = Constants.GetInt(62432);

            this.AutoScaleDimensions = new SizeF(Constants.GetFloat(62436), Constants.GetFloat(62440));
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.filterPanel);
            this.Name = StringTable.Get(47690);
            this.Size = new Size(Constants.GetInt(62448), Constants.GetInt(62452));
            this.Load += new EventHandler(this.PageEditorControl3_Load);
            this.filterPanel.ResumeLayout(Constants.GetInt(62456) != 0);
            this.headerPanel.ResumeLayout(Constants.GetInt(62460) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(Constants.GetInt(62464) != 0);
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Brien
        /// becomes O''Brien; null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Builds the unfiltered query from three table parts and binds a fresh table, replacing
        /// any filtered view.
        /// </summary>
        private void Show_data()
        {
            try
            {
                string str = StringTable.Get(47723);
                str += StringTable.Get(47931);
                str += StringTable.Get(48215);
                DataTable DTB = dataAccess.GetTable(str);
                dataGridViewX1.DataSource = dataAccess.GetTable(str);
            }
            catch (Exception ex)
            {
                DialogResult T = MessageBox.Show(ex.ToString(), StringTable.Get(267));
                dataAccess.showError(ex.ToString());
            }
        }
        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource so the binding uses those
        /// columns; Filter_data reads SelectedValue from the ValueMember column.
        /// </summary>
        private void Load_cb()
        {
            try
            {
                DataTable DTB;
                string str = StringTable.Get(6172);
                DTB = dataAccess.GetTable(str);
                reportCombo.DisplayMember = StringTable.Get(6215); reportCombo.ValueMember = StringTable.Get(6230);
                reportCombo.DataSource = DTB;
            }
            catch (Exception ex)
            {
                DialogResult T = MessageBox.Show(ex.ToString(), StringTable.Get(10760));
                dataAccess.showError(ex.ToString());
            }
        }
        private void Filter_data()
        {
            try
            {
                string str = StringTable.Get(47723);
                str += StringTable.Get(47931);
                // Keeps the first two query parts of Show_data and swaps the third for a condition
                // holding the escaped selected value between two table strings.
                str = str + StringTable.Get(11009) + EscapeSql(Convert.ToString(reportCombo.SelectedValue)) + StringTable.Get(648);
                DataTable DTB = dataAccess.GetTable(str);
                dataGridViewX1.DataSource = dataAccess.GetTable(str);
            }
            catch (Exception ex)
            {
                DialogResult T = MessageBox.Show(ex.ToString(), StringTable.Get(267));
                dataAccess.showError(ex.ToString());
            }
        }
        /// <summary>
        /// The grid loads before the combo, so the first combo selection can immediately re-filter
        /// the grid.
        /// </summary>
        private void PageEditorControl3_Load(object sender, EventArgs e)
        {
            Show_data();
            Load_cb();
        }
        /// <summary>
        /// Reloads every row; the combo keeps its current selection even though the grid is no
        /// longer filtered by it.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            Show_data();
        }
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            GridEditorForm f = new GridEditorForm();
            // Here the report call runs before the dialog opens, whereas Edit makes it after;
            // there is no try, so an exception leaves the handler.
            dataAccess.showFormDialog(RecordKey.ToString(), StringTable.Get(48397), StringTable.Get(353));
            DialogResult T = f.ShowDialog();
            Show_data();
        }
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            ExportForm2 f = new ExportForm2();
            try
            {
                // The row index comes from CurrentRow, while the copy below runs only when at
                // least one row is selected.
                int i = dataGridViewX1.CurrentRow.Index;
                string header, footer;
                if (dataGridViewX1.SelectedRows.Count > 0)
                {
                    f.TextBoxFilter.Text = dataGridViewX1.Rows[i].Cells[Constants.GetInt(62496)].Value.ToString();
                    f.TextBoxNotes.Text = dataGridViewX1.Rows[i].Cells[Constants.GetInt(62500)].Value.ToString();
                    header = dataGridViewX1.Rows[i].Cells[Constants.GetInt(62504)].Value.ToString();
                    // A header or footer cell matching neither table string leaves its checkbox at
                    // the form's default.
                    if (header == StringTable.Get(3875))
                    {
                        f.CheckBoxIncludeHeader.Checked = Constants.GetInt(62512) != 0;
                    }
                    else if (header == StringTable.Get(3884))
                    {
                        f.CheckBoxIncludeHeader.Checked = Constants.GetInt(62520) != 0;
                    }
                    footer = dataGridViewX1.Rows[i].Cells[Constants.GetInt(62524)].Value.ToString();
                    if (footer == StringTable.Get(3875))
                    {
                        f.CheckBoxIncludeFooter.Checked = Constants.GetInt(62532) != 0;
                    }
                    else if (footer == StringTable.Get(3884))
                    {
                        f.CheckBoxIncludeFooter.Checked = Constants.GetInt(62540) != 0;
                    }
                }
                // The report and reload follow whatever result the dialog returns.
                DialogResult T = f.ShowDialog();
                dataAccess.showFormDialog(RecordKey.ToString(), StringTable.Get(48397), StringTable.Get(405));
                Show_data();
            }
            catch (Exception ex)
            {
                DialogResult T = MessageBox.Show(ex.ToString(), StringTable.Get(412));
                dataAccess.showError(ex.ToString());
            }
        }
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            DialogResult T;
            string str;
            if (dataGridViewX1.SelectedRows.Count > 0)
            {
                T = MessageBox.Show(StringTable.Get(465), StringTable.Get(544), MessageBoxButtons.YesNo);
                if (T == DialogResult.Yes)
                {
                    // Each row has its own try, so a failing delete shows its error and the loop
                    // goes on; showFormDialog runs only after that row's delete, and the grid
                    // reloads once at the end.
                    for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                    {
                        try
                        {
                            str = StringTable.Get(48444) + EscapeSql(dataGridViewX1.SelectedRows[i].Cells[Constants.GetInt(62568)].Value.ToString()) + StringTable.Get(648);
                            dataAccess.myExecuteNonQuery(str);
                            dataAccess.showFormDialog(RecordKey.ToString(), StringTable.Get(48397), StringTable.Get(651));
                        }
                        catch (Exception ex)
                        {
                            DialogResult R = MessageBox.Show(ex.ToString(), StringTable.Get(658));
                            dataAccess.showError(ex.ToString());
                        }
                    }
                    Show_data();
                }
            }
        }
        /// <summary>
        /// Every selection change, including the one made by binding, re-queries the database.
        /// </summary>
        private void reportCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Filter_data();
        }
    }
}
