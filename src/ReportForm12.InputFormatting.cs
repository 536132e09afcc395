/*
 * Six Validated handlers, one per input box, follow one pattern driven by a per-box ConfigFlag
 * compared with a value from Constants. One branch sends the box's text through a check that can
 * end the handler early, a split on a separator, a conversion to double and a formatted write back
 * to the box, then assigns the flag. The other branch assigns the flag and calls InstanceHolder137
 * on the box. Any exception is caught and passed to Sentinel099 rather than rethrown, and each
 * handler then calls UpdateSecondResult, UpdateSumTotal or ComputeLineSum, depending on the box.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App
{
	public sealed partial class ReportForm12 : OfficeForm
	{
		/// <summary>
		/// Handles detailsBox using ConfigFlag04, which it both reads and writes, so the outcome of
		/// one validation decides which branch the next one takes.
		/// </summary>
		private void OnFirstInputValidated(object sender, EventArgs e)
		{
			try
			{
				// The flag is turned into 0 or 1 and compared with a stored integer, so the branch
				// depends on both the flag and the value Constants returns for key 111176.
				bool matches = (ConfigFlag04 ? 1 : 0) == Constants.Get(111176);
				if (!matches)
				{
					string text = Sentinel110.Invoke(detailsBox);
					// If the 0/1 form of BayHolder.Call on the text differs from the stored value,
					// the return inside the try leaves the flag and the box untouched and also
					// skips UpdateSecondResult at the end.
					matches = (BayHolder.Call(text) ? 1 : 0) == Constants.Get(111180);
					if (!matches)
					{
						return;
					}
					// SingletonHolder095 gets the text and a character from Constants; only when
					// its int result equals a stored value is a piece of the text, starting at
					// that result plus a stored offset, passed to BayHolder.
					int index = SingletonHolder095.Invoke(text, (char)Constants.Get(111184));
					matches = (index == Constants.Get(111188) ? 1 : 0) == Constants.Get(111192);
					if (matches)
					{
						string part = Sentinel034.Invoke(text, index + Constants.Get(111196), Constants.Get(111200));
						matches = BayHolder.Call(part);
					}
					// The separator array below takes its length, slot index and character all
					// from Constants.
					string input = Sentinel110.Invoke(detailsBox);
					char[] separators = new char[Constants.Get(111204)];
					separators[Constants.Get(111208)] = (char)Constants.Get(111212);
					// SingletonHolder083's result goes to StaticHolder130 to get a double; if that
					// throws, the catch runs before the flag is assigned, so the flag and the box
					// keep their previous values.
					double value = StaticHolder130.Call(SingletonHolder083.Invoke(input, separators));
					ConfigFlag04 = Constants.Get(111216) != 0;
					// value is passed by ref together with StringTable entry 1322, and the string
					// returned by Sentinel141 goes to TextSetter with detailsBox.
					TextSetter.Invoke(detailsBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
				}
				else
				{
					// This branch makes no BayHolder check and no conversion; it assigns the flag
					// and passes detailsBox, Sentinel017's result for it and a stored integer to
					// InstanceHolder137.
					ConfigFlag04 = Constants.Get(111220) != 0;
					InstanceHolder137.Invoke(detailsBox, Sentinel017.Invoke(detailsBox), Constants.Get(111224));
				}
			}
			catch (Exception ex)
			{
				// The exception goes through Sentinel035 and then Sentinel099 with StringTable
				// entry 1337; the DialogResult is not read, and control falls through so the
				// update below still runs after a failure.
				DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
			}
			UpdateSecondResult();
		}

		/// <summary>
		/// Same steps as OnFirstInputValidated, applied to secondInput and ConfigFlag05 with its
		/// own keys 111228 to 111276, so its behaviour can differ only through those stored values.
		/// </summary>
		private void OnSecondInputValidated(object sender, EventArgs e)
		{
			try
			{
				bool matches = (ConfigFlag05 ? 1 : 0) == Constants.Get(111228);
				if (!matches)
				{
					string text = Sentinel110.Invoke(secondInput);
					matches = (BayHolder.Call(text) ? 1 : 0) == Constants.Get(111232);
					if (!matches)
					{
						return;
					}
					int index = SingletonHolder095.Invoke(text, (char)Constants.Get(111236));
					matches = (index == Constants.Get(111240) ? 1 : 0) == Constants.Get(111244);
					if (matches)
					{
						string part = Sentinel034.Invoke(text, index + Constants.Get(111248), Constants.Get(111252));
						matches = BayHolder.Call(part);
					}
					string input = Sentinel110.Invoke(secondInput);
					char[] separators = new char[Constants.Get(111256)];
					separators[Constants.Get(111260)] = (char)Constants.Get(111264);
					double value = StaticHolder130.Call(SingletonHolder083.Invoke(input, separators));
					ConfigFlag05 = Constants.Get(111268) != 0;
					TextSetter.Invoke(secondInput, Sentinel141.Call(ref value, StringTable.Get(1322)));
				}
				else
				{
					ConfigFlag05 = Constants.Get(111272) != 0;
					InstanceHolder137.Invoke(secondInput, Sentinel017.Invoke(secondInput), Constants.Get(111276));
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
			}
			// detailsBox and secondInput both end in UpdateSecondResult.
			UpdateSecondResult();
		}

		/// <summary>
		/// Same steps for addressTextBox and ConfigFlag06, with keys 111280 to 111328.
		/// </summary>
		private void OnThirdInputValidated(object sender, EventArgs e)
		{
			try
			{
				bool matches = (ConfigFlag06 ? 1 : 0) == Constants.Get(111280);
				if (!matches)
				{
					string text = Sentinel110.Invoke(addressTextBox);
					matches = (BayHolder.Call(text) ? 1 : 0) == Constants.Get(111284);
					if (!matches)
					{
						return;
					}
					int index = SingletonHolder095.Invoke(text, (char)Constants.Get(111288));
					matches = (index == Constants.Get(111292) ? 1 : 0) == Constants.Get(111296);
					if (matches)
					{
						string part = Sentinel034.Invoke(text, index + Constants.Get(111300), Constants.Get(111304));
						matches = BayHolder.Call(part);
					}
					string input = Sentinel110.Invoke(addressTextBox);
					char[] separators = new char[Constants.Get(111308)];
					separators[Constants.Get(111312)] = (char)Constants.Get(111316);
					double value = StaticHolder130.Call(SingletonHolder083.Invoke(input, separators));
					ConfigFlag06 = Constants.Get(111320) != 0;
					TextSetter.Invoke(addressTextBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
				}
				else
				{
					ConfigFlag06 = Constants.Get(111324) != 0;
					InstanceHolder137.Invoke(addressTextBox, Sentinel017.Invoke(addressTextBox), Constants.Get(111328));
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
			}
			// From this handler on the follow-up is UpdateSumTotal, shared by the third, fourth
			// and fifth handlers.
			UpdateSumTotal();
		}

		/// <summary>
		/// Works on fifthInputBox, not a box named for the fourth input, with ConfigFlag07 and keys
		/// 111332 to 111380.
		/// </summary>
		private void OnFourthInputValidated(object sender, EventArgs e)
		{
			try
			{
				bool matches = (ConfigFlag07 ? 1 : 0) == Constants.Get(111332);
				if (!matches)
				{
					string text = Sentinel110.Invoke(fifthInputBox);
					matches = (BayHolder.Call(text) ? 1 : 0) == Constants.Get(111336);
					if (!matches)
					{
						return;
					}
					int index = SingletonHolder095.Invoke(text, (char)Constants.Get(111340));
					matches = (index == Constants.Get(111344) ? 1 : 0) == Constants.Get(111348);
					if (matches)
					{
						string part = Sentinel034.Invoke(text, index + Constants.Get(111352), Constants.Get(111356));
						matches = BayHolder.Call(part);
					}
					string input = Sentinel110.Invoke(fifthInputBox);
					char[] separators = new char[Constants.Get(111360)];
					separators[Constants.Get(111364)] = (char)Constants.Get(111368);
					double value = StaticHolder130.Call(SingletonHolder083.Invoke(input, separators));
					ConfigFlag07 = Constants.Get(111372) != 0;
					TextSetter.Invoke(fifthInputBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
				}
				else
				{
					ConfigFlag07 = Constants.Get(111376) != 0;
					InstanceHolder137.Invoke(fifthInputBox, Sentinel017.Invoke(fifthInputBox), Constants.Get(111380));
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
			}
			UpdateSumTotal();
		}

		/// <summary>
		/// Same steps for faxTextBox and ConfigFlag08, with keys 111384 to 111432.
		/// </summary>
		private void OnFifthInputValidated(object sender, EventArgs e)
		{
			try
			{
				bool matches = (ConfigFlag08 ? 1 : 0) == Constants.Get(111384);
				if (!matches)
				{
					string text = Sentinel110.Invoke(faxTextBox);
					matches = (BayHolder.Call(text) ? 1 : 0) == Constants.Get(111388);
					if (!matches)
					{
						return;
					}
					int index = SingletonHolder095.Invoke(text, (char)Constants.Get(111392));
					matches = (index == Constants.Get(111396) ? 1 : 0) == Constants.Get(111400);
					if (matches)
					{
						string part = Sentinel034.Invoke(text, index + Constants.Get(111404), Constants.Get(111408));
						matches = BayHolder.Call(part);
					}
					string input = Sentinel110.Invoke(faxTextBox);
					char[] separators = new char[Constants.Get(111412)];
					separators[Constants.Get(111416)] = (char)Constants.Get(111420);
					double value = StaticHolder130.Call(SingletonHolder083.Invoke(input, separators));
					ConfigFlag08 = Constants.Get(111424) != 0;
					TextSetter.Invoke(faxTextBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
				}
				else
				{
					ConfigFlag08 = Constants.Get(111428) != 0;
					InstanceHolder137.Invoke(faxTextBox, Sentinel017.Invoke(faxTextBox), Constants.Get(111432));
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
			}
			// Reached after either branch or a caught exception, but not after the early return at
			// the BayHolder check.
			UpdateSumTotal();
		}

		/// <summary>
		/// Same steps for lineSearchTextBox and ConfigFlag09, with keys 111436 to 111484; only this
		/// handler ends in ComputeLineSum.
		/// </summary>
		private void OnSixthInputValidated(object sender, EventArgs e)
		{
			try
			{
				bool matches = (ConfigFlag09 ? 1 : 0) == Constants.Get(111436);
				if (!matches)
				{
					string text = Sentinel110.Invoke(lineSearchTextBox);
					matches = (BayHolder.Call(text) ? 1 : 0) == Constants.Get(111440);
					if (!matches)
					{
						return;
					}
					int index = SingletonHolder095.Invoke(text, (char)Constants.Get(111444));
					matches = (index == Constants.Get(111448) ? 1 : 0) == Constants.Get(111452);
					if (matches)
					{
						string part = Sentinel034.Invoke(text, index + Constants.Get(111456), Constants.Get(111460));
						matches = BayHolder.Call(part);
					}
					string input = Sentinel110.Invoke(lineSearchTextBox);
					char[] separators = new char[Constants.Get(111464)];
					separators[Constants.Get(111468)] = (char)Constants.Get(111472);
					double value = StaticHolder130.Call(SingletonHolder083.Invoke(input, separators));
					ConfigFlag09 = Constants.Get(111476) != 0;
					TextSetter.Invoke(lineSearchTextBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
				}
				else
				{
					ConfigFlag09 = Constants.Get(111480) != 0;
					InstanceHolder137.Invoke(lineSearchTextBox, Sentinel017.Invoke(lineSearchTextBox), Constants.Get(111484));
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
			}
			// As with the other handlers, ComputeLineSum is skipped when the BayHolder check
			// returns early.
			ComputeLineSum();
		}
	}
}
