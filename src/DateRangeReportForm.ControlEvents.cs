/*
 * Event handlers for a report form. CalculateResult combines two numbers read from inputBox and
 * ThirdValueBox2 and writes a derived value into SixthValueBox2. The reload and startup handlers
 * call the form's load, refresh and calculate methods in a fixed order. Three key-press handlers
 * may show a message and set a value on the event args. Three Recalculate handlers each use their
 * own flag (SettingFlag01 to SettingFlag03) to choose between reformatting a box's text and
 * calling InstanceHolder137 on it; the second and third then call CalculateSummary.
 */
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;

namespace App
{
	public sealed partial class DateRangeReportForm : OfficeForm
	{
		private void CalculateResult()
		{
			// num becomes 1 or 0 by comparing the values read from inputBox and ThirdValueBox2
			// against "" and a table constant, and the calculation below runs only when num is 0.
			int num = ((!StringComparer.InvokeStatic(Sentinel110.Invoke(this.inputBox), "")) ? Constants.GetInt32(79892) : ((!StringComparer.InvokeStatic(Sentinel110.Invoke(this.ThirdValueBox2), "")) ? 1 : 0)) == Constants.GetInt32(79888) ? 1 : 0;
			if (num == 0)
			{
				// Any exception raised while reading or parsing either box is passed, with table
				// string 15625, to Sentinel013, and SixthValueBox2 keeps its earlier text.
				try
				{
					string value = Sentinel110.Invoke(this.ThirdValueBox2);
					double num2;
					// The array's length and its one set slot both come from the table, and the
					// array is passed with the ThirdValueBox2 text to SingletonHolder083 before
					// StaticHolder130 yields the double.
					char[] array = new char[Constants.GetInt32(79896)];
					array[Constants.GetInt32(79900)] = (char)Constants.GetInt32(79904);
					num2 = StaticHolder130.InvokeStatic(SingletonHolder083.Invoke(value, array));
					double num3;
					num3 = StaticHolder130.InvokeStatic(ControlTextAccessor.Invoke(Sentinel110.Invoke(this.inputBox)));
					double num4;
					// num4 starts at a table constant and gains InstanceHolder050 applied to num2
					// + num3 and an integer constant, so both parsed inputs feed the single value
					// written out.
					num4 = Constants.GetDouble(79908);
					num4 += InstanceHolder050.InvokeStatic(num2 + num3, Constants.GetInt32(79916));
					// ThistleHolder turns num4 into the text that TextSetter writes into
					// SixthValueBox2.
					TextSetter.Invoke(this.SixthValueBox2, ThistleHolder.InvokeStatic(ref num4));
				}
				catch (Exception ex)
				{
					DialogResult dialogResult;
					dialogResult = Sentinel013.InvokeStatic(Sentinel035.Invoke(ex), StringTable.GetString(15625));
				}
			}
		}

		private void OnReloadRequested(object e, EventArgs g)
		{
			// The grid is loaded before the results, so LoadResults runs against freshly loaded
			// grid data.
			this.LoadGrid();
			this.LoadResults();
		}

