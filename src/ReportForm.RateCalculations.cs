/*
 * Fills a chain of text boxes from database lookups and arithmetic. Two methods query by a code
 * from the grid's current row and the date range, and three compute from boxes filled earlier. The
 * boxes are the shared state: CalculateBalance reads resultBox from LoadRecordCount, SumTotals
 * reads amountBox from CalculateBalance, and CalculateTotal reads amountBox and quantityBox.
 * Running a step before its source box is set skips it or uses stale text.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Npgsql;
using System.Data.OleDb;
namespace App{
	public sealed partial class ReportForm : DevComponents.DotNetBar.OfficeForm	{
		private void LoadRecordCount()		{
			try {
				// CurrentRow is null when the grid has no selection; the resulting exception lands
				// in the catch below.
				string code=resultGrid.CurrentRow.Cells[Constants.GetInt(101908)].Value.ToString();
				// Quotes in the code are doubled to stay inside the SQL literal; dates use the
				// sortable "s" format so the text does not depend on the user's locale.
				string query=StringTable.Get(34536)+code.Replace("'", "''")+StringTable.Get(16515)+endDate.Value.ToString("s", CultureInfo.InvariantCulture)+StringTable.Get(10648)+startDate.Value.ToString("s", CultureInfo.InvariantCulture)+StringTable.Get(648);
				System.Data.DataTable table=dataAccess.GetDataTable(query);
				if(table.Rows.Count>0){
					resultBox.Text=table.Rows[0][Constants.GetInt(101956)].ToString();
					System.Data.DataRow row=table.Rows[0];
					// An empty value in the named column is treated like no row, so both branches
					// show the same fallback text.
					if(row[StringTable.Get(14754)].ToString()=="") {
						resultBox.Text=StringTable.Get(4914);
					}
				}else {
					resultBox.Text=StringTable.Get(4914);
				}
			}catch(Exception ex){
				DialogResult result=MessageBox.Show(ex.Message, StringTable.Get(14767));
				// Only the two lookup methods log errors; the calculations just show them.
				dataAccess.LogError(ex.Message);
			}		}
		private void CalculateBalance()		{
			if(resultBox.Text!="" && rateBox.Text!=""){
				try {
					string text=resultBox.Text;
					// Only leading and trailing percent signs are trimmed, so "80%" parses as 80;
					// parsing follows the current culture.
					double amount=Convert.ToDouble(text.Trim(new char[]{ '%'}));
					double rate=Convert.ToDouble(rateBox.Text.Trim());
					double balance=0;
					// Subtracts amount*rate/divisor from the amount, then rounds.
					balance+=Math.Round(amount-amount*rate/Constants.GetDouble(101996), Constants.GetInt(102004));
					amountBox.Text=balance.ToString();
				}catch(Exception ex){
					DialogResult result=MessageBox.Show(ex.Message, StringTable.Get(14834));
				}
			}
		}
		private void SumTotals()		{
			if(amountBox.Text!=""){
				try {
					string query=StringTable.Get(72454)+accountCombo.Text.Replace("'", "''")+StringTable.Get(648);
					System.Data.DataTable table=dataAccess.GetDataTable(query);
					string text=amountBox.Text;
					double amount=Convert.ToDouble(text.Trim(new char[]{ '%'}));
					string filter=StringTable.Get(15053)+amount+StringTable.Get(15074)+amount+StringTable.Get(15085);
					// Rows are filtered in memory using the amount twice; no match leaves all
					// three sums at 0.
					DataRow[] rows=table.Select(filter);
					double firstSum=0;
					double secondSum=0;
					double thirdSum=0;
					for(int index=0; index<rows.Length; index++){
						firstSum+=Convert.ToDouble(rows[index][Constants.GetInt(102076)].ToString());
						secondSum+=Convert.ToDouble(rows[index][Constants.GetInt(102080)].ToString());
						thirdSum+=Convert.ToDouble(rows[index][Constants.GetInt(102084)].ToString());
					}
					quantityBox.Text=firstSum.ToString();
					FlagBox.Text=secondSum.ToString();
					searchBox.Text=thirdSum.ToString();
				}catch(Exception ex){
					DialogResult result=MessageBox.Show(ex.Message, StringTable.Get(72606));
				}
			}
		}
		private void CalculateTotal()		{
			if(amountBox.Text!="" && quantityBox.Text!=""){
				try {
					string text=amountBox.Text;
					double amount=Convert.ToDouble(text.Trim(new char[]{ '%'}));
					double quantity=Convert.ToDouble(quantityBox.Text.Trim());
					double total=0;
					total+=Math.Round(amount*quantity/Constants.GetDouble(102120), Constants.GetInt(102128));
					ShippingBox.Text=total.ToString();
				}catch(Exception ex){
					DialogResult result=MessageBox.Show(ex.Message, StringTable.Get(34985));
				}
			}
		}
		private void LoadDiscountCount()		{
			try {
				string code=resultGrid.CurrentRow.Cells[Constants.GetInt(102132)].Value.ToString();
				string query=StringTable.Get(15175)+code.Replace("'", "''")+StringTable.Get(15307)+endDate.Value.ToString("s", CultureInfo.InvariantCulture)+StringTable.Get(10648)+startDate.Value.ToString("s", CultureInfo.InvariantCulture)+StringTable.Get(648);
				System.Data.DataTable table=dataAccess.GetDataTable(query);
				if(table.Rows.Count>0){
					HandlingBox.Text=table.Rows[0][Constants.GetInt(102180)].ToString();
					System.Data.DataRow row=table.Rows[0];
					if(row[StringTable.Get(15360)].ToString()==""){
						HandlingBox.Text=StringTable.Get(4914);
					}
				}else {
					HandlingBox.Text=StringTable.Get(4914);
				}
			}catch(Exception ex){
				DialogResult result=MessageBox.Show(ex.Message, StringTable.Get(15379));
				dataAccess.LogError(ex.Message);
			}		}
	}
}
