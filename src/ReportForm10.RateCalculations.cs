/*
 * Fills and recalculates report fields on the form from database lookups and from numbers typed
 * into text boxes. LoadRecord and CheckRecordExists build SQL text from quote-escaped control
 * values and the start and end dates, run it through dataAccess, and copy a cell of the result
 * into a text box, or a fixed resource string when a check fails or a named column tests empty.
 * SumRowTotals queries by the category combo and sums three columns over the rows that match a
 * filter. ComputeNetAmount and ComputeAverageRate parse box values and write derived numbers back
 * as text, so firstTextBox, written by ComputeNetAmount, is the input SumRowTotals reads. Each
 * method catches its own exceptions and shows a message.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace App
{
	public sealed partial class ReportForm10 : OfficeForm
	{
		/// <summary>
		/// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
		/// O'Neil becomes O''Neil; null is treated as empty.
		/// </summary>
		private static string EscapeSqlText(string value)
		{
			return (value ?? "").Replace("'", "''");
		}

		private void LoadRecord()
		{
			string text;
			string text2;
			string text3;
			DataTable dataTable;
			// The flag is a constant when the first comparison is false, otherwise the second
			// comparison tested against a constant; the lookup runs only when the flag is 0.
			if ((!StringComparer.Apply(Sentinel110.Call(codeFilterBox), "") ? ConstantTable.GetInt(11848) : ((StringComparer.Apply(Sentinel110.Call(descriptionBox), "") ? 1 : 0) == ConstantTable.GetInt(11844) ? 1 : 0)) == 0)
			{
				try
				{
					text = EscapeSqlText(SingletonHolder138.Call(ControlTextAccessor.Call(Sentinel110.Call(codeFilterBox))));
					text2 = EscapeSqlText(SingletonHolder138.Call(ControlTextAccessor.Call(Sentinel110.Call(descriptionBox))));
					text3 = ResourceStrings.Get(14345);
					// Query text is assembled from resource fragments interleaved with the end
					// date, start date and both escaped filters, in that order.
					text3 = SingletonHolder052.Apply(new object[]
					{
						text3,
						ResourceStrings.Get(14621),
						InstanceHolder049.Call(endDate),
						ResourceStrings.Get(10648),
						InstanceHolder049.Call(startDate),
						ResourceStrings.Get(14710),
						text,
						ResourceStrings.Get(14747),
						text2,
						ResourceStrings.Get(1791)
					});
					dataTable = dataAccess.GetDataTable(text3);
					// A cell is read from a row picked by a constant index only when the count
					// check passes; otherwise the box gets the same fallback string used for the
					// empty-column case.
					if ((InstanceHolder016.Call(InstanceHolder078.Call(dataTable)) > ConstantTable.GetInt(11896) ? 1 : 0) != ConstantTable.GetInt(11900))
					{
						TextSetter.Call(this.secondTextBox, SingletonHolder138.Call(InstanceHolder094.Call(SingletonHolder028.Call(InstanceHolder078.Call(dataTable), ConstantTable.GetInt(11904)), ConstantTable.GetInt(11908))));
						DataRow row = SingletonHolder028.Call(InstanceHolder078.Call(dataTable), ConstantTable.GetInt(11912));
						// The row is fetched again so a named column can be tested; if it tests
						// empty, the copied value is overwritten with the fallback text.
						if ((EmptyChecker.Apply(SingletonHolder138.Call(Sentinel033.Call(row, ResourceStrings.Get(14754))), "") ? 1 : 0) != ConstantTable.GetInt(11916))
						{
							TextSetter.Call(this.secondTextBox, ResourceStrings.Get(4914));
						}
					}
					else
					{
						TextSetter.Call(this.secondTextBox, ResourceStrings.Get(4914));
					}
				}
				catch (Exception exception)
				{
					// Shows the error message, then writes it to the log through dataAccess.
					DialogResult dialogResult = Sentinel099.Apply(Sentinel035.Call(exception), ResourceStrings.Get(14767));
					dataAccess.WriteLog(Sentinel035.Call(exception));
				}
			}
		}

		private void ComputeNetAmount()
		{
			if ((!StringComparer.Apply(Sentinel110.Call(this.secondTextBox), "") ? ConstantTable.GetInt(11924) : ((StringComparer.Apply(Sentinel110.Call(this.codeBox), "") ? 1 : 0) == ConstantTable.GetInt(11920) ? 1 : 0)) == 0)
			{
				try
				{
					string text = Sentinel110.Call(this.secondTextBox);
					// Builds a trim set whose one assigned character is stripped from the box text
					// before parsing.
					char[] trimChars = new char[ConstantTable.GetInt(11928)];
					trimChars[ConstantTable.GetInt(11932)] = (char)ConstantTable.GetInt(11936);
					double num = StaticHolder130.Apply(SingletonHolder083.Call(text, trimChars));
					double num2 = StaticHolder130.Apply(ControlTextAccessor.Call(Sentinel110.Call(this.codeBox)));
					double num3 = ConstantTable.GetDouble(11940);
					// The net value is num minus num times num2 over a constant divisor D, passed
					// with a constant argument to InstanceHolder050 and added to a constant start;
					// with num 200 and num2 10 the inner value is 200 minus 2000/D.
					num3 += InstanceHolder050.Apply(num - num * num2 / ConstantTable.GetDouble(11948), ConstantTable.GetInt(11956));
					TextSetter.Call(firstTextBox, ThistleHolder.Apply(ref num3));
				}
				catch (Exception exception)
				{
					// Only a message is shown here; unlike the lookups, nothing is logged.
					DialogResult dialogResult = Sentinel013.Apply(Sentinel035.Call(exception), ResourceStrings.Get(14834));
				}
			}
		}

		private void SumRowTotals()
		{
			if ((StringComparer.Apply(Sentinel110.Call(firstTextBox), "") ? 1 : 0) != ConstantTable.GetInt(11960))
			{
				try
				{
					// The category combo's value is converted to a string and quote-escaped before
					// it goes into the query.
					string text = InstanceHolder059.Apply(ResourceStrings.Get(14897), EscapeSqlText(Convert.ToString(Sentinel106.Call(this.categoryCombo))), ResourceStrings.Get(648));
					DataTable dataTable = dataAccess.GetDataTable(text);
					string value = Sentinel110.Call(firstTextBox);
					char[] trimChars = new char[ConstantTable.GetInt(11964)];
					trimChars[ConstantTable.GetInt(11968)] = (char)ConstantTable.GetInt(11972);
					double num = StaticHolder130.Apply(SingletonHolder083.Call(value, trimChars));
					// The parsed amount is inserted twice, so both placeholders in the row filter
					// compare against the same number.
					string filter = SingletonHolder052.Apply(new object[]
					{
						ResourceStrings.Get(15053),
						num,
						ResourceStrings.Get(15074),
						num,
						ResourceStrings.Get(15085)
					});
					DataRow[] array = Sentinel116.Call(dataTable, filter);
					double num2 = ConstantTable.GetDouble(12000);
					double num3 = ConstantTable.GetDouble(12008);
					double num4 = ConstantTable.GetDouble(12016);
					// Sums three columns over the matching rows; with no matches each output is
					// just its constant starting value.
					for (int i = ConstantTable.GetInt(12024); i < array.Length; i += ConstantTable.GetInt(12040))
					{
						num2 += StaticHolder130.Apply(SingletonHolder138.Call(InstanceHolder094.Call(array[i], ConstantTable.GetInt(12028))));
						num3 += StaticHolder130.Apply(SingletonHolder138.Call(InstanceHolder094.Call(array[i], ConstantTable.GetInt(12032))));
						num4 += StaticHolder130.Apply(SingletonHolder138.Call(InstanceHolder094.Call(array[i], ConstantTable.GetInt(12036))));
					}
					TextSetter.Call(fifthInput, ThistleHolder.Apply(ref num2));
					TextSetter.Call(firstInput, ThistleHolder.Apply(ref num3));
					TextSetter.Call(codeTextBox, ThistleHolder.Apply(ref num4));
				}
				catch (Exception exception)
				{
					DialogResult dialogResult = Sentinel013.Apply(Sentinel035.Call(exception), ResourceStrings.Get(15098));
				}
			}
		}

		private void CheckRecordExists()
		{
			try
			{
				// The key is read from resultsGrid through a chain of accessors with a constant
				// index, then escaped like the other filter values.
				string text = EscapeSqlText(SingletonHolder138.Call(InstanceHolder019.Call(StaticHolder37.Call(StaticHolder111.Call(StaticHolder141.Call(resultsGrid)), ConstantTable.GetInt(12044)))));
				string query = SingletonHolder052.Apply(new object[]
				{
					ResourceStrings.Get(15175),
					text,
					ResourceStrings.Get(15307),
					InstanceHolder049.Call(endDate),
					ResourceStrings.Get(10648),
					InstanceHolder049.Call(startDate),
					ResourceStrings.Get(648)
				});
				DataTable dataTable = dataAccess.GetDataTable(query);
				// Same check and fallback pattern as LoadRecord, but the target is depthBox.
				if ((InstanceHolder016.Call(InstanceHolder078.Call(dataTable)) > ConstantTable.GetInt(12080) ? 1 : 0) != ConstantTable.GetInt(12084))
				{
					TextSetter.Call(depthBox, SingletonHolder138.Call(InstanceHolder094.Call(SingletonHolder028.Call(InstanceHolder078.Call(dataTable), ConstantTable.GetInt(12088)), ConstantTable.GetInt(12092))));
					DataRow row = SingletonHolder028.Call(InstanceHolder078.Call(dataTable), ConstantTable.GetInt(12096));
					if ((EmptyChecker.Apply(SingletonHolder138.Call(Sentinel033.Call(row, ResourceStrings.Get(15360))), "") ? 1 : 0) != ConstantTable.GetInt(12100))
					{
						TextSetter.Call(depthBox, ResourceStrings.Get(4914));
					}
				}
				else
				{
					TextSetter.Call(depthBox, ResourceStrings.Get(4914));
				}
			}
			catch (Exception exception)
			{
				DialogResult dialogResult = Sentinel099.Apply(Sentinel035.Call(exception), ResourceStrings.Get(15379));
				dataAccess.WriteLog(Sentinel035.Call(exception));
			}
		}

		private void ComputeAverageRate()
		{
			// The flag is a constant unless both SubtotalBox and keyFilterBox pass the first
			// comparison, in which case the discountBox comparison decides; the body runs only
			// when the flag is 0.
			int flag = StringComparer.Apply(Sentinel110.Call(this.SubtotalBox), "") && StringComparer.Apply(Sentinel110.Call(this.keyFilterBox), "") ? ((StringComparer.Apply(Sentinel110.Call(this.discountBox), "") ? 1 : 0) == ConstantTable.GetInt(12104) ? 1 : 0) : ConstantTable.GetInt(12108);
			if (flag == 0)
			{
				try
				{
					double num = ConstantTable.GetDouble(12112);
					double num2 = StaticHolder130.Apply(SingletonHolder138.Call(Sentinel110.Call(this.keyFilterBox)));
					double num3 = StaticHolder130.Apply(SingletonHolder138.Call(Sentinel110.Call(this.discountBox)));
					num += num2 + num3;
					// amountBox is written here and read back into num5 below, so num5 is the sum
					// after a format-and-parse round trip rather than the raw sum.
					TextSetter.Call(amountBox, ThistleHolder.Apply(ref num));
					double num4 = StaticHolder130.Apply(SingletonHolder138.Call(Sentinel110.Call(this.SubtotalBox)));
					string value = Sentinel110.Call(this.firstInput);
					char[] trimChars = new char[ConstantTable.GetInt(12120)];
					trimChars[ConstantTable.GetInt(12124)] = (char)ConstantTable.GetInt(12128);
					double num6 = StaticHolder130.Apply(SingletonHolder083.Call(value, trimChars));
					double num5 = StaticHolder130.Apply(SingletonHolder138.Call(Sentinel110.Call(this.amountBox)));
					double num7 = ConstantTable.GetDouble(12132);
					// The result is num6 / num4 * num5; for example 50 / 200 * 8 gives 2 before
					// the InstanceHolder050 call. A zero SubtotalBox gives infinity or NaN from
					// double division rather than an exception at this step.
					num7 += InstanceHolder050.Apply(num6 / num4 * num5, ConstantTable.GetInt(12140));
					TextSetter.Call(this.heightBox, ThistleHolder.Apply(ref num7));
				}
				catch (Exception exception)
				{
					// Any exception raised above ends here, and only a message is shown.
					DialogResult dialogResult = Sentinel013.Apply(Sentinel035.Call(exception), ResourceStrings.Get(15470));
				}
			}
		}
	}
}
