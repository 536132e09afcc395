/*
 * Loads report rows into this form's grids by building query text from the form's inputs, running
 * it through dataAccess, and binding the returned DataTable. LoadReport and LoadSummary2 each read
 * a value from resultGrid and run a lookup query with it. A number taken from that lookup decides
 * whether a larger query is built. That query carries the value, the end and start dates and the
 * account combo's text. LoadReport fills firstGrid and hands off to CalculateTotals, which sums
 * two columns into labelBox and amountBox2, while LoadSummary2 fills gridReceiptTaxes and hands
 * off to RunCalculation.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
namespace App
{
    public sealed partial class ReportForm : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Decides from a lookup and the search box whether to fill firstGrid from one query or
        /// from two merged queries, and refreshes the totals afterwards.
        /// </summary>
        private void LoadReport()
        {
            try
            {
                // The value read here from resultGrid at a constant index is reused unescaped in
                // every query this method builds, so changing how it is read changes all of them.
                string text = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.GetInt(103384))));
                string query = StaticHolder25.Call(StringTable.Get(15666), text, StringTable.Get(648));
                DataTable dataTable = dataAccess.ExecuteQuery(query);
                // When the lookup's number is not above the threshold, the grid is left as it is
                // and only the totals are recomputed from whatever firstGrid already holds.
                if (InstanceHolder016.Invoke(InstanceHolder078.Invoke(dataTable)) > Constants.GetInt(103388))
                {
                    // This branch has no else, so when the search box check fails nothing is
                    // queried, bound or recomputed at all.
                    if (StringComparer.Call(Sentinel110.Invoke(searchBox), ""))
                    {
                        // The search box text is parsed as a number and compared with a constant;
                        // above it, a second search-driven query is run and merged with the base
                        // query.
                        if (StaticHolder130.Call(SingletonHolder138.Invoke(Sentinel110.Invoke(searchBox))) > Constants.GetDouble(103400))
                        {
                            // The query text is assembled in two passes: first the fixed fragments
                            // with the resultGrid value and both dates, then that result with the
                            // account value and a closing fragment.
                            string obj = StringTable.Get(15858);
                            obj = TextJoiner.Call(obj, StringTable.Get(16040));
                            obj = TextJoiner.Call(obj, StringTable.Get(16282));
                            object value = obj;
                            object[] array = new object[Constants.GetInt(103412)];
                            array[Constants.GetInt(103416)] = value;
                            array[Constants.GetInt(103420)] = StringTable.Get(16383);
                            array[Constants.GetInt(103424)] = text;
                            array[Constants.GetInt(103428)] = StringTable.Get(16515);
                            // The "s" format gives the sortable yyyy-MM-ddTHH:mm:ss form, and
                            // InvariantCulture keeps it independent of the user's regional
                            // settings.
                            array[Constants.GetInt(103432)] = InstanceHolder049.Invoke(endDate).ToString("s", CultureInfo.InvariantCulture);
                            array[Constants.GetInt(103436)] = StringTable.Get(10648);
                            array[Constants.GetInt(103440)] = InstanceHolder049.Invoke(startDate).ToString("s", CultureInfo.InvariantCulture);
                            array[Constants.GetInt(103444)] = StringTable.Get(648);
                            obj = SingletonHolder052.Call(array);
                            value = obj;
                            array = new object[Constants.GetInt(103448)];
                            array[Constants.GetInt(103452)] = value;
                            array[Constants.GetInt(103456)] = StringTable.Get(16562);
                            // Doubling single quotes keeps an account name such as O'Neil from
                            // ending the quoted literal early; Convert.ToString turns a null
                            // selection into an empty string.
                            array[Constants.GetInt(103460)] = Convert.ToString(Sentinel106.Invoke(accountCombo)).Replace("'", "''");
                            array[Constants.GetInt(103464)] = StringTable.Get(1791);
                            obj = SingletonHolder052.Call(array);
                            // The first query of the merged pair ends with a different closing
                            // fragment from the one used in the single-query branch below.
                            DataTable dataTable2 = dataAccess.ExecuteQuery(obj);
                            // The raw search box text is placed into the second query without the
                            // quote doubling that is applied to the account value.
                            string query2 = StaticHolder25.Call(StringTable.Get(16764), Sentinel110.Invoke(searchBox), StringTable.Get(16787));
                            query2 = TextJoiner.Call(query2, StringTable.Get(16040));
                            query2 = TextJoiner.Call(query2, StringTable.Get(16282));
                            value = query2;
                            array = new object[Constants.GetInt(103468)];
                            array[Constants.GetInt(103472)] = value;
                            array[Constants.GetInt(103476)] = StringTable.Get(16383);
                            array[Constants.GetInt(103480)] = text;
                            array[Constants.GetInt(103484)] = StringTable.Get(16515);
                            array[Constants.GetInt(103488)] = InstanceHolder049.Invoke(endDate).ToString("s", CultureInfo.InvariantCulture);
                            array[Constants.GetInt(103492)] = StringTable.Get(10648);
                            array[Constants.GetInt(103496)] = InstanceHolder049.Invoke(startDate).ToString("s", CultureInfo.InvariantCulture);
                            array[Constants.GetInt(103500)] = StringTable.Get(648);
                            query2 = SingletonHolder052.Call(array);
                            value = query2;
                            array = new object[Constants.GetInt(103504)];
                            array[Constants.GetInt(103508)] = value;
                            array[Constants.GetInt(103512)] = StringTable.Get(16562);
                            array[Constants.GetInt(103516)] = Convert.ToString(Sentinel106.Invoke(accountCombo)).Replace("'", "''");
                            array[Constants.GetInt(103520)] = StringTable.Get(16957);
                            query2 = SingletonHolder052.Call(array);
                            DataTable dataTable3 = dataAccess.ExecuteQuery(query2);
                            // Both tables are combined by dataAccess.MergeTables before binding,
                            // so firstGrid shows the base rows and the search rows together.
                            GridBinder.Invoke(firstGrid, dataAccess.MergeTables(dataTable2, dataTable3));
                            CalculateTotals();
                        }
                        else
                        {
                            // Same two-pass assembly as above, but ending with the closing
                            // fragment that the search query also uses, giving a single table
                            // bound directly.
                            string obj = StringTable.Get(15858);
                            obj = TextJoiner.Call(obj, StringTable.Get(16040));
                            obj = TextJoiner.Call(obj, StringTable.Get(16282));
                            object value = obj;
                            object[] array = new object[Constants.GetInt(103524)];
                            array[Constants.GetInt(103528)] = value;
                            array[Constants.GetInt(103532)] = StringTable.Get(16383);
                            array[Constants.GetInt(103536)] = text;
                            array[Constants.GetInt(103540)] = StringTable.Get(16515);
                            array[Constants.GetInt(103544)] = InstanceHolder049.Invoke(endDate).ToString("s", CultureInfo.InvariantCulture);
                            array[Constants.GetInt(103548)] = StringTable.Get(10648);
                            array[Constants.GetInt(103552)] = InstanceHolder049.Invoke(startDate).ToString("s", CultureInfo.InvariantCulture);
                            array[Constants.GetInt(103556)] = StringTable.Get(648);
                            obj = SingletonHolder052.Call(array);
                            value = obj;
                            array = new object[Constants.GetInt(103560)];
                            array[Constants.GetInt(103564)] = value;
                            array[Constants.GetInt(103568)] = StringTable.Get(16562);
                            array[Constants.GetInt(103572)] = Convert.ToString(Sentinel106.Invoke(accountCombo)).Replace("'", "''");
                            array[Constants.GetInt(103576)] = StringTable.Get(16957);
                            obj = SingletonHolder052.Call(array);
                            DataTable value2 = dataAccess.ExecuteQuery(obj);
                            GridBinder.Invoke(firstGrid, value2);
                            CalculateTotals();
                        }
                    }
                }
                else
                {
                    // No query runs on this path, so the totals reflect the rows firstGrid already
                    // had.
                    CalculateTotals();
                }
            }
            catch (Exception ex)
            {
                // The dialog result is not used; the message is shown first and then also written
                // to the log.
                DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(17010));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
        /// <summary>
        /// Sums two numeric columns over firstGrid's rows and shows the running sums. If there are
        /// not enough rows, both boxes are set to a fixed text instead.
        /// </summary>
        private void CalculateTotals()
        {
            try
            {
                // The row bound is read once, so rows added while the loop runs are not counted.
                int num = Sentinel065.Invoke(SingletonHolder040.Invoke(firstGrid));
                double value = Constants.GetDouble(103580);
                double value2 = Constants.GetDouble(103588);
                if (num > Constants.GetInt(103596))
                {
                    // Each pass reads two cells of row i at constant column indexes, parses them
                    // as numbers and adds them to the two running sums.
                    for (int i = Constants.GetInt(103604); i < num; i += Constants.GetInt(103616))
                    {
                        value += StaticHolder130.Call(SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(InstanceHolder002.Invoke(SingletonHolder040.Invoke(firstGrid), i)), Constants.GetInt(103608)))));
                        // Both boxes are rewritten inside the loop, so after the last row they
                        // hold the full sums; with three rows the text is updated three times
                        // each.
                        TextSetter.Invoke(labelBox, ThistleHolder.Call(ref value));
                        value2 += StaticHolder130.Call(SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(InstanceHolder002.Invoke(SingletonHolder040.Invoke(firstGrid), i)), Constants.GetInt(103612)))));
                        TextSetter.Invoke(amountBox2, ThistleHolder.Call(ref value2));
                    }
                }
                else
                {
                    // Both boxes get the same fixed string, so an empty grid does not leave stale
                    // totals from an earlier load.
                    TextSetter.Invoke(labelBox, StringTable.Get(4914));
                    TextSetter.Invoke(amountBox2, StringTable.Get(4914));
                }
            }
            catch (Exception ex)
            {
                // Unlike the loaders, a failure here is only shown and not written to the log; the
                // error text is the exception's message with a different caption.
                DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(17099));
            }
        }
        /// <summary>
        /// Fills gridReceiptTaxes when the two lookups meet the count conditions, then calls
        /// RunCalculation on either branch.
        /// </summary>
        private void LoadSummary2()
        {
            try
            {
                // As in LoadReport, the value comes from resultGrid at a constant index and is
                // used unescaped in the queries below.
                string text = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.GetInt(103620))));
                string query = StaticHolder25.Call(StringTable.Get(15666), text, StringTable.Get(648));
                DataTable dataTable = dataAccess.ExecuteQuery(query);
                // This second lookup is built from the same fragments and value as the first, so
                // both tables come from identical query text.
                string query2 = StaticHolder25.Call(StringTable.Get(15666), text, StringTable.Get(648));
                DataTable dataTable2 = dataAccess.ExecuteQuery(query2);
                // Both conditions must hold: the first lookup's number must be at or below one
                // constant and the second's above another, or only RunCalculation runs.
                if (InstanceHolder016.Invoke(InstanceHolder078.Invoke(dataTable)) <= Constants.GetInt(103624) && InstanceHolder016.Invoke(InstanceHolder078.Invoke(dataTable2)) > Constants.GetInt(103628))
                {
                    string obj = StringTable.Get(15858);
                    obj = TextJoiner.Call(obj, StringTable.Get(16040));
                    obj = TextJoiner.Call(obj, StringTable.Get(16282));
                    object value = obj;
                    object[] array = new object[Constants.GetInt(103640)];
                    array[Constants.GetInt(103644)] = value;
                    array[Constants.GetInt(103648)] = StringTable.Get(16383);
                    array[Constants.GetInt(103652)] = text;
                    array[Constants.GetInt(103656)] = StringTable.Get(16515);
                    array[Constants.GetInt(103660)] = InstanceHolder049.Invoke(endDate).ToString("s", CultureInfo.InvariantCulture);
                    array[Constants.GetInt(103664)] = StringTable.Get(10648);
                    array[Constants.GetInt(103668)] = InstanceHolder049.Invoke(startDate).ToString("s", CultureInfo.InvariantCulture);
                    array[Constants.GetInt(103672)] = StringTable.Get(648);
                    obj = SingletonHolder052.Call(array);
                    value = obj;
                    array = new object[Constants.GetInt(103676)];
                    array[Constants.GetInt(103680)] = value;
                    // Apart from this fragment, the assembly matches LoadReport's first query,
                    // with the same dates, quote-doubled account value and closing fragment.
                    array[Constants.GetInt(103684)] = StringTable.Get(17154);
                    array[Constants.GetInt(103688)] = Convert.ToString(Sentinel106.Invoke(accountCombo)).Replace("'", "''");
                    array[Constants.GetInt(103692)] = StringTable.Get(1791);
                    obj = SingletonHolder052.Call(array);
                    DataTable value2 = dataAccess.ExecuteQuery(obj);
                    // The table is bound to gridReceiptTaxes rather than firstGrid, and
                    // RunCalculation is called instead of CalculateTotals.
                    GridBinder.Invoke(gridReceiptTaxes, value2);
                    RunCalculation();
                }
                else
                {
                    RunCalculation();
                }
            }
            catch (Exception ex)
            {
                // Same handling as LoadReport: the message is shown with that method's caption and
                // then passed to dataAccess.WriteLog.
                DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(17010));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
    }
}
