/*
 * Loads report rows for the code selected in dataGrid into detailGrid and gridHistory, and fills
 * the total boxes. RefreshGrids and RefreshSummary each take a code from dataGrid and run a check
 * query through dataAccess. The returned row count decides whether they run further queries
 * filtered by that code, the dateTo and dateFrom pickers and categoryCombo. RefreshGrids binds
 * detailGrid, and CalculateTotals then sums two of its columns into amountTextBox and quantityBox;
 * RefreshSummary binds gridHistory and then calls LoadInvoice. All three methods catch any
 * exception and report it instead of rethrowing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;


namespace App
{
    public sealed partial class ReportForm4 : DevComponents.DotNetBar.OfficeForm
    {

        /// <summary>
        /// Runs up to three queries and rebinds detailGrid. If the check query's count test holds,
        /// it only recomputes totals over the rows already in detailGrid. If descriptionBox text
        /// fails the empty-string test, it returns without touching the grid or the totals.
        /// </summary>
        private void RefreshGrids()
        {
            try
            {
                // The code is read from dataGrid through a chain of helpers. A null result becomes
                // an empty string, and single quotes are doubled so the value can sit inside a
                // quoted SQL literal.
                string selectedCode = (SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(dataGrid)), Constants.GetInt32(60368)))) ?? "").Replace("'", "''");
                string checkQuery = StaticHolder25.Call(StringTable.Get(15666), selectedCode, StringTable.Get(648));
                DataTable checkTable = dataAccess.GetTable(checkQuery);
                // The count test becomes 0 or 1 and is then compared with a looked-up constant, so
                // the meaning of skipByCount depends on both Constants values.
                bool skipByCount = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(checkTable)) > Constants.GetInt32(60372) ? 1 : 0) == Constants.GetInt32(60376);
                if (!skipByCount)
                {
                    bool skipByText = (StringComparer.Call(Sentinel110.Invoke(descriptionBox), "") ? 1 : 0) == Constants.GetInt32(60380);
                    if (!skipByText)
                    {
                        // The description text is parsed into a number, and that number picks
                        // between the merged two-query path and the single-query path.
                        double enteredValue = StaticHolder130.Call(SingletonHolder138.Invoke(Sentinel110.Invoke(descriptionBox)));
                        bool singleQuery = (enteredValue > Constants.GetDouble(60384) ? 1 : 0) == Constants.GetInt32(60392);
                        object[] parts;
                        if (!singleQuery)
                        {
                            // The query text is built from string-table fragments and then
                            // finished in two stages through object arrays.
                            string allowanceQuery = StringTable.Get(15858);
                            allowanceQuery = TextJoiner.Call(allowanceQuery, StringTable.Get(16040));
                            allowanceQuery = TextJoiner.Call(allowanceQuery, StringTable.Get(16282));
                            // Both the array size and every slot index come from Constants
                            // lookups. The order of the pieces in the final text follows those
                            // values, not the order of these assignments.
                            parts = new object[Constants.GetInt32(60396)];
                            parts[Constants.GetInt32(60400)] = allowanceQuery;
                            parts[Constants.GetInt32(60404)] = StringTable.Get(16383);
                            parts[Constants.GetInt32(60408)] = selectedCode;
                            parts[Constants.GetInt32(60412)] = StringTable.Get(16515);
                            parts[Constants.GetInt32(60416)] = InstanceHolder049.Invoke(dateTo);
                            parts[Constants.GetInt32(60420)] = StringTable.Get(10648);
                            parts[Constants.GetInt32(60424)] = InstanceHolder049.Invoke(dateFrom);
                            parts[Constants.GetInt32(60428)] = StringTable.Get(648);
                            // The first stage joins the base text with the selected code and the
                            // two dates; dateTo is supplied before dateFrom.
                            allowanceQuery = SingletonHolder052.Call(parts);
                            parts = new object[Constants.GetInt32(60432)];
                            parts[Constants.GetInt32(60436)] = allowanceQuery;
                            parts[Constants.GetInt32(60440)] = StringTable.Get(16562);
                            // The second stage adds the category value, with single quotes doubled
                            // the same way as the code. On this path it ends with fragment 1791,
                            // while the single-query path ends with 16957.
                            parts[Constants.GetInt32(60444)] = Convert.ToString(Sentinel106.Invoke(categoryCombo)).Replace("'", "''");
                            parts[Constants.GetInt32(60448)] = StringTable.Get(1791);
                            allowanceQuery = SingletonHolder052.Call(parts);
                            DataTable allowanceTable = dataAccess.GetTable(allowanceQuery);

                            // The second query starts from the raw descriptionBox text placed
                            // between two string-table fragments. After that it gets the same
                            // code, date and category stages as the first query.
                            string extraQuery = StaticHolder25.Call(StringTable.Get(16764), Sentinel110.Invoke(descriptionBox), StringTable.Get(16787));
                            extraQuery = TextJoiner.Call(extraQuery, StringTable.Get(16040));
                            extraQuery = TextJoiner.Call(extraQuery, StringTable.Get(16282));
                            parts = new object[Constants.GetInt32(60452)];
                            parts[Constants.GetInt32(60456)] = extraQuery;
                            parts[Constants.GetInt32(60460)] = StringTable.Get(16383);
                            parts[Constants.GetInt32(60464)] = selectedCode;
                            parts[Constants.GetInt32(60468)] = StringTable.Get(16515);
                            parts[Constants.GetInt32(60472)] = InstanceHolder049.Invoke(dateTo);
                            parts[Constants.GetInt32(60476)] = StringTable.Get(10648);
                            parts[Constants.GetInt32(60480)] = InstanceHolder049.Invoke(dateFrom);
                            parts[Constants.GetInt32(60484)] = StringTable.Get(648);
                            extraQuery = SingletonHolder052.Call(parts);
                            parts = new object[Constants.GetInt32(60488)];
                            parts[Constants.GetInt32(60492)] = extraQuery;
                            parts[Constants.GetInt32(60496)] = StringTable.Get(16562);
                            parts[Constants.GetInt32(60500)] = Convert.ToString(Sentinel106.Invoke(categoryCombo)).Replace("'", "''");
                            parts[Constants.GetInt32(60504)] = StringTable.Get(16957);
                            extraQuery = SingletonHolder052.Call(parts);
                            DataTable extraTable = dataAccess.GetTable(extraQuery);
                            // The rows of both queries are combined by dataAccess.MergeTables
                            // before binding, so detailGrid shows them together.
                            GridBinder.Invoke(detailGrid, dataAccess.MergeTables(allowanceTable, extraTable));
                            // Totals are recomputed only after the new binding, so they reflect
                            // the freshly loaded rows.
                            CalculateTotals();
                        }
                        else
                        {
                            // This path builds the same query as the first query above, apart from
                            // the final fragment, and binds it alone.
                            string allowanceQuery = StringTable.Get(15858);
                            allowanceQuery = TextJoiner.Call(allowanceQuery, StringTable.Get(16040));
                            allowanceQuery = TextJoiner.Call(allowanceQuery, StringTable.Get(16282));
                            parts = new object[Constants.GetInt32(60508)];
                            parts[Constants.GetInt32(60512)] = allowanceQuery;
                            parts[Constants.GetInt32(60516)] = StringTable.Get(16383);
                            parts[Constants.GetInt32(60520)] = selectedCode;
                            parts[Constants.GetInt32(60524)] = StringTable.Get(16515);
                            parts[Constants.GetInt32(60528)] = InstanceHolder049.Invoke(dateTo);
                            parts[Constants.GetInt32(60532)] = StringTable.Get(10648);
                            parts[Constants.GetInt32(60536)] = InstanceHolder049.Invoke(dateFrom);
                            parts[Constants.GetInt32(60540)] = StringTable.Get(648);
                            allowanceQuery = SingletonHolder052.Call(parts);
                            parts = new object[Constants.GetInt32(60544)];
                            parts[Constants.GetInt32(60548)] = allowanceQuery;
                            parts[Constants.GetInt32(60552)] = StringTable.Get(16562);
                            parts[Constants.GetInt32(60556)] = Convert.ToString(Sentinel106.Invoke(categoryCombo)).Replace("'", "''");
                            parts[Constants.GetInt32(60560)] = StringTable.Get(16957);
                            allowanceQuery = SingletonHolder052.Call(parts);
                            DataTable allowanceTable = dataAccess.GetTable(allowanceQuery);
                            GridBinder.Invoke(detailGrid, allowanceTable);
                            CalculateTotals();
                        }
                    }
                }
                else
                {
                    // No new query is run here, so the totals are taken from whatever detailGrid
                    // already holds.
                    CalculateTotals();
                }
            }
            catch (Exception ex)
            {
                // The exception text is shown together with a string-table caption and also
                // written to the log; the exception is not rethrown.
                Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(17010));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// Sums two columns over the rows of detailGrid and writes the running totals into
        /// amountTextBox and quantityBox.
        /// </summary>
        private void CalculateTotals()
        {
            try
            {
                int rowCount = Sentinel065.Invoke(SingletonHolder040.Invoke(detailGrid));
                // Both totals start from looked-up constants, not from literals.
                double amountTotal = Constants.GetDouble(60564);
                double quantityTotal = Constants.GetDouble(60572);
                // When the row-count test marks the grid as empty, both boxes get the same fixed
                // string-table text and no sum is shown.
                bool noRows = (rowCount > Constants.GetInt32(60580) ? 1 : 0) == Constants.GetInt32(60584);
                if (!noRows)
                {
                    // The start row and the step come from Constants. Rows skipped by that step
                    // are not added.
                    for (int row = Constants.GetInt32(60588); row < rowCount; row += Constants.GetInt32(60600))
                    {
                        amountTotal += StaticHolder130.Call(SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(InstanceHolder002.Invoke(SingletonHolder040.Invoke(detailGrid), row)), Constants.GetInt32(60592)))));
                        // Each box is rewritten on every pass, so its text after the loop is the
                        // total after the last visited row. The total is passed by reference to
                        // the formatter.
                        TextSetter.Invoke(amountTextBox, ThistleHolder.Call(ref amountTotal));
                        quantityTotal += StaticHolder130.Call(SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(InstanceHolder002.Invoke(SingletonHolder040.Invoke(detailGrid), row)), Constants.GetInt32(60596)))));
                        TextSetter.Invoke(quantityBox, ThistleHolder.Call(ref quantityTotal));
                    }
                }
                else
                {
                    TextSetter.Invoke(amountTextBox, StringTable.Get(4914));
                    TextSetter.Invoke(quantityBox, StringTable.Get(4914));
                }
            }
            catch (Exception ex)
            {
                // Unlike the other two methods, a failure here is only reported and not written to
                // the log.
                Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(17099));
            }
        }

        /// <summary>
        /// Decides from two count queries whether to reload gridHistory. LoadInvoice runs on both
        /// branches unless an exception is thrown before it.
        /// </summary>
        private void RefreshSummary()
        {
            try
            {
                string selectedCode = (SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(dataGrid)), Constants.GetInt32(60604)))) ?? "").Replace("'", "''");
                string firstQuery = StaticHolder25.Call(StringTable.Get(15666), selectedCode, StringTable.Get(648));
                DataTable firstTable = dataAccess.GetTable(firstQuery);
                // This query is built from the same fragments and code as firstQuery, so it is run
                // a second time on its own.
                string secondQuery = StaticHolder25.Call(StringTable.Get(15666), selectedCode, StringTable.Get(648));
                DataTable secondTable = dataAccess.GetTable(secondQuery);
                int flag;
                // flag is set from secondTable's count test only when firstTable's count is at or
                // below the looked-up bound; otherwise it takes a fixed constant.
                if (InstanceHolder016.Invoke(InstanceHolder078.Invoke(firstTable)) <= Constants.GetInt32(60608))
                {
                    flag = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(secondTable)) > Constants.GetInt32(60612) ? 1 : 0) == Constants.GetInt32(60616) ? 1 : 0;
                }
                else
                {
                    flag = Constants.GetInt32(60620);
                }
                // Zero means the history query runs. Any other value goes straight to LoadInvoice,
                // leaving gridHistory as it was.
                if (flag == 0)
                {
                    string historyQuery = StringTable.Get(15858);
                    historyQuery = TextJoiner.Call(historyQuery, StringTable.Get(16040));
                    historyQuery = TextJoiner.Call(historyQuery, StringTable.Get(16282));
                    object[] parts = new object[Constants.GetInt32(60624)];
                    parts[Constants.GetInt32(60628)] = historyQuery;
                    parts[Constants.GetInt32(60632)] = StringTable.Get(16383);
                    parts[Constants.GetInt32(60636)] = selectedCode;
                    parts[Constants.GetInt32(60640)] = StringTable.Get(16515);
                    parts[Constants.GetInt32(60644)] = InstanceHolder049.Invoke(dateTo);
                    parts[Constants.GetInt32(60648)] = StringTable.Get(10648);
                    parts[Constants.GetInt32(60652)] = InstanceHolder049.Invoke(dateFrom);
                    parts[Constants.GetInt32(60656)] = StringTable.Get(648);
                    historyQuery = SingletonHolder052.Call(parts);
                    parts = new object[Constants.GetInt32(60660)];
                    parts[Constants.GetInt32(60664)] = historyQuery;
                    // The category stage here uses fragment 17154 in place of 16562.
                    parts[Constants.GetInt32(60668)] = StringTable.Get(17154);
                    parts[Constants.GetInt32(60672)] = Convert.ToString(Sentinel106.Invoke(categoryCombo)).Replace("'", "''");
                    parts[Constants.GetInt32(60676)] = StringTable.Get(1791);
                    historyQuery = SingletonHolder052.Call(parts);
                    DataTable historyTable = dataAccess.GetTable(historyQuery);
                    GridBinder.Invoke(gridHistory, historyTable);
                    // LoadInvoice runs after gridHistory has been rebound.
                    LoadInvoice();
                }
                else
                {
                    LoadInvoice();
                }
            }
            catch (Exception ex)
            {
                // Reported and logged the same way as in RefreshGrids.
                Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(17010));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
    }
}
