/*
 * Six Leave handlers share one pattern, each tied to its own value box and its own bool field. The
 * field picks the branch: when false, the box text is checked, turned into a double and written
 * back through the "N3" format, and the field is set true. When true, the field is reset to false
 * and InstanceHolder137 is called on the box instead. After either branch, the first two handlers
 * call CalculateSummary and the other four call CalculateBalance.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App
{
	public sealed partial class DateRangeReportForm : OfficeForm
	{
		/// <summary>
		/// Runs when the first value box loses focus.
		/// </summary>
		private void OnFirstValueLeave(object e, EventArgs g)
		{
			try
			{
				string text;
				// FirstEnabled2 alternates on each Leave that gets past the checks. It is set true
				// only after parsing succeeds, so a throw in the parse leaves it false and the
				// next Leave tries the parse again.
				if (!FirstEnabled2)
				{
					text = FirstValueBox.Text;
					// If BayHolder rejects the text, the handler returns from inside the try, so
					// CalculateSummary is skipped and the stored totals keep their old values.
					if (!BayHolder.Invoke(text))
					{
						return;
					}
					int num = SingletonHolder095.Invoke(text, '-');
					if (num != 1)
					{
						string text2 = Sentinel034.Invoke(text, num + 1, 4);
					}
					// Reads the box text again rather than reusing text, passing the
					// single-character array to SingletonHolder083. The double that
					// StaticHolder130 returns becomes the value shown in the box.
					double result = StaticHolder130.Invoke(SingletonHolder083.Invoke(FirstValueBox.Text, new char[1]
					{
						'\u0001'
					}));
					FirstEnabled2 = true;
					// Writes the number back through the "N3" format string, so the box then holds
					// formatted text rather than what the user typed.
					TextSetter.Invoke(FirstValueBox, Sentinel141.Call(ref result, "N3"));
				}
				else
				{
					// Clearing the flag here means the next Leave goes back to the
					// parse-and-format branch.
					FirstEnabled2 = false;
					InstanceHolder137.Invoke(FirstValueBox, Sentinel017.Invoke(FirstValueBox), 0);
				}
			}
			catch (Exception ex)
			{
				// Any exception from either branch is caught and passed to Sentinel099 with an
				// empty second argument. Execution then falls through to the recalculation below.
				DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), "");
			}
			// Reached after the format branch, the reset branch or a caught exception, but not
			// after the early return above.
			CalculateSummary();
		}

		/// <summary>
		/// Same pattern as the first handler, using SecondValueBox2 and SecondEnabled2, and ending
		/// in CalculateSummary.
		/// </summary>
		private void OnSecondValueLeave(object e, EventArgs g)
		{
			try
			{
				string text;
				if (!SecondEnabled2)
				{
					text = SecondValueBox2.Text;
					if (!BayHolder.Invoke(text))
					{
						return;
					}
					int num = SingletonHolder095.Invoke(text, '-');
					if (num != 1)
					{
						string text2 = Sentinel034.Invoke(text, num + 1, 4);
					}
					double result = StaticHolder130.Invoke(SingletonHolder083.Invoke(SecondValueBox2.Text, new char[1]
					{
						'\u0001'
					}));
					SecondEnabled2 = true;
					TextSetter.Invoke(SecondValueBox2, Sentinel141.Call(ref result, "N3"));
				}
				else
				{
					SecondEnabled2 = false;
					InstanceHolder137.Invoke(SecondValueBox2, Sentinel017.Invoke(SecondValueBox2), 0);
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), "");
			}
			CalculateSummary();
		}

		/// <summary>
		/// Same pattern, using ThirdValueBox and SettingFlag06. From this handler on, the
		/// recalculation is CalculateBalance.
		/// </summary>
		private void OnThirdValueLeave(object e, EventArgs g)
		{
			try
			{
				string text;
				if (!SettingFlag06)
				{
					text = ThirdValueBox.Text;
					if (!BayHolder.Invoke(text))
					{
						return;
					}
					int num = SingletonHolder095.Invoke(text, '-');
					if (num != 1)
					{
						string text2 = Sentinel034.Invoke(text, num + 1, 4);
					}
					double result = StaticHolder130.Invoke(SingletonHolder083.Invoke(ThirdValueBox.Text, new char[1]
					{
						'\u0001'
					}));
					SettingFlag06 = true;
					TextSetter.Invoke(ThirdValueBox, Sentinel141.Call(ref result, "N3"));
				}
				else
				{
					SettingFlag06 = false;
					InstanceHolder137.Invoke(ThirdValueBox, Sentinel017.Invoke(ThirdValueBox), 0);
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), "");
			}
			// Skipped when BayHolder rejects the text, just as CalculateSummary is skipped in the
			// first two handlers.
			CalculateBalance();
		}

		/// <summary>
		/// Same pattern, using FourthValueBox2 and FourthEnabled2.
		/// </summary>
		private void OnFourthValueLeave(object e, EventArgs g)
		{
			try
			{
				string text;
				if (!FourthEnabled2)
				{
					text = FourthValueBox2.Text;
					if (!BayHolder.Invoke(text))
					{
						return;
					}
					int num = SingletonHolder095.Invoke(text, '-');
					if (num != 1)
					{
						string text2 = Sentinel034.Invoke(text, num + 1, 4);
					}
					double result = StaticHolder130.Invoke(SingletonHolder083.Invoke(FourthValueBox2.Text, new char[1]
					{
						'\u0001'
					}));
					FourthEnabled2 = true;
					TextSetter.Invoke(FourthValueBox2, Sentinel141.Call(ref result, "N3"));
				}
				else
				{
					FourthEnabled2 = false;
					InstanceHolder137.Invoke(FourthValueBox2, Sentinel017.Invoke(FourthValueBox2), 0);
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), "");
			}
			CalculateBalance();
		}

		/// <summary>
		/// Same pattern, using FifthValueBox2 and FifthEnabled.
		/// </summary>
		private void OnFifthValueLeave(object e, EventArgs g)
		{
			try
			{
				string text;
				if (!FifthEnabled)
				{
					text = FifthValueBox2.Text;
					if (!BayHolder.Invoke(text))
					{
						return;
					}
					int num = SingletonHolder095.Invoke(text, '-');
					if (num != 1)
					{
						string text2 = Sentinel034.Invoke(text, num + 1, 4);
					}
					double result = StaticHolder130.Invoke(SingletonHolder083.Invoke(FifthValueBox2.Text, new char[1]
					{
						'\u0001'
					}));
					FifthEnabled = true;
					TextSetter.Invoke(FifthValueBox2, Sentinel141.Call(ref result, "N3"));
				}
				else
				{
					FifthEnabled = false;
					InstanceHolder137.Invoke(FifthValueBox2, Sentinel017.Invoke(FifthValueBox2), 0);
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), "");
			}
			CalculateBalance();
		}

		/// <summary>
		/// Same pattern, using SixthValueBox and SettingFlag09.
		/// </summary>
		private void OnSixthValueLeave(object e, EventArgs g)
		{
			try
			{
				string text;
				if (!SettingFlag09)
				{
					text = SixthValueBox.Text;
					if (!BayHolder.Invoke(text))
					{
						return;
					}
					int num = SingletonHolder095.Invoke(text, '-');
					if (num != 1)
					{
						string text2 = Sentinel034.Invoke(text, num + 1, 4);
					}
					double result = StaticHolder130.Invoke(SingletonHolder083.Invoke(SixthValueBox.Text, new char[1]
					{
						'\u0001'
					}));
					SettingFlag09 = true;
					TextSetter.Invoke(SixthValueBox, Sentinel141.Call(ref result, "N3"));
				}
				else
				{
					SettingFlag09 = false;
					InstanceHolder137.Invoke(SixthValueBox, Sentinel017.Invoke(SixthValueBox), 0);
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), "");
			}
			CalculateBalance();
		}
	}
}
