/*
 * A fixed-size dialog with two text boxes and one button. Clicking the button checks that both
 * boxes are filled, then runs an UPDATE on DONVI through DataAccess and closes the dialog. Success
 * is signalled by ValidateInput returning one fixed message.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Npgsql;

namespace App
{
	public sealed class NameEntryForm : OfficeForm
	{
		private LabelX titleLabel;
		private ButtonX submitButton;
		private LabelX startLabel;
		private LabelX endLabel;
		private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
		private System.Windows.Forms.Timer refreshTimer;
		public DevComponents.DotNetBar.Controls.TextBoxX NameTextBox;
		public DevComponents.DotNetBar.Controls.TextBoxX PathTextBox;
		private System.ComponentModel.IContainer components = null;
		private DataAccess dataAccess = new DataAccess();

		public NameEntryForm()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if ((disposing && (components != null)))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.titleLabel = new LabelX();
			this.submitButton = new ButtonX();
			this.startLabel = new LabelX();
			this.endLabel = new LabelX();
			this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.refreshTimer = new System.Windows.Forms.Timer(this.components);
			this.NameTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.PathTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.filterPanel.SuspendLayout();
			this.SuspendLayout();
			// label1
			this.titleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.titleLabel.Location = new System.Drawing.Point(243, 233);
			this.titleLabel.Name = "label1";
			this.titleLabel.Size = new System.Drawing.Size(140, 31);
			this.titleLabel.TabIndex = 17;
			this.titleLabel.Text = "";
			// buttonX1
			this.submitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.submitButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
			this.submitButton.Location = new System.Drawing.Point(268, 311);
			this.submitButton.Name = "buttonX1";
			this.submitButton.Size = new System.Drawing.Size(104, 26);
			this.submitButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.submitButton.TabIndex = 15;
			this.submitButton.Text = "Huỷ Bỏ";
			this.submitButton.Click += new System.EventHandler(this.SubmitButton_Click);
			// label3
			this.startLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.startLabel.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.startLabel.Dock = System.Windows.Forms.DockStyle.None;
			this.startLabel.Location = new System.Drawing.Point(11, 185);
			this.startLabel.Name = "label3";
			this.startLabel.Size = new System.Drawing.Size(50, 23);
			this.startLabel.TabIndex = 11;
			this.startLabel.Text = "Mã đơn vị";
			this.startLabel.TextAlignment = System.Drawing.StringAlignment.Far;
			// label5
			this.endLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.endLabel.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.endLabel.Dock = System.Windows.Forms.DockStyle.None;
			this.endLabel.Location = new System.Drawing.Point(11, 213);
			this.endLabel.Name = "label5";
			this.endLabel.Size = new System.Drawing.Size(159, 23);
			this.endLabel.TabIndex = 14;
			this.endLabel.Text = "Tên đơn vị thay đổi";
			this.endLabel.TextAlignment = System.Drawing.StringAlignment.Far;
			// groupPanel1
			this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
			this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.filterPanel.Controls.Add(this.startLabel);
			this.filterPanel.Controls.Add(this.endLabel);
			this.filterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.filterPanel.Location = new System.Drawing.Point(0, 0);
			this.filterPanel.Name = "groupPanel1";
			this.filterPanel.Size = new System.Drawing.Size(388, 349);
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
			this.filterPanel.TabIndex = 21;
			// timer1
			this.refreshTimer.Enabled = true;
			// textBoxX5
			this.NameTextBox.Border.Class = "TextBoxBorder";
			this.NameTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.NameTextBox.Location = new System.Drawing.Point(90, 185);
			this.NameTextBox.Name = "textBoxX5";
			this.NameTextBox.Size = new System.Drawing.Size(282, 20);
			this.NameTextBox.TabIndex = 27;
			// textBoxX3
			this.PathTextBox.Border.Class = "TextBoxBorder";
			this.PathTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.PathTextBox.Location = new System.Drawing.Point(176, 213);
			this.PathTextBox.Name = "textBoxX3";
			this.PathTextBox.Size = new System.Drawing.Size(196, 20);
			this.PathTextBox.TabIndex = 25;
			// frmCapNhatTen
			this.ClientSize = new System.Drawing.Size(388, 349);
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.submitButton);
			this.Controls.Add(this.filterPanel);
			this.Controls.Add(this.PathTextBox);
			this.Controls.Add(this.NameTextBox);
			this.filterPanel.SendToBack();
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "frmCapNhatTen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Cập nhật lại tên đơn vị";
			this.filterPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Collects one line per empty box. When both boxes are filled it returns a fixed sentence,
		/// which SubmitButton_Click compares to decide there are no errors, so the two strings must
		/// stay identical.
		/// </summary>
		private string ValidateInput()
		{
			string errors = "";
			if ((NameTextBox.Text == ""))
			{
				errors = (errors + "- Chưa nhập mã đơn vị\n");
			}
			if ((PathTextBox.Text == ""))
			{
				errors = (errors + "- Chưa nhập tên đơn vị mới\n");
			}
			if ((errors.Length > 0))
			{
				return errors;
			} else
			{
				return "Tên đơn vị mới chưa được nhập";
			}
		}

		private void ClearName()
		{
			NameTextBox.Text = "";
		}

		private void SubmitButton_Click(object sender, EventArgs args)
		{
			string message = ValidateInput();
			// Any other text means at least one box was empty; with both empty the message has two
			// lines.
			if ((message != "Tên đơn vị mới chưa được nhập"))
			{
				DialogResult result = MessageBox.Show("Làm lại\n" + message, "Làm lại", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			} else
			{
				try
				{
					string sql;
					string[] parts = new string[5];
					parts[0] = "UPDATE DONVI SET tendv = '";
					// Doubling single quotes keeps the typed text inside the SQL string literal;
					// NameTextBox.Text is also bound to @madv below.
					parts[1] = NameTextBox.Text.Replace("'", "''");
					parts[2] = "',tt = '1',note='tende:";
					parts[3] = PathTextBox.Text.Replace("'", "''");
					parts[4] = "' WHERE madv = @madv";
					sql = string.Concat(parts);
					dataAccess.ExecuteNonQuery(sql, new NpgsqlParameter("madv", NameTextBox.Text));
					endLabel.Text = "Đã cập nhật";
					this.Close();
				}
				catch (Exception ex)
				{
					// On failure the form stays open, and the full exception text is both shown
					// and logged.
					DialogResult errorResult = MessageBox.Show(ex.ToString(), "Làm lại");
					dataAccess.WriteLog(ex.ToString());
				}
			}
		}
	}
}