		private void RefreshSummary(object e, EventArgs g)
		{
			try
			{
				string value;
				// keyLabel and detailLabel are filled from the same resultGrid call chain, which
				// differs only in the constant passed to StaticHolder37.
				value = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(this.resultGrid)), Constants.GetInt32(79920))));
				TextSetter.Invoke(this.keyLabel, value);
				string value2;
				value2 = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(this.resultGrid)), Constants.GetInt32(79924))));
				TextSetter.Invoke(this.detailLabel, value2);
				// ClearFields runs only after both labels have been set. If the second lookup
				// throws, keyLabel keeps its new value, detailLabel keeps its old one, and the
				// empty catch skips ClearFields.
				this.ClearFields();
			}
			catch (Exception)
			{
			}
		}

		private void OnGridChanged(object e, EventArgs g)
		{
			// A grid change recomputes only the first total and none of the summaries.
			this.CalculateFirstTotal();
		}

		/// <summary>
		/// These steps run in sequence, and CalculateFirstTotal sits between the summary refreshes, so
		/// any step that depends on totals must stay after it.
		/// </summary>
		private void RunStartupSequence(object e, EventArgs g)
		{
			this.SaveRecord();
			this.RefreshFirstSummary();
			this.LoadSummaryTotals();
			this.LoadReport();
			this.RefreshSecondSummary();
			this.RefreshThirdSummary();
			this.CalculateFirstTotal();
			this.RefreshFourthSummary();
			this.RefreshFifthSummary();
			this.LoadFirstValue();
			this.LoadSecondValue();
			this.LoadThirdValue();
			this.LoadFourthValue();
			// The two lookups run last, after all four Load*Value calls.
			this.ApplyPrimaryLookup();
			this.ApplySecondaryLookup();
		}

		private void OnClearClick(object e, EventArgs g)
		{
			// The handler does nothing except call ComputeNetAmount.
			this.ComputeNetAmount();
		}

		private void OnCloseClick(object e, EventArgs g)
		{
			// The handler does nothing except call ComputeAdjustedAmount.
			this.ComputeAdjustedAmount();
		}

		private void ValidateSearchKeyPress(object e, KeyPressEventArgs g)
		{
			// c is a table-defined key character that the checks below compare against the pressed
			// key.
			char c = (char)Constants.GetInt32(79928);
			// flag is built from the Sentinel049 and Sentinel087 tests on the pressed key, and
			// when it is false the handler does nothing.
			bool flag = ((!Sentinel049.InvokeStatic(Sentinel070.Invoke(g))) ? Constants.GetInt32(79936) : ((Sentinel087.InvokeStatic(Sentinel070.Invoke(g))) ? 1 : 0)) == Constants.GetInt32(79932);
			if (!flag)
			{
			}
			else
			{
				// For a key that differs from c, flag is a table constant compared with another.
				// For c itself, InstanceHolder075 is called on the quantityBox text and the
				// converted c, and the result is compared against the table.
				flag = ((Sentinel070.Invoke(g) != c) ? Constants.GetInt32(79948) : ((InstanceHolder075.Invoke(Sentinel110.Invoke(this.quantityBox), Sentinel050.InvokeStatic(ref c)) == Constants.GetInt32(79940)) ? 1 : 0)) == Constants.GetInt32(79944);
				if (!flag)
				{
					return;
				}
				DialogResult dialogResult;
				// The message uses table strings 1384 and 1419 and a buttons value from the table,
				// and LichenHolder then sets a boolean on the event args.
				dialogResult = Sentinel067.InvokeStatic(StringTable.GetString(1384), StringTable.GetString(1419), (MessageBoxButtons)Constants.GetInt32(79952));
				LichenHolder.Invoke(g, Constants.GetInt32(79956) != 0);
			}
		}

		private void ValidateRateKeyPress(object e, KeyPressEventArgs g)
		{
			char c = (char)Constants.GetInt32(79960);
			// This follows the same steps as ValidateSearchKeyPress, but checks discountBox with
			// its own table constants.
			bool flag = ((!Sentinel049.InvokeStatic(Sentinel070.Invoke(g))) ? Constants.GetInt32(79968) : ((Sentinel087.InvokeStatic(Sentinel070.Invoke(g))) ? 1 : 0)) == Constants.GetInt32(79964);
			if (!flag)
			{
			}
			else
			{
				flag = ((Sentinel070.Invoke(g) != c) ? Constants.GetInt32(79980) : ((InstanceHolder075.Invoke(Sentinel110.Invoke(this.discountBox), Sentinel050.InvokeStatic(ref c)) == Constants.GetInt32(79972)) ? 1 : 0)) == Constants.GetInt32(79976);
				if (!flag)
				{
					return;
				}
				DialogResult dialogResult;
				dialogResult = Sentinel067.InvokeStatic(StringTable.GetString(1384), StringTable.GetString(1419), (MessageBoxButtons)Constants.GetInt32(79984));
				LichenHolder.Invoke(g, Constants.GetInt32(79988) != 0);
			}
		}

		private void ValidateAmountKeyPress(object e, KeyPressEventArgs g)
		{
			char c = (char)Constants.GetInt32(79992);
			// This follows the same steps as ValidateSearchKeyPress, but checks amountBox with its
			// own table constants.
			bool flag = ((!Sentinel049.InvokeStatic(Sentinel070.Invoke(g))) ? Constants.GetInt32(80000) : ((Sentinel087.InvokeStatic(Sentinel070.Invoke(g))) ? 1 : 0)) == Constants.GetInt32(79996);
			if (!flag)
			{
			}
			else
			{
				flag = ((Sentinel070.Invoke(g) != c) ? Constants.GetInt32(80012) : ((InstanceHolder075.Invoke(Sentinel110.Invoke(this.amountBox), Sentinel050.InvokeStatic(ref c)) == Constants.GetInt32(80004)) ? 1 : 0)) == Constants.GetInt32(80008);
				if (!flag)
				{
					return;
				}
				DialogResult dialogResult;
				dialogResult = Sentinel067.InvokeStatic(StringTable.GetString(1384), StringTable.GetString(1419), (MessageBoxButtons)Constants.GetInt32(80016));
				LichenHolder.Invoke(g, Constants.GetInt32(80020) != 0);
			}
		}

		private void RecalculateFirst(object e, EventArgs g)
		{
			try
			{
				// Comparing SettingFlag01 with a table constant chooses the path. The else path
				// sets the flag and calls InstanceHolder137 on amountBox2.
				bool flag = (this.SettingFlag01 ? 1 : 0) == Constants.GetInt32(80024);
				if (!flag)
				{
					string text = Sentinel110.Invoke(this.amountBox2);
					flag = ((!BayHolder.InvokeStatic(text)) ? 1 : 0) == Constants.GetInt32(80028);
					if (flag)
					{
						// num is the result of SingletonHolder095 for a table character in the
						// text. When num matches the constant it is compared with, processing
						// stops.
						int num = SingletonHolder095.Invoke(text, (char)Constants.GetInt32(80032));
						flag = ((num != Constants.GetInt32(80036)) ? 1 : 0) == Constants.GetInt32(80040);
						if (!flag)
						{
							// text2 comes from Sentinel034 given num plus an offset and a length,
							// both from the table. Parsing goes on only when BayHolder returns
							// false for it.
							string text2 = Sentinel034.Invoke(text, num + Constants.GetInt32(80044), Constants.GetInt32(80048));
							flag = BayHolder.InvokeStatic(text2);
							if (!flag)
							{
								string value = Sentinel110.Invoke(this.amountBox2);
								double num2;
								char[] array = new char[Constants.GetInt32(80052)];
								array[Constants.GetInt32(80056)] = (char)Constants.GetInt32(80060);
								num2 = StaticHolder130.InvokeStatic(SingletonHolder083.Invoke(value, array));
								// The flag is updated just before amountBox2 is rewritten with
								// num2 formatted by table string 1322.
								this.SettingFlag01 = Constants.GetInt32(80064) != 0;
								TextSetter.Invoke(this.amountBox2, Sentinel141.InvokeStatic(ref num2, StringTable.GetString(1322)));
							}
						}
					}
				}
				else
				{
					this.SettingFlag01 = Constants.GetInt32(80068) != 0;
					// amountBox2 is passed to InstanceHolder137 together with Sentinel017's result
					// for that same box and a constant.
					InstanceHolder137.Invoke(this.amountBox2, Sentinel017.Invoke(this.amountBox2), Constants.GetInt32(80072));
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult;
				// Errors go to Sentinel099 with the exception's text and table string 1337, and no
				// further step runs here.
				dialogResult = Sentinel099.InvokeStatic(Sentinel035.Invoke(ex), StringTable.GetString(1337));
			}
		}

		private void RecalculateSecond(object e, EventArgs g)
		{
			try
			{
				// This follows the same steps as RecalculateFirst, but works on firstValueBox with
				// SettingFlag02.
				bool flag = (this.SettingFlag02 ? 1 : 0) == Constants.GetInt32(80076);
				if (!flag)
				{
					string text = Sentinel110.Invoke(this.firstValueBox);
					flag = ((!BayHolder.InvokeStatic(text)) ? 1 : 0) == Constants.GetInt32(80080);
					if (flag)
					{
						int num = SingletonHolder095.Invoke(text, (char)Constants.GetInt32(80084));
						flag = ((num != Constants.GetInt32(80088)) ? 1 : 0) == Constants.GetInt32(80092);
						if (!flag)
						{
							string text2 = Sentinel034.Invoke(text, num + Constants.GetInt32(80096), Constants.GetInt32(80100));
							flag = BayHolder.InvokeStatic(text2);
							if (!flag)
							{
								string value = Sentinel110.Invoke(this.firstValueBox);
								double num2;
								char[] array = new char[Constants.GetInt32(80104)];
								array[Constants.GetInt32(80108)] = (char)Constants.GetInt32(80112);
								num2 = StaticHolder130.InvokeStatic(SingletonHolder083.Invoke(value, array));
								this.SettingFlag02 = Constants.GetInt32(80116) != 0;
								TextSetter.Invoke(this.firstValueBox, Sentinel141.InvokeStatic(ref num2, StringTable.GetString(1322)));
							}
						}
					}
				}
				else
				{
					this.SettingFlag02 = Constants.GetInt32(80120) != 0;
					InstanceHolder137.Invoke(this.firstValueBox, Sentinel017.Invoke(this.firstValueBox), Constants.GetInt32(80124));
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult;
				dialogResult = Sentinel099.InvokeStatic(Sentinel035.Invoke(ex), StringTable.GetString(1337));
			}
			// CalculateSummary sits outside the try, so it runs even after an error has been
			// reported.
			this.CalculateSummary();
		}

		private void RecalculateThird(object e, EventArgs g)
		{
			try
			{
				// This follows the same steps as RecalculateFirst, but works on fourthResultBox
				// with SettingFlag03.
				bool flag = (this.SettingFlag03 ? 1 : 0) == Constants.GetInt32(80128);
				if (!flag)
				{
					string text = Sentinel110.Invoke(this.fourthResultBox);
					flag = ((!BayHolder.InvokeStatic(text)) ? 1 : 0) == Constants.GetInt32(80132);
					if (flag)
					{
						int num = SingletonHolder095.Invoke(text, (char)Constants.GetInt32(80136));
						flag = ((num != Constants.GetInt32(80140)) ? 1 : 0) == Constants.GetInt32(80144);
						if (!flag)
						{
							string text2 = Sentinel034.Invoke(text, num + Constants.GetInt32(80148), Constants.GetInt32(80152));
							flag = BayHolder.InvokeStatic(text2);
							if (!flag)
							{
								string value = Sentinel110.Invoke(this.fourthResultBox);
								double num2;
								char[] array = new char[Constants.GetInt32(80156)];
								array[Constants.GetInt32(80160)] = (char)Constants.GetInt32(80164);
								num2 = StaticHolder130.InvokeStatic(SingletonHolder083.Invoke(value, array));
								this.SettingFlag03 = Constants.GetInt32(80168) != 0;
								TextSetter.Invoke(this.fourthResultBox, Sentinel141.InvokeStatic(ref num2, StringTable.GetString(1322)));
							}
						}
					}
				}
				else
				{
					this.SettingFlag03 = Constants.GetInt32(80172) != 0;
					InstanceHolder137.Invoke(this.fourthResultBox, Sentinel017.Invoke(this.fourthResultBox), Constants.GetInt32(80176));
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult;
				dialogResult = Sentinel099.InvokeStatic(Sentinel035.Invoke(ex), StringTable.GetString(1337));
			}
			// CalculateSummary runs whichever branch ran, and also after a caught exception.
			this.CalculateSummary();
		}
	}
}
