/*
 * Reformats six numeric text boxes as whole numbers with group separators, then refreshes
 * dependent totals. Each handler pairs one box with one boolean flag. A normal pass parses the
 * text, sets the flag, and writes the formatted value back. The next call sees the flag set,
 * clears it, and only moves the caret to the end. Parse failures are shown in a message box.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App
{
    public sealed partial class DateRangeReportForm : OfficeForm
	{
		/// <summary>
		/// On a normal pass, parses FirstValueBox2 and rewrites it in N0 form. Then
		/// CalculateBalance runs, even after a parse error.
		/// </summary>
		private void ValidateFirstValue(object e, EventArgs g)
		{
			try
			{
				// A set flag means the previous pass just wrote formatted text. This pass clears
				// the flag and puts the caret after the last character instead of reformatting
				// again.
				if ( FirstEnabled )
				{
					FirstEnabled = false;
					FirstValueBox2.Select(FirstValueBox2.TextLength, 0);
				}
				else
				{

					var text = FirstValueBox2.Text;
					// Returning here leaves the try block, so empty text also skips the
					// CalculateBalance call below.
					if ( string.IsNullOrEmpty(text) )
						return;
					var dotIndex = text.IndexOf('.');
					if ( dotIndex >= 0 )
					{
						var decimals = text.Substring(dotIndex+1,Math.Min(2, text.Length-dotIndex-1));
					}
					var rawText = FirstValueBox2.Text;
					var separators = new char[]{','};
					double res = Convert.ToDouble(rawText.Trim(separators));
					FirstEnabled = true;
						
					// N0 rounds away any fraction: 1234.56 is shown as "1,235". The flag is set
					// just before this assignment, so the next call takes the caret-only branch.
					FirstValueBox2.Text = res.ToString("N0");
				}
			} 
			catch (Exception ex)
			{
				// On a parse failure the flag stays false and the box keeps its text. The handler
				// still falls through to the recalculation.
				MessageBox.Show(ex.Message, "Thông báo");
			}
			CalculateBalance();
		}
		
		/// <summary>
		/// Same flow as ValidateFirstValue for SecondValueBox and SecondEnabled, also followed by
		/// CalculateBalance.
		/// </summary>
		private void ValidateSecondValue(object e, EventArgs g)
		{
			try
			{
				if ( SecondEnabled )
				{
					SecondEnabled = false;
					SecondValueBox.Select(SecondValueBox.TextLength, 0);
				}
				else
				{

					var text = SecondValueBox.Text;
					if ( string.IsNullOrEmpty(text) )
						return;
					var dotIndex = text.IndexOf('.');
					if ( dotIndex >= 0 )
					{
						var decimals = text.Substring(dotIndex+1,Math.Min(2, text.Length-dotIndex-1));
					}
					var rawText = SecondValueBox.Text;
					var separators = new char[]{','};
					double res = Convert.ToDouble(rawText.Trim(separators));
					SecondEnabled = true;
						
					SecondValueBox.Text = res.ToString("N0");
				
				}
			} 
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Thông báo");
			}
			
			CalculateBalance();
		}
		
		/// <summary>
		/// Same flow for ThirdValueBox2, guarded by SettingFlag12, followed by CalculateResult.
		/// </summary>
		private void ValidateThirdValue(object e, EventArgs g)
		{
			try
			{
				if ( SettingFlag12)
				{
					SettingFlag12 = false;
					ThirdValueBox2.Select(ThirdValueBox2.TextLength, 0);
				}
				else
				{

					var text = ThirdValueBox2.Text;
					if ( string.IsNullOrEmpty(text) )
						return;
					var dotIndex = text.IndexOf('.');
					if ( dotIndex >= 0 )
					{
						var decimals = text.Substring(dotIndex+1,Math.Min(2, text.Length-dotIndex-1));
					}
					var rawText = ThirdValueBox2.Text;
					var separators = new char[]{','};
					double res = Convert.ToDouble(rawText.Trim(separators));
					SettingFlag12 = true;
						
					ThirdValueBox2.Text = res.ToString("N0");
				
				}
			} 
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Thông báo");
			}
			
			CalculateResult();
		}
		
		/// <summary>
		/// Same flow for FourthValueBox and FourthEnabled, followed by ComputeNetAmount.
		/// </summary>
		private void ValidateFourthValue(object e, EventArgs g)
		{
			try
			{
				if ( FourthEnabled )
				{
					FourthEnabled = false;
					FourthValueBox.Select(FourthValueBox.TextLength, 0);
				}
				else
				{

					var text = FourthValueBox.Text;
					if ( string.IsNullOrEmpty(text) )
						return;
					var dotIndex = text.IndexOf('.');
					if ( dotIndex >= 0 )
					{
						var decimals = text.Substring(dotIndex+1,Math.Min(2, text.Length-dotIndex-1));
					}
					var rawText = FourthValueBox.Text;
					var separators = new char[]{','};
					double res = Convert.ToDouble(rawText.Trim(separators));
					FourthEnabled = true;
						
					FourthValueBox.Text = res.ToString("N0");
				}
			} 
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Thông báo");
			}
			
			ComputeNetAmount();
		}
		
		/// <summary>
		/// Same flow for FifthValueBox and FifthEnabled2.
		/// </summary>
		private void ValidateFifthValue(object e, EventArgs g)
		{
			try
			{
				if ( FifthEnabled2 )
				{
					FifthEnabled2 = false;
					FifthValueBox.Select(FifthValueBox.TextLength, 0);
				}
				else
				{
					var text = FifthValueBox.Text;
					if ( string.IsNullOrEmpty(text) )
						return;
					var dotIndex = text.IndexOf('.');
					if ( dotIndex >= 0 )
					{
						var decimals = text.Substring(dotIndex+1,Math.Min(2, text.Length-dotIndex-1));
					}
					var rawText = FifthValueBox.Text;
					var separators = new char[]{','};
					double res = Convert.ToDouble(rawText.Trim(separators));
					FifthEnabled2 = true;
						
					FifthValueBox.Text = res.ToString("N0");
				
				}
			} 
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Thông báo");
			}
			
			// SumRecordTotals runs before ComputeAdjustedAmount on every pass that does not return
			// early.
			SumRecordTotals();
			ComputeAdjustedAmount();
		}
		

		/// <summary>
		/// Same flow for SixthValueBox2 and SettingFlag15, but no recalculation follows.
		/// </summary>
		private void ValidateSixthValue(object e, EventArgs g)
		{
			try
			{
				if ( SettingFlag15 )
				{
					SettingFlag15 = false;
					SixthValueBox2.Select(SixthValueBox2.TextLength, 0);
				}
				else
				{
					
					var text = SixthValueBox2.Text;
					if ( string.IsNullOrEmpty(text) )
						return;
					var dotIndex = text.IndexOf('.');
					if ( dotIndex >= 0 )
					{
						var decimals = text.Substring(dotIndex+1,Math.Min(2, text.Length-dotIndex-1));
					}
					var rawText = SixthValueBox2.Text;
					var separators = new char[]{','};
					double res = Convert.ToDouble(rawText.Trim(separators));
					SettingFlag15 = true;
						
					SixthValueBox2.Text = res.ToString("N0");
				}
			} 
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Thông báo");
			}
		}
	}
}
