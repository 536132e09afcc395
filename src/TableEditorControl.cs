/*
 * Shows rows from a database in a read-only grid and offers four buttons that act on them, with
 * every button path ending in a reload. LoadData builds a connection string from resource strings
 * and binds the result to the grid. It runs when the control loads and again after each dialog or
 * bulk statement. Errors are shown in a message box and also passed to the shared DataAccess
 * instance for logging.
 */
using DevComponents.DotNetBar.Controls;
using System;
using System.Windows.Forms;

namespace App
{
	public sealed class TableEditorControl : UserControl
	{
		private System.ComponentModel.IContainer components;
		private GroupPanel gridPanel;
		private GroupPanel filterPanel;
		public TextBox pathTextBox;
		private DevComponents.DotNetBar.ButtonX reloadButton;
		private DevComponents.DotNetBar.ButtonX deleteButton;
		private DevComponents.DotNetBar.ButtonX editButton;
		private DevComponents.DotNetBar.ButtonX addButton;
		public string selectedFilePath;
		private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
		private DataAccess dataAccess;

		public TableEditorControl()
		{
			this.components = null;
			// Created before InitializeComponent because the Load handler wired there calls
			// LoadData, which uses this instance.
			this.dataAccess = new DataAccess();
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

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.gridPanel = new GroupPanel();
			this.dataGrid = new DataGridViewX();
			this.filterPanel = new GroupPanel();
			this.pathTextBox = new System.Windows.Forms.TextBox();
			this.reloadButton = new DevComponents.DotNetBar.ButtonX();
			this.deleteButton = new DevComponents.DotNetBar.ButtonX();
			this.editButton = new DevComponents.DotNetBar.ButtonX();
			this.addButton = new DevComponents.DotNetBar.ButtonX();
			this.gridPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
			this.filterPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridPanel
			// 
			this.gridPanel.BackColor = System.Drawing.Color.Transparent;
			this.gridPanel.CanvasColor = System.Drawing.SystemColors.Control;
			this.gridPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.gridPanel.Controls.Add(this.dataGrid);
			this.gridPanel.Controls.Add(this.filterPanel);
			this.gridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridPanel.Location = new System.Drawing.Point(0, 95);
			this.gridPanel.Name = "gridPanel";
			this.gridPanel.Size = new System.Drawing.Size(665, 501);
			this.gridPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.gridPanel.Style.BackColorGradientAngle = 90;
			this.gridPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.gridPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gridPanel.Style.BorderBottomWidth = 1;
			this.gridPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.gridPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gridPanel.Style.BorderLeftWidth = 1;
			this.gridPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gridPanel.Style.BorderRightWidth = 1;
			this.gridPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gridPanel.Style.BorderTopWidth = 1;
			this.gridPanel.Style.CornerDiameter = 4;
			this.gridPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.gridPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.gridPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.gridPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.gridPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.gridPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.gridPanel.TabIndex = 0;
			// 
			// dataGrid
			// 
			this.dataGrid.AllowUserToAddRows = false;
			this.dataGrid.AllowUserToDeleteRows = false;
			this.dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font(Resources.Consolas, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGrid.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
			this.dataGrid.Location = new System.Drawing.Point(10, 10);
			this.dataGrid.Name = "dataGrid";
			this.dataGrid.ReadOnly = true;
			this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dataGrid.Size = new System.Drawing.Size(645, 481);
			this.dataGrid.TabIndex = 0;
			// 
			// filterPanel
			// 
			this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
			this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.filterPanel.Controls.Add(this.pathTextBox);
			this.filterPanel.Controls.Add(this.reloadButton);
			this.filterPanel.Controls.Add(this.deleteButton);
			this.filterPanel.Controls.Add(this.editButton);
			this.filterPanel.Controls.Add(this.addButton);
			this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.filterPanel.Location = new System.Drawing.Point(0, 0);
			this.filterPanel.Name = "filterPanel";
			this.filterPanel.Size = new System.Drawing.Size(665, 95);
			this.filterPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.filterPanel.Style.BackColorGradientAngle = 90;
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
			this.filterPanel.TabIndex = 1;
			// 
			// pathTextBox
			// 
			this.pathTextBox.Location = new System.Drawing.Point(14, 14);
			this.pathTextBox.Name = "pathTextBox";
			this.pathTextBox.Size = new System.Drawing.Size(641, 38);
			this.pathTextBox.TabIndex = 0;
			this.pathTextBox.Visible = false;
			// 
			// reloadButton
			// 
			this.reloadButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.reloadButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.reloadButton.Location = new System.Drawing.Point(14, 57);
			this.reloadButton.Name = "reloadButton";
			this.reloadButton.Size = new System.Drawing.Size(137, 23);
			this.reloadButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.reloadButton.TabIndex = 1;
			this.reloadButton.Text = "Lấy Thông Tin Chấm Công";
			this.reloadButton.Click += new System.EventHandler(this.reloadButton_Click);
			// 
			// deleteButton
			// 
			this.deleteButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.deleteButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.deleteButton.Location = new System.Drawing.Point(157, 57);
			this.deleteButton.Name = "deleteButton";
			this.deleteButton.Size = new System.Drawing.Size(98, 23);
			this.deleteButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.deleteButton.TabIndex = 2;
			this.deleteButton.Text = "Kiểm Tra Cuối Kỳ";
			this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
			// 
			// editButton
			// 
			this.editButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.editButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.editButton.Location = new System.Drawing.Point(261, 57);
			this.editButton.Name = "editButton";
			this.editButton.Size = new System.Drawing.Size(136, 23);
			this.editButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.editButton.TabIndex = 3;
			this.editButton.Text = "Chấm Công Khiển Trừ";
			this.editButton.Click += new System.EventHandler(this.editButton_Click);
			// 
			// addButton
			// 
			this.addButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.addButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.addButton.Location = new System.Drawing.Point(403, 57);
			this.addButton.Name = "addButton";
			this.addButton.Size = new System.Drawing.Size(156, 23);
			this.addButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.addButton.TabIndex = 4;
			this.addButton.Text = "Xuất Ra File Bên Ngoài";
			this.addButton.Click += new System.EventHandler(this.addButton_Click);
			// 
			// BaoCaoGiamTruTheoBoPhan
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 26F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridPanel);
			this.Name = "BaoCaoGiamTruTheoBoPhan";
			this.Size = new System.Drawing.Size(665, 596);
			this.Load += new System.EventHandler(this.TableEditorControl_Load);
			this.gridPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
			this.filterPanel.ResumeLayout(false);
			this.filterPanel.PerformLayout();
			this.ResumeLayout(false);
		}

