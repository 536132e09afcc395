/*
 * Loads department duty summaries from the database into this form's grids and totals two of their
 * columns. SearchRecords and LoadSummary both read a table name from the first cell of the current
 * resultsGrid row and splice it into SQL that groups DEPARTMENT, MODE_WORK and DUTY_DEP rows.
 * SearchRecords binds its result to detailGrid and then calls UpdateTotals, which sums columns 6
 * and 7 of detailGrid into two text boxes. LoadSummary binds to journalGrid and calls
 * CalculateTotals instead. Errors are shown in a message box; the two loaders also pass them to
 * dataAccess.WriteErrorLog.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App
{
    public sealed partial class ReportForm12 : OfficeForm
    {
        // Methods
        private void SearchRecords()
        {
            try
            {
                // The first cell of the selected resultsGrid row becomes the name of table b in
                // every query below. If CurrentRow is null, the NullReferenceException is caught
                // by the handler at the end.
                string str = Convert.ToString(this.resultsGrid.CurrentRow.Cells[0].Value);
                string str2 = "SELECT a.[DEP_ID], a.[DEP_NAME], b.[Second_Name], c.[MODE_WORK], a.[TIME_BEGIN], Right(rtrim(a.[TIME_END]), 8) as [TIME_END], Sum(Convert(d.[DUTY], System.String)) AS SOLUONGDUNG, Sum(Convert(d.[OFF_SCHEDULE], System.String)) AS SOLUONGNGHI FROM [DEPARTMENT] as a, " + str + " as b, [MODE_WORK] as c, [DUTY_DEP] as d WHERE a.[DEP_ID] = b.[ID_Department] and a.[DEP_ID] = d.[DEP_ID] and c.[MODE_ID] = d.[MODE_ID] GROUP BY a.[DEP_ID],a.[DEP_NAME], b.[Second_Name], c.[MODE_WORK], a.[TIME_BEGIN], a.[TIME_END] ORDER BY a.[DEP_ID] ASC";
                // This first result is only checked for rows and is never bound to a grid.
                DataTable dataTable = this.dataAccess.GetDataTable(str2);
                double num;
                string modeWork;
                DataTable table2;
                string cmdText;
                DataTable table3;
                // With no rows, detailGrid keeps its current source and only the totals are
                // recomputed.
                if (dataTable.Rows.Count > 0)
                {
                    // An empty due-date box skips everything below, so neither the grid nor the
                    // totals change.
                    if (this.dueDateTextBox.Text != "")
                    {
                        // The conversion uses the current culture, and non-numeric text throws a
                        // FormatException that the handler catches. For example, "75" gives 75.0
                        // and takes the first branch, while "60" takes the else branch because the
                        // test is strictly greater than.
                        num = Convert.ToDouble(Convert.ToString(this.dueDateTextBox.Text));
                        if (num > 60.0)
                        {
                            modeWork = "SELECT a.[DEP_ID], a.[DEP_NAME], b.[Second_Name], c.[MODE_WORK], a.[TIME_BEGIN], Right(rtrim(a.[TIME_END]), 8) as [TIME_END]";
                            modeWork = modeWork + ", Sum(Convert(d.[DUTY], System.String)) AS SOLUONGDUNG";
                            modeWork = modeWork + ", Sum(Convert(d.[OFF_SCHEDULE], System.String)) AS SOLUONGNGHI";
                            // startDate.Value and endDate.Value, like
                            // categoryComboBox.SelectedValue on the next line, enter the SQL text
                            // through their string forms.
                            modeWork = modeWork + " FROM [DEPARTMENT] as a, " + str + " as b, [MODE_WORK] as c, [DUTY_DEP] as d WHERE a.DEP_ID = " + this.startDate.Value + " and a.DEP_ID = " + this.endDate.Value + " and a.[DEP_ID] = d.[DEP_ID]";
                            modeWork = modeWork + " and c.[MODE_ID] = d.[MODE_ID] and a.[TIME_BEGIN] > " + this.categoryComboBox.SelectedValue + " GROUP BY a.[DEP_ID],a.[DEP_NAME], b.[Second_Name], c.[MODE_WORK], a.[TIME_BEGIN], a.[TIME_END] ORDER BY a.[DEP_ID] ASC";
                            table2 = this.dataAccess.GetDataTable(modeWork);
                            // This query matches the previous one except that TIME_END is replaced
                            // by the day count. InvariantCulture formats it so that 75.5 appears
                            // as "75.5" whatever the user's locale.
                            cmdText = "SELECT a.[DEP_ID], a.[DEP_NAME], b.[Second_Name], c.[MODE_WORK], a.[TIME_BEGIN], " + num.ToString(CultureInfo.InvariantCulture) + " as [TIME_END]";
                            cmdText = cmdText + ", Sum(Convert(d.[DUTY], System.String)) AS SOLUONGDUNG";
                            cmdText = cmdText + ", Sum(Convert(d.[OFF_SCHEDULE], System.String)) AS SOLUONGNGHI";
                            cmdText = cmdText + " FROM [DEPARTMENT] as a, " + str + " as b, [MODE_WORK] as c, [DUTY_DEP] as d WHERE a.DEP_ID = " + this.startDate.Value + " and a.DEP_ID = " + this.endDate.Value + " and a.[DEP_ID] = d.[DEP_ID]";
                            cmdText = cmdText + " and c.[MODE_ID] = d.[MODE_ID] and a.[TIME_BEGIN] > " + this.categoryComboBox.SelectedValue + " GROUP BY a.[DEP_ID],a.[DEP_NAME], b.[Second_Name], c.[MODE_WORK], a.[TIME_BEGIN], a.[TIME_END] ORDER BY a.[DEP_ID] ASC";
                            table3 = this.dataAccess.GetDataTable(cmdText);
                            // Both tables are handed to PQ, and whatever it returns becomes
                            // detailGrid's data source.
                            this.detailGrid.DataSource = this.dataAccess.PQ(table2, table3);
                            // The totals run after binding so they read the newly loaded rows.
                            this.UpdateTotals();
                        }
                        else
                        {
                            cmdText = "SELECT a.[DEP_ID], a.[DEP_NAME], b.[Second_Name], c.[MODE_WORK], a.[TIME_BEGIN], Right(rtrim(a.[TIME_END]), 8) as [TIME_END]";
                            cmdText = cmdText + ", Sum(Convert(d.[DUTY], System.String)) AS SOLUONGDUNG";
                            cmdText = cmdText + ", Sum(Convert(d.[OFF_SCHEDULE], System.String)) AS SOLUONGNGHI";
                            cmdText = cmdText + " FROM [DEPARTMENT] as a, " + str + " as b, [MODE_WORK] as c, [DUTY_DEP] as d WHERE a.DEP_ID = " + this.startDate.Value + " and a.DEP_ID = " + this.endDate.Value + " and a.[DEP_ID] = d.[DEP_ID]";
                            cmdText = cmdText + " and c.[MODE_ID] = d.[MODE_ID] and a.[TIME_BEGIN] > " + this.categoryComboBox.SelectedValue + " GROUP BY a.[DEP_ID],a.[DEP_NAME], b.[Second_Name], c.[MODE_WORK], a.[TIME_BEGIN], a.[TIME_END] ORDER BY a.[DEP_ID] ASC";
                            table3 = this.dataAccess.GetDataTable(cmdText);
                            // For 60 or fewer, the single query result is bound directly.
                            this.detailGrid.DataSource = table3;
                            this.UpdateTotals();
                        }
                    }
                }
                else
                {
                    this.UpdateTotals();
                }
            }
            catch (Exception exception)
            {
                // The full exception text, including the stack trace, is shown and then logged.
                MessageBoxEx.Show(exception.ToString(), "He thong lam viec khong on dinh !");
                this.dataAccess.WriteErrorLog(exception.ToString());
            }
        }

        private void UpdateTotals()
        {
            try
            {
                // Both sums start at zero, and an empty grid falls through to the else branch.
                int num = this.detailGrid.Rows.Count;
                double num2 = 0.0;
                double num3 = 0.0;
                if (num > 0)
                {
                    for (int i = 0; i < num; i++)
                    {
                        // Columns 6 and 7 line up with SOLUONGDUNG and SOLUONGNGHI when the grid's
                        // columns follow the query's column order. An empty or null cell converts
                        // to "" and throws a FormatException, which leaves the text boxes showing
                        // the partial sums.
                        num2 += Convert.ToDouble(Convert.ToString(this.detailGrid.Rows[i].Cells[6].Value));
                        // The box is rewritten on every pass, so after the loop it holds the full
                        // sum. For example, rows holding 3 and 5 show "3" and then "8".
                        this.currencyTextBox.Text = num2.ToString();
                        num3 += Convert.ToDouble(Convert.ToString(this.detailGrid.Rows[i].Cells[7].Value));
                        this.amountBox.Text = num3.ToString();
                    }
                }
                else
                {
                    // An empty grid shows zero in both boxes.
                    this.currencyTextBox.Text = "0";
                    this.amountBox.Text = "0";
                }
            }
            catch (Exception exception)
            {
                // Unlike the two loaders, this handler does not write to the error log.
                MessageBoxEx.Show(exception.ToString(), "He thong lam viec khong on dinh !");
            }
        }

        private void LoadSummary()
        {
            try
            {
                // As in SearchRecords, this cell value names table b in all three queries.
                string str = Convert.ToString(this.resultsGrid.CurrentRow.Cells[0].Value);
                String request =
                    "SELECT a.[DEP_ID], a.[DEP_NAME], b.[Second_Name], c.[MODE_WORK], a.[TIME_BEGIN], Right(rtrim(a.[TIME_END]), 8) as [TIME_END], Sum(Convert(d.[DUTY], System.String)) AS SOLUONGDUNG, Sum(Convert(d.[OFF_SCHEDULE], System.String)) AS SOLUONGNGHI FROM [DEPARTMENT] as a, " +
                    str +
                    " as b, [MODE_WORK] as c, [DUTY_DEP] as d WHERE a.[DEP_ID] = b.[ID_Department] and a.[DEP_ID] = d.[DEP_ID] and c.[MODE_ID] = d.[MODE_ID] GROUP BY a.[DEP_ID],a.[DEP_NAME], b.[Second_Name], c.[MODE_WORK], a.[TIME_BEGIN], a.[TIME_END] ORDER BY a.[DEP_ID] ASC";
                DataTable dataTable1 = this.dataAccess.GetDataTable(request);
                String cmdText =
                    "SELECT a.[DEP_ID], a.[DEP_NAME], b.[Second_Name], c.[MODE_WORK], a.[TIME_BEGIN], Right(rtrim(a.[TIME_END]), 8) as [TIME_END], Sum(Convert(d.[DUTY], System.String)) AS SOLUONGDUNG, Sum(Convert(d.[OFF_SCHEDULE], System.String)) AS SOLUONGNGHI FROM [DEPARTMENT] as a, " +
                    str +
                    " as b, [MODE_WORK] as c, [DUTY_DEP] as d WHERE a.[DEP_ID] = b.[ID_Department] and a.[DEP_ID] = d.[DEP_ID] and c.[MODE_ID] = d.[MODE_ID] GROUP BY a.[DEP_ID],a.[DEP_NAME], b.[Second_Name], c.[MODE_WORK], a.[TIME_BEGIN], a.[TIME_END] ORDER BY a.[DEP_ID] ASC";
                // This query text is identical to the previous one, and the row counts of the two
                // results choose the branch.
                DataTable dataTable2 = this.dataAccess.GetDataTable(cmdText);
                // journalGrid is rebound only when the first result is empty and the second is
                // not. Otherwise its previous source stays and only CalculateTotals runs.
                if (dataTable1.Rows.Count <= 0 && dataTable2.Rows.Count > 0)
                {
                    string summaryQuery = "SELECT a.[DEP_ID], a.[DEP_NAME], b.[Second_Name], c.[MODE_WORK], a.[TIME_BEGIN], Right(rtrim(a.[TIME_END]), 8) as [TIME_END]";
                    summaryQuery = summaryQuery + ", Sum(Convert(d.[DUTY], System.String)) AS SOLUONGDUNG";
                    summaryQuery = summaryQuery + ", Sum(Convert(d.[OFF_SCHEDULE], System.String)) AS SOLUONGNGHI";
                    summaryQuery = summaryQuery + " FROM [DEPARTMENT] as a, " + str + " as b, [MODE_WORK] as c, [DUTY_DEP] as d WHERE a.DEP_ID = " + this.startDate.Value + " and a.DEP_ID = " + this.endDate.Value + " and a.[DEP_ID] = d.[DEP_ID]";
                    // This filter differs from SearchRecords: it keeps rows where a.[MODE] is at
                    // most the combo value, rather than rows where TIME_BEGIN is greater than it.
                    summaryQuery = summaryQuery + " and c.[MODE_ID] = d.[MODE_ID] and a.[MODE]<=" + this.categoryComboBox.SelectedValue + " GROUP BY a.[DEP_ID],a.[DEP_NAME], b.[Second_Name], c.[MODE_WORK], a.[TIME_BEGIN], a.[TIME_END] ORDER BY a.[DEP_ID] ASC";
                    DataTable dataTable3 = this.dataAccess.GetDataTable(summaryQuery);
                    // The result goes to journalGrid, and CalculateTotals, not UpdateTotals,
                    // recomputes the totals.
                    this.journalGrid.DataSource = dataTable3;
                    this.CalculateTotals();
                }
                else
                {
                    this.CalculateTotals();
                }
            }
            catch (Exception exception)
            {
                MessageBoxEx.Show(exception.ToString(), "He thong lam viec khong on dinh !");
                this.dataAccess.WriteErrorLog(exception.ToString());
            }
        }
    }
}
