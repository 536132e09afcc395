/*
 * A WinForms user control lists rows of the chitieuthanhtich table in a read-only grid and
 * refreshes it after every action. LoadData is the one path that fills the grid. It runs on Load,
 * on btnOK, and after each dialog or delete pass. btnThem opens ReportForm6, and btnXoa opens
 * ReportForm5 filled from the current row. btnClose, after a Yes answer, sends one delete per grid
 * row. Errors are shown in a message box and passed to WriteError.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace App
{
	public sealed class RecordGridControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// TableName is used only as the first WriteLog argument, through Convert.ToString, which
		/// turns null into an empty string.
		/// </summary>
		public string TableName;

		private DevComponents.DotNetBar.Controls.GroupPanel pnlClient;
		private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
		private DevComponents.DotNetBar.ButtonX btnOK;
		private DevComponents.DotNetBar.ButtonX btnThem;
		private DevComponents.DotNetBar.ButtonX btnXoa;
		private DevComponents.DotNetBar.ButtonX btnClose;
		private DevComponents.DotNetBar.Controls.DataGridViewX grd;
		/// <summary>
		/// This single DataAccess instance serves every query, delete, log and error write in the
		/// control.
		/// </summary>
		private DataAccess dataAccess = new DataAccess();
		private System.ComponentModel.IContainer components = null;

		public RecordGridControl()
		{
			InitializeComponent();
		}

		//------------------------------------------------------------

		private void LoadData()
		{
			// Any failure is shown to the user and logged, and the grid keeps its previous
			// DataSource.
			try
			{
				string sql = "select ma";
				sql = sql + ", ten";
				sql = sql + ", level";
				sql = sql + " from chitieuthanhtich order by level";
				System.Data.DataTable table = dataAccess.GetDataTable(sql);
				// The grid binds straight to the returned table, so the column order follows the
				// select list: ma, ten, level.
				grd.DataSource = dataAccess.GetDataTable(sql);
			}
			catch(Exception ex)
			{
				System.Windows.Forms.DialogResult rs = MessageBox.Show(ex.Message, "đa");
				dataAccess.WriteError(ex.Message);
			}
		}

		//--------------------------------------------

		private void btnOK_Click(object sender, EventArgs e)
		{
			LoadData();
		}

		private void btnThem_Click(object sender, EventArgs e)
		{
			ReportForm6 form = new ReportForm6();
			dataAccess.WriteLog(Convert.ToString(TableName), "đbaq", "Thêm");
			// The dialog is modal, so the reload below runs only after it closes, whatever result
			// it returns.
			System.Windows.Forms.DialogResult rs = form.ShowDialog();
			LoadData();
		}

		private void btnXoa_Click(object sender, EventArgs e)
		{
			ReportForm5 form = new ReportForm5();
			try
			{
				// CurrentRow is null when no row is current, which throws here and goes to the
				// catch before any dialog opens.
				int rowIndex = grd.CurrentRow.Index;
				string value;
				if(grd.Rows.Count > 0)
				{
					form.textFileName.Text = Convert.ToString(grd.Rows[rowIndex].Cells[0].Value);
					form.textTitle.Text = Convert.ToString(grd.Rows[rowIndex].Cells[1].Value);
					form.textFolder.Text = Convert.ToString(grd.Rows[rowIndex].Cells[2].Value);
					value = Convert.ToString(grd.Rows[rowIndex].Cells[3].Value);
					// If the value matches neither string, checkIncludeHeader keeps its default
					// state.
					if(value == "TheMazgc")
					{
						form.checkIncludeHeader.Checked = true;
					}
					else if(value == StringTable.Get(3884))
					{
						form.checkIncludeHeader.Checked = false;
					}
				}
				System.Windows.Forms.DialogResult rs = form.ShowDialog();
				dataAccess.WriteLog(Convert.ToString(TableName), "đbaq", "Xóa");
				LoadData();
			}
			catch(Exception ex)
			{
				System.Windows.Forms.DialogResult rs = MessageBox.Show(ex.Message, "đa");
				dataAccess.WriteError(ex.Message);
			}
		}

		private void RecordGridControl_Load(object sender, EventArgs e)
		{
			LoadData();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.DialogResult rs;
			// With an empty grid, nothing is asked and nothing is deleted.
			if(grd.Rows.Count > 0)
			{
				rs = MessageBox.Show("Bạn muốn xóa?", "đbaq", MessageBoxButtons.YesNo);
				if(rs == DialogResult.Yes)
				{
					int i = 0;
					// The grid is reloaded only after the loop, so each row present at the start
					// gets exactly one delete statement.
					while(i < grd.Rows.Count)
					{
						try
						{
							// Single quotes in the key are doubled before it is joined into the
							// statement.
							string s2 = "delete from chitieuthanhtich where ma =" + Convert.ToString(grd.Rows[i].Cells[0].Value).Replace("'", "''") + "TheMazc";
							dataAccess.ExecuteNonQuery(s2);
							dataAccess.WriteLog(Convert.ToString(TableName), "đbaq", "Đóng");
						}
						catch(Exception ex)
						{
							// A failed row is reported and logged, and the loop then moves on to
							// the next row.
							System.Windows.Forms.DialogResult rs2 = MessageBox.Show(ex.Message, "đa");
							dataAccess.WriteError(ex.Message);
						}
						i = i + 1;
					}
					LoadData();
				}
			}
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container's components are released only when disposing is true, while
			// base.Dispose runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
			

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			pnlClient = new DevComponents.DotNetBar.Controls.GroupPanel();
			filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
			btnOK = new DevComponents.DotNetBar.ButtonX();
			btnClose = new DevComponents.DotNetBar.ButtonX();
			btnXoa = new DevComponents.DotNetBar.ButtonX();
			btnThem = new DevComponents.DotNetBar.ButtonX();
			grd = new DevComponents.DotNetBar.Controls.DataGridViewX();
			filterPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(grd)).BeginInit();
			SuspendLayout();
			// 
			// pnlClient
			// 
			pnlClient.CanvasColor = System.Drawing.SystemColors.Control;
			pnlClient.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			pnlClient.Dock = System.Windows.Forms.DockStyle.Right;
			pnlClient.Location = new System.Drawing.Point(152, 0);
			pnlClient.Name = "pnlClient";
			pnlClient.Size = new System.Drawing.Size(400, 424);
			pnlClient.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			pnlClient.Style.BackColorGradientAngle = 90;
			pnlClient.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			pnlClient.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			pnlClient.Style.BorderBottomWidth = 1;
			pnlClient.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			pnlClient.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			pnlClient.Style.BorderLeftWidth = 1;
			pnlClient.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			pnlClient.Style.BorderRightWidth = 1;
			pnlClient.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			pnlClient.Style.BorderTopWidth = 1;
			pnlClient.Style.CornerDiameter = 4;
			pnlClient.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			pnlClient.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			pnlClient.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			pnlClient.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			pnlClient.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			pnlClient.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			pnlClient.TabIndex = 1;
			// 
			// pnlLeft
			// 
			filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
			filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			filterPanel.Controls.Add(btnOK);
			filterPanel.Controls.Add(btnClose);
			filterPanel.Controls.Add(btnXoa);
			filterPanel.Controls.Add(btnThem);
			filterPanel.Dock = System.Windows.Forms.DockStyle.Right;
			filterPanel.Location = new System.Drawing.Point(552, 0);
			filterPanel.Name = "pnlLeft";
			filterPanel.Size = new System.Drawing.Size(56, 424);
			filterPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			filterPanel.Style.BackColorGradientAngle = 90;
			filterPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			filterPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			filterPanel.Style.BorderBottomWidth = 1;
			filterPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			filterPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			filterPanel.Style.BorderLeftWidth = 1;
			filterPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			filterPanel.Style.BorderRightWidth = 1;
			filterPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			filterPanel.Style.BorderTopWidth = 1;
			filterPanel.Style.CornerDiameter = 4;
			filterPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			filterPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			filterPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			filterPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			filterPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			filterPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			filterPanel.TabIndex = 3;
			// 
			// btnOK
			// 
			btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
			btnOK.Location = new System.Drawing.Point(8, 16);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(48, 38);
			btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			btnOK.TabIndex = 1;
			btnOK.Text = "OK";
			btnOK.Click += new System.EventHandler(btnOK_Click);
			// 
			// btnClose
			// 
			btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
			btnClose.Location = new System.Drawing.Point(8, 184);
			btnClose.Name = "btnClose";
			btnClose.Size = new System.Drawing.Size(48, 38);
			btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			btnClose.TabIndex = 4;
			btnClose.Text = "Đóng";
			btnClose.Click += new System.EventHandler(btnClose_Click);
			// 
			// btnXoa
			// 
			btnXoa.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			btnXoa.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
			btnXoa.Location = new System.Drawing.Point(8, 72);
			btnXoa.Name = "btnXoa";
			btnXoa.Size = new System.Drawing.Size(48, 38);
			btnXoa.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			btnXoa.TabIndex = 2;
			btnXoa.Text = "Xóa";
			btnXoa.Click += new System.EventHandler(btnXoa_Click);
			// 
			// btnThem
			// 
			btnThem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			btnThem.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
			btnThem.Location = new System.Drawing.Point(8, 128);
			btnThem.Name = "btnThem";
			btnThem.Size = new System.Drawing.Size(48, 38);
			btnThem.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			btnThem.TabIndex = 3;
			btnThem.Text = "Thêm";
			btnThem.Click += new System.EventHandler(btnThem_Click);
			// 
			// grd
			// 
			grd.AllowUserToAddRows = false;
			grd.AllowUserToDeleteRows = false;
			grd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
			grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			grd.DefaultCellStyle = dataGridViewCellStyle14;
			grd.Dock = System.Windows.Forms.DockStyle.Fill;
			grd.EnableHeadersVisualStyles = false;
			grd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
			grd.Location = new System.Drawing.Point(0, 0);
			grd.Name = "grd";
			grd.ReadOnly = true;
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			grd.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
			grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			grd.Size = new System.Drawing.Size(405, 424);
			grd.TabIndex = 0;
			// 
			// frmOptions
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(grd);
			Controls.Add(pnlClient);
			Controls.Add(filterPanel);
			Name = "frmOptions";
			Size = new System.Drawing.Size(608, 424);
			Load += new System.EventHandler(RecordGridControl_Load);
			filterPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(grd)).EndInit();
			ResumeLayout(false);
		}
		#endregion
	}
}
