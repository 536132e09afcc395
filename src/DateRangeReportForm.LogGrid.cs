/*
 * Reformats numbers typed into the rate box and recalculates the balance, and fills the log grid
 * from queries keyed on the selected result row's code, the date range and the category.
 * FillLogGrid checks that the code has rows, then either merges a main query with a filter-code
 * query or loads a single query, and each path that refreshes the grid ends in CalculateTotals.
 * BuildFilterQuery assembles the query text, and EscapeSql doubles quotes in any value pasted into
 * it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace App
{
   public sealed partial class DateRangeReportForm : DevComponents.DotNetBar.OfficeForm
   {
      /// <summary>
      /// SettingFlag16 is cleared before the box is rewritten and set again in the else branch, so
      /// successive calls alternate between the two branches.
      /// </summary>
      private void sixthRateBox_TextChanged(object sender, EventArgs e)
      {
         try
         {
            if (SettingFlag16 == true)
            {
               string StrText = Clib.GetString(sixthRateBox);
               if (Clib.IsNumeric(StrText) == false)
               {
                  // Returning here skips CalculateBalance and leaves the flag set.
                  return;
               }

               // Trailing zeros are dropped from text that has a decimal point, so "12.50" becomes "12.5"; the
               // Val and ToString round trip then removes a dangling point.
               char[] CharTrimEnd = { '0' };
               double Ty_le2 = Clib.Val(StrText.Contains(".") ? StrText.TrimEnd(CharTrimEnd) : StrText);
               SettingFlag16 = false;
               Clib.Text_1(sixthRateBox, Clib.Val(Ty_le2.ToString()));
            }
            else
            {
               SettingFlag16 = true;
               Clib.Text_1(sixthRateBox, Clib.Val(Clib.GetString(sixthRateBox)));
            }
         }
         catch (Exception ex)
         {
            DialogResult result = MessageBox.Show(ex.Message, "Thông báo");
         }

         // Runs after either branch and after a caught exception, but not after the early return
         // for non-numeric text.
         CalculateBalance();
      }

      private void FillLogGrid()
      {
         try
         {
            // If no row is current, reading the cell throws, and the catch below shows and logs
            // the message.
            string code = EscapeSql(Clib.GetString(resultGrid.CurrentRow.Cells[Constants.GetInt32(80856)].Value));
            string sSQL = string.Concat(StringTable.Get(15666), code, StringTable.Get(648));
            DataTable dtFind = dataAccess.Get(sSQL);
            if (dtFind.Rows.Count > 0)
            {
               string filterCode = Clib.GetString(textBoxFilterCode);
               // When the filter-code box is empty, nothing is refreshed or totalled, so the grid
               // keeps its previous contents.
               if (filterCode != "")
               {
                  double dCode = Clib.Val(filterCode);
                  // A filter code of "7" merges both result sets; "0" or a negative value loads
                  // only the single query.
                  if (dCode > 0)
                  {
                     DataTable dtMain = dataAccess.Get(BuildFilterQuery(StringTable.Get(15858), code, StringTable.Get(1791)));
                     string head = string.Concat(StringTable.Get(16764), EscapeSql(filterCode), StringTable.Get(16787));
                     DataTable dtCode = dataAccess.Get(BuildFilterQuery(head, code, StringTable.Get(16957)));
                     ConfigGrid.RefreshGrid(gridLog, dataAccess.Merge(dtMain, dtCode));
                     CalculateTotals();
                  }
                  else
                  {
                     DataTable dtLog = dataAccess.Get(BuildFilterQuery(StringTable.Get(15858), code, StringTable.Get(16957)));
                     ConfigGrid.RefreshGrid(gridLog, dtLog);
                     CalculateTotals();
                  }
               }
            }
            else
            {
               CalculateTotals();
            }
         }
         catch (Exception ex)
         {
            DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(17010));
            dataAccess.Err(ex.Message);
         }
      }

      /// <summary>
      /// The caller's head and tail pick the query; between them come the code, the dateFrom to
      /// dateTo range and the quote-escaped category.
      /// </summary>
      private string BuildFilterQuery(string head, string code, string tail)
      {
         string sSQL = string.Concat(head, StringTable.Get(16040), StringTable.Get(16282));
         sSQL = string.Concat(sSQL, StringTable.Get(16383), code, StringTable.Get(16515), Clib.GetDate(dateFrom), StringTable.Get(10648), Clib.GetDate(dateTo), StringTable.Get(648));
         return string.Concat(sSQL, StringTable.Get(16562), EscapeSql(Clib.GetString(categoryBox)), tail);
      }

      private static string EscapeSql(string value)
      {
         // A null value becomes empty, and O'Neil becomes O''Neil.
         return value == null ? "" : value.Replace("'", "''");
      }

      private void CalculateTotals()
      {
         try
         {
            // Both text boxes are rewritten on every row, so they end with the full sums; values
            // 1.5 and 2 show 3.5 after the second row.
            int RowCount = gridLog.Rows.Count;
            double dTotalValue = 0;
            double dTotalKey = 0;
            if (RowCount > 0)
            {
               for (int i = 0; i < RowCount; i++)
               {
                  dTotalValue += Clib.Val(Clib.GetString(gridLog.Rows[i].Cells[Constants.GetInt32(81080)].Value));
                  textBoxFilterValue.Text = Clib.FormatNumber(ref dTotalValue);
                  dTotalKey += Clib.Val(Clib.GetString(gridLog.Rows[i].Cells[Constants.GetInt32(81084)].Value));
                  textBoxSearchKey.Text = Clib.FormatNumber(ref dTotalKey);
               }
            }
            else
            {
               // An empty grid puts the same fixed text in both boxes.
               textBoxFilterValue.Text = StringTable.Get(4914);
               textBoxSearchKey.Text = StringTable.Get(4914);
            }
         }
         catch (Exception ex)
         {
            DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(17099));
         }
      }
   }
}
