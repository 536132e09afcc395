/*
 * Six event handlers share one pattern for numeric entry boxes on the report form, each pairing
 * one box field with one validity flag. Depending on the flag, a handler either reads the box
 * text, parses it to a double and writes it back through a format string, or resets the flag and
 * calls InstanceHolder137 on the box. Afterwards, or after a caught exception, the first five call
 * CalculateTotals, while the sixth and HandleCancel call CalculateSum.
 */
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;

namespace App
{
	public sealed partial class ReportForm3 : OfficeForm
	{
		/// <summary>
		/// Handles an event for firstValueBox and ignores both arguments. firstValueValid chooses
		/// the branch and is overwritten in each branch, so successive calls can alternate between
		/// the two paths.
		/// </summary>
		private void ValidateFirstValue(object e, EventArgs g)
		{
			try
			{
				// The flag, as 0 or 1, is compared with a constant, and a match selects the else
				// branch.
				bool flag = (this.firstValueValid ? 1 : 0) == Constants.Get(96360);
				if (!flag)
				{
					string text = Sentinel110.Invoke(this.firstValueBox);
					// When BayHolder.Call's result on the text differs from the constant, the
					// handler leaves the box and flag unchanged. Because this return is inside the
					// try, it also skips CalculateTotals.
					if ((BayHolder.Call(text) ? 1 : 0) != Constants.Get(96364))
					{
						return;
					}
					// Looks up the position of one character in the text. Sentinel034 runs only
					// when comparing that position with one constant yields the second constant,
					// and its result is not kept.
					int index = SingletonHolder095.Invoke(text, (char)Constants.Get(96368));
					if ((index == Constants.Get(96372) ? 1 : 0) == Constants.Get(96376))
					{
						Sentinel034.Invoke(text, index + Constants.Get(96380), Constants.Get(96384));
					}
					// The trim set comes from constants. The value parsed below comes from a fresh
					// read of the box, trimmed of these characters, not from the variable text.
					char[] trimChars = new char[Constants.Get(96388)];
					trimChars[Constants.Get(96392)] = (char)Constants.Get(96396);
					double value = StaticHolder130.Call(SingletonHolder083.Invoke(Sentinel110.Invoke(this.firstValueBox), trimChars));
					// The flag is stored before the text is rewritten. If formatting then throws,
					// the flag keeps this new value while the box keeps its old text.
					this.firstValueValid = Constants.Get(96400) != 0;
					// The parsed double is passed by ref to Sentinel141.Call together with string
					// entry 1322, and the result replaces the box text.
					TextSetter.Invoke(this.firstValueBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
				}
				else
				{
					this.firstValueValid = Constants.Get(96404) != 0;
					// The flag is stored first. InstanceHolder137 then receives the box, the value
					// Sentinel017 returns for it, and a constant.
					InstanceHolder137.Invoke(this.firstValueBox, Sentinel017.Invoke(this.firstValueBox), Constants.Get(96408));
				}
			}
			catch (Exception ex)
			{
				// Any exception from either branch, such as a failed parse, is shown via
				// Sentinel099 with Sentinel035's text for it and string entry 1337. The dialog
				// result goes unused, and control falls through to the recalculation.
				DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
			}
			this.CalculateTotals();
		}
		/// <summary>
		/// Same steps as ValidateFirstValue, applied to secondValueBox and secondValueValid with
		/// their own constants.
		/// </summary>
		private void ValidateSecondValue(object e, EventArgs g)
		{
			try
			{
				bool flag = (this.secondValueValid ? 1 : 0) == Constants.Get(96412);
				if (!flag)
				{
					string text = Sentinel110.Invoke(this.secondValueBox);
					if ((BayHolder.Call(text) ? 1 : 0) != Constants.Get(96416))
					{
						return;
					}
					int index = SingletonHolder095.Invoke(text, (char)Constants.Get(96420));
					if ((index == Constants.Get(96424) ? 1 : 0) == Constants.Get(96428))
					{
						Sentinel034.Invoke(text, index + Constants.Get(96432), Constants.Get(96436));
					}
					char[] trimChars = new char[Constants.Get(96440)];
					trimChars[Constants.Get(96444)] = (char)Constants.Get(96448);
					double value = StaticHolder130.Call(SingletonHolder083.Invoke(Sentinel110.Invoke(this.secondValueBox), trimChars));
					this.secondValueValid = Constants.Get(96452) != 0;
					TextSetter.Invoke(this.secondValueBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
				}
				else
				{
					this.secondValueValid = Constants.Get(96456) != 0;
					InstanceHolder137.Invoke(this.secondValueBox, Sentinel017.Invoke(this.secondValueBox), Constants.Get(96460));
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
			}
			this.CalculateTotals();
		}
		/// <summary>
		/// Same steps, reading and writing the fourthTextBox field, with thirdValueValid as its
		/// flag.
		/// </summary>
		private void ValidateThirdValue(object e, EventArgs g)
		{
			try
			{
				bool flag = (this.thirdValueValid ? 1 : 0) == Constants.Get(96464);
				if (!flag)
				{
					string text = Sentinel110.Invoke(this.fourthTextBox);
					if ((BayHolder.Call(text) ? 1 : 0) != Constants.Get(96468))
					{
						return;
					}
					int index = SingletonHolder095.Invoke(text, (char)Constants.Get(96472));
					if ((index == Constants.Get(96476) ? 1 : 0) == Constants.Get(96480))
					{
						Sentinel034.Invoke(text, index + Constants.Get(96484), Constants.Get(96488));
					}
					char[] trimChars = new char[Constants.Get(96492)];
					trimChars[Constants.Get(96496)] = (char)Constants.Get(96500);
					double value = StaticHolder130.Call(SingletonHolder083.Invoke(Sentinel110.Invoke(this.fourthTextBox), trimChars));
					this.thirdValueValid = Constants.Get(96504) != 0;
					TextSetter.Invoke(this.fourthTextBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
				}
				else
				{
					this.thirdValueValid = Constants.Get(96508) != 0;
					InstanceHolder137.Invoke(this.fourthTextBox, Sentinel017.Invoke(this.fourthTextBox), Constants.Get(96512));
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
			}
			this.CalculateTotals();
		}
		/// <summary>
		/// Same steps, with costBox paired to fourthValueValid.
		/// </summary>
		private void ValidateFourthValue(object e, EventArgs g)
		{
			try
			{
				bool flag = (this.fourthValueValid ? 1 : 0) == Constants.Get(96516);
				if (!flag)
				{
					string text = Sentinel110.Invoke(this.costBox);
					if ((BayHolder.Call(text) ? 1 : 0) != Constants.Get(96520))
					{
						return;
					}
					int index = SingletonHolder095.Invoke(text, (char)Constants.Get(96524));
					if ((index == Constants.Get(96528) ? 1 : 0) == Constants.Get(96532))
					{
						Sentinel034.Invoke(text, index + Constants.Get(96536), Constants.Get(96540));
					}
					char[] trimChars = new char[Constants.Get(96544)];
					trimChars[Constants.Get(96548)] = (char)Constants.Get(96552);
					double value = StaticHolder130.Call(SingletonHolder083.Invoke(Sentinel110.Invoke(this.costBox), trimChars));
					this.fourthValueValid = Constants.Get(96556) != 0;
					TextSetter.Invoke(this.costBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
				}
				else
				{
					this.fourthValueValid = Constants.Get(96560) != 0;
					InstanceHolder137.Invoke(this.costBox, Sentinel017.Invoke(this.costBox), Constants.Get(96564));
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
			}
			this.CalculateTotals();
		}
		/// <summary>
		/// Same steps for fifthValueBox and fifthValueValid.
		/// </summary>
		private void ValidateFifthValue(object e, EventArgs g)
		{
			try
			{
				bool flag = (this.fifthValueValid ? 1 : 0) == Constants.Get(96568);
				if (!flag)
				{
					string text = Sentinel110.Invoke(this.fifthValueBox);
					if ((BayHolder.Call(text) ? 1 : 0) != Constants.Get(96572))
					{
						return;
					}
					int index = SingletonHolder095.Invoke(text, (char)Constants.Get(96576));
					if ((index == Constants.Get(96580) ? 1 : 0) == Constants.Get(96584))
					{
						Sentinel034.Invoke(text, index + Constants.Get(96588), Constants.Get(96592));
					}
					char[] trimChars = new char[Constants.Get(96596)];
					trimChars[Constants.Get(96600)] = (char)Constants.Get(96604);
					double value = StaticHolder130.Call(SingletonHolder083.Invoke(Sentinel110.Invoke(this.fifthValueBox), trimChars));
					this.fifthValueValid = Constants.Get(96608) != 0;
					TextSetter.Invoke(this.fifthValueBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
				}
				else
				{
					this.fifthValueValid = Constants.Get(96612) != 0;
					InstanceHolder137.Invoke(this.fifthValueBox, Sentinel017.Invoke(this.fifthValueBox), Constants.Get(96616));
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
			}
			this.CalculateTotals();
		}
		/// <summary>
		/// Same steps for sixthValueBox and sixthValueValid, except that the closing call is
		/// CalculateSum rather than CalculateTotals.
		/// </summary>
		private void ValidateSixthValue(object e, EventArgs g)
		{
			try
			{
				bool flag = (this.sixthValueValid ? 1 : 0) == Constants.Get(96620);
				if (!flag)
				{
					string text = Sentinel110.Invoke(this.sixthValueBox);
					if ((BayHolder.Call(text) ? 1 : 0) != Constants.Get(96624))
					{
						return;
					}
					int index = SingletonHolder095.Invoke(text, (char)Constants.Get(96628));
					if ((index == Constants.Get(96632) ? 1 : 0) == Constants.Get(96636))
					{
						Sentinel034.Invoke(text, index + Constants.Get(96640), Constants.Get(96644));
					}
					char[] trimChars = new char[Constants.Get(96648)];
					trimChars[Constants.Get(96652)] = (char)Constants.Get(96656);
					double value = StaticHolder130.Call(SingletonHolder083.Invoke(Sentinel110.Invoke(this.sixthValueBox), trimChars));
					this.sixthValueValid = Constants.Get(96660) != 0;
					TextSetter.Invoke(this.sixthValueBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
				}
				else
				{
					this.sixthValueValid = Constants.Get(96664) != 0;
					InstanceHolder137.Invoke(this.sixthValueBox, Sentinel017.Invoke(this.sixthValueBox), Constants.Get(96668));
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
			}
			this.CalculateSum();
		}
		/// <summary>
		/// Ignores both arguments and only calls CalculateSum. No flag or box is touched here.
		/// </summary>
		private void HandleCancel(object e, EventArgs g)
		{
			this.CalculateSum();
		}
	}
}
