/*
 * Fills detail text boxes and a grid on the report form with values looked up through dataAccess.
 * LoadSummary3, LoadReference, LoadTitle and LoadDescription each read a value out of resultGrid,
 * build a query string around it (three of them also add the endDate and startDate values), run it
 * with dataAccess.GetTable, and write a cell of the result into one text box, falling back to the
 * StringTable.Get(4914) text. LoadResults builds its query from accountCombo and binds either the
 * result table or null to gridItems. An error raised inside any of their try blocks is shown
 * through Sentinel099 and logged with WriteLog, not passed on to the caller.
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
        /// Fills rateBox2 from a query keyed by the employeeId in resultGrid and limited by endDate
        /// and startDate.
        /// </summary>
        private void LoadSummary3()
        {
            try
            {
                // Read from resultGrid on every call, so the lookup follows whatever the grid
                // holds at that moment; the chain and the Constants value pick the cell.
                string employeeId = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.Get(101460))));
                // The query starts as three pieces around employeeId. It is then reused below as
                // one slot of the parts array, not run on its own.
                string query = StaticHolder25.Call(StringTable.Get(11941), employeeId, StringTable.Get(648));
                DataTable table;
                DataRow row;
                // Slot count and slot positions both come from Constants, so the order of the
                // pieces in the final query is set by those values and not by the order of these
                // assignments.
                object[] parts = new object[Constants.Get(101464)];
                parts[Constants.Get(101468)] = query;
                parts[Constants.Get(101472)] = StringTable.Get(12071);
                // The "s" format with InvariantCulture gives a fixed year-month-day, T,
                // hour:minute:second layout, whatever the machine's culture. Both dates go through
                // the same format, with StringTable.Get(10648) in a slot between them.
                parts[Constants.Get(101476)] = InstanceHolder049.Invoke(endDate).ToString("s", CultureInfo.InvariantCulture);
                parts[Constants.Get(101480)] = StringTable.Get(10648);
                parts[Constants.Get(101484)] = InstanceHolder049.Invoke(startDate).ToString("s", CultureInfo.InvariantCulture);
                parts[Constants.Get(101488)] = StringTable.Get(12263);
                // The filled array goes to SingletonHolder052.Call, and its string result replaces
                // the earlier query.
                query = SingletonHolder052.Call(parts);
                table = dataAccess.GetTable(query);
                // The comparison is turned into 1 or 0 and matched against a constant. The table
                // branch below runs only when they differ.
                bool condition = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(101492) ? 1 : 0) == Constants.Get(101496);

                if (!condition)
                {
                    // The box first gets a cell read from the table. The check below may then
                    // overwrite it.
                    TextSetter.Invoke(rateBox2, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(101500)), Constants.Get(101504))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(101508));
                    // A named field of a row is tested against the empty string through
                    // EmptyChecker, and the result is again matched as 1 or 0 against a constant.
                    condition = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(12179))), "") ? 1 : 0) == Constants.Get(101512);
                    if (!condition)
                    {
                        TextSetter.Invoke(rateBox2, StringTable.Get(4914));
                    }
                }
                else
                {
                    // The same fallback text as the inner branch, so both outcomes leave the box
                    // with one known value rather than stale text.
                    TextSetter.Invoke(rateBox2, StringTable.Get(4914));
                }
            }
            catch (Exception ex)
            {
                // The dialog result is not used. The message is shown first and then the same
                // exception text is written to the log.
                DialogResult rs = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(12326));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
        /// <summary>
        /// Same flow as LoadSummary3, but the query is just the three pieces around employeeId,
        /// with no date range, and the target is UnitPriceBox.
        /// </summary>
        private void LoadReference()
        {
            try
            {
                string employeeId = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.Get(101516))));
                string query = StaticHolder25.Call(StringTable.Get(12389), employeeId, StringTable.Get(12531));
                // Without a parts array, this query string goes to GetTable as built.
                DataTable table = dataAccess.GetTable(query);
                DataRow row;
                bool condition = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(101520) ? 1 : 0) == Constants.Get(101524);

                if (!condition)
                {
                    TextSetter.Invoke(UnitPriceBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(101528)), Constants.Get(101532))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(101536));
                    condition = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(12574))), "") ? 1 : 0) == Constants.Get(101540);
                    if (!condition)
                    {
                        TextSetter.Invoke(UnitPriceBox, StringTable.Get(4914));
                    }
                }
                else
                {
                    TextSetter.Invoke(UnitPriceBox, StringTable.Get(4914));
                }
            }
            catch (Exception ex)
            {
                DialogResult rs = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(12595));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
        /// <summary>
        /// Same flow as LoadSummary3, targeting QuantityBox. Here employeeId sits in its own slot
        /// of the parts array next to the two dates instead of being wrapped into a query first.
        /// </summary>
        private void LoadTitle()
        {
            try
            {
                string employeeId = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.Get(101544))));
                string query;
                DataTable table;
                DataRow row;
                object[] parts = new object[Constants.Get(101548)];
                parts[Constants.Get(101552)] = StringTable.Get(12662);
                parts[Constants.Get(101556)] = InstanceHolder049.Invoke(endDate).ToString("s", CultureInfo.InvariantCulture);
                parts[Constants.Get(101560)] = StringTable.Get(10648);
                parts[Constants.Get(101564)] = InstanceHolder049.Invoke(startDate).ToString("s", CultureInfo.InvariantCulture);
                parts[Constants.Get(101568)] = StringTable.Get(12798);
                // employeeId goes in as read from the grid, with no quote doubling, unlike the
                // accountCombo value in LoadResults.
                parts[Constants.Get(101572)] = employeeId;
                parts[Constants.Get(101576)] = StringTable.Get(648);
                query = SingletonHolder052.Call(parts);
                table = dataAccess.GetTable(query);
                bool condition = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(101580) ? 1 : 0) == Constants.Get(101584);

                if (!condition)
                {
                    // The first table cell sets QuantityBox; the field check below may replace it
                    // with the fallback text.
                    TextSetter.Invoke(QuantityBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(101588)), Constants.Get(101592))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(101596));
                    condition = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(12833))), "") ? 1 : 0) == Constants.Get(101600);
                    if (!condition)
                    {
                        TextSetter.Invoke(QuantityBox, StringTable.Get(4914));
                    }
                }
                else
                {
                    TextSetter.Invoke(QuantityBox, StringTable.Get(4914));
                }
            }
            catch (Exception ex)
            {
                DialogResult rs = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(12846));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
        /// <summary>
        /// Loads gridItems with the rows matching the current accountCombo value.
        /// </summary>
        private void LoadResults()
        {
            try
            {
                // Convert.ToString turns a null combo value into an empty string. Replace doubles
                // every single quote, so a'b becomes a''b, before the text is placed between the
                // two StringTable pieces.
                string query = InstanceHolder059.Call(StringTable.Get(72186), Convert.ToString(Sentinel106.Invoke(accountCombo)).Replace("'", "''"), StringTable.Get(648));
                DataTable table = dataAccess.GetTable(query);

                // Same 1-or-0 test as the other loaders. When it does not match, gridItems gets
                // the table; otherwise it is given null.
                if (!((InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(101604) ? 1 : 0) == Constants.Get(101608)))
                {
                    GridBinder.Invoke(gridItems, table);
                }
                else
                {
                    GridBinder.Invoke(gridItems, null);
                }
            }
            catch (Exception ex)
            {
                // Uses its own StringTable caption, but shows and logs the error the same way as
                // the text-box loaders.
                DialogResult rs = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(11683));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
        /// <summary>
        /// Same slot layout as LoadTitle, with its own query text keys and field name, writing into
        /// LineOneBox.
        /// </summary>
        private void LoadDescription()
        {
            try
            {
                string employeeId = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.Get(101612))));
                string query;
                DataTable table;
                DataRow row;
                object[] parts = new object[Constants.Get(101616)];
                parts[Constants.Get(101620)] = StringTable.Get(12911);
                // endDate and startDate are read at call time, so changing either date needs
                // another call to refresh LineOneBox.
                parts[Constants.Get(101624)] = InstanceHolder049.Invoke(endDate).ToString("s", CultureInfo.InvariantCulture);
                parts[Constants.Get(101628)] = StringTable.Get(10648);
                parts[Constants.Get(101632)] = InstanceHolder049.Invoke(startDate).ToString("s", CultureInfo.InvariantCulture);
                parts[Constants.Get(101636)] = StringTable.Get(13059);
                parts[Constants.Get(101640)] = employeeId;
                parts[Constants.Get(101644)] = StringTable.Get(648);
                query = SingletonHolder052.Call(parts);
                table = dataAccess.GetTable(query);
                bool condition = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(101648) ? 1 : 0) == Constants.Get(101652);

                if (!condition)
                {
                    TextSetter.Invoke(LineOneBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(101656)), Constants.Get(101660))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(101664));
                    // An empty value in this field swaps the cell text set just above for the
                    // fallback text.
                    condition = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(13092))), "") ? 1 : 0) == Constants.Get(101668);
                    if (!condition)
                    {
                        TextSetter.Invoke(LineOneBox, StringTable.Get(4914));
                    }
                }
                else
                {
                    TextSetter.Invoke(LineOneBox, StringTable.Get(4914));
                }
            }
            catch (Exception ex)
            {
                DialogResult rs = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(13109));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
    }
}
