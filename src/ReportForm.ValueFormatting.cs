/*
 * Six handlers on ReportForm each take one text box through the same two-branch routine and then
 * trigger a recalculation. Each box has its own bool field that picks the branch:
 * FirstValueEnabled, SecondValueEnabled, ShowOwner, FourthValueEnabled, FifthValueEnabled or
 * ShowNotes. Both branches write that field, so the branch taken by the next event depends on what
 * the current one stored. One branch reads the box text, checks it, turns it into a double and
 * writes it back with a format string. The other branch passes the box and Sentinel017's value for
 * it to InstanceHolder137. Exceptions are caught and reported through Sentinel099, and the
 * recalculation still runs; only the early return skips it.
 */
using System;
using System.Windows.Forms;

namespace App
{
	public sealed partial class ReportForm : DevComponents.DotNetBar.OfficeForm
	{
		/// <summary>
		/// Handles TotalBox. The five handlers below repeat this pattern and differ only in the
		/// box, the field, the constant keys and the recalculation they call at the end.
		/// </summary>
		private void ValidateFirstValue(object e, EventArgs g)
		{
			try
			{
				// The field is turned into 1 or 0 and compared with a stored constant, so
				// Constants entry 102500 decides which state of the field leads into the reading
				// branch.
				bool flag = (this.FirstValueEnabled ? 1 : 0) == Constants.GetInt(102500);
				if (!flag)
				{
					string text = Sentinel110.Invoke(this.TotalBox);
					bool flag2 = (BayHolder.Invoke(text) ? 1 : 0) == Constants.GetInt(102504);
					if (!flag2)
					{
						// Returning from inside the try leaves the method before the
						// CalculateSecondTotal call at the end, so text that fails the BayHolder
						// check triggers no recalculation.
						return;
					}
					// num is what SingletonHolder095 returns for the text and one character.
					// Comparing it with a constant decides whether Sentinel034 is called at an
					// offset of num plus another constant.
					int num = SingletonHolder095.Invoke(text, (char)Constants.GetInt(102508));
					bool flag3 = (num == Constants.GetInt(102512) ? 1 : 0) == Constants.GetInt(102516);
					if (flag3)
					{
						string text2 = Sentinel034.Invoke(text, num + Constants.GetInt(102520), Constants.GetInt(102524));
						BayHolder.Invoke(text2);
					}
					// The box text is read again rather than reusing text, so the conversion works
					// on whatever the box holds now.
					string text3 = Sentinel110.Invoke(this.TotalBox);
					char[] array = new char[Constants.GetInt(102528)];
					array[Constants.GetInt(102532)] = (char)Constants.GetInt(102536);
					// StaticHolder130 turns the result of SingletonHolder083 on the text and the
					// character array built above into a double. If either call throws, the catch
					// below reports it and the field keeps its old value, because the assignment
					// after this line is never reached.
					double num2 = StaticHolder130.Invoke(SingletonHolder083.Invoke(text3, array));
					this.FirstValueEnabled = (Constants.GetInt(102540) != 0);
					// StringTable key 1322 is the format used by all six handlers, so changing
					// that entry changes how every box shows its value.
					TextSetter.Invoke(this.TotalBox, Sentinel141.Invoke(ref num2, StringTable.GetString(1322)));
				}
				else
				{
					this.FirstValueEnabled = (Constants.GetInt(102544) != 0);
					// This branch does not convert the box text. It only stores the field and
					// calls InstanceHolder137 with the box, Sentinel017's value for the box and a
					// constant.
					InstanceHolder137.Invoke(this.TotalBox, Sentinel017.Invoke(this.TotalBox), Constants.GetInt(102548));
				}
			}
			catch (Exception ex)
			{
				// Any exception from either branch lands here. Sentinel035 builds the text from
				// the exception, and key 1337 is the second argument in all six handlers.
				DialogResult dialogResult = Sentinel099.Invoke(Sentinel035.Invoke(ex), StringTable.GetString(1337));
			}
			// This runs after either branch and after a caught exception, so the totals are
			// recomputed even when conversion fails.
			this.CalculateSecondTotal();
		}

