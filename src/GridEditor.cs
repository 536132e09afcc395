/*
 * A Windows Forms user control that shows the rows of a SQL query in a read-only, full-row-select
 * grid, with add, edit, delete and refresh buttons. LoadData joins three StringTable pieces into
 * the query and binds the grid to the table that DataAccess returns. Add and edit open modal
 * forms, and delete runs one statement per selected row, keyed by the third cell. Each of these
 * then reloads the grid, and errors are shown in a message box and written to the error log.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	public sealed class GridEditor : UserControl
	{
		/// <summary>
		/// Set this before using add or edit, because both call ToString on it for the history
		/// entry; in add that call sits outside any try block.
		/// </summary>
		public string FilePath;
		private GroupPanel filterPanel;
		private ButtonX refreshButton;
		private ButtonX deleteButton;
		private ButtonX editButton;
		private ButtonX addButton;
		private DataGridViewX dataGrid;
		private DataAccess dataAccess = new DataAccess();
		private IContainer components = null;
		public GridEditor()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Failures are shown and logged, not rethrown. The DataSource assignment is skipped on
		/// failure, so the grid keeps its previous table.
		/// </summary>
		private void LoadData()
		{
			try
			{
				string sql = StringTable.Get(75948);
				sql = sql + StringTable.Get(76204);
				sql = sql + StringTable.Get(76402);
				this.dataGrid.DataSource = this.dataAccess.GetDataTable(sql);
			}
			catch (Exception ex)
			{
				System.Windows.Forms.DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(267));
				this.dataAccess.WriteErrorLog(ex.Message);
			}
		}
		private void addButton_Click(object sender, EventArgs e)
		{
			EntryEditorForm form = new EntryEditorForm();
			System.Windows.Forms.DialogResult result = form.ShowDialog();
			// The history entry is written and the grid reloaded whatever the dialog returned.
			this.dataAccess.WriteHistory(this.FilePath.ToString(), StringTable.Get(76546), StringTable.Get(353));
			this.LoadData();
		}
		private void editButton_Click(object sender, EventArgs e)
		{
			DataEntryForm2 form = new DataEntryForm2();
			try
			{
				// When no row is current, CurrentRow is null and this throws into the catch. Cells
				// 2, 3 and 4 fill the database, server and value boxes.
				int rowIndex = this.dataGrid.CurrentRow.Index;
				if (this.dataGrid.Rows.Count > 0)
				{
					form.DatabaseTextBox.Text = this.dataGrid.Rows[rowIndex].Cells[2].Value.ToString();
					form.ServerTextBox.Text = this.dataGrid.Rows[rowIndex].Cells[3].Value.ToString();
					form.ValueTextBox.Text = this.dataGrid.Rows[rowIndex].Cells[4].Value.ToString();
				}
				System.Windows.Forms.DialogResult result = form.ShowDialog();
				this.dataAccess.WriteHistory(this.FilePath.ToString(), StringTable.Get(76546), StringTable.Get(405));
				this.LoadData();
			}
			catch (Exception ex)
			{
				System.Windows.Forms.DialogResult errorResult = MessageBox.Show(ex.Message, StringTable.Get(412));
				this.dataAccess.WriteErrorLog(ex.Message);
			}
		}
		private void GridEditor_Load(object sender, EventArgs e)
		{
			this.LoadData();
		}
		private void refreshButton_Click(object sender, EventArgs e)
		{
			this.LoadData();
		}
		private void deleteButton_Click(object sender, EventArgs e)
		{
			if (this.dataGrid.Rows.Count > 0)
			{
				System.Windows.Forms.DialogResult result = MessageBox.Show(StringTable.Get(465), StringTable.Get(544), MessageBoxButtons.YesNo);
				if (result == DialogResult.Yes)
				{
					// Every row in the grid is visited and only the selected ones are deleted; a failure on
					// one row is shown and logged, then the loop moves to the next row.
					for (int i = 0; i < this.dataGrid.Rows.Count; i++)
					{
						if (!this.dataGrid.Rows[i].Selected)
						{
							continue;
						}
						try
						{
							// Single quotes in the key cell are doubled before it is joined into
							// the statement, so a'b becomes a''b.
							string sql = StringTable.Get(76611) + this.dataGrid.Rows[i].Cells[2].Value.ToString().Replace("'", "''") + StringTable.Get(648);
							this.dataAccess.ExecuteNonQuery(sql);
						}
						catch (Exception ex)
						{
							System.Windows.Forms.DialogResult errorResult = MessageBox.Show(ex.Message, StringTable.Get(658));
							// A history entry is written only when a row's delete fails.
							this.dataAccess.WriteHistory(this.FilePath.ToString(), StringTable.Get(76546), StringTable.Get(651));
							this.dataAccess.WriteErrorLog(ex.Message);
						}
					}
					// The grid is reloaded once, after the loop has visited every row.
					this.LoadData();
				}
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Layout is suspended while the controls and styles are set, and resumed at the end.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
			this.filterPanel = new GroupPanel();
			this.refreshButton = new ButtonX();
			this.deleteButton = new ButtonX();
			this.editButton = new ButtonX();
			this.addButton = new ButtonX();
			this.dataGrid = new DataGridViewX();
			this.filterPanel.SuspendLayout();
			((ISupportInitialize)this.dataGrid).BeginInit();
			this.SuspendLayout();
			this.filterPanel.CanvasColor = SystemColors.Control;
			this.filterPanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.filterPanel.Controls.Add(this.refreshButton);
			this.filterPanel.Controls.Add(this.deleteButton);
			this.filterPanel.Controls.Add(this.editButton);
			this.filterPanel.Controls.Add(this.addButton);
			this.filterPanel.Dock = DockStyle.Fill;
			this.filterPanel.Location = new Point(0, 0);
			this.filterPanel.Name = StringTable.Get(693);
			this.filterPanel.Size = new Size(988, 552);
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
			this.filterPanel.Style.TextLineAlignment = eStyleTextAlignment.Near;
			this.filterPanel.StyleMouseDown.CornerType = eCornerType.Square;
			this.filterPanel.StyleMouseOver.CornerType = eCornerType.Square;
			this.filterPanel.TabIndex = 0;
			this.refreshButton.AccessibleRole = AccessibleRole.PushButton;
			this.refreshButton.ColorTable = eButtonColor.BlueOrb;
			this.refreshButton.Location = new Point(12, 500);
			this.refreshButton.Name = StringTable.Get(716);
			this.refreshButton.Size = new Size(128, 40);
			this.refreshButton.Style = eDotNetBarStyle.Office2010;
			this.refreshButton.TabIndex = 36;
			this.refreshButton.Text = StringTable.Get(735);
			this.refreshButton.Click += new EventHandler(this.refreshButton_Click);
			this.deleteButton.AccessibleRole = AccessibleRole.PushButton;
			this.deleteButton.ColorTable = eButtonColor.BlueOrb;
			this.deleteButton.Location = new Point(250, 500);
			this.deleteButton.Name = StringTable.Get(750);
			this.deleteButton.Size = new Size(128, 40);
			this.deleteButton.Style = eDotNetBarStyle.Office2010;
			this.deleteButton.TabIndex = 34;
			this.deleteButton.Text = StringTable.Get(651);
			this.deleteButton.Click += new EventHandler(this.deleteButton_Click);
			this.editButton.AccessibleRole = AccessibleRole.PushButton;
			this.editButton.ColorTable = eButtonColor.BlueOrb;
			this.editButton.Location = new Point(146, 500);
			this.editButton.Name = StringTable.Get(763);
			this.editButton.Size = new Size(98, 40);
			this.editButton.Style = eDotNetBarStyle.Office2010;
			this.editButton.TabIndex = 33;
			this.editButton.Text = StringTable.Get(405);
			this.editButton.Click += new EventHandler(this.editButton_Click);
			this.addButton.AccessibleRole = AccessibleRole.PushButton;
			this.addButton.ColorTable = eButtonColor.BlueOrb;
			this.addButton.Location = new Point(370, 500);
			this.addButton.Name = StringTable.Get(776);
			this.addButton.Size = new Size(128, 40);
			this.addButton.Style = eDotNetBarStyle.Office2010;
			this.addButton.TabIndex = 32;
			this.addButton.Text = StringTable.Get(353);
			this.addButton.Click += new EventHandler(this.addButton_Click);
			this.dataGrid.AllowUserToAddRows = false;
			this.dataGrid.AllowUserToDeleteRows = false;
			this.dataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			headerStyle.BackColor = SystemColors.Control;
			headerStyle.Font = new Font(StringTable.Get(791), 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			headerStyle.ForeColor = SystemColors.ControlText;
			headerStyle.SelectionBackColor = SystemColors.Highlight;
			headerStyle.SelectionForeColor = SystemColors.ControlText;
			headerStyle.WrapMode = DataGridViewTriState.True;
			this.dataGrid.ColumnHeadersDefaultCellStyle = headerStyle;
			this.dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			cellStyle.BackColor = SystemColors.Window;
			cellStyle.Font = new Font(StringTable.Get(791), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			cellStyle.ForeColor = SystemColors.ControlText;
			cellStyle.SelectionBackColor = SystemColors.Highlight;
			cellStyle.SelectionForeColor = SystemColors.ControlText;
			cellStyle.WrapMode = DataGridViewTriState.False;
			this.dataGrid.DefaultCellStyle = cellStyle;
			this.dataGrid.Dock = DockStyle.Top;
			this.dataGrid.EnableHeadersVisualStyles = false;
			this.dataGrid.GridColor = Color.FromArgb(208, 215, 229);
			this.dataGrid.Location = new Point(12, 12);
			this.dataGrid.Name = StringTable.Get(832);
			this.dataGrid.ReadOnly = true;
			rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			rowHeaderStyle.BackColor = SystemColors.Control;
			rowHeaderStyle.Font = new Font(StringTable.Get(791), 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			rowHeaderStyle.ForeColor = SystemColors.ControlText;
			rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
			rowHeaderStyle.SelectionForeColor = SystemColors.ControlText;
			rowHeaderStyle.WrapMode = DataGridViewTriState.True;
			this.dataGrid.RowHeadersDefaultCellStyle = rowHeaderStyle;
			this.dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGrid.Size = new Size(964, 477);
			this.dataGrid.TabIndex = 8;
			this.AutoScaleDimensions = new SizeF(9f, 17f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.dataGrid);
			this.Controls.Add(this.filterPanel);
			this.Name = StringTable.Get(76690);
			this.Size = new Size(988, 552);
			this.Load += new EventHandler(this.GridEditor_Load);
			this.filterPanel.ResumeLayout(false);
			((ISupportInitialize)this.dataGrid).EndInit();
			this.ResumeLayout(false);
		}
	}
}
