/*
 * A user control that shows the USER rows of one permission group in a read-only grid and offers
 * add, edit, delete and reload buttons. Each action opens a dialog or runs SQL through the shared
 * DataAccess instance, logs a history entry under SettingKey, then calls LoadData to rebind the
 * grid. Errors are shown in a message box and written to the error log instead of propagating.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	public sealed class PageEditor : UserControl
	{
	    private GroupPanel filterPanel;
	    public TextBox PathBox;
	    private ButtonX searchButton;
	    private ButtonX deleteButton;
	    private ButtonX editButton;
	    private ButtonX addButton;
	    private DataGridViewX dataGrid;
		/// <summary>
		/// Passed to every WriteHistory call; nothing in this control assigns it.
		/// </summary>
		public string SettingKey;
		private IContainer components = null;
	    private DataAccess dataAccess = new DataAccess();

	    public PageEditor()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			this.filterPanel = new GroupPanel();
			this.PathBox = new TextBox();
			this.searchButton = new ButtonX();
			this.deleteButton = new ButtonX();
			this.editButton = new ButtonX();
			this.addButton = new ButtonX();
			this.dataGrid = new DataGridViewX();
			this.filterPanel.SuspendLayout();
			((ISupportInitialize)this.dataGrid).BeginInit();
			base.SuspendLayout();
			this.filterPanel.CanvasColor = SystemColors.Control;
			this.filterPanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.filterPanel.Controls.Add(this.PathBox);
			this.filterPanel.Controls.Add(this.searchButton);
			this.filterPanel.Controls.Add(this.deleteButton);
			this.filterPanel.Controls.Add(this.editButton);
			this.filterPanel.Controls.Add(this.addButton);
			this.filterPanel.Dock = DockStyle.Top;
			this.filterPanel.Location = new Point(0, 0);
			this.filterPanel.Name = "GroupPanel1";
			this.filterPanel.Size = new Size(797, 40);
			this.filterPanel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			this.filterPanel.Style.BackColorGradientAngle = 90;
			this.filterPanel.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			this.filterPanel.Style.BorderBottom = eStyleBorderType.Solid;
			this.filterPanel.Style.BorderBottomWidth = 2;
			this.filterPanel.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			this.filterPanel.Style.BorderLeft = eStyleBorderType.Solid;
			this.filterPanel.Style.BorderLeftWidth = 2;
			this.filterPanel.Style.BorderRight = eStyleBorderType.Solid;
			this.filterPanel.Style.BorderRightWidth = 2;
			this.filterPanel.Style.BorderTop = eStyleBorderType.Solid;
			this.filterPanel.Style.BorderTopWidth = 2;
			this.filterPanel.Style.CornerDiameter = 4;
			this.filterPanel.Style.CornerType = eCornerType.Rounded;
			this.filterPanel.Style.TextAlignment = eStyleTextAlignment.Center;
			this.filterPanel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			this.filterPanel.Style.TextLineAlignment = eStyleTextAlignment.Near;
			this.filterPanel.StyleMouseDown.CornerType = eCornerType.Square;
			this.filterPanel.StyleMouseOver.CornerType = eCornerType.Square;
			this.filterPanel.TabIndex = 1;
			this.PathBox.Location = new Point(16, 9);
			this.PathBox.Name = "TxtSearch";
			this.PathBox.Size = new Size(452, 22);
			this.PathBox.TabIndex = 24;
			this.PathBox.Visible = false;
			this.searchButton.AccessibleRole = AccessibleRole.PushButton;
			this.searchButton.ColorTable = eButtonColor.OrangeWithBackground;
			this.searchButton.Location = new Point(805, 12);
			this.searchButton.Name = "btnTimKiem";
			this.searchButton.Size = new Size(51, 28);
			this.searchButton.Style = eDotNetBarStyle.Office2010;
			this.searchButton.TabIndex = 6;
			this.searchButton.Text = "Tìm";
			this.searchButton.Click += new EventHandler(this.SearchButton_Click);
			this.deleteButton.AccessibleRole = AccessibleRole.PushButton;
			this.deleteButton.ColorTable = eButtonColor.OrangeWithBackground;
			this.deleteButton.Location = new Point(699, 12);
			this.deleteButton.Name = "btnXoa";
			this.deleteButton.Size = new Size(72, 28);
			this.deleteButton.Style = eDotNetBarStyle.Office2010;
			this.deleteButton.TabIndex = 5;
			this.deleteButton.Text = "Xóa";
			this.deleteButton.Click += new EventHandler(this.DeleteButton_Click);
			this.editButton.AccessibleRole = AccessibleRole.PushButton;
			this.editButton.ColorTable = eButtonColor.OrangeWithBackground;
			this.editButton.Location = new Point(616, 12);
			this.editButton.Name = "btnSua";
			this.editButton.Size = new Size(77, 28);
			this.editButton.Style = eDotNetBarStyle.Office2010;
			this.editButton.TabIndex = 4;
			this.editButton.Text = "Sửa";
			this.editButton.Click += new EventHandler(this.EditButton_Click);
			this.addButton.AccessibleRole = AccessibleRole.PushButton;
			this.addButton.ColorTable = eButtonColor.OrangeWithBackground;
			this.addButton.Location = new Point(533, 12);
			this.addButton.Name = "btnThem";
			this.addButton.Size = new Size(77, 28);
			this.addButton.Style = eDotNetBarStyle.Office2010;
			this.addButton.TabIndex = 3;
			this.addButton.Text = "Thêm";
			this.addButton.Click += new EventHandler(this.AddButton_Click);
			this.dataGrid.AllowUserToAddRows = false;
			this.dataGrid.AllowUserToDeleteRows = false;
			this.dataGrid.AllowUserToResizeRows = false;
			this.dataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font("Verdana", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.dataGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			this.dataGrid.BackgroundColor = Color.Gainsboro;
			this.dataGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("Verdana", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGrid.Dock = DockStyle.Fill;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Control;
			dataGridViewCellStyle3.Font = new Font("Verdana", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this.dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
			this.dataGrid.EnableHeadersVisualStyles = false;
			this.dataGrid.GridColor = Color.FromArgb(208, 215, 229);
			this.dataGrid.Location = new Point(0, 40);
			this.dataGrid.Name = "dgUser";
			this.dataGrid.ReadOnly = true;
			this.dataGrid.RowHeadersHeight = 40;
			this.dataGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
			this.dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGrid.Size = new Size(797, 402);
			this.dataGrid.TabIndex = 25;
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.dataGrid);
			base.Controls.Add(this.filterPanel);
			this.Font = new Font("Verdana", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.Name = "ucUserAccountManager";
			base.Size = new Size(797, 442);
			base.Load += new EventHandler(this.PageEditor_Load);
			this.filterPanel.ResumeLayout(false);
			this.filterPanel.PerformLayout();
			((ISupportInitialize)this.dataGrid).EndInit();
			base.ResumeLayout(false);
		}

		private void LoadData()
		{
			try
			{
				// The grid column order set here matters: the edit handler reads cells 0, 1 and 3
				// (login name, password, permission), and the delete handler reads cell 0.
				string sql = "SELECT `username` AS `Tên đăng nhập`, `password` AS `Mật khẩu`,`Manhomquyen` ,`QuyenHan` AS `Quyền`, `ID` AS `ID` FROM `USER` WHERE manhomquyen ='DC'";
			    dataGrid.DataSource = dataAccess.GetDataTable(sql);
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = MessageBox.Show(ex.Message, StringTable.Get(267));
				dataAccess.WriteErrorLog(ex.Message);
			}
		}

		private void AddButton_Click(object e, EventArgs g)
		{
			DateRangeForm dateRangeForm = new DateRangeForm();
			DialogResult dialogResult = dateRangeForm.ShowDialog();
			// The history entry and reload happen whatever the dialog returns, including Cancel.
			dataAccess.WriteHistory(Convert.ToString(this.SettingKey), StringTable.Get(48738), "Thêm");
			this.LoadData();
		}

		private void EditButton_Click(object e, EventArgs g)
		{
			RecordEntryForm recordEntryForm = new RecordEntryForm();
			try
			{
				// A null CurrentRow throws here, and the catch below reports it.
				int index = this.dataGrid.CurrentRow.Index;
				if (this.dataGrid.Rows.Count > 0)
				{
					recordEntryForm.codeTextBox.Text = Convert.ToString(this.dataGrid.Rows[index].Cells[0].Value);
					recordEntryForm.descriptionTextBox.Text = Convert.ToString(this.dataGrid.Rows[index].Cells[1].Value);
					recordEntryForm.amountTextBox.Text = Convert.ToString(this.dataGrid.Rows[index].Cells[3].Value);
				}
				DialogResult dialogResult = recordEntryForm.ShowDialog();
				dataAccess.WriteHistory(Convert.ToString(this.SettingKey), StringTable.Get(48738), "Sửa");
				this.LoadData();
			}
			catch (Exception ex)
			{
				DialogResult dialogResult2 = MessageBox.Show(ex.Message, StringTable.Get(412));
				dataAccess.WriteErrorLog(ex.Message);
			}
		}

		private void PageEditor_Load(object e, EventArgs g)
		{
			this.LoadData();
		}

		private void SearchButton_Click(object e, EventArgs g)
		{
			this.LoadData();
		}

		private void DeleteButton_Click(object e, EventArgs g)
		{
			if (this.dataGrid.Rows.Count > 0)
			{
				checked
				{
					DialogResult dialogResult = MessageBox.Show(StringTable.Get(465), StringTable.Get(544), MessageBoxButtons.OKCancel);
					if (dialogResult == DialogResult.OK)
					{
						int num = 0;
						// Walks the grid deleting each row's cell-0 key. Each delete reloads the
						// grid, so a surviving row slides into slot num. For example, with 3 rows,
						// deleting row 0 leaves 2 rows and num stays 0.
						do
						{
							int count = this.dataGrid.Rows.Count;
							try
							{
								// Backslashes and single quotes are doubled before the value is
								// placed inside the SQL text.
								string value = Convert.ToString(this.dataGrid.Rows[num].Cells[0].Value).Replace("\\", "\\\\").Replace("'", "''");
								string text = string.Concat(StringTable.Get(48773), value, StringTable.Get(648));
								dataAccess.ExecuteNonQuery(text);
								dataAccess.WriteHistory(Convert.ToString(this.SettingKey), StringTable.Get(48738), "Xóa");
								this.LoadData();
							}
							catch (Exception ex)
							{
								DialogResult dialogResult2 = MessageBox.Show(ex.Message, StringTable.Get(658));
								dataAccess.WriteErrorLog(ex.Message);
							}
							// The index only advances when the reload did not shrink the grid,
							// meaning the delete failed or removed nothing. This keeps a failing
							// row from being retried forever.
							if (this.dataGrid.Rows.Count >= count)
							{
								num++;
							}
						}
						while (num < this.dataGrid.Rows.Count);
					}
				}
			}
		}
	}
}
