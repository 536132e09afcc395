/*
 * Four methods each fill one text box from a query tied to the selected grid row and the from/to
 * date pickers. Each builds query text from StringTable fragments, both date values and an id read
 * from a cell of resultGrid's current row. It runs that text through dataService.GetDataTable and
 * writes either a cell of the first result row or a shared fallback text into its box. Any
 * exception is shown in a message box and passed to dataService.WriteLog, and is not rethrown.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Windows.Forms;

namespace App
{
	public sealed partial class ReportForm3 : OfficeForm
	{
		/// <summary>
		/// Writes baseBox. The date range comes before the id in the query text.
		/// </summary>
		private void FillFirstValue()
		{
			try
			{
				// If the grid has no current row, or the cell value is null, this throws. The
				// catch below then handles it, and baseBox keeps its old text.
				string id = this.resultGrid.CurrentRow.Cells[Constants.Get(95308)].Value.ToString();
				object[] parts = new object[Constants.Get(95312)];
				parts[Constants.Get(95316)] = StringTable.Get(12911);
				parts[Constants.Get(95320)] = this.fromDate.Value;
				parts[Constants.Get(95324)] = StringTable.Get(10648);
				parts[Constants.Get(95328)] = this.toDate.Value;
				parts[Constants.Get(95332)] = StringTable.Get(13059);
				parts[Constants.Get(95336)] = id;
				parts[Constants.Get(95340)] = StringTable.Get(648);
				// string.Concat turns each element into a string with ToString, so the DateTime
				// values appear in the current culture's default format.
				string query = string.Concat(parts);
				DataTable table = this.dataService.GetDataTable(query);
				// The branch depends on how the row count compares with the looked-up constants.
				// The else branch writes the fallback text instead of reading any row.
				bool flag = (table.Rows.Count > Constants.Get(95344) ? 1 : 0) == Constants.Get(95348);
				if (!flag)
				{
					// This takes a cell of a row chosen by looked-up indexes. The next lines may
					// then overwrite it.
					this.baseBox.Text = table.Rows[Constants.Get(95352)][Constants.Get(95356)].ToString();
					DataRow row = table.Rows[Constants.Get(95360)];
					// The named column's text is compared with the empty string. Depending on that
					// result, the fallback text replaces the value just written.
					flag = (row[StringTable.Get(13092)].ToString() == "" ? 1 : 0) == Constants.Get(95364);
					if (!flag)
					{
						this.baseBox.Text = StringTable.Get(4914);
					}
				}
				else
				{
					this.baseBox.Text = StringTable.Get(4914);
				}
			}
			catch (System.Exception ex)
			{
				// The dialog result is not used. The message is also sent to the log so the
				// failure is recorded beyond the dialog.
				DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(13109));
				this.dataService.WriteLog(ex.Message);
			}
		}

		/// <summary>
		/// Same steps as FillFirstValue, but it writes firstValueBox and places the id ahead of the
		/// dates in the query text.
		/// </summary>
		private void FillSecondValue()
		{
			try
			{
				string id = this.resultGrid.CurrentRow.Cells[Constants.Get(95368)].Value.ToString();
				object[] parts = new object[Constants.Get(95372)];
				parts[Constants.Get(95376)] = StringTable.Get(13158);
				parts[Constants.Get(95380)] = id;
				parts[Constants.Get(95384)] = StringTable.Get(13450);
				parts[Constants.Get(95388)] = this.fromDate.Value;
				parts[Constants.Get(95392)] = StringTable.Get(10648);
				parts[Constants.Get(95396)] = this.toDate.Value;
				parts[Constants.Get(95400)] = StringTable.Get(648);
				string query = string.Concat(parts);
				DataTable table = this.dataService.GetDataTable(query);
				bool flag = (table.Rows.Count > Constants.Get(95404) ? 1 : 0) == Constants.Get(95408);
				if (!flag)
				{
					this.firstValueBox.Text = table.Rows[Constants.Get(95412)][Constants.Get(95416)].ToString();
					DataRow row = table.Rows[Constants.Get(95420)];
					flag = (row[StringTable.Get(13503)].ToString() == "" ? 1 : 0) == Constants.Get(95424);
					if (!flag)
					{
						this.firstValueBox.Text = StringTable.Get(4914);
					}
				}
				else
				{
					this.firstValueBox.Text = StringTable.Get(4914);
				}
			}
			catch (System.Exception ex)
			{
				DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(13514));
				this.dataService.WriteLog(ex.Message);
			}
		}

		/// <summary>
		/// Same order as FillFirstValue, with its own opening fragment, checked column and caption,
		/// and it writes secondValueBox.
		/// </summary>
		private void FillThirdValue()
		{
			try
			{
				string id = this.resultGrid.CurrentRow.Cells[Constants.Get(95428)].Value.ToString();
				object[] parts = new object[Constants.Get(95432)];
				parts[Constants.Get(95436)] = StringTable.Get(13567);
				parts[Constants.Get(95440)] = this.fromDate.Value;
				parts[Constants.Get(95444)] = StringTable.Get(10648);
				parts[Constants.Get(95448)] = this.toDate.Value;
				parts[Constants.Get(95452)] = StringTable.Get(13059);
				parts[Constants.Get(95456)] = id;
				parts[Constants.Get(95460)] = StringTable.Get(648);
				string query = string.Concat(parts);
				DataTable table = this.dataService.GetDataTable(query);
				bool flag = (table.Rows.Count > Constants.Get(95464) ? 1 : 0) == Constants.Get(95468);
				if (!flag)
				{
					this.secondValueBox.Text = table.Rows[Constants.Get(95472)][Constants.Get(95476)].ToString();
					DataRow row = table.Rows[Constants.Get(95480)];
					flag = (row[StringTable.Get(13715)].ToString() == "" ? 1 : 0) == Constants.Get(95484);
					if (!flag)
					{
						this.secondValueBox.Text = StringTable.Get(4914);
					}
				}
				else
				{
					this.secondValueBox.Text = StringTable.Get(4914);
				}
			}
			catch (System.Exception ex)
			{
				DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(13728));
				this.dataService.WriteLog(ex.Message);
			}
		}

		/// <summary>
		/// Same order as FillFirstValue, writing fourthTextBox and checking its own column.
		/// </summary>
		private void FillFourthValue()
		{
			try
			{
				string id = this.resultGrid.CurrentRow.Cells[Constants.Get(95488)].Value.ToString();
				object[] parts = new object[Constants.Get(95492)];
				parts[Constants.Get(95496)] = StringTable.Get(13773);
				parts[Constants.Get(95500)] = this.fromDate.Value;
				parts[Constants.Get(95504)] = StringTable.Get(10648);
				parts[Constants.Get(95508)] = this.toDate.Value;
				parts[Constants.Get(95512)] = StringTable.Get(13059);
				parts[Constants.Get(95516)] = id;
				parts[Constants.Get(95520)] = StringTable.Get(648);
				string query = string.Concat(parts);
				DataTable table = this.dataService.GetDataTable(query);
				bool flag = (table.Rows.Count > Constants.Get(95524) ? 1 : 0) == Constants.Get(95528);
				if (!flag)
				{
					this.fourthTextBox.Text = table.Rows[Constants.Get(95532)][Constants.Get(95536)].ToString();
					DataRow row = table.Rows[Constants.Get(95540)];
					flag = (row[StringTable.Get(13935)].ToString() == "" ? 1 : 0) == Constants.Get(95544);
					if (!flag)
					{
						this.fourthTextBox.Text = StringTable.Get(4914);
					}
				}
				else
				{
					this.fourthTextBox.Text = StringTable.Get(4914);
				}
			}
			catch (System.Exception ex)
			{
				// If the failure comes after the cell value was written, fourthTextBox keeps that
				// value rather than the fallback text.
				DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(13948));
				this.dataService.WriteLog(ex.Message);
			}
		}
	}
}