		/// <summary>
		/// Same routine for resultBox with its own field and keys. It ends with CalculateBalance
		/// instead of CalculateSecondTotal.
		/// </summary>
		private void ValidateSecondValue(object e, EventArgs g)
		{
			try
			{
				bool flag = (this.SecondValueEnabled ? 1 : 0) == Constants.GetInt(102552);
				if (!flag)
				{
					string text = Sentinel110.Invoke(this.resultBox);
					bool flag2 = (BayHolder.Invoke(text) ? 1 : 0) == Constants.GetInt(102556);
					if (!flag2)
					{
						return;
					}
					int num = SingletonHolder095.Invoke(text, (char)Constants.GetInt(102560));
					bool flag3 = (num == Constants.GetInt(102564) ? 1 : 0) == Constants.GetInt(102568);
					if (flag3)
					{
						string text2 = Sentinel034.Invoke(text, num + Constants.GetInt(102572), Constants.GetInt(102576));
						BayHolder.Invoke(text2);
					}
					string text3 = Sentinel110.Invoke(this.resultBox);
					char[] array = new char[Constants.GetInt(102580)];
					array[Constants.GetInt(102584)] = (char)Constants.GetInt(102588);
					double num2 = StaticHolder130.Invoke(SingletonHolder083.Invoke(text3, array));
					this.SecondValueEnabled = (Constants.GetInt(102592) != 0);
					TextSetter.Invoke(this.resultBox, Sentinel141.Invoke(ref num2, StringTable.GetString(1322)));
				}
				else
				{
					this.SecondValueEnabled = (Constants.GetInt(102596) != 0);
					InstanceHolder137.Invoke(this.resultBox, Sentinel017.Invoke(this.resultBox), Constants.GetInt(102600));
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = Sentinel099.Invoke(Sentinel035.Invoke(ex), StringTable.GetString(1337));
			}
			this.CalculateBalance();
		}

		/// <summary>
		/// Same routine for amountBox, with ShowOwner as the field that picks the branch.
		/// </summary>
		private void ValidateThirdValue(object e, EventArgs g)
		{
			try
			{
				bool flag = (this.ShowOwner ? 1 : 0) == Constants.GetInt(102604);
				if (!flag)
				{
					string text = Sentinel110.Invoke(this.amountBox);
					bool flag2 = (BayHolder.Invoke(text) ? 1 : 0) == Constants.GetInt(102608);
					if (!flag2)
					{
						return;
					}
					int num = SingletonHolder095.Invoke(text, (char)Constants.GetInt(102612));
					bool flag3 = (num == Constants.GetInt(102616) ? 1 : 0) == Constants.GetInt(102620);
					if (flag3)
					{
						string text2 = Sentinel034.Invoke(text, num + Constants.GetInt(102624), Constants.GetInt(102628));
						BayHolder.Invoke(text2);
					}
					string text3 = Sentinel110.Invoke(this.amountBox);
					char[] array = new char[Constants.GetInt(102632)];
					array[Constants.GetInt(102636)] = (char)Constants.GetInt(102640);
					double num2 = StaticHolder130.Invoke(SingletonHolder083.Invoke(text3, array));
					this.ShowOwner = (Constants.GetInt(102644) != 0);
					TextSetter.Invoke(this.amountBox, Sentinel141.Invoke(ref num2, StringTable.GetString(1322)));
				}
				else
				{
					this.ShowOwner = (Constants.GetInt(102648) != 0);
					InstanceHolder137.Invoke(this.amountBox, Sentinel017.Invoke(this.amountBox), Constants.GetInt(102652));
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = Sentinel099.Invoke(Sentinel035.Invoke(ex), StringTable.GetString(1337));
			}
			// This is the only handler that makes two follow-up calls: SumTotals first, then
			// CalculateTotal.
			this.SumTotals();
			this.CalculateTotal();
		}

		/// <summary>
		/// Same routine for UnitPriceBox. Like the TotalBox, QuantityBox and ShippingBox handlers,
		/// it ends with CalculateSecondTotal.
		/// </summary>
		private void ValidateFourthValue(object e, EventArgs g)
		{
			try
			{
				bool flag = (this.FourthValueEnabled ? 1 : 0) == Constants.GetInt(102656);
				if (!flag)
				{
					string text = Sentinel110.Invoke(this.UnitPriceBox);
					bool flag2 = (BayHolder.Invoke(text) ? 1 : 0) == Constants.GetInt(102660);
					if (!flag2)
					{
						return;
					}
					int num = SingletonHolder095.Invoke(text, (char)Constants.GetInt(102664));
					bool flag3 = (num == Constants.GetInt(102668) ? 1 : 0) == Constants.GetInt(102672);
					if (flag3)
					{
						string text2 = Sentinel034.Invoke(text, num + Constants.GetInt(102676), Constants.GetInt(102680));
						BayHolder.Invoke(text2);
					}
					string text3 = Sentinel110.Invoke(this.UnitPriceBox);
					char[] array = new char[Constants.GetInt(102684)];
					array[Constants.GetInt(102688)] = (char)Constants.GetInt(102692);
					double num2 = StaticHolder130.Invoke(SingletonHolder083.Invoke(text3, array));
					this.FourthValueEnabled = (Constants.GetInt(102696) != 0);
					TextSetter.Invoke(this.UnitPriceBox, Sentinel141.Invoke(ref num2, StringTable.GetString(1322)));
				}
				else
				{
					this.FourthValueEnabled = (Constants.GetInt(102700) != 0);
					InstanceHolder137.Invoke(this.UnitPriceBox, Sentinel017.Invoke(this.UnitPriceBox), Constants.GetInt(102704));
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = Sentinel099.Invoke(Sentinel035.Invoke(ex), StringTable.GetString(1337));
			}
			this.CalculateSecondTotal();
		}

		/// <summary>
		/// Same routine for QuantityBox, with FifthValueEnabled as the field that picks the branch.
		/// </summary>
		private void ValidateFifthValue(object e, EventArgs g)
		{
			try
			{
				bool flag = (this.FifthValueEnabled ? 1 : 0) == Constants.GetInt(102708);
				if (!flag)
				{
					string text = Sentinel110.Invoke(this.QuantityBox);
					bool flag2 = (BayHolder.Invoke(text) ? 1 : 0) == Constants.GetInt(102712);
					if (!flag2)
					{
						return;
					}
					int num = SingletonHolder095.Invoke(text, (char)Constants.GetInt(102716));
					bool flag3 = (num == Constants.GetInt(102720) ? 1 : 0) == Constants.GetInt(102724);
					if (flag3)
					{
						string text2 = Sentinel034.Invoke(text, num + Constants.GetInt(102728), Constants.GetInt(102732));
						BayHolder.Invoke(text2);
					}
					string text3 = Sentinel110.Invoke(this.QuantityBox);
					char[] array = new char[Constants.GetInt(102736)];
					array[Constants.GetInt(102740)] = (char)Constants.GetInt(102744);
					double num2 = StaticHolder130.Invoke(SingletonHolder083.Invoke(text3, array));
					this.FifthValueEnabled = (Constants.GetInt(102748) != 0);
					TextSetter.Invoke(this.QuantityBox, Sentinel141.Invoke(ref num2, StringTable.GetString(1322)));
				}
				else
				{
					this.FifthValueEnabled = (Constants.GetInt(102752) != 0);
					InstanceHolder137.Invoke(this.QuantityBox, Sentinel017.Invoke(this.QuantityBox), Constants.GetInt(102756));
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = Sentinel099.Invoke(Sentinel035.Invoke(ex), StringTable.GetString(1337));
			}
			this.CalculateSecondTotal();
		}

		/// <summary>
		/// Same routine for ShippingBox, with ShowNotes as the field that picks the branch.
		/// </summary>
		private void ValidateSixthValue(object e, EventArgs g)
		{
			try
			{
				bool flag = (this.ShowNotes ? 1 : 0) == Constants.GetInt(102760);
				if (!flag)
				{
					string text = Sentinel110.Invoke(this.ShippingBox);
					bool flag2 = (BayHolder.Invoke(text) ? 1 : 0) == Constants.GetInt(102764);
					if (!flag2)
					{
						return;
					}
					int num = SingletonHolder095.Invoke(text, (char)Constants.GetInt(102768));
					bool flag3 = (num == Constants.GetInt(102772) ? 1 : 0) == Constants.GetInt(102776);
					if (flag3)
					{
						string text2 = Sentinel034.Invoke(text, num + Constants.GetInt(102780), Constants.GetInt(102784));
						BayHolder.Invoke(text2);
					}
					string text3 = Sentinel110.Invoke(this.ShippingBox);
					char[] array = new char[Constants.GetInt(102788)];
					array[Constants.GetInt(102792)] = (char)Constants.GetInt(102796);
					double num2 = StaticHolder130.Invoke(SingletonHolder083.Invoke(text3, array));
					this.ShowNotes = (Constants.GetInt(102800) != 0);
					TextSetter.Invoke(this.ShippingBox, Sentinel141.Invoke(ref num2, StringTable.GetString(1322)));
				}
				else
				{
					this.ShowNotes = (Constants.GetInt(102804) != 0);
					InstanceHolder137.Invoke(this.ShippingBox, Sentinel017.Invoke(this.ShippingBox), Constants.GetInt(102808));
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = Sentinel099.Invoke(Sentinel035.Invoke(ex), StringTable.GetString(1337));
			}
			// As in the other handlers, the early return in the reading branch skips this call.
			this.CalculateSecondTotal();
		}
	}
}
