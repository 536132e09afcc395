/*
 * Six event handlers on the form share one pattern for a numeric text box. A per-box boolean
 * property picks between two branches: one checks the box text, parses it to a double and writes
 * it back through Sentinel141 with StringTable.Get(1322), and the other calls InstanceHolder137 on
 * the box. Any exception inside is passed, with StringTable.Get(1337), to Sentinel099 rather than
 * rethrown. After the try block every handler except ValidateFieldSix calls a recalculation
 * method, so recalculation also follows a caught exception. Both branches reassign the per-box
 * property, so the value each leaves decides the next call's branch unless other code changes it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App
{
	public sealed partial class ReportForm2 : OfficeForm
	{
		/// <summary>
		/// Handles fieldThreeBox; the step comments in this method apply alike to the other five
		/// handlers, which differ only in box, flag property, constant keys and follow-up call.
		/// </summary>
		private void ValidateFieldThree(object sender, EventArgs e)
		{
			try
			{
				// The flag is turned into 0 or 1 and compared with a looked-up constant, so which
				// value of FieldThreeValid selects the parse branch is set by
				// Constants.Get(34972), not by the code here.
				bool proceed = (FieldThreeValid ? 1 : 0) == Constants.Get(34972);
				if (!proceed)
				{
					string text = Sentinel110.Invoke(fieldThreeBox);
					// Parsing continues only when BayHolder's verdict on the text, as 0 or 1,
					// matches Constants.Get(34976); otherwise the return leaves from inside the
					// try, so TINHPHANBO at the end is skipped too.
					proceed = (BayHolder.Call(text) ? 1 : 0) == Constants.Get(34976);
					if (!proceed)
					{
						return;
					}
					// The substring examined next starts Constants.Get(34992) characters past the
					// separator found here, and is only taken when the index test on the following
					// line passes.
					int separatorIndex = SingletonHolder095.Invoke(text, (char)Constants.Get(34980));
					proceed = (separatorIndex == Constants.Get(34984) ? 1 : 0) == Constants.Get(34988);
					if (proceed)
					{
						string fraction = Sentinel034.Invoke(text, separatorIndex + Constants.Get(34992), Constants.Get(34996));
						BayHolder.Call(fraction);
					}
					// The text is read from the box again rather than reusing text, and passed
					// with trimChars to SingletonHolder083, whose result StaticHolder130 turns
					// into the double.
					string current = Sentinel110.Invoke(fieldThreeBox);
					char[] trimChars = new char[Constants.Get(35000)];
					trimChars[Constants.Get(35004)] = (char)Constants.Get(35008);
					double value = StaticHolder130.Call(SingletonHolder083.Invoke(current, trimChars));
					// The flag is reassigned before the box is written, so an exception from the
					// formatting or the setter below still leaves it changed.
					FieldThreeValid = Constants.Get(35012) != 0;
					// value is passed by ref to Sentinel141 along with StringTable.Get(1322), and
					// the returned string replaces the box text.
					TextSetter.Invoke(fieldThreeBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
				}
				else
				{
					// This branch leaves the text unparsed: it reassigns the flag and hands the
					// box, Sentinel017's result for it, and a constant to InstanceHolder137.
					FieldThreeValid = Constants.Get(35016) != 0;
					InstanceHolder137.Invoke(fieldThreeBox, Sentinel017.Invoke(fieldThreeBox), Constants.Get(35020));
				}
			}
			catch (Exception ex)
			{
				// A value derived from the exception by Sentinel035 goes to Sentinel099 with
				// StringTable.Get(1337), and execution then falls through to the recalculation.
				Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
			}
			// Reached after normal completion or a caught exception, but not after the early
			// return above.
			TINHPHANBO();
		}

		/// <summary>
		/// Same steps as ValidateFieldThree for fieldFiveBox with FieldFiveValid as the branch
		/// flag, also ending in TINHPHANBO.
		/// </summary>
		private void ValidateFieldFive(object sender, EventArgs e)
		{
			try
			{
				bool proceed = (FieldFiveValid ? 1 : 0) == Constants.Get(35024);
				if (!proceed)
				{
					string text = Sentinel110.Invoke(fieldFiveBox);
					proceed = (BayHolder.Call(text) ? 1 : 0) == Constants.Get(35028);
					if (!proceed)
					{
						return;
					}
					int separatorIndex = SingletonHolder095.Invoke(text, (char)Constants.Get(35032));
					proceed = (separatorIndex == Constants.Get(35036) ? 1 : 0) == Constants.Get(35040);
					if (proceed)
					{
						string fraction = Sentinel034.Invoke(text, separatorIndex + Constants.Get(35044), Constants.Get(35048));
						BayHolder.Call(fraction);
					}
					string current = Sentinel110.Invoke(fieldFiveBox);
					char[] trimChars = new char[Constants.Get(35052)];
					trimChars[Constants.Get(35056)] = (char)Constants.Get(35060);
					double value = StaticHolder130.Call(SingletonHolder083.Invoke(current, trimChars));
					FieldFiveValid = Constants.Get(35064) != 0;
					TextSetter.Invoke(fieldFiveBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
				}
				else
				{
					FieldFiveValid = Constants.Get(35068) != 0;
					InstanceHolder137.Invoke(fieldFiveBox, Sentinel017.Invoke(fieldFiveBox), Constants.Get(35072));
				}
			}
			catch (Exception ex)
			{
				Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
			}
			TINHPHANBO();
		}

		/// <summary>
		/// Same steps for fieldFourBox, but the branch flag is the AutoRefresh property, so each
		/// run reassigns AutoRefresh.
		/// </summary>
		private void ValidateFieldFour(object sender, EventArgs e)
		{
			try
			{
				bool proceed = (AutoRefresh ? 1 : 0) == Constants.Get(35076);
				if (!proceed)
				{
					string text = Sentinel110.Invoke(fieldFourBox);
					proceed = (BayHolder.Call(text) ? 1 : 0) == Constants.Get(35080);
					if (!proceed)
					{
						return;
					}
					int separatorIndex = SingletonHolder095.Invoke(text, (char)Constants.Get(35084));
					proceed = (separatorIndex == Constants.Get(35088) ? 1 : 0) == Constants.Get(35092);
					if (proceed)
					{
						string fraction = Sentinel034.Invoke(text, separatorIndex + Constants.Get(35096), Constants.Get(35100));
						BayHolder.Call(fraction);
					}
					string current = Sentinel110.Invoke(fieldFourBox);
					char[] trimChars = new char[Constants.Get(35104)];
					trimChars[Constants.Get(35108)] = (char)Constants.Get(35112);
					double value = StaticHolder130.Call(SingletonHolder083.Invoke(current, trimChars));
					AutoRefresh = Constants.Get(35116) != 0;
					TextSetter.Invoke(fieldFourBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
				}
				else
				{
					AutoRefresh = Constants.Get(35120) != 0;
					InstanceHolder137.Invoke(fieldFourBox, Sentinel017.Invoke(fieldFourBox), Constants.Get(35124));
				}
			}
			catch (Exception ex)
			{
				Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
			}
			// This box feeds CalculateResult, not TINHPHANBO.
			CalculateResult();
		}

		/// <summary>
		/// Same steps for fieldTwoBox with FieldTwoValid; the follow-up is CalculateRate, which the
		/// early return skips.
		/// </summary>
		private void ValidateFieldTwo(object sender, EventArgs e)
		{
			try
			{
				bool proceed = (FieldTwoValid ? 1 : 0) == Constants.Get(35128);
				if (!proceed)
				{
					string text = Sentinel110.Invoke(fieldTwoBox);
					proceed = (BayHolder.Call(text) ? 1 : 0) == Constants.Get(35132);
					if (!proceed)
					{
						return;
					}
					int separatorIndex = SingletonHolder095.Invoke(text, (char)Constants.Get(35136));
					proceed = (separatorIndex == Constants.Get(35140) ? 1 : 0) == Constants.Get(35144);
					if (proceed)
					{
						string fraction = Sentinel034.Invoke(text, separatorIndex + Constants.Get(35148), Constants.Get(35152));
						BayHolder.Call(fraction);
					}
					string current = Sentinel110.Invoke(fieldTwoBox);
					char[] trimChars = new char[Constants.Get(35156)];
					trimChars[Constants.Get(35160)] = (char)Constants.Get(35164);
					double value = StaticHolder130.Call(SingletonHolder083.Invoke(current, trimChars));
					FieldTwoValid = Constants.Get(35168) != 0;
					TextSetter.Invoke(fieldTwoBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
				}
				else
				{
					FieldTwoValid = Constants.Get(35172) != 0;
					InstanceHolder137.Invoke(fieldTwoBox, Sentinel017.Invoke(fieldTwoBox), Constants.Get(35176));
				}
			}
			catch (Exception ex)
			{
				Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
			}
			CalculateRate();
		}

		/// <summary>
		/// Same steps, reading and writing customerCodeBox with FieldOneValid, whose text is parsed
		/// to a double like the other boxes.
		/// </summary>
		private void ValidateFieldOne(object sender, EventArgs e)
		{
			try
			{
				bool proceed = (FieldOneValid ? 1 : 0) == Constants.Get(35180);
				if (!proceed)
				{
					string text = Sentinel110.Invoke(customerCodeBox);
					proceed = (BayHolder.Call(text) ? 1 : 0) == Constants.Get(35184);
					if (!proceed)
					{
						return;
					}
					int separatorIndex = SingletonHolder095.Invoke(text, (char)Constants.Get(35188));
					proceed = (separatorIndex == Constants.Get(35192) ? 1 : 0) == Constants.Get(35196);
					if (proceed)
					{
						string fraction = Sentinel034.Invoke(text, separatorIndex + Constants.Get(35200), Constants.Get(35204));
						BayHolder.Call(fraction);
					}
					string current = Sentinel110.Invoke(customerCodeBox);
					char[] trimChars = new char[Constants.Get(35208)];
					trimChars[Constants.Get(35212)] = (char)Constants.Get(35216);
					double value = StaticHolder130.Call(SingletonHolder083.Invoke(current, trimChars));
					FieldOneValid = Constants.Get(35220) != 0;
					TextSetter.Invoke(customerCodeBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
				}
				else
				{
					FieldOneValid = Constants.Get(35224) != 0;
					InstanceHolder137.Invoke(customerCodeBox, Sentinel017.Invoke(customerCodeBox), Constants.Get(35228));
				}
			}
			catch (Exception ex)
			{
				Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
			}
			// SumColumns runs before CalculateResult2; both are skipped when the early return is
			// taken.
			SumColumns();
			CalculateResult2();
		}

		/// <summary>
		/// Same steps for discountBox with ConfirmBeforeSave as the branch flag; unlike the other
		/// handlers nothing is recalculated afterwards.
		/// </summary>
		private void ValidateFieldSix(object sender, EventArgs e)
		{
			try
			{
				bool proceed = (ConfirmBeforeSave ? 1 : 0) == Constants.Get(35232);
				if (!proceed)
				{
					string text = Sentinel110.Invoke(discountBox);
					proceed = (BayHolder.Call(text) ? 1 : 0) == Constants.Get(35236);
					if (!proceed)
					{
						return;
					}
					int separatorIndex = SingletonHolder095.Invoke(text, (char)Constants.Get(35240));
					proceed = (separatorIndex == Constants.Get(35244) ? 1 : 0) == Constants.Get(35248);
					if (proceed)
					{
						string fraction = Sentinel034.Invoke(text, separatorIndex + Constants.Get(35252), Constants.Get(35256));
						BayHolder.Call(fraction);
					}
					string current = Sentinel110.Invoke(discountBox);
					char[] trimChars = new char[Constants.Get(35260)];
					trimChars[Constants.Get(35264)] = (char)Constants.Get(35268);
					double value = StaticHolder130.Call(SingletonHolder083.Invoke(current, trimChars));
					ConfirmBeforeSave = Constants.Get(35272) != 0;
					TextSetter.Invoke(discountBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
				}
				else
				{
					ConfirmBeforeSave = Constants.Get(35276) != 0;
					InstanceHolder137.Invoke(discountBox, Sentinel017.Invoke(discountBox), Constants.Get(35280));
				}
			}
			catch (Exception ex)
			{
				// After reporting, the handler simply ends, since no follow-up call comes after
				// the try block.
				Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
			}
		}
	}
}
