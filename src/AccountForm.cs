/*
 * Checks that the two text boxes are filled in, then encodes the password box text and runs one
 * SQL batch that selects the employee row matching the account name and updates its stored
 * password. A returned row counts as success: the account name is copied to Username and the form
 * closes. No row, or an exception, shows a message and leaves the form open. Cancel clears both
 * boxes and closes.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
#endregion

namespace App
{
    public sealed class AccountForm : OfficeForm
	{
		public AccountForm() => InitializeComponent();

		private void AccountForm_Load(object e, EventArgs g) {}

		/// <summary>
		/// Builds one newline-prefixed line per empty box so the caller can append the text
		/// straight after its heading; an empty string means both boxes are filled.
		/// </summary>
		private string ValidateInput()
		{
			string result = "";
			if(UsernameBox.Text == "")
			{
				result = result + "\r\n- Old Password can't blank.";
			}
			if(passwordBox.Text == "")
			{
				result = result + "\r\n- New Password can't blank.";
			}
			if(result.Length > 0)
			{
				return result;
			}
			return "";
		}

		private void OnChangeClick(object e, EventArgs g)
		{
			var text = ValidateInput();
			if (text != "")
			{
				MessageBox.Show("Please check following error!" + text, @"Time Keeper", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{
				try
				{
					var newPassword = dataAccess.EncodePassword(SingletonHolder138.Invoke(ControlTextAccessor.Invoke(passwordBox.Text)));
					// Single quotes in the account name are doubled so the value stays inside its
					// literal, and the same @empcode variable feeds both the select and the
					// update.
					var query = string.Concat(new[]
					{
						"declare @empcode nvarchar(50) = '",
						UsernameBox.Text.Replace("'", "''"),
						"' select top 1 userid, empcode, fullname, pass from tblemployee where empcode = @empcode update tblemployee set pass = '",
						newPassword,
						"' where empcode = @empcode"
					});
					var dataTable = dataAccess.ExecuteQuery(query);
					if (dataTable.Rows.Count > 0)
					{
						var dialogResult = MessageBox.Show("Change password successful! You have to logout to apply new password", "Time Keeper");
						// Username is assigned only here, so a caller reading it after the form
						// closes gets null unless the change succeeded.
						Username = UsernameBox.Text;
						Close();
					}
					else
					{
						var dialogResult = MessageBox.Show("Change password fail! Please input account name and old password", "Time Keeper");
					}
				}
				catch (Exception ex)
				{
					var dialogResult = MessageBox.Show(ex.Message, "Change password error!");
				}
			}
		}

		private void OnCancelClick(object e, EventArgs g)
		{
			UsernameBox.Text = "";
			passwordBox.Text = "";
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			nameLabel = new LabelX();
			titleLabel = new LabelX();
			passwordBox = new TextBoxX();
			UsernameBox = new TextBoxX();
			cancelButton = new ButtonX();
			changeButton = new ButtonX();
			SuspendLayout();
			nameLabel.BackgroundStyle.CornerType = eCornerType.Square;
			nameLabel.Location = new System.Drawing.Point(22, 27);
			nameLabel.Name = StringTable.Get(1244);
			nameLabel.Size = new System.Drawing.Size(54, 23);
			nameLabel.TabIndex = 0;
			nameLabel.Text = "Account:";
			titleLabel.BackgroundStyle.CornerType = eCornerType.Square;
			titleLabel.Location = new System.Drawing.Point(22, 66);
			titleLabel.Name = StringTable.Get(1055);
			titleLabel.Size = new System.Drawing.Size(83, 23);
			titleLabel.TabIndex = 2;
			titleLabel.Text = "Old Password:";
			passwordBox.Border.Class = StringTable.Get(1085);
			passwordBox.Border.CornerType = eCornerType.Square;
			passwordBox.Location = new System.Drawing.Point(112, 105);
			passwordBox.Name = StringTable.Get(25053);
			passwordBox.PasswordChar = '*';
			passwordBox.Size = new System.Drawing.Size(172, 27);
			passwordBox.TabIndex = 3;
			passwordBox.Text = StringTable.Get(25074);
			UsernameBox.Border.Class = StringTable.Get(1085);
			UsernameBox.Border.CornerType = eCornerType.Square;
			UsernameBox.Location = new System.Drawing.Point(112, 66);
			UsernameBox.Name = StringTable.Get(25115);
			UsernameBox.Size = new System.Drawing.Size(172, 27);
			UsernameBox.TabIndex = 4;
			UsernameBox.Text = StringTable.Get(25138);
			cancelButton.AccessibleRole = AccessibleRole.PushButton;
			cancelButton.ColorTable = eButtonColor.OrangeWithBackground;
			cancelButton.Location = new System.Drawing.Point(125, 160);
			cancelButton.Name = StringTable.Get(25157);
			cancelButton.Size = new System.Drawing.Size(75, 23);
			cancelButton.Style = eDotNetBarStyle.StyleManagerControlled;
			cancelButton.TabIndex = 5;
			cancelButton.Text = StringTable.Get(25170);
			cancelButton.Click += OnCancelClick;
			changeButton.AccessibleRole = AccessibleRole.PushButton;
			changeButton.ColorTable = eButtonColor.OrangeWithBackground;
			changeButton.Location = new System.Drawing.Point(206, 160);
			changeButton.Name = StringTable.Get(25177);
			changeButton.Size = new System.Drawing.Size(75, 23);
			changeButton.Style = eDotNetBarStyle.StyleManagerControlled;
			changeButton.TabIndex = 6;
			changeButton.Text = StringTable.Get(24670);
			changeButton.Click += OnChangeClick;
			AcceptButton = changeButton;
			ClientSize = new System.Drawing.Size(305, 211);
			Controls.Add(nameLabel);
			Controls.Add(titleLabel);
			Controls.Add(passwordBox);
			Controls.Add(UsernameBox);
			Controls.Add(cancelButton);
			Controls.Add(changeButton);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Name = StringTable.Get(25188);
			StartPosition = FormStartPosition.CenterScreen;
			Text = StringTable.Get(25188);
			Load += AccountForm_Load;
			ResumeLayout(false);
		}

		private IContainer components = null;

		public string Username;

		private DevComponents.DotNetBar.LabelX nameLabel;

		private DevComponents.DotNetBar.LabelX titleLabel;

		private DevComponents.DotNetBar.Controls.TextBoxX passwordBox;

		public DevComponents.DotNetBar.Controls.TextBoxX UsernameBox;

		private DevComponents.DotNetBar.ButtonX cancelButton;

		private DevComponents.DotNetBar.ButtonX changeButton;

		/// <summary>
		/// Each form makes its own DataAccess, which both encodes the password and runs the query.
		/// </summary>
		private DataAccess dataAccess = new DataAccess();
	}
}