		private void LoadData()
		{
			try
			{
				// The connection string is five resource strings joined in this order.
				string connectionString = Resources.Data_Source__;
				connectionString = connectionString + Resources.IP;
				connectionString = connectionString + Resources.__D_I___Initial_Catalog__;
				connectionString = connectionString + Resources.nongthon2034;
				connectionString = connectionString + Resources._MKTime_W2000_;

				this.dataGrid.DataSource = this.dataAccess.GetDataTable(connectionString);
			}
			catch (Exception ex)
			{
				// On failure the grid keeps whatever data source it had before.
				System.Windows.Forms.DialogResult DialogResult = System.Windows.Forms.MessageBox.Show(ex.ToString(), Resources.Error);
				this.dataAccess.LogError(ex.ToString());
			}
		}

		private void addButton_Click(object e, System.EventArgs g)
		{
			DataEntryForm3 h = new DataEntryForm3();
			h.searchText = this.pathTextBox.Text.Trim();

			// The dialog result is ignored, so the action is logged and the grid reloaded however
			// the dialog closes.
			System.Windows.Forms.DialogResult DialogResult = h.ShowDialog();
			this.dataAccess.LogAction(this.selectedFilePath, Resources.BaoCaoGiamTruTheoBoPhan, "Xuất Ra File Bên Ngoài");
			this.LoadData();
		}

		private void editButton_Click(object e, System.EventArgs g)
		{
			DataEntryForm h = new DataEntryForm();

			try
			{
				// With no current cell, i is -1 and the dialog opens with its four boxes left
				// unfilled.
				int i = this.dataGrid.CurrentCell != null ? this.dataGrid.CurrentCell.RowIndex : -1;

				if ((this.dataGrid.Rows.Count > 0) && (i >= 0))
				{
					// The boxes are filled from columns 0 to 3 of the current row, by position and
					// not by name.
					h.descriptionBox.Text = this.dataGrid.Rows[i].Cells[0].Value.ToString();
					h.rangeBox.Text = this.dataGrid.Rows[i].Cells[1].Value.ToString();
					h.nameBox.Text = this.dataGrid.Rows[i].Cells[2].Value.ToString();
					h.filePathBox.Text = this.dataGrid.Rows[i].Cells[3].Value.ToString();
				}

				h.selectedKey = this.pathTextBox.Text.Trim();

				System.Windows.Forms.DialogResult DialogResult = h.ShowDialog();
				this.dataAccess.LogAction(this.selectedFilePath, Resources.BaoCaoGiamTruTheoBoPhan, "Chấm Công Khiển Trừ");
				this.LoadData();
			}
			catch (Exception ex)
			{
				System.Windows.Forms.DialogResult DialogResult = System.Windows.Forms.MessageBox.Show(ex.ToString(), Resources.Error_);
				this.dataAccess.LogError(ex.ToString());
			}
		}

		private void reloadButton_Click(object e, System.EventArgs g)
		{
			this.LoadData();
		}

		private void TableEditorControl_Load(object e, System.EventArgs g)
		{
			this.LoadData();
		}

		private void deleteButton_Click(object e, System.EventArgs g)
		{
			if (this.dataGrid.RowCount > 0)
			{
				System.Windows.Forms.DialogResult DialogResult = System.Windows.Forms.MessageBox.Show(Resources.BanCoMuonSaOLiEuCmKhong, Resources.Thong_Bao_, System.Windows.Forms.MessageBoxButtons.OKCancel);

				if (DialogResult == System.Windows.Forms.DialogResult.OK)
				{
					// Runs one statement per grid row, using that row's first cell; a row that
					// fails shows its own error and the loop goes on to the next row.
					for (int i = 0; i < this.dataGrid.Rows.Count; i++)
					{
						try
						{
							// Each single quote in the cell text is doubled before it is placed
							// between the two resource strings, so a value of a'b becomes a''b.
							string ds = Resources.SELECT___FROM_Bang_2b0_Diem_2_May_C_a_Cong_Ngay_Cham_Cong_Khac_Count_ + this.dataGrid.Rows[i].Cells[0].Value.ToString().Replace("'", "''") + Resources._0;
							this.dataAccess.ExecuteNonQuery(ds);
						}
						catch (Exception ex)
						{
							System.Windows.Forms.DialogResult errorResult = System.Windows.Forms.MessageBox.Show(ex.ToString(), Resources.Error__);
							this.dataAccess.LogError(ex.ToString());
						}
					}
					// Reloads once, after all rows are processed.
					this.LoadData();
				}
			}
		}
	}
}
