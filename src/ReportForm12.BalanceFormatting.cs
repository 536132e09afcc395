using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace App
{
	public sealed partial class ReportForm12 : OfficeForm
	{
		/// <summary>
		/// Formats the eighth input box as a number and then recomputes the balance; the five
		/// handlers below repeat this for their own box and flag.
		/// </summary>
		private void HandleFirstChanged(object sender, EventArgs e)
		{
			try
			{
				// When ConfigFlag10 is false, the value is reformatted. The flag is set before
				// Text is rewritten, so if that assignment runs this handler again, the else
				// branch clears the flag instead of formatting a second time.
				if (!this.ConfigFlag10)
				{
					string text = this.eighthInputBox.Text;
					// Blank input returns here and skips UpdateBalance, so the balance keeps its
					// last value.
					if (string.IsNullOrWhiteSpace(text))
					{
						return;
					}
					// Trim strips commas only at the ends, so ",12," becomes "12" before parsing.
					char[] trimChars = new char[] { ',' };
					double value = Convert.ToDouble(this.eighthInputBox.Text.Trim(trimChars));
					this.ConfigFlag10 = true;
					this.eighthInputBox.Text = value.ToString(StringTable.GetString(1322));
				}
				else
				{
					this.ConfigFlag10 = false;
					// Puts the caret after the last character of the rewritten text, so further
					// typing appends.
					this.eighthInputBox.Select(this.eighthInputBox.TextLength, 0);
				}
			}
			catch (Exception ex)
			{
				// A parse error shows the exception message and still falls through to
				// UpdateBalance.
				MessageBox.Show(ex.Message, StringTable.GetString(1337));
			}
			// Runs after either branch and after errors, but not after the blank-input return.
			this.UpdateBalance();
		}

		private void HandleSecondChanged(object sender, EventArgs e)
		{
			try
			{
				// ConfigFlag11 plays the same part for the ninth input box.
				if (!this.ConfigFlag11)
				{
					string text = this.ninthInputBox.Text;
					if (string.IsNullOrWhiteSpace(text))
					{
						return;
					}
					char[] trimChars = new char[] { ',' };
					double value = Convert.ToDouble(this.ninthInputBox.Text.Trim(trimChars));
					this.ConfigFlag11 = true;
					this.ninthInputBox.Text = value.ToString(StringTable.GetString(1322));
				}
				else
				{
					this.ConfigFlag11 = false;
					this.ninthInputBox.Select(this.ninthInputBox.TextLength, 0);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, StringTable.GetString(1337));
			}
			this.UpdateBalance();
		}

		private void HandleThirdChanged(object sender, EventArgs e)
		{
			try
			{
				// ConfigFlag12 guards the rewrite of countBox.
				if (!this.ConfigFlag12)
				{
					string text = this.countBox.Text;
					if (string.IsNullOrWhiteSpace(text))
					{
						return;
					}
					char[] trimChars = new char[] { ',' };
					double value = Convert.ToDouble(this.countBox.Text.Trim(trimChars));
					this.ConfigFlag12 = true;
					this.countBox.Text = value.ToString(StringTable.GetString(1322));
				}
				else
				{
					this.ConfigFlag12 = false;
					this.countBox.Select(this.countBox.TextLength, 0);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, StringTable.GetString(1337));
			}
			this.UpdateBalance();
		}

		private void HandleFourthChanged(object sender, EventArgs e)
		{
			try
			{
				// ConfigFlag13 guards the rewrite of fifthValueBox.
				if (!this.ConfigFlag13)
				{
					string text = this.fifthValueBox.Text;
					if (string.IsNullOrWhiteSpace(text))
					{
						return;
					}
					char[] trimChars = new char[] { ',' };
					double value = Convert.ToDouble(this.fifthValueBox.Text.Trim(trimChars));
					this.ConfigFlag13 = true;
					this.fifthValueBox.Text = value.ToString(StringTable.GetString(1322));
				}
				else
				{
					this.ConfigFlag13 = false;
					this.fifthValueBox.Select(this.fifthValueBox.TextLength, 0);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, StringTable.GetString(1337));
			}
			this.UpdateBalance();
		}

		private void HandleFifthChanged(object sender, EventArgs e)
		{
			try
			{
				// ConfigFlag14 guards the rewrite of averageBox.
				if (!this.ConfigFlag14)
				{
					string text = this.averageBox.Text;
					if (string.IsNullOrWhiteSpace(text))
					{
						return;
					}
					char[] trimChars = new char[] { ',' };
					double value = Convert.ToDouble(this.averageBox.Text.Trim(trimChars));
					this.ConfigFlag14 = true;
					this.averageBox.Text = value.ToString(StringTable.GetString(1322));
				}
				else
				{
					this.ConfigFlag14 = false;
					this.averageBox.Select(this.averageBox.TextLength, 0);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, StringTable.GetString(1337));
			}
			this.UpdateBalance();
		}

		private void HandleSixthChanged(object sender, EventArgs e)
		{
			try
			{
				// ConfigFlag15 guards the rewrite of paidTextBox.
				if (!this.ConfigFlag15)
				{
					string text = this.paidTextBox.Text;
					if (string.IsNullOrWhiteSpace(text))
					{
						return;
					}
					char[] trimChars = new char[] { ',' };
					// As above, only commas at the ends are removed, and unreadable text is
					// reported by the catch.
					double value = Convert.ToDouble(this.paidTextBox.Text.Trim(trimChars));
					this.ConfigFlag15 = true;
					this.paidTextBox.Text = value.ToString(StringTable.GetString(1322));
				}
				else
				{
					this.ConfigFlag15 = false;
					this.paidTextBox.Select(this.paidTextBox.TextLength, 0);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, StringTable.GetString(1337));
			}
			// The balance is recomputed after every handled change to this box.
			this.UpdateBalance();
		}
	}
}
