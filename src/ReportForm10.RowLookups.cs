/*
 * Fills four text controls on the form from lookups keyed on a cell of the grid's current row.
 * Each method doubles the apostrophes in that cell's text and joins it with fixed string-table
 * pieces into a command; three of the methods also add the end and start date pickers. The command
 * runs through dataAccess.GetDataTable, and a result cell is copied into the method's control, or
 * a shared fallback text is used instead. Any exception is shown in a message box and logged
 * rather than thrown, and the methods share only the grid, date pickers and dataAccess, so they
 * can run in any order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App
{
	public sealed partial class ReportForm10 : OfficeForm
	{
		private void RunFirstReport()
		{
			try
			{
				// CurrentRow is null when nothing is selected, and the resulting exception lands
				// in the catch below. Doubling each single quote lets the text sit inside a quoted
				// literal in the command.
				string text = Convert.ToString(this.resultsGrid.CurrentRow.Cells[Constants.Get(11404)].Value).Replace("'", "''");
				string cmdText = string.Concat(StringTable.Get(11941), text, StringTable.Get(648));
				// string.Concat over an object array formats each DateTime with ToString under the
				// current culture, so the date text in the command follows the machine's settings.
				object[] parts = new object[Constants.Get(11408)];
				parts[Constants.Get(11412)] = cmdText;
				parts[Constants.Get(11416)] = StringTable.Get(12071);
				parts[Constants.Get(11420)] = this.endDate.Value;
				parts[Constants.Get(11424)] = StringTable.Get(10648);
				parts[Constants.Get(11428)] = this.startDate.Value;
				parts[Constants.Get(11432)] = StringTable.Get(12263);
				cmdText = string.Concat(parts);
				DataTable dataTable = this.dataAccess.GetDataTable(cmdText);
				// The count test is turned into 1 or 0 and matched against a constant. On a
				// mismatch a result cell is read; otherwise the control gets the fallback text.
				bool flag = (dataTable.Rows.Count > Constants.Get(11436) ? 1 : 0) == Constants.Get(11440);
				if (!flag)
				{
					this.fourthBox.Text = Convert.ToString(dataTable.Rows[Constants.Get(11444)][Constants.Get(11448)]);
					DataRow dataRow = dataTable.Rows[Constants.Get(11452)];
					// A DBNull cell converts to an empty string here. Depending on this second
					// test, the copied value can still be replaced by the same fallback text used
					// in the else branch.
					bool flag2 = (Convert.ToString(dataRow[StringTable.Get(12179)]) == "" ? 1 : 0) == Constants.Get(11456);
					if (!flag2)
					{
						this.fourthBox.Text = StringTable.Get(4914);
					}
				}
				else
				{
					this.fourthBox.Text = StringTable.Get(4914);
				}
			}
			catch (Exception ex)
			{
				// The dialog result is unused. If the exception comes before the assignment, the
				// control keeps its previous text.
				DialogResult dialogResult = MessageBox.Show(ex.Message, StringTable.Get(12326));
				this.dataAccess.WriteLog(ex.Message);
			}
		}

		private void RunSecondReport()
		{
			try
			{
				string text = Convert.ToString(this.resultsGrid.CurrentRow.Cells[Constants.Get(11460)].Value).Replace("'", "''");
				// Unlike the other three methods, this command has no date range, only the escaped
				// key between two fixed pieces.
				string cmdText = string.Concat(StringTable.Get(12389), text, StringTable.Get(12531));
				DataTable dataTable = this.dataAccess.GetDataTable(cmdText);
				bool flag = (dataTable.Rows.Count > Constants.Get(11464) ? 1 : 0) == Constants.Get(11468);
				if (!flag)
				{
					this.secondInput.Text = Convert.ToString(dataTable.Rows[Constants.Get(11472)][Constants.Get(11476)]);
					DataRow dataRow = dataTable.Rows[Constants.Get(11480)];
					bool flag2 = (Convert.ToString(dataRow[StringTable.Get(12574)]) == "" ? 1 : 0) == Constants.Get(11484);
					if (!flag2)
					{
						this.secondInput.Text = StringTable.Get(4914);
					}
				}
				else
				{
					this.secondInput.Text = StringTable.Get(4914);
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = MessageBox.Show(ex.Message, StringTable.Get(12595));
				this.dataAccess.WriteLog(ex.Message);
			}
		}

		private void RunThirdReport()
		{
			try
			{
				string text = Convert.ToString(this.resultsGrid.CurrentRow.Cells[Constants.Get(11488)].Value).Replace("'", "''");
				// Here the escaped key goes after the dates, whereas the first method places it
				// before them.
				object[] parts = new object[Constants.Get(11492)];
				parts[Constants.Get(11496)] = StringTable.Get(12662);
				parts[Constants.Get(11500)] = this.endDate.Value;
				parts[Constants.Get(11504)] = StringTable.Get(10648);
				parts[Constants.Get(11508)] = this.startDate.Value;
				parts[Constants.Get(11512)] = StringTable.Get(12798);
				parts[Constants.Get(11516)] = text;
				parts[Constants.Get(11520)] = StringTable.Get(648);
				string cmdText = string.Concat(parts);
				DataTable dataTable = this.dataAccess.GetDataTable(cmdText);
				bool flag = (dataTable.Rows.Count > Constants.Get(11524) ? 1 : 0) == Constants.Get(11528);
				if (!flag)
				{
					this.fourthInput.Text = Convert.ToString(dataTable.Rows[Constants.Get(11532)][Constants.Get(11536)]);
					DataRow dataRow = dataTable.Rows[Constants.Get(11540)];
					bool flag2 = (Convert.ToString(dataRow[StringTable.Get(12833)]) == "" ? 1 : 0) == Constants.Get(11544);
					if (!flag2)
					{
						this.fourthInput.Text = StringTable.Get(4914);
					}
				}
				else
				{
					this.fourthInput.Text = StringTable.Get(4914);
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = MessageBox.Show(ex.Message, StringTable.Get(12846));
				this.dataAccess.WriteLog(ex.Message);
			}
		}

		private void RunFourthReport()
		{
			try
			{
				// Same shape as the third method, with different string-table pieces, and the
				// result goes to firstBox.
				string text = Convert.ToString(this.resultsGrid.CurrentRow.Cells[Constants.Get(11548)].Value).Replace("'", "''");
				object[] parts = new object[Constants.Get(11552)];
				parts[Constants.Get(11556)] = StringTable.Get(12911);
				parts[Constants.Get(11560)] = this.endDate.Value;
				parts[Constants.Get(11564)] = StringTable.Get(10648);
				parts[Constants.Get(11568)] = this.startDate.Value;
				parts[Constants.Get(11572)] = StringTable.Get(13059);
				parts[Constants.Get(11576)] = text;
				parts[Constants.Get(11580)] = StringTable.Get(648);
				string cmdText = string.Concat(parts);
				DataTable dataTable = this.dataAccess.GetDataTable(cmdText);
				bool flag = (dataTable.Rows.Count > Constants.Get(11584) ? 1 : 0) == Constants.Get(11588);
				if (!flag)
				{
					this.firstBox.Text = Convert.ToString(dataTable.Rows[Constants.Get(11592)][Constants.Get(11596)]);
					DataRow dataRow = dataTable.Rows[Constants.Get(11600)];
					bool flag2 = (Convert.ToString(dataRow[StringTable.Get(13092)]) == "" ? 1 : 0) == Constants.Get(11604);
					if (!flag2)
					{
						this.firstBox.Text = StringTable.Get(4914);
					}
				}
				else
				{
					this.firstBox.Text = StringTable.Get(4914);
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = MessageBox.Show(ex.Message, StringTable.Get(13109));
				this.dataAccess.WriteLog(ex.Message);
			}
		}
	}
}
