/*
 * Three handlers switch a text box between a plain whole number and text formatted by csGN.VND,
 * and a per-box flag picks the direction. When the flag is set and the text isn't blank, the text
 * is parsed as a double and shown rounded, and the flag stays set; otherwise the flag is cleared
 * and the text is reformatted. Errors go to a message box. The first two handlers then recompute
 * totals.
 */
using DevComponents.DotNetBar;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using System;
using DevComponents.DotNetBar.Controls;
namespace App
{
	public sealed partial class ReportForm10 : DevComponents.DotNetBar.OfficeForm
	{
		private void ValidateSecondBox(object e, System.EventArgs g)
		{
			try
			{
				
				if (!(SecondBoxEnabled == false))
				{
					string h;
					int i;
					string j;
					

					double k;
					h = (secondTextBox.Text);
					if (!(h.Trim() == ""))
					{
						i = (h.IndexOf(','));
						// The two characters after a comma are read only when the entry has a comma
						// followed by at least two characters.
						if (i != -1 && h.Length >= i + 3)
						{
							j = (h.Substring(i + 1, 2));
						}
						k = (Convert.ToDouble(h.Trim(new char[] { ',' })));
						SecondBoxEnabled = true;
						// Format "0" rounds away any fraction, so 12.6 shows as "13".
						secondTextBox.Text = (k.ToString("0"));
					}
					else
					{
						// Blank text returns inside the try, so ComputeNetAmount below is skipped.
						return;
					}
				}
				else
				{
					SecondBoxEnabled = false;
					secondTextBox.Text = (csGN.VND(secondTextBox.Text));
				}
			}
			catch (System.Exception l)
			{
				
				System.Windows.Forms.DialogResult ae = csGN.messagerBox(l.Message, "Lỗi");
			}
			// This runs after either branch, and also after a caught error.
			ComputeNetAmount();
		}

		private void ValidateFirstBox(object e, System.EventArgs g)
		{
			try
			{
				if (!(FirstBoxEnabled == false))
				{
					string h;
					int i;
					string j;
					

					double k;
					h = (firstTextBox.Text);
					if (!(h.Trim() == ""))
					{
						i = (h.IndexOf(','));
						if (i != -1 && h.Length >= i + 3)
						{
							j = (h.Substring(i + 1, 2));
						}
						k = (Convert.ToDouble(h.Trim(new char[] { ',' })));
						FirstBoxEnabled = true;
						firstTextBox.Text = (k.ToString("0"));
					}
					else
					{
						return;
					}
				}
				else
				{
					FirstBoxEnabled = false;
					firstTextBox.Text = (csGN.VND(firstTextBox.Text));
				}
			}
			catch (System.Exception l)
			{
				
				System.Windows.Forms.DialogResult ae = csGN.messagerBox(l.Message, "Lỗi");
			}
			SumRowTotals();
		}

		private void ValidateThirdBox(object e, System.EventArgs g)
		{
			try
			{
				if (!(ThirdBoxEnabled == false))
				{
					string h;
					int i;
					string j;
					

					double k;
					h = (resultBox.Text);
					// Unlike the other handlers, blank text here just falls through, and no total
					// follows.
					if (!(h.Trim() == ""))
					{
						i = (h.IndexOf(','));
						if (i != -1 && h.Length >= i + 3)
						{
							j = (h.Substring(i + 1, 2));
						}
						k = (Convert.ToDouble(h.Trim(new char[] { ',' })));
						ThirdBoxEnabled = true;
						resultBox.Text = (k.ToString("0"));
					}
				}
				else
				{
					ThirdBoxEnabled = false;
					resultBox.Text = (csGN.VND(resultBox.Text));
				}
			}
			catch (System.Exception l)
			{
				
				System.Windows.Forms.DialogResult ae = csGN.messagerBox(l.Message, "Lỗi");
			}
		}
	}
}
